// Stand-in for the host program's library nfsecomum, which the host hands to every plug-in:
// the plug-in interface, the log and the shared routines that the plug-in calls.
using System;
using System.Security.Cryptography.X509Certificates;

namespace nfsecomum
{
    public interface IPluginSolucao
    {
        void Versao(ref string versao);
        void RetornaURLs(ref string producao, ref string homologacao);
        void BeltaroEnviarLoteRps(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
        void BeltaroEnviarLoteRpsSincrono(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, int tentativas, int intervalo, ref string resposta);
        void BeltaroConsultarLoteRps(nfsetipos.BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
        void BeltaroConsultarNfseRps(nfsetipos.BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
        void BeltaroConsultarNfse(nfsetipos.BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
        void BeltaroCancelarNfse(nfsetipos.BeltaroCancelarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta);
    }

    public static class Log
    {
        public static void WriteLine(string linha)
        {
            Console.Error.WriteLine(linha);
        }
    }

    public static class Rotinas
    {
        // The reply of an operation that the municipality's service does not offer, e.g. "BeltaroCancelarNfse" gives CancelarNfseResposta.
        public static string OperacaoNaoImplementada(string operacao)
        {
            string raiz = operacao.Replace("Beltaro", "") + "Resposta";
            return "<" + raiz + " xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E999</Codigo><Mensagem>Operacao " + operacao + " nao disponivel para este municipio</Mensagem></MensagemRetorno></ListaMensagemRetorno></" + raiz + ">";
        }
    }
}

namespace Funcoes
{
    public static class FunGenericas
    {
        // The NFS-e number as the municipality numbers it: its digits without leading zeros ("000057" gives "57").
        public static string retornaNumeroNfse(string numero)
        {
            return new string(Array.FindAll(numero.ToCharArray(), char.IsDigit)).TrimStart('0');
        }
    }
}
