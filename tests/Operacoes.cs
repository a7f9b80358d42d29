using System.IO;
using nfsetipos;
using Xunit;

// One test per operation, through IPluginSolucao as the host calls it.
public class Operacoes : IClassFixture<Ambiente>
{
    readonly Ambiente a;
    public Operacoes(Ambiente ambiente) => a = ambiente;

    [Fact]
    public void Versao_e_URLs()
    {
        string versao = "", producao = "", homologacao = "";
        a.Plugin.Versao(ref versao);
        a.Plugin.RetornaURLs(ref producao, ref homologacao);
        Assert.Equal("1", versao);
        Assert.Equal("http://nfe.smc.prefeitura.info/webservice/ws_importarnfe_abrasf.php", producao);
        Assert.Equal("http://nfe.homologacao.prefeitura.info/webservice/ws_importarnfe_abrasf.php", homologacao);
    }

    [Fact]
    public void Enviar_responde_protocolo_e_grava_lote_e_registros()
    {
        string resposta = a.Envia(Ambiente.Lote());
        Assert.Contains("<Protocolo>15.A</Protocolo>", resposta);
        Assert.True(File.Exists(Ambiente.Arquivo(".15.A.xml")));
        string numero = Ambiente.NumeroRegistrado();
        // The record is named after the NFS-e number and holds five lines: that number, the
        // emission date and time, then 15 and A, the same two values that make up the protocol,
        // and a final "1".
        Assert.Equal(new[] { numero, "2026-12-14T10:00:00", "15", "A", "1" }, File.ReadAllLines(Ambiente.Arquivo("." + numero)));
    }

    [Fact]
    public void EnviarSincrono_envia_com_o_proximo_numero_do_servico()
    {
        a.Envia(Ambiente.Lote());
        int primeiro = int.Parse(Ambiente.NumeroRegistrado());
        string resposta = "";
        a.Plugin.BeltaroEnviarLoteRpsSincrono(Ambiente.Lote(), a.Url, null, 3, 1000, ref resposta);
        Assert.Contains("<Protocolo>15.A</Protocolo>", resposta);
        // The example carries two RPS, so the first send takes two numbers. If that send's first
        // RPS got 1 (second RPS 2), the synchronous send's first RPS gets 3, which is primeiro +
        // 2.
        Assert.Equal(primeiro + 2, int.Parse(Ambiente.NumeroRegistrado()));
    }

    [Fact]
    public void ConsultarLoteRps_pelo_protocolo()
    {
        a.Envia(Ambiente.Lote());
        string resposta = "";
        a.Plugin.BeltaroConsultarLoteRps(Ambiente.Exemplo<BeltaroConsultarLoteRpsEnvio>("consultarlote.xml"), a.Url, null, ref resposta);
        // After a send, the lot query is expected to report Situacao 4 and list the registered
        // number under InfNfse.
        Assert.Contains("<Situacao>4</Situacao>", resposta);
        Assert.Contains("<InfNfse><Numero>" + Ambiente.NumeroRegistrado() + "</Numero>", resposta);
    }

    [Fact]
    public void ConsultarNfseRps_pelo_rps()
    {
        a.Envia(Ambiente.Lote());
        string resposta = "";
        a.Plugin.BeltaroConsultarNfseRps(Ambiente.Exemplo<BeltaroConsultarNfseRpsEnvio>("consultarnfserps.xml"), a.Url, null, ref resposta);
        Assert.Contains("<CompNfse><Nfse><InfNfse><Numero>" + Ambiente.NumeroRegistrado() + "</Numero>", resposta);
    }

    [Fact]
    public void ConsultarNfse_pelo_numero_com_zeros()
    {
        a.Envia(Ambiente.Lote());
        string numero = Ambiente.NumeroRegistrado();
        BeltaroConsultarNfseEnvio envio = Ambiente.Exemplo<BeltaroConsultarNfseEnvio>("consultarnfse.xml");
        // For example, "3" becomes "000003". The reply is expected to show the number without
        // zeros, so leading zeros must be dropped before the lookup.
        envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal = numero.PadLeft(6, '0');
        string resposta = "";
        a.Plugin.BeltaroConsultarNfse(envio, a.Url, null, ref resposta);
        Assert.Contains("<ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + numero + "</Numero>", resposta);
    }

    [Fact]
    public void CancelarNfse_nao_oferecido_pelo_municipio()
    {
        string resposta = "";
        // The reply is expected to be an error message list naming the operation, not an
        // exception.
        a.Plugin.BeltaroCancelarNfse(Ambiente.Exemplo<BeltaroCancelarNfseEnvio>("cancelar.xml"), a.Url, null, ref resposta);
        Assert.Contains("<ListaMensagemRetorno><MensagemRetorno>", resposta);
        Assert.Contains("BeltaroCancelarNfse", resposta);
    }
}
