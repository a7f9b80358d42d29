// Stand-in for the host program that loads the plug-in: creates it, holds it as IPluginSolucao, reads the
// operation's envelope from an XML file, calls the operation with no certificate and prints the answer.
// Start: dotnet run --project stubs/host -- <operacao> [arquivo.xml] [url]; lotes/ lands in the current folder.
using System;
using System.IO;
using System.Xml.Serialization;
using nfsecomum;

public static class Host
{
    static T Le<T>(string arquivo)
    {
        using (FileStream leitor = File.OpenRead(arquivo))
            return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
    }

    public static int Main(string[] args)
    {
        IPluginSolucao plugin = new plugins.plugin_saomigueldoscampos_rtc();
        string producao = "", homologacao = "", resposta = "";
        plugin.RetornaURLs(ref producao, ref homologacao);
        string url = args.Length > 2 ? args[2] : homologacao;
        switch (args.Length > 0 ? args[0] : "")
        {
            case "versao": plugin.Versao(ref resposta); break;
            case "urls": resposta = "producao: " + producao + "\nhomologacao: " + homologacao; break;
            case "enviar": plugin.BeltaroEnviarLoteRps(Le<nfsetipos.BeltaroEnviarLoteRpsEnvio>(args[1]), url, null, ref resposta); break;
            case "enviarsincrono": plugin.BeltaroEnviarLoteRpsSincrono(Le<nfsetipos.BeltaroEnviarLoteRpsEnvio>(args[1]), url, null, 3, 1000, ref resposta); break;
            case "consultarlote": plugin.BeltaroConsultarLoteRps(Le<nfsetipos.BeltaroConsultarLoteRpsEnvio>(args[1]), url, null, ref resposta); break;
            case "consultarnfserps": plugin.BeltaroConsultarNfseRps(Le<nfsetipos.BeltaroConsultarNfseRpsEnvio>(args[1]), url, null, ref resposta); break;
            case "consultarnfse": plugin.BeltaroConsultarNfse(Le<nfsetipos.BeltaroConsultarNfseEnvio>(args[1]), url, null, ref resposta); break;
            case "cancelar": plugin.BeltaroCancelarNfse(Le<nfsetipos.BeltaroCancelarNfseEnvio>(args[1]), url, null, ref resposta); break;
            default:
                Console.Error.WriteLine("uso: host versao|urls|enviar|enviarsincrono|consultarlote|consultarnfserps|consultarnfse|cancelar [arquivo.xml] [url]");
                return 1;
        }
        Console.WriteLine(resposta);
        return 0;
    }
}
