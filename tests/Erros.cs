using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using nfsetipos;
using Xunit;

// The error paths of the operations.
public class Erros : IClassFixture<Ambiente>
{
    readonly Ambiente a;
    public Erros(Ambiente ambiente) => a = ambiente;

    [Theory]
    [InlineData("senha", "Erro:Login ou senha invalidos")]
    [InlineData("valor", "Erro:RPS 16 com ValorServicos nao maior que zero")]
    public void Enviar_recusado_devolve_o_motivo_sem_registros(string falha, string motivo)
    {
        BeltaroEnviarLoteRpsEnvio envio = Ambiente.Lote();
        if (falha == "senha")
            envio.Credenciais.Senha = "errada";
        else
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[1].InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos = 0;
        string resposta = a.Envia(envio);
        Assert.Contains("<ListaMensagemRetorno><MensagemRetorno><Codigo>E91</Codigo><Mensagem>" + motivo + "</Mensagem>", resposta);
        // A refused send is expected to leave no record for the first RPS.
        Assert.False(File.Exists(Ambiente.Arquivo(".15.A")));
    }

    [Fact]
    public async Task Enviar_processado_sem_numero_responde_protocolo()
    {
        // Port 0 lets the server pick a free port; Urls.First() gives the bound address only after
        // Start. Any POST to "/" gets a processado reply with no dados.
        WebApplication curto = WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
        curto.MapPost("/", () => "{\"retorno\":\"processado\"}");
        curto.Start();
        string resposta = "";
        a.Plugin.BeltaroEnviarLoteRps(Ambiente.Lote(), curto.Urls.First(), null, ref resposta);
        await curto.StopAsync();
        // The protocol is still expected to be 15.A. The record's first line, where the NFS-e
        // number would go, is expected to be empty.
        Assert.Contains("<Protocolo>15.A</Protocolo>", resposta);
        Assert.Equal("", Ambiente.NumeroRegistrado());
    }

    [Fact]
    public void ConsultarLoteRps_protocolo_desconhecido_situacao_3()
    {
        BeltaroConsultarLoteRpsEnvio envio = Ambiente.Exemplo<BeltaroConsultarLoteRpsEnvio>("consultarlote.xml");
        // No send produced this protocol, so the reply is expected to carry Situacao 3 with E99.
        envio.ConsultarLoteRpsEnvio.Protocolo = "999.Z";
        string resposta = "";
        a.Plugin.BeltaroConsultarLoteRps(envio, a.Url, null, ref resposta);
        Assert.Contains("<Situacao>3</Situacao>", resposta);
        Assert.Contains("<Codigo>E99</Codigo>", resposta);
    }

    [Fact]
    public void Consultas_sem_registro_respondem_E97()
    {
        BeltaroConsultarNfseRpsEnvio porRps = Ambiente.Exemplo<BeltaroConsultarNfseRpsEnvio>("consultarnfserps.xml");
        // Only the final number of the range is changed, to 999, for which no send has made a
        // record.
        porRps.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero = "999";
        BeltaroConsultarNfseEnvio porNumero = Ambiente.Exemplo<BeltaroConsultarNfseEnvio>("consultarnfse.xml");
        porNumero.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal = "999";
        string respostaRps = "", respostaNumero = "";
        a.Plugin.BeltaroConsultarNfseRps(porRps, a.Url, null, ref respostaRps);
        a.Plugin.BeltaroConsultarNfse(porNumero, a.Url, null, ref respostaNumero);
        Assert.Contains("<Codigo>E97</Codigo>", respostaRps);
        Assert.Contains("<Codigo>E97</Codigo>", respostaNumero);
    }

    [Fact]
    public void CaminhoLote_recusa_caminho_fora_de_lotes()
    {
        BeltaroEnviarLoteRpsEnvio envio = Ambiente.Lote();
        envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item = "../fora";
        // Assert.Throws means the exception escapes BeltaroEnviarLoteRps instead of being turned
        // into a reply string.
        ArgumentException erro = Assert.Throws<ArgumentException>(() => a.Envia(envio));
        Assert.StartsWith("Caminho fora da pasta de lotes", erro.Message);
        // The check is relative to the working folder set by Ambiente, which is where
        // lotes/../fora would resolve.
        Assert.False(Directory.Exists("fora"));
    }
}
