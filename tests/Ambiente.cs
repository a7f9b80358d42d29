using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Hosting;
using nfsecomum;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test class: the stand-in web service on a free port of 127.0.0.1, and its own working folder for lotes/.
public sealed class Ambiente : IDisposable
{
    public const string Cnpj = "11222333000181";
    readonly WebApplication servico = Prefeitura.Cria(new[] { "--urls", "http://127.0.0.1:0", "--login", "usuario", "--senha", "segredo", "--Logging:LogLevel:Default=Warning" });
    readonly string anterior = Directory.GetCurrentDirectory();
    readonly string pasta = Directory.CreateTempSubdirectory("lotes-teste").FullName;
    public readonly IPluginSolucao Plugin = new plugins.plugin_saomigueldoscampos_rtc();
    public readonly string Url;

    public Ambiente()
    {
        servico.Start();
        Url = servico.Urls.First() + "/webservice/ws_importarnfe_abrasf.php";
        Directory.SetCurrentDirectory(pasta);
    }

    public static T Exemplo<T>(string nome)
    {
        using (FileStream leitor = File.OpenRead(Path.Combine(AppContext.BaseDirectory, "exemplos", nome)))
            return (T)new XmlSerializer(typeof(T)).Deserialize(leitor);
    }

    public static nfsetipos.BeltaroEnviarLoteRpsEnvio Lote() => Exemplo<nfsetipos.BeltaroEnviarLoteRpsEnvio>("enviar.xml");

    public string Envia(nfsetipos.BeltaroEnviarLoteRpsEnvio envio)
    {
        string resposta = "";
        Plugin.BeltaroEnviarLoteRps(envio, Url, null, ref resposta);
        return resposta;
    }

    // A file that the send keeps under lotes/<CNPJ>/, e.g. Arquivo(".15.A") for the record of the example's first RPS
    public static string Arquivo(string sufixo) => Path.Combine("lotes", Cnpj, Cnpj + sufixo);

    // The NFS-e number that the send kept in the record of the example's first RPS
    public static string NumeroRegistrado() => File.ReadLines(Arquivo(".15.A")).First();

    public void Dispose()
    {
        servico.StopAsync().Wait();
        Directory.SetCurrentDirectory(anterior);
        Directory.Delete(pasta, true);
    }
}
