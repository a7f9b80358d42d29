// Stand-in for the municipality's import web service (ws_importarnfe_abrasf.php), on this machine:
// checks login and senha, reads the ABRASF batch posted as "arquivo", refuses an RPS without
// Discriminacao or with ValorServicos not above 0, and gives each RPS the next NFS-e number.
// Start: dotnet run --project stubs/prefeitura -- --urls http://127.0.0.1:5080 --login usuario --senha segredo
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

public static class Prefeitura
{
    static readonly XNamespace Abrasf = "http://www.abrasf.org.br/nfse.xsd";

    public static WebApplication Cria(string[] args)
    {
        WebApplication app = WebApplication.CreateBuilder(args).Build();
        string login = app.Configuration["login"], senha = app.Configuration["senha"];
        int ultimaNfse = 0;
        app.MapPost("/webservice/ws_importarnfe_abrasf.php", async (HttpRequest request) =>
        {
            IFormCollection form = await request.ReadFormAsync();
            if (string.IsNullOrEmpty(login) || form["login"] != login || form["senha"] != senha)
                return Erro("Login ou senha invalidos");
            IFormFile arquivo = form.Files["arquivo"];
            XDocument lote = null;
            try
            {
                if (arquivo != null)
                    lote = XDocument.Load(arquivo.OpenReadStream());
            }
            catch (XmlException)
            {
            }
            List<XElement> listaRps = lote?.Root.Name == Abrasf + "EnviarLoteRpsEnvio" ? lote.Root.Descendants(Abrasf + "InfDeclaracaoPrestacaoServico").ToList() : new();
            if (listaRps.Count == 0)
                return Erro("Arquivo nao e um lote ABRASF");
            foreach (XElement rps in listaRps)
            {
                XElement servico = rps.Element(Abrasf + "Servico");
                if (string.IsNullOrWhiteSpace((string)servico?.Element(Abrasf + "Discriminacao")))
                    return Erro("RPS " + NumeroRps(rps) + " sem Discriminacao");
                decimal.TryParse((string)servico.Element(Abrasf + "Valores")?.Element(Abrasf + "ValorServicos"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor);
                if (valor <= 0)
                    return Erro("RPS " + NumeroRps(rps) + " com ValorServicos nao maior que zero");
            }
            IEnumerable<string> notas = listaRps.Select(rps => "{\"numero\":" + Interlocked.Increment(ref ultimaNfse) + ",\"rps\":\"" + NumeroRps(rps) + "\"}");
            return Results.Text("{\"retorno\":\"processado\",\"mensagem\":\"Lote importado\",\"dados\":{\"nfse\":[" + string.Join(",", notas) + "]}}");
        });
        return app;
    }

    static string NumeroRps(XElement rps) => (string)rps.Element(Abrasf + "Rps")?.Element(Abrasf + "IdentificacaoRps")?.Element(Abrasf + "Numero");

    static IResult Erro(string motivo) => Results.Text("{\"retorno\":\"erro\",\"dados\":\"" + motivo + "\"}");

    public static void Main(string[] args) => Cria(args).Run();
}
