using System;
using System.Linq;
using System.Xml.Linq;
using nfsetipos;
using Xunit;

// The conversion rules of the send, read from the batch file that the send writes.
public class Conversao : IClassFixture<Ambiente>
{
    /// <summary>
    /// Every lookup needs this namespace, because a bare name matches nothing and Valor would
    /// return null, which would quietly pass the asserts that expect null.
    /// </summary>
    static readonly XNamespace Abrasf = "http://www.abrasf.org.br/nfse.xsd";
    readonly Ambiente a;
    public Conversao(Ambiente ambiente) => a = ambiente;

    /// <summary>
    /// Returns the RPS elements in document order, so [0] is the example's first RPS. The reply of
    /// the send is thrown away, so a refused send shows up only through what the file holds.
    /// </summary>
    XElement[] EnviaELe(Action<BeltaroEnviarLoteRpsEnvio> muda)
    {
        BeltaroEnviarLoteRpsEnvio envio = Ambiente.Lote();
        muda(envio);
        a.Envia(envio);
        // The path is relative to the temporary working folder that Ambiente made current, giving
        // lotes/<CNPJ>/<CNPJ>.15.A.xml.
        XDocument lote = XDocument.Load(Ambiente.Arquivo(".15.A.xml"));
        return lote.Descendants(Abrasf + "InfDeclaracaoPrestacaoServico").ToArray();
    }

    /// <summary>
    /// A missing element gives null through the string cast. The rps argument itself must not be
    /// null, because Descendants is an instance call and would throw instead of comparing.
    /// </summary>
    static string Valor(XElement rps, string nome) => (string)rps.Descendants(Abrasf + nome).FirstOrDefault();

    /// <summary>
    /// Traced: gIBSUF is set to 3.00 in every case. With the example's gIBSMun kept and optante 2,
    /// ValorIBS is expected as 1.00, not 3.00. With gIBSMun removed, the UF value 3.00 is expected
    /// instead. With optante 1, neither ValorIBS nor ValorCBS is expected, even with gIBSMun
    /// present.
    /// </summary>
    [Theory]
    [InlineData(true, 2, "1.00", "9.00")]
    [InlineData(false, 2, "3.00", "9.00")]
    [InlineData(true, 1, null, null)]
    public void IBS_do_municipio_senao_da_UF_e_CBS_fora_do_Simples(bool comIBSMun, sbyte optante, string ibs, string cbs)
    {
        XElement rps = EnviaELe(envio =>
        {
            tcGIBSCBSServico g = envio.ComplementoServicos[0].Servico.IBSCBS.gIBSCBS;
            g.gIBSUF = new tcGIBSUF { vIBSUF = 3.00m };
            if (!comIBSMun)
                g.gIBSMun = null;
            // Only the first RPS changes, and only that RPS is read back.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.OptanteSimplesNacional = optante;
        })[0];
        Assert.Equal(ibs, Valor(rps, "ValorIBS"));
        Assert.Equal(cbs, Valor(rps, "ValorCBS"));
    }

    /// <summary>
    /// Exigibilidade 2 expects no MunicipioIncidencia element. Exigibilidades 1, 6 and 7 expect the
    /// code 2708600.
    /// </summary>
    [Theory]
    [InlineData(1, true)]
    [InlineData(2, false)]
    [InlineData(6, true)]
    [InlineData(7, true)]
    public void MunicipioIncidencia_so_para_exigibilidade_1_6_7(short exigibilidade, bool informa)
    {
        XElement rps = EnviaELe(envio => envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.ExigibilidadeISS = exigibilidade)[0];
        Assert.Equal(informa ? "2708600" : null, Valor(rps, "MunicipioIncidencia"));
    }

    [Fact]
    public void Tomador_destinatario_e_item_da_lista()
    {
        // An empty change sends the example unchanged. The first RPS expects InformaTomador true,
        // and the second expects false with no RazaoSocial under Destinatario. ItemListaServico
        // 01.07 is expected on each RPS.
        XElement[] rps = EnviaELe(envio => { });
        Assert.Equal("true", Valor(rps[0].Element(Abrasf + "Tomador"), "InformaTomador"));
        Assert.Equal("AL", Valor(rps[0].Element(Abrasf + "Tomador"), "Uf"));
        Assert.Equal("Joao Souza", Valor(rps[0].Element(Abrasf + "Destinatario"), "RazaoSocial"));
        Assert.Equal("false", Valor(rps[1].Element(Abrasf + "Tomador"), "InformaTomador"));
        Assert.Null(Valor(rps[1].Element(Abrasf + "Destinatario"), "RazaoSocial"));
        Assert.All(rps, r => Assert.Equal("01.07", Valor(r, "ItemListaServico")));
    }

    /// <summary>
    /// The last assert calls Valor on the Destinatario element, so the test also needs that element
    /// to be written when neither ComplementoServicos nor IBSCBS is given. ExigibilidadeISS 4 is
    /// expected to pass through unchanged.
    /// </summary>
    [Fact]
    public void Rps_sem_IBSCBS_e_sem_complementos_vai_sem_destinatario()
    {
        XElement rps = EnviaELe(envio =>
        {
            envio.ComplementoServicos = null;
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.IBSCBS = null;
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.ExigibilidadeISS = 4;
        })[0];
        Assert.Equal("4", Valor(rps, "ExigibilidadeISS"));
        Assert.Null(Valor(rps, "ValorIBS"));
        Assert.Null(Valor(rps.Element(Abrasf + "Destinatario"), "RazaoSocial"));
    }

    /// <summary>
    /// The UF is expected to be matched without regard to case ("se" gives SE), and an unknown one
    /// ("XX") to fall back to DF.
    /// </summary>
    [Theory]
    [InlineData("se", "SE")]
    [InlineData("XX", "DF")]
    public void SelecionaUF_sem_caixa_e_DF_quando_desconhecida(string uf, string esperado)
    {
        XElement rps = EnviaELe(envio => envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Tomador.Endereco.Uf = uf)[0];
        Assert.Equal(esperado, Valor(rps.Element(Abrasf + "Tomador"), "Uf"));
    }
}
