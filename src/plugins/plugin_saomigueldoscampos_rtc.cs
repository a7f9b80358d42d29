/*
 * Converts generic lot and query requests into this municipality's ABRASF-schema types, sends a
 * lot as a multipart HTTP upload, and answers later queries from small text files written on disk
 * during the send. A send flows through BeltaroEnviarLoteRps, then ConverteEnviarLoteRpsEnvio,
 * XmlSerializer, an XML file under lotes/<CpfCnpj>/, Transmite, and finally a text parse of the
 * reply that writes two index files. BeltaroConsultarLoteRps, BeltaroConsultarNfseRps and
 * BeltaroConsultarNfse make no network call; they read those index files back and build the
 * response XML as concatenated strings. A query therefore finds data only after a successful send
 * from the same working directory, because every path is relative to the current directory.
 * Cancellation is not performed and returns the text from Rotinas.OperacaoNaoImplementada.
 */
namespace plugins
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using nfsecomum;
    using nfse_saomigueldoscampos_rtc;
    using RestSharp;

    /// <summary>
    /// Plugin behind the IPluginSolucao interface. Each public Beltaro method returns its result
    /// through the ref string resposta rather than a return value, and the Converte methods map
    /// between the nfsetipos types and the nfse_saomigueldoscampos_rtc types, one field at a time.
    /// </summary>
    public class plugin_saomigueldoscampos_rtc : IPluginSolucao
    {
        /// <summary>
        /// Only this value leaves the class, through Versao. VERSAO on the next line is used only
        /// as a suffix in log lines.
        /// </summary>
        const string VERSAONOVA = "1";
        const string VERSAO     = "v1 23/02/2026";
        /// <summary>
        /// Written only by ConverteEnviarLoteRpsResposta when it meets a Protocolo item.
        /// BeltaroEnviarLoteRps declares a local variable of the same name, which hides this field
        /// inside that method.
        /// </summary>
        string protocolo;

        /// <summary>
        /// Reports the plugin version to the caller by overwriting the ref argument with
        /// VERSAONOVA, currently "1".
        /// </summary>
        public void Versao(ref string versao)
        {
            versao = VERSAONOVA;
        } // Versao()

        /// <summary>
        /// Fills both ref arguments with fixed endpoints for production and homologation. Both are
        /// plain http addresses, so the https branch in BeltaroEnviarLoteRps is never reached with
        /// these values unless the caller substitutes its own URL.
        /// </summary>
        public void RetornaURLs(ref string producao, ref string homologacao )
        {
            producao     = "http://nfe.smc.prefeitura.info/webservice/ws_importarnfe_abrasf.php";
            homologacao  = "http://nfe.homologacao.prefeitura.info/webservice/ws_importarnfe_abrasf.php";
        } // RetornaURLs()

        /// <summary>
        /// Guards every file path used by the lot and query methods. Backslashes become the
        /// platform separator, then the path is resolved against the current directory and must
        /// fall under &lt;cwd&gt;/lotes/. For example, "lotes\\999\\" on Linux becomes
        /// "lotes/999/", which resolves to "/app/lotes/999/" and passes when the cwd is "/app",
        /// while "lotes\\..\\x" resolves to "/app/x" and throws ArgumentException. The method
        /// returns the normalized relative path, not the full path, so callers still depend on the
        /// current directory.
        /// </summary>
        private static string CaminhoLote(string caminho)
        {
            caminho = caminho.Replace('\\', Path.DirectorySeparatorChar);
            // The trailing separator is added so that a sibling folder such as "lotesX" cannot
            // pass the prefix test. It also means "lotes" on its own would fail the test, so every
            // caller appends a provider subfolder.
            string baseLotes = Path.GetFullPath("lotes").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string completo = Path.GetFullPath(caminho);
            // The comparison ignores case, so "LOTES/..." also counts as inside the base folder on
            // case-sensitive file systems.
            if (!completo.StartsWith(baseLotes, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho fora da pasta de lotes: " + caminho);
            return caminho;
        } // CaminhoLote()

        /// <summary>
        /// Has the RemoteCertificateValidationCallback signature. It logs the server certificate
        /// subject and accepts the connection only when the TLS stack reported no policy errors at
        /// all.
        /// </summary>
        private static bool ValidaCertificado(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            Log.WriteLine("Validando certificado: " + certificate.GetName());
            return sslPolicyErrors == SslPolicyErrors.None;
        } // ValidaCertificado()

        /// <summary>
        /// Sends one lot and reports the result as ABRASF-style XML in resposta. Success is judged
        /// only by the server's reply text. On success the method builds a synthetic protocol
        /// "&lt;RpsNumero&gt;.&lt;Serie&gt;" and writes the index files that the query methods read
        /// later. On failure it turns the reply's comma-separated pieces into MensagemRetorno
        /// entries. Only ListaRps[0] is used for file names, the protocol and the dates.
        /// </summary>
        public void BeltaroEnviarLoteRps(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_saomigueldoscampos_rtc BeltaroEnviarLoteRps " + VERSAO);
            // Converts first so that the serializer works on the municipal schema types. This
            // throws if ListaRps holds fewer entries than QuantidadeRps.
            EnviarLoteRpsEnvio    e     = ConverteEnviarLoteRpsEnvio(envio);
            // The 512000 is only the initial capacity; the stream grows if the serialized lot is
            // larger.
            MemoryStream          ms    = new MemoryStream(512000);
            XmlSerializer         s     = new XmlSerializer(typeof(EnviarLoteRpsEnvio));

            // Overrides whatever versao ConverteEnviarLoteRpsEnvio copied from the source, so
            // every lot goes out tagged "2.03".
            e.LoteRps.versao = "2.03";
            s.Serialize(ms, e);
            ms.Seek(0, SeekOrigin.Begin);
            byte[] documento = new byte[ms.Length];
            // The whole buffer is read back in one call because a MemoryStream returns all
            // requested bytes that are available. The cast to int limits this to streams under 2
            // GB.
            ms.Read(documento, 0, (int)ms.Length);
            // The bytes are decoded as UTF-8 into the text that is logged, reparsed and written to
            // disk.
            string arq_texto = Encoding.UTF8.GetString(documento);
            Log.WriteLine("ENVIO convertido\r\n" + arq_texto);
            XmlDocument doc = new XmlDocument();
            // Reparsing throws XmlException if the serialized text is not well-formed, which
            // aborts the send before anything is written or transmitted.
            doc.LoadXml(arq_texto);
            // The certificate is only logged here, with its version and expiry date. Nothing in
            // this method signs the document or uses the certificate for the connection.
            if(certificado!=null)
            {
               Log.WriteLine("certificado versao:" + certificado.Version);
               Log.WriteLine("certificado expira:" + certificado.GetExpirationDateString());
            }
            // The text that is written and sent is the reparsed document's OuterXml, not the raw
            // serializer output.
            arq_texto = doc.OuterXml;
            Log.WriteLine("ENVIO assinado\r\n" + arq_texto);
            if (url.StartsWith("https"))
            {
            }
            // The folder is lotes/<lot CpfCnpj>/. CaminhoLote throws ArgumentException before any
            // directory is created if the CpfCnpj text would lead outside the lotes folder.
            string path = CaminhoLote("lotes\\" + envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item + "\\");
            if (!Directory.Exists(path))
            {
                // Both creations are relative to the current directory. Creating "lotes" first is
                // harmless, because CreateDirectory also succeeds when the folder already exists.
                Directory.CreateDirectory("lotes");
                Directory.CreateDirectory(path);
            }
            // The file name is built from the first RPS. For CpfCnpj "999", Numero "000123" and
            // Serie "A" it is "999.123.A.xml", because long.Parse drops the leading zeros. A
            // non-numeric Numero throws FormatException here, after the folder has been created
            // but before anything is sent.
            string nomearquivo = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item + "." + long.Parse(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero) + "." + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie + ".xml";
            // The XML file written here is what Transmite uploads. WriteLine adds a trailing
            // newline after the document.
            StreamWriter sw2 = new StreamWriter(CaminhoLote(path + nomearquivo));
            sw2.WriteLine(arq_texto);
            sw2.Close();
            string nome_arquivo = path + nomearquivo; 
            // The upload reads the file from disk by path. Credentials travel as form fields, not
            // as HTTP authentication.
            string texto_resposta = Transmite(url, nome_arquivo,envio.Credenciais.Usuario,envio.Credenciais.Senha);
            Log.WriteLine("RESPOSTA\r\n" + texto_resposta);
            // Success means the reply contains the literal quoted word "processado". Any other
            // reply, including the "ERRO Transmite():" text that Transmite returns on an
            // exception, goes to the error branch.
            if (texto_resposta.Contains("\"processado\""))
            {
                // agora tenta pegar o protocolo
                string protocolo = long.Parse(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero) + "." + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie;
                string numero_nota_cidade = "";
                // The reply is read positionally. Splitting on commas, taking the third piece,
                // splitting that piece on colons and keeping the fourth part means a reply like
                // "a,b,c:d:e:789" yields "789". Quotes or braces in that part are kept as they
                // are. If the reply has fewer pieces, the city number stays empty.
                String[] linhasreposta = texto_resposta.Split(',');
                if (linhasreposta.Length > 2 && linhasreposta[2].Split(':').Length > 3)
                {
                    String[] resposta1 = linhasreposta[2].Split(':');
                    numero_nota_cidade = resposta1[3];
                    Log.WriteLine("Número NFS-e: " + numero_nota_cidade);
                }
                // The success response is built by string concatenation with no escaping.
                // DataRecebimento carries the first RPS's issue date formatted to seconds, not the
                // time the server received the lot.
                resposta = "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\">\n <NumeroLote>" + envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote + "</NumeroLote>\n <DataRecebimento>" + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss") + "</DataRecebimento>\n <Protocolo>" + protocolo + "</Protocolo>\n</EnviarLoteRpsResposta>";
                // This is the same name as the XML file without the ".xml" extension, e.g.
                // "999.123.A". It is the index read by both BeltaroConsultarLoteRps and
                // BeltaroConsultarNfseRps.
                nomearquivo = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item + "." + long.Parse(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero) + "." + envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie;
                sw2 = new StreamWriter(CaminhoLote(path + nomearquivo));
                // The five lines written here are read back in this exact order: city note number,
                // issue date-time, raw RPS Numero (leading zeros kept, unlike the file name),
                // Serie, and Tipo as an integer. Reordering them breaks every query method. An
                // empty first line is what makes the queries report "not found".
                sw2.WriteLine(numero_nota_cidade);
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss"));
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero);
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie);
                sw2.WriteLine((int)envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo);
                sw2.Close();
                // The second index is keyed by the provider CpfCnpj taken from ComplementoLote
                // plus the city note number, e.g. "999.789". When no number was parsed the name
                // ends in a bare dot.
                nomearquivo = envio.ComplementoLote.DadosPrestador.IdentificacaoPrestador.CpfCnpj.Item + "." + numero_nota_cidade;
                // The folder uses the lot CpfCnpj, trimmed, while the name at the line above uses
                // the provider CpfCnpj. BeltaroConsultarNfse looks in lotes/<provider CpfCnpj>/,
                // so it finds this file only when the two identifiers coincide.
                string folderName = Path.Combine("lotes", envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item.Trim());
                Log.WriteLine("path: " + folderName);
                // The parsed number can carry quote characters from the reply. The set of invalid
                // characters depends on the platform: on Windows '"' is removed, so "999.\"789\""
                // becomes "999.789", while on Unix only '/' and '\0' are removed.
                bool invalido = nomearquivo.Any(c => Path.GetInvalidFileNameChars().Contains(c));
                Log.WriteLine("temErro " + invalido);
                if (invalido)
                {
                    char[] invalidos = Path.GetInvalidFileNameChars();
                    var validos = nomearquivo.Where(c => !invalidos.Contains(c));
                    nomearquivo = new string(validos.ToArray());
                    Log.WriteLine("chave: " + nomearquivo);
                }
                // Trim removes surrounding whitespace that the reply text may leave around the
                // number.
                string pathString = Path.Combine(folderName, nomearquivo.Trim());
                sw2 = new StreamWriter(CaminhoLote(pathString));
                // Same five-line layout as the first index, so BeltaroConsultarNfse can reuse the
                // same reading order.
                sw2.WriteLine(numero_nota_cidade);
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss"));
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero);
                sw2.WriteLine(envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie);
                sw2.WriteLine((int)envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo);
                sw2.Close();
            }
            else
            {
                // The error reply is split on commas and the first piece is skipped. For a text
                // such as {"status":"x","dados":"msg"} the loop produces one entry: braces and
                // quotes are removed and "dados" becomes "Erro", giving the message Erro:msg with
                // code E91.
                String[] resposta1 = texto_resposta.Split(',');
                string msgs = "";
                string resposta_final = "";
                // Codes are "E9" followed by the loop index, so the second piece gives E91 and the
                // thirteenth gives E912. A reply with no comma yields an empty
                // ListaMensagemRetorno.
                for (int j = 1; j < resposta1.Length; j++)
                {
                    msgs = resposta1[j];
                    msgs = msgs.Replace("{", "").Replace("}", "").Replace("dados", "Erro");
                    msgs = msgs.Replace("\"", "");
                    // Escape is needed here because the reply text is placed inside XML; without
                    // it, '<' or '&' in the reply would produce malformed XML.
                    resposta_final = resposta_final + "<MensagemRetorno><Codigo>E9" + j + "</Codigo><Mensagem>" + System.Security.SecurityElement.Escape(msgs) + "</Mensagem></MensagemRetorno>";
                }
                resposta = "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + resposta_final + "</ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }
        } // BeltaroEnviarLoteRps()

        /// <summary>
        /// The retry count and interval are ignored. The call is exactly one BeltaroEnviarLoteRps,
        /// so the result depends on a single server reply.
        /// </summary>
        public void BeltaroEnviarLoteRpsSincrono(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, int tentativas, int intervalo, ref string resposta)
        {
            BeltaroEnviarLoteRps(envio, url, certificado, ref resposta);
        } // BeltaroEnviarLoteRpsSincrono()

        /// <summary>
        /// Answers a lot query from disk only. The Protocolo must be the
        /// "&lt;Numero&gt;.&lt;Serie&gt;" value returned by the send, because the file read is
        /// lotes/&lt;provider CpfCnpj&gt;/&lt;CpfCnpj&gt;.&lt;Protocolo&gt;. A non-empty note
        /// number gives Situacao 4 with one CompNfse. An empty first line gives Situacao 3 with
        /// E99. Any exception, a missing file included, gives Situacao 3 with the full exception
        /// text.
        /// </summary>
        public void BeltaroConsultarLoteRps(nfsetipos.BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_saomigueldoscampos BeltaroConsultarLoteRps " + VERSAO);
            try
            {
               // The path uses backslashes; CaminhoLote converts them to the local separator and
               // rejects protocols or identifiers that would leave the lotes folder.
               string path = "lotes\\" + envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item + "\\";
               string nomearquivo = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item + "." + envio.ConsultarLoteRpsEnvio.Protocolo;
               StreamReader sw2 = new StreamReader(CaminhoLote(path + nomearquivo));
               // ReadLine returns null past the end of the file. An empty file makes the Equals
               // check below throw NullReferenceException, which the catch turns into the Situacao
               // 3 reply.
               string numero_nota_cidade = sw2.ReadLine();
               string datahora = sw2.ReadLine();
               string numero_rps = sw2.ReadLine();
               string serie = sw2.ReadLine();
               string tipo = sw2.ReadLine();
               sw2.Close();
               // The stored issue date fills DataEmissao of both the NFS-e and the RPS, and also
               // Competencia. CodigoVerificacao is a fixed text because the send never receives
               // one.
               if(!numero_nota_cidade.Equals(""))
                   resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao><ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + numero_nota_cidade + "</Numero><CodigoVerificacao>Não informado pela prefeitura</CodigoVerificacao><DataEmissao>" + datahora + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + numero_rps +"</Numero><Serie>" + serie + "</Serie><Tipo>" + tipo + "</Tipo></IdentificacaoRps><DataEmissao>" + datahora + "</DataEmissao> <Status>0</Status></Rps><Competencia>" + datahora + "</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarLoteRpsResposta>";
               else
                   resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>3</Situacao><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Numero da nota nao encontrado no arquivo: lotes\\" + nomearquivo + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace and is placed in the XML without
                // escaping.
                resposta = "<ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>3</Situacao>\n<ListaMensagemRetorno>\n<MensagemRetorno>\n<Codigo>E99</Codigo>\n<Mensagem>" + ex.ToString() + "</Mensagem>\n<Correcao>Verifcar erro retornado!</Correcao>\n</MensagemRetorno>\n</ListaMensagemRetorno>\n</ConsultarLoteRpsResposta>";
            }
        } // BeltaroConsultarLoteRps()

        /// <summary>
        /// Answers an RPS query from the first index file written by BeltaroEnviarLoteRps. The
        /// number is used exactly as given, so the file is found only when it matches the parsed
        /// form used at send, e.g. "123" rather than "000123". The success, not-found and exception
        /// replies follow the same pattern as BeltaroConsultarLoteRps, but with no Situacao element
        /// and code E97 on exceptions.
        /// </summary>
        public void BeltaroConsultarNfseRps(nfsetipos.BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_saomigueldoscampos BeltaroConsultarNfseRps " + VERSAO);
            try
            {
                string path = "lotes\\" + envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item + "\\";
                string nomearquivo = envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item + "." + envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero + "." + envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie;
                // A missing file raises FileNotFoundException, or DirectoryNotFoundException when
                // the folder is absent; both reach the catch below.
                StreamReader sw2 = new StreamReader(CaminhoLote(path + nomearquivo));
                string numero_nota_cidade = sw2.ReadLine();
                string datahora = sw2.ReadLine();
                string numero_rps = sw2.ReadLine();
                string serie = sw2.ReadLine();
                string tipo = sw2.ReadLine();
                sw2.Close();
                // Same emptiness rule as the lot query: an empty first line means the send never
                // extracted a city note number.
                if (!numero_nota_cidade.Equals(""))
                    resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><CompNfse><Nfse><InfNfse><Numero>" + numero_nota_cidade + "</Numero><CodigoVerificacao>Não retornado pela prefeitura</CodigoVerificacao><DataEmissao>" + datahora + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + numero_rps + "</Numero><Serie>" + serie + "</Serie><Tipo>" + tipo + "</Tipo></IdentificacaoRps><DataEmissao>" + datahora + "</DataEmissao> <Status>0</Status></Rps><Competencia>" + datahora + "</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ConsultarNfseRpsResposta>";
                else
                    resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>Numero da nota nao encontrado no arquivo: lotes\\" + nomearquivo + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }
            catch (Exception ex)
            {
                // Only ex.Message is returned here, unlike the lot query, which returns the full
                // exception text.
                resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E97</Codigo><Mensagem>" + ex.Message + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }
        } // BeltaroConsultarNfseRps()

        /// <summary>
        /// Answers a range query by reading a single NFS-e: only NumeroNfseFinal is used, through
        /// Funcoes.FunGenericas.retornaNumeroNfse, and NumeroNfseInicial and Pagina are ignored.
        /// The file is lotes/&lt;provider CpfCnpj&gt;/&lt;CpfCnpj&gt;.&lt;number&gt;, which matches
        /// the second index written at send. There is no emptiness check, so an existing file
        /// always yields a ListaNfse, even when its first line is empty.
        /// </summary>
        public void BeltaroConsultarNfse(nfsetipos.BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            Log.WriteLine("plugin_saomigueldoscampos BeltaroConsultarNfse " + VERSAO);
            try
            {
                string path = "lotes\\" + envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item + "\\";
                string nomearquivo = envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item + "." + Funcoes.FunGenericas.retornaNumeroNfse(envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal);
                StreamReader sw2 = new StreamReader(CaminhoLote(path + nomearquivo));
                string numero_nota_cidade = sw2.ReadLine();
                string datahora = sw2.ReadLine();
                string numero_rps = sw2.ReadLine();
                string serie = sw2.ReadLine();
                string tipo = sw2.ReadLine();
                sw2.Close();
                // If the file has fewer than five lines, the missing values are null and are
                // concatenated as empty text.
                resposta = "<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse><CompNfse><Nfse><InfNfse><Numero>" + numero_nota_cidade + "</Numero><CodigoVerificacao>Não retornado pela prefeitura</CodigoVerificacao><DataEmissao>" + datahora + "</DataEmissao><DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Rps><IdentificacaoRps><Numero>" + numero_rps+ "</Numero><Serie>" + serie + "</Serie><Tipo>" + tipo + "</Tipo></IdentificacaoRps><DataEmissao>" + datahora + "</DataEmissao> <Status>0</Status></Rps><Competencia>" + datahora + "</Competencia></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse></ListaNfse></ConsultarNfseFaixaResposta>";
            }
            catch (Exception ex)
            {
                resposta = "<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E97</Codigo><Mensagem>" + ex.Message + "</Mensagem></MensagemRetorno></ListaMensagemRetorno></ConsultarNfseFaixaResposta>";
            }
        } // BeltaroConsultarNfse()

        /// <summary>
        /// Cancellation performs no conversion or transmission; resposta is whatever
        /// Rotinas.OperacaoNaoImplementada returns for this operation name.
        /// </summary>
        public void BeltaroCancelarNfse(nfsetipos.BeltaroCancelarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            resposta = Rotinas.OperacaoNaoImplementada("BeltaroCancelarNfse");

        } // BeltaroCancelarNfse()

        /// <summary>
        /// Maps the generic lot into the municipal schema one RPS at a time. Most values are copied
        /// as they are; the IBS/CBS values, the country code, MunicipioIncidencia, the taker and
        /// the recipient are derived by the rules below. Any CpfCnpj kind other than Cnpj becomes
        /// Cpf. Nested source objects such as Servico, Valores and Prestador are dereferenced
        /// without checks, so a null one throws NullReferenceException.
        /// </summary>
        public EnviarLoteRpsEnvio ConverteEnviarLoteRpsEnvio(nfsetipos.BeltaroEnviarLoteRpsEnvio orig)
        {
            EnviarLoteRpsEnvio dest = new EnviarLoteRpsEnvio();
            dest.LoteRps = new tcLoteRps();
            dest.LoteRps.Id = orig.EnviarLoteRpsEnvio.LoteRps.Id;
            // The copied versao is overwritten with "2.03" by BeltaroEnviarLoteRps right after
            // this method returns.
            dest.LoteRps.versao = orig.EnviarLoteRpsEnvio.LoteRps.versao;
            dest.LoteRps.NumeroLote = orig.EnviarLoteRpsEnvio.LoteRps.NumeroLote;
            dest.LoteRps.CpfCnpj = new tcCpfCnpj();
            dest.LoteRps.CpfCnpj.ItemElementName = (orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            dest.LoteRps.CpfCnpj.Item = orig.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
            dest.LoteRps.InscricaoMunicipal = orig.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;
            dest.LoteRps.QuantidadeRps = orig.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps;
            // The array is sized from QuantidadeRps, not from the source list's length. If the
            // source has fewer entries, the loop throws IndexOutOfRangeException; if it has more,
            // the extra RPS are dropped.
            dest.LoteRps.ListaRps = new tcDeclaracaoPrestacaoServico[dest.LoteRps.QuantidadeRps];
            for (int i = 0; i < dest.LoteRps.QuantidadeRps; i++)
            {
                dest.LoteRps.ListaRps[i] = new tcDeclaracaoPrestacaoServico();
                dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico();
                tcInfDeclaracaoPrestacaoServico dest_infdeclaracao = dest.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                nfsetipos.tcInfDeclaracaoPrestacaoServico orig_infdeclaracao = orig.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                dest_infdeclaracao.Rps = new tcInfRps();
                tcInfRps dest_rps = dest_infdeclaracao.Rps;
                nfsetipos.tcInfRps orig_rps = orig_infdeclaracao.Rps;

                dest_infdeclaracao.Competencia = orig_infdeclaracao.Competencia;
                dest_infdeclaracao.Servico = new tcDadosServico();
                tcDadosServico dest_servico = dest_infdeclaracao.Servico;
                nfsetipos.tcDadosServico orig_servico = orig_infdeclaracao.Servico;

                dest_rps.Id = orig_rps.Id;
                dest_rps.IdentificacaoRps = new tcIdentificacaoRps();
                dest_rps.IdentificacaoRps.Numero = orig_rps.IdentificacaoRps.Numero;
                dest_rps.IdentificacaoRps.Serie = orig_rps.IdentificacaoRps.Serie;
                dest_rps.IdentificacaoRps.Tipo = orig_rps.IdentificacaoRps.Tipo;
                dest_rps.DataEmissao = orig_rps.DataEmissao;
                dest_rps.Status = orig_rps.Status;
                // No substituted RPS is ever forwarded, so the element is omitted even when the
                // source had one.
                dest_rps.RpsSubstituido = null;
                // The Specified flag is copied with its value so that XmlSerializer emits
                // RegimeEspecialTributacao only when the source marked it as present.
                dest_infdeclaracao.RegimeEspecialTributacaoSpecified = orig_infdeclaracao.RegimeEspecialTributacaoSpecified;
                dest_infdeclaracao.RegimeEspecialTributacao = orig_infdeclaracao.RegimeEspecialTributacao;
                dest_infdeclaracao.OptanteSimplesNacional = orig_infdeclaracao.OptanteSimplesNacional;
                dest_infdeclaracao.IncentivoFiscal = orig_infdeclaracao.IncentivoFiscal;
                    
                dest_servico.Valores = new tcValoresDeclaracaoServico();
                tcValoresDeclaracaoServico dest_valoresservico = dest_servico.Valores;
                nfsetipos.tcValoresDeclaracaoServico orig_valoresservico = orig_servico.Valores;
               
                // ValorServicos has no Specified pair and is always serialized. Every other amount
                // below travels with its flag, so an unspecified source value stays absent instead
                // of appearing as 0.
                dest_valoresservico.ValorServicos = orig_valoresservico.ValorServicos;
                dest_valoresservico.ValorDeducoes = orig_valoresservico.ValorDeducoes;
                dest_valoresservico.ValorDeducoesSpecified = orig_valoresservico.ValorDeducoesSpecified;
                dest_valoresservico.ValorPis = orig_valoresservico.ValorPis;
                dest_valoresservico.ValorPisSpecified = orig_valoresservico.ValorPisSpecified;
                dest_valoresservico.ValorCofins = orig_valoresservico.ValorCofins;
                dest_valoresservico.ValorCofinsSpecified = orig_valoresservico.ValorCofinsSpecified;
                dest_valoresservico.ValorInss = orig_valoresservico.ValorInss;
                dest_valoresservico.ValorInssSpecified = orig_valoresservico.ValorInssSpecified;
                dest_valoresservico.ValorIr = orig_valoresservico.ValorIr;
                dest_valoresservico.ValorIrSpecified = orig_valoresservico.ValorIrSpecified;
                dest_valoresservico.ValorCsll = orig_valoresservico.ValorCsll;
                dest_valoresservico.ValorCsllSpecified = orig_valoresservico.ValorCsllSpecified;
                dest_valoresservico.OutrasRetencoes = orig_valoresservico.OutrasRetencoes;
                dest_valoresservico.OutrasRetencoesSpecified = orig_valoresservico.OutrasRetencoesSpecified;
                              
                dest_valoresservico.ValorIss = orig_valoresservico.ValorIss;
                dest_valoresservico.ValorIssSpecified = orig_valoresservico.ValorIssSpecified;
                dest_valoresservico.Aliquota = orig_valoresservico.Aliquota;
                dest_valoresservico.AliquotaSpecified = orig_valoresservico.AliquotaSpecified;
                dest_valoresservico.DescontoIncondicionado = orig_valoresservico.DescontoIncondicionado;
                dest_valoresservico.DescontoIncondicionadoSpecified = orig_valoresservico.DescontoIncondicionadoSpecified;
                dest_valoresservico.DescontoCondicionado = orig_valoresservico.DescontoCondicionado;
                dest_valoresservico.DescontoCondicionadoSpecified = orig_valoresservico.DescontoCondicionadoSpecified;
                Log.WriteLine("1");
                
                // IBS and CBS values are filled only for RPS whose OptanteSimplesNacional is not
                // 1. Otherwise the IBS/CBS amount, rate and reduction fields keep their Specified
                // flags false and are omitted from the XML.
                if (orig_infdeclaracao.OptanteSimplesNacional != 1)
                {
                    // Index 0 of ComplementoServicos is read for every RPS in the lot, so each RPS
                    // receives the IBS/CBS values of the first complement.
                    if (orig.ComplementoServicos != null && orig.ComplementoServicos[0] != null && orig.ComplementoServicos[0].Servico != null && orig.ComplementoServicos[0].Servico.IBSCBS != null && orig.ComplementoServicos[0].Servico.IBSCBS.gIBSCBS != null)
                    {
                        nfsetipos.tcGIBSCBSServico TGIBSCBSSERVICO = orig.ComplementoServicos[0].Servico.IBSCBS.gIBSCBS;
                        // The municipal IBS amount wins when that group is present and positive;
                        // the state group is consulted only otherwise. For vIBSMun 0 and vIBSUF
                        // 12.50, ValorIBS becomes 12.50 from the state group. When both are 0,
                        // ValorIBS stays unspecified.
                        if (TGIBSCBSSERVICO.gIBSMun != null && TGIBSCBSSERVICO.gIBSMun.vIBSMun.Value > 0)
                        {
                            dest_valoresservico.ValorIBS = TGIBSCBSSERVICO.gIBSMun.vIBSMun.Value;
                            dest_valoresservico.ValorIBSSpecified = true;
                            // The rate and reduction percentages come from the same group that
                            // supplied the amount, and each is flagged only when the source value
                            // is present.
                            if (TGIBSCBSSERVICO.gIBSMun.gRed != null)
                            {
                                if (TGIBSCBSSERVICO.gIBSMun.gRed.pAliqEfet != null)
                                {
                                    dest_valoresservico.AliquotaIBS = TGIBSCBSSERVICO.gIBSMun.gRed.pAliqEfet.Value;
                                    dest_valoresservico.AliquotaIBSSpecified = true;
                                }

                                if (TGIBSCBSSERVICO.gIBSMun.gRed.pRedAliq != null)
                                {
                                    dest_valoresservico.PercentualReducaoIBS = TGIBSCBSSERVICO.gIBSMun.gRed.pRedAliq.Value;
                                    dest_valoresservico.PercentualReducaoIBSSpecified = true;
                                }
                            }
                        }
                        else
                        {
                            if (TGIBSCBSSERVICO.gIBSUF != null && TGIBSCBSSERVICO.gIBSUF.vIBSUF.Value > 0)
                            {
                                dest_valoresservico.ValorIBS = TGIBSCBSSERVICO.gIBSUF.vIBSUF.Value;
                                dest_valoresservico.ValorIBSSpecified = true;
                                if (TGIBSCBSSERVICO.gIBSUF.gRed != null)
                                {
                                    if (TGIBSCBSSERVICO.gIBSUF.gRed.pAliqEfet != null)
                                    {
                                        dest_valoresservico.AliquotaIBS = TGIBSCBSSERVICO.gIBSUF.gRed.pAliqEfet.Value;
                                        dest_valoresservico.AliquotaIBSSpecified = true;
                                    }

                                    if (TGIBSCBSSERVICO.gIBSUF.gRed.pRedAliq != null)
                                    {
                                        dest_valoresservico.PercentualReducaoIBS = TGIBSCBSSERVICO.gIBSUF.gRed.pRedAliq.Value;
                                        dest_valoresservico.PercentualReducaoIBSSpecified = true;
                                    }
                                }
                            }
                        }
                     
                        // CBS is handled independently of the IBS choice above. ValorCBS is
                        // flagged whenever vCBS is present, including a zero amount, while the
                        // reduction and effective rate need the gRed group.
                        if (TGIBSCBSSERVICO.gCBS != null)
                        {
                            if (TGIBSCBSSERVICO.gCBS.gRed != null)
                            {
                                if (TGIBSCBSSERVICO.gCBS.gRed.pRedAliq != null)
                                {
                                    dest_valoresservico.PercentualReducaoCBS = TGIBSCBSSERVICO.gCBS.gRed.pRedAliq.Value;
                                    dest_valoresservico.PercentualReducaoCBSSpecified = true;
                                }

                                if (TGIBSCBSSERVICO.gCBS.gRed.pAliqEfet != null)
                                {
                                    dest_valoresservico.AliquotaCBS = TGIBSCBSSERVICO.gCBS.gRed.pAliqEfet.Value;
                                    dest_valoresservico.AliquotaCBSSpecified = true;
                                }
                           }
                            if(TGIBSCBSSERVICO.gCBS.vCBS != null)
                            { 
                               dest_valoresservico.ValorCBS = TGIBSCBSSERVICO.gCBS.vCBS.Value;
                                dest_valoresservico.ValorCBSSpecified = true;
                            }
                        }
                    }
                }
                // The national taxation code is filled from the source's municipal taxation code.
                dest_servico.CodigoTributacaoNacional = orig_servico.CodigoTributacaoMunicipio;
                if (orig_servico.CodigoNbs != null)
                {
                    dest_servico.CodigoNBS = orig_servico.CodigoNbs;
                }

                // cClassTrib is copied only when the whole chain valores.trib.gIBSCBS is present.
                // cIndOp is copied whenever the IBSCBS group exists, even if it is null.
                if (orig_infdeclaracao.IBSCBS != null)
                {
                    if (orig_infdeclaracao.IBSCBS.valores != null && orig_infdeclaracao.IBSCBS.valores.trib != null && orig_infdeclaracao.IBSCBS.valores.trib.gIBSCBS != null && orig_infdeclaracao.IBSCBS.valores.trib.gIBSCBS.cClassTrib != null)
                    {
                        dest_servico.CodigoClassificacaoTributaria = orig_infdeclaracao.IBSCBS.valores.trib.gIBSCBS.cClassTrib;
                    }
                    dest_servico.CodigoIndicadorOperacaoFornecimento = orig_infdeclaracao.IBSCBS.cIndOp;
                }

                dest_servico.IssRetido = orig_servico.IssRetido;
                dest_servico.ResponsavelRetencao = orig_servico.ResponsavelRetencao;
                // A null ItemListaServico throws inside RetornaItemListaServico. An unknown code
                // silently becomes Item0101.
                dest_servico.ItemListaServico = RetornaItemListaServico(orig_servico.ItemListaServico);
                dest_servico.CodigoCnaeSpecified = orig_servico.CodigoCnaeSpecified;
                dest_servico.CodigoCnae = orig_servico.CodigoCnae;
                dest_servico.Discriminacao = orig_servico.Discriminacao;
                dest_servico.CodigoMunicipio = orig_servico.CodigoMunicipio;
                dest_servico.CodigoPais = orig_servico.CodigoPais;
                dest_servico.ExigibilidadeISS = orig_servico.ExigibilidadeISS;
                // MunicipioIncidencia is reset for each RPS and is sent only when ExigibilidadeISS
                // is 1, 6 or 7, with the service's own CodigoMunicipio as its value. For any other
                // value the Specified flag stays false and the element is omitted.
                dest_servico.MunicipioIncidenciaSpecified = false;
                if (orig_servico.ExigibilidadeISS == 1 || orig_servico.ExigibilidadeISS == 6 || orig_servico.ExigibilidadeISS == 7)
                {
                    dest_servico.MunicipioIncidenciaSpecified = true;
                    dest_servico.MunicipioIncidencia = orig_servico.CodigoMunicipio;
                }
                dest_servico.NumeroProcesso = orig_servico.NumeroProcesso;
                dest_infdeclaracao.Prestador = new tcIdentificacaoPrestador();
                dest_infdeclaracao.Prestador.CpfCnpj = new tcCpfCnpj();
                dest_infdeclaracao.Prestador.CpfCnpj.ItemElementName = (orig_infdeclaracao.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
                dest_infdeclaracao.Prestador.CpfCnpj.Item = orig_infdeclaracao.Prestador.CpfCnpj.Item;
                dest_infdeclaracao.Prestador.InscricaoMunicipal = orig_infdeclaracao.Prestador.InscricaoMunicipal;
                // The taker object always exists in the output. InformaTomadorSpecified is true so
                // that InformaTomador is serialized as false when the source has no taker, and as
                // true when it does.
                dest_infdeclaracao.Tomador = new tcDadosTomador();
                dest_infdeclaracao.Tomador.InformaTomador = false;
                dest_infdeclaracao.Tomador.InformaTomadorSpecified = true;
                if (orig_infdeclaracao.Tomador != null)
                {
                    dest_infdeclaracao.Tomador.InformaTomador = true;
                    tcDadosTomador dest_tomador = dest_infdeclaracao.Tomador;
                    nfsetipos.tcDadosTomador orig_tomador = orig_infdeclaracao.Tomador;
                    if (orig_tomador.IdentificacaoTomador != null)
                    {
                        dest_tomador.IdentificacaoTomador = new tcIdentificacaoTomador();
                        if (orig_tomador.IdentificacaoTomador.CpfCnpj != null)
                        {
                            dest_tomador.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();
                            dest_tomador.IdentificacaoTomador.CpfCnpj.ItemElementName = (orig_tomador.IdentificacaoTomador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
                            dest_tomador.IdentificacaoTomador.CpfCnpj.Item = orig_tomador.IdentificacaoTomador.CpfCnpj.Item;
                        }
                        dest_tomador.IdentificacaoTomador.InscricaoMunicipal = orig_tomador.IdentificacaoTomador.InscricaoMunicipal;
                    }
                    dest_tomador.RazaoSocial = orig_tomador.RazaoSocial;
                    // For ExigibilidadeISS 4, the country is taken from the complement at the same
                    // index as the RPS. This assignment is overwritten by the address block below
                    // whenever the taker has an address.
                    if (orig_servico.ExigibilidadeISS == 4)
                    {
                        if (orig.ComplementoServicos != null && orig.ComplementoServicos[i].Servico.CodigoPais != null)
                            dest_servico.CodigoPais = orig.ComplementoServicos[i].Servico.CodigoPais;
                    }
                    if (orig_tomador.Endereco != null)
                    {
                        dest_tomador.Endereco = new tcEndereco();
                        dest_tomador.Endereco.Endereco = orig_tomador.Endereco.Endereco;
                        dest_tomador.Endereco.Numero = orig_tomador.Endereco.Numero;
                        dest_tomador.Endereco.Complemento = orig_tomador.Endereco.Complemento;
                        dest_tomador.Endereco.Bairro = orig_tomador.Endereco.Bairro;
                        dest_tomador.Endereco.CodigoMunicipioSpecified = orig_tomador.Endereco.CodigoMunicipioSpecified;
                        dest_tomador.Endereco.CodigoMunicipio = orig_tomador.Endereco.CodigoMunicipio;
                        // An unknown or lowercase-mismatched UF is not an error: SelecionaUF falls
                        // back to DF for any code not in its list.
                        dest_tomador.Endereco.Uf = SelecionaUF(orig_tomador.Endereco.Uf);
                        // This runs after the ExigibilidadeISS 4 step, so it decides the final
                        // country whenever an address exists. With a complement country of "0249"
                        // and an empty source CodigoPais, the result is "1058"; a non-empty source
                        // CodigoPais wins instead.
                        dest_servico.CodigoPais = "1058";
                        if ((orig_servico.CodigoPais != null) && (orig_servico.CodigoPais != ""))
                        {
                            dest_servico.CodigoPais = orig_servico.CodigoPais;
                        }
                        dest_tomador.Endereco.Cep = orig_tomador.Endereco.Cep;
                    }
                    if (orig_tomador.Contato != null)
                    {
                        dest_tomador.Contato = new tcContato();
                        dest_tomador.Contato.Telefone = orig_tomador.Contato.Telefone;
                        dest_tomador.Contato.Email = orig_tomador.Contato.Email;
                    }
                }
                // The recipient object always exists with DestinatarioTomador false, and its
                // Specified flag is true so the false value is serialized.
                dest_infdeclaracao.Destinatario = new tcDadosDestinatario();
                dest_infdeclaracao.Destinatario.DestinatarioTomador = false;
                dest_infdeclaracao.Destinatario.DestinatarioTomadorSpecified = true;
                // A null indDest also differs from "0", so in that case dest and dest.end are read
                // and must be present. Only the name, contact fields and street-level address
                // parts are copied.
                if (orig_infdeclaracao.IBSCBS != null && orig_infdeclaracao.IBSCBS.indDest != "0")
                {
                    dest_infdeclaracao.Destinatario.RazaoSocial = orig_infdeclaracao.IBSCBS.dest.xNome;
                    dest_infdeclaracao.Destinatario.Contato = new tcContato();
                    dest_infdeclaracao.Destinatario.Contato.Email = orig_infdeclaracao.IBSCBS.dest.email;
                    dest_infdeclaracao.Destinatario.Contato.Telefone = orig_infdeclaracao.IBSCBS.dest.fone;
                    dest_infdeclaracao.Destinatario.Endereco = new tcEndereco();
                    dest_infdeclaracao.Destinatario.Endereco.Bairro = orig_infdeclaracao.IBSCBS.dest.end.xBairro;
                    dest_infdeclaracao.Destinatario.Endereco.Numero = orig_infdeclaracao.IBSCBS.dest.end.nro;
                    dest_infdeclaracao.Destinatario.Endereco.Complemento = orig_infdeclaracao.IBSCBS.dest.end.xCpl;
                    dest_infdeclaracao.Destinatario.Endereco.Endereco = orig_infdeclaracao.IBSCBS.dest.end.xLgr;
                }
                dest_infdeclaracao.UsoConsumoPessoal = false;
                dest_infdeclaracao.ServicoResultadoOutroPais = false;
                // PaisPrestacao comes from the source service's CodigoPais, not from the adjusted
                // dest_servico.CodigoPais set above, so the two can differ.
                dest_infdeclaracao.PaisPrestacao = orig_infdeclaracao.Servico.CodigoPais;
                dest_infdeclaracao.OptanteSimplesNacional = orig_infdeclaracao.OptanteSimplesNacional;
                dest_infdeclaracao.TipoMoeda = null;
                dest_infdeclaracao.FomentoPrestador = null;
                dest_infdeclaracao.FomentoTomador = null;
                dest_infdeclaracao.NumeroDI = null;
                dest_infdeclaracao.NumeroRE = null;
                // The intermediary is always sent as not informed, with its Specified flag set so
                // that the false value appears in the XML.
                dest_infdeclaracao.Intermediario = new tcDadosIntermediario();
                dest_infdeclaracao.Intermediario.InformaIntermediario = false;
                dest_infdeclaracao.Intermediario.InformaIntermediarioSpecified = true;
            }
            return dest;
        } // ConverteEnviarLoteRpsEnvio()

        /// <summary>
        /// Rebuilds the municipal send reply as the generic type by walking the parallel Items and
        /// ItemsElementName arrays. Both output arrays have the same length as the input. An
        /// element kind not listed below leaves a null entry at that index. A Protocolo item also
        /// updates the protocolo field.
        /// </summary>
        private nfsetipos.EnviarLoteRpsResposta ConverteEnviarLoteRpsResposta(EnviarLoteRpsResposta orig)
        {
            nfsetipos.EnviarLoteRpsResposta dest = new nfsetipos.EnviarLoteRpsResposta();

            dest.Items = new object[orig.Items.Length];
            dest.ItemsElementName = new nfsetipos.ItemsChoiceType3[orig.Items.Length];

            for (int i = 0; i < orig.Items.Length; i++)
            {
                if (orig.ItemsElementName[i] == nfse_saomigueldoscampos_rtc.ItemsChoiceType3.NumeroLote)
                {
                    dest.ItemsElementName[i] = nfsetipos.ItemsChoiceType3.NumeroLote;
                    dest.Items[i] = orig.Items[i];
                }
                else if (orig.ItemsElementName[i] == nfse_saomigueldoscampos_rtc.ItemsChoiceType3.DataRecebimento)
                {
                    dest.ItemsElementName[i] = nfsetipos.ItemsChoiceType3.DataRecebimento;
                    dest.Items[i] = orig.Items[i];
                }
                else if (orig.ItemsElementName[i] == nfse_saomigueldoscampos_rtc.ItemsChoiceType3.Protocolo)
                {
                    dest.ItemsElementName[i] = nfsetipos.ItemsChoiceType3.Protocolo;
                    dest.Items[i] = orig.Items[i];
                    // The cast assumes the Protocolo item is a string; any other type throws
                    // InvalidCastException.
                    protocolo = (string)orig.Items[i];
                }
                else if (orig.ItemsElementName[i] == nfse_saomigueldoscampos_rtc.ItemsChoiceType3.ListaMensagemRetorno)
                {
                    dest.ItemsElementName[i] = nfsetipos.ItemsChoiceType3.ListaMensagemRetorno;
                    dest.Items[i] = new nfsetipos.ListaMensagemRetorno();
                    // The target list is created before the copy because
                    // ConverteListaMensagemRetorno fills an existing object and may leave it
                    // without messages.
                    ConverteListaMensagemRetorno((nfse_saomigueldoscampos_rtc.ListaMensagemRetorno)orig.Items[i], (nfsetipos.ListaMensagemRetorno)dest.Items[i]);
                }
            }

            return dest;
        } // ConverteEnviarLoteRpsResposta()

        /// <summary>
        /// Builds the municipal lot query from the generic one, copying the provider identification
        /// and the protocol as they are.
        /// </summary>
        public ConsultarLoteRpsEnvio ConverteConsultarLoteRpsEnvio(nfsetipos.BeltaroConsultarLoteRpsEnvio orig)
        {
            ConsultarLoteRpsEnvio dest = new ConsultarLoteRpsEnvio();
            dest.Prestador = new tcIdentificacaoPrestador();
            dest.Prestador.CpfCnpj = new tcCpfCnpj();
            dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            dest.Prestador.CpfCnpj.Item = orig.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item;
            dest.Prestador.InscricaoMunicipal = orig.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal;
            dest.Protocolo = orig.ConsultarLoteRpsEnvio.Protocolo;
            return dest;
        } // ConverteConsultarLoteRpsEnvio()

        /// <summary>
        /// Maps a lot query reply by testing the runtime type of Item. A null Item throws
        /// NullReferenceException at the first test. An Item of any other type leaves dest.Item
        /// unset, with only Situacao copied.
        /// </summary>
        public nfsetipos.ConsultarLoteRpsResposta ConverteConsultarLoteRpsResposta(ConsultarLoteRpsResposta orig)
        {
            nfsetipos.ConsultarLoteRpsResposta dest = new nfsetipos.ConsultarLoteRpsResposta();
            dest.Situacao = orig.Situacao;
            // The first test is not chained with else, but the later tests compare against other
            // types, so at most one branch runs.
            if (orig.Item.GetType() == typeof(ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }
            if (orig.Item.GetType() == typeof(ListaMensagemRetornoLote))
            {
                dest.Item = new nfsetipos.ListaMensagemRetornoLote();
                ConverteListaMensagemRetornoLote((ListaMensagemRetornoLote)orig.Item, (nfsetipos.ListaMensagemRetornoLote)dest.Item);
            }
            else if (orig.Item.GetType() == typeof(ConsultarLoteRpsRespostaListaNfse))
            {
                dest.Item = new nfsetipos.ConsultarLoteRpsRespostaListaNfse();
                // Only the first CompNfse of the source list is carried over, and its versao is
                // fixed at "2.00".
                nfsetipos.tcCompNfse[] ListaCompNfse = new nfsetipos.tcCompNfse[1];
                ListaCompNfse[0] = new nfsetipos.tcCompNfse();
                ConsultarLoteRpsRespostaListaNfse ConsultarLoteRPS = (ConsultarLoteRpsRespostaListaNfse)orig.Item;
                ListaCompNfse[0].Nfse = new nfsetipos.tcNfse();
                ListaCompNfse[0].Nfse.versao = "2.00";
                ListaCompNfse[0].Nfse.InfNfse = new nfsetipos.tcInfNfse();
                tcInfNfse nfseOrig = ConsultarLoteRPS.CompNfse[0].Nfse.InfNfse;
                nfsetipos.tcInfNfse nfseDest = ListaCompNfse[0].Nfse.InfNfse;
                ConverteNfse(nfseOrig, nfseDest);
                ((nfsetipos.ConsultarLoteRpsRespostaListaNfse)dest.Item).CompNfse = ListaCompNfse;
            }
            return dest;
        } // ConverteConsultarLoteRpsResposta()

        /// <summary>
        /// Builds the municipal RPS query; the number, series and type are copied without
        /// reformatting.
        /// </summary>
        public ConsultarNfseRpsEnvio ConverteConsultarNfseRpsEnvio(nfsetipos.BeltaroConsultarNfseRpsEnvio orig)
        {
            ConsultarNfseRpsEnvio dest = new ConsultarNfseRpsEnvio();
            dest.Prestador = new tcIdentificacaoPrestador();
            dest.Prestador.CpfCnpj = new tcCpfCnpj();
            dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            dest.Prestador.CpfCnpj.Item = orig.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item;
            dest.Prestador.InscricaoMunicipal = orig.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal;
            dest.IdentificacaoRps = new tcIdentificacaoRps();
            dest.IdentificacaoRps.Numero = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero;
            dest.IdentificacaoRps.Serie = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie;
            dest.IdentificacaoRps.Tipo = orig.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo;
            return dest;
        } // ConverteConsultarNfseRpsEnvio()

        /// <summary>
        /// Same type dispatch as the lot reply, but the result Item is either a message list or a
        /// single CompNfse, with no version set on the Nfse.
        /// </summary>
        public nfsetipos.ConsultarNfseRpsResposta ConverteConsultarNfseRpsResposta(ConsultarNfseRpsResposta orig)
        {
            nfsetipos.ConsultarNfseRpsResposta dest = new nfsetipos.ConsultarNfseRpsResposta();
            if (orig.Item.GetType() == typeof(ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }
            if (orig.Item.GetType() == typeof(tcCompNfse))
            {
                nfsetipos.tcCompNfse CompNfse = new nfsetipos.tcCompNfse();
                CompNfse.Nfse = new nfsetipos.tcNfse();
                CompNfse.Nfse.InfNfse = new nfsetipos.tcInfNfse();
                tcInfNfse nfseOrig = ((tcCompNfse)orig.Item).Nfse.InfNfse;
                nfsetipos.tcInfNfse nfseDest = CompNfse.Nfse.InfNfse;
                ConverteNfse(nfseOrig, nfseDest);
                dest.Item = CompNfse;
            }
            return dest;
        } // ConverteConsultarNfseRpsResposta()

        /// <summary>
        /// Builds the municipal range query, copying both ends of the range and the page number
        /// from the generic request.
        /// </summary>
        public ConsultarNfseFaixaEnvio ConverteConsultarNfseEnvio(nfsetipos.BeltaroConsultarNfseEnvio orig)
        {
            ConsultarNfseFaixaEnvio dest = new ConsultarNfseFaixaEnvio();
            dest.Prestador = new tcIdentificacaoPrestador();
            dest.Prestador.CpfCnpj = new tcCpfCnpj();
            dest.Prestador.CpfCnpj.ItemElementName = (orig.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            dest.Prestador.CpfCnpj.Item = orig.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item;
            dest.Prestador.InscricaoMunicipal = orig.ConsultarNfseFaixaEnvio.Prestador.InscricaoMunicipal;
            dest.Faixa = new ConsultarNfseFaixaEnvioFaixa();
            dest.Faixa.NumeroNfseInicial = orig.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial;
            dest.Faixa.NumeroNfseFinal = orig.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal;
            dest.Pagina = orig.ConsultarNfseFaixaEnvio.Pagina;
            return dest;
        } // ConverteConsultarNfseEnvio()

        /// <summary>
        /// Maps a range reply: a message list is converted one to one, and a ListaNfse contributes
        /// only its first CompNfse, wrapped in a one-element array with versao "2.00".
        /// </summary>
        public nfsetipos.ConsultarNfseFaixaResposta ConverteConsultarNfseResposta(ConsultarNfseFaixaResposta orig)
        {
            nfsetipos.ConsultarNfseFaixaResposta dest = new nfsetipos.ConsultarNfseFaixaResposta();
            if (orig.Item.GetType() == typeof(ListaMensagemRetorno))
            {
                dest.Item = new nfsetipos.ListaMensagemRetorno();
                ConverteListaMensagemRetorno((ListaMensagemRetorno)orig.Item, (nfsetipos.ListaMensagemRetorno)dest.Item);
            }
            if (orig.Item.GetType() == typeof(ConsultarNfseFaixaRespostaListaNfse))
            {
                dest.Item = new nfsetipos.ConsultarNfseFaixaRespostaListaNfse();
                nfsetipos.tcCompNfse[] ListaCompNfse = new nfsetipos.tcCompNfse[1];
                ListaCompNfse[0] = new nfsetipos.tcCompNfse();
                ConsultarNfseFaixaRespostaListaNfse ConsultarNfseFaixa = (ConsultarNfseFaixaRespostaListaNfse)orig.Item;
                ListaCompNfse[0].Nfse = new nfsetipos.tcNfse();
                ListaCompNfse[0].Nfse.versao = "2.00";
                ListaCompNfse[0].Nfse.InfNfse = new nfsetipos.tcInfNfse();
                tcInfNfse nfseOrig = ConsultarNfseFaixa.CompNfse[0].Nfse.InfNfse;
                nfsetipos.tcInfNfse nfseDest = ListaCompNfse[0].Nfse.InfNfse;
                ConverteNfse(nfseOrig, nfseDest);
                ((nfsetipos.ConsultarNfseFaixaRespostaListaNfse)dest.Item).CompNfse = ListaCompNfse;
            }
            return dest;
        } // ConverteConsultarNfseResposta()

        /// <summary>
        /// Builds the municipal cancellation request from the generic one.
        /// </summary>
        public CancelarNfseEnvio ConverteCancelarNfseEnvio(nfsetipos.BeltaroCancelarNfseEnvio orig)
        {
            CancelarNfseEnvio dest = new CancelarNfseEnvio();
            dest.Pedido = new tcPedidoCancelamento();
            dest.Pedido.InfPedidoCancelamento = new tcInfPedidoCancelamento();
            dest.Pedido.InfPedidoCancelamento.Id = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.Id;
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse = new tcIdentificacaoNfse();
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = new tcCpfCnpj();
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName = (orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj) ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item;
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal;
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero;
            dest.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio;
            dest.Pedido.InfPedidoCancelamento.CodigoCancelamento = orig.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento;
            // The cancellation code is always marked as present, so it is serialized even when the
            // source left it at its default.
            dest.Pedido.InfPedidoCancelamento.CodigoCancelamentoSpecified = true;
            return dest;
        } // ConverteCancelarNfseEnvio()

        private void ConverteListaMensagemRetorno(ListaMensagemRetorno orig, nfsetipos.ListaMensagemRetorno dest)
        {
            // A null or empty source list returns early and leaves dest.MensagemRetorno null, not
            // an empty array.
            if ((orig.MensagemRetorno == null) || (orig.MensagemRetorno.Length == 0))
                return;
            dest.MensagemRetorno = new nfsetipos.tcMensagemRetorno[orig.MensagemRetorno.Length];
            for (int i = 0; i < orig.MensagemRetorno.Length; i++)
            {
                dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetorno();
                // Codigo, Mensagem and Correcao are copied as they are, so a missing Correcao
                // stays null.
                dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
                dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;
                dest.MensagemRetorno[i].Correcao = orig.MensagemRetorno[i].Correcao;
            }
        } // ConverteListaMensagemRetorno()

        /// <summary>
        /// Same copy rule as the plain list, but each source message must carry IdentificacaoRps,
        /// which is dereferenced without a check.
        /// </summary>
        private void ConverteListaMensagemRetornoLote(ListaMensagemRetornoLote orig, nfsetipos.ListaMensagemRetornoLote dest)
        {
            if ((orig.MensagemRetorno == null) || (orig.MensagemRetorno.Length == 0))
                return;
            dest.MensagemRetorno = new nfsetipos.tcMensagemRetornoLote[orig.MensagemRetorno.Length];
            for (int i = 0; i < orig.MensagemRetorno.Length; i++)
            {
                dest.MensagemRetorno[i] = new nfsetipos.tcMensagemRetornoLote();
                dest.MensagemRetorno[i].IdentificacaoRps = new nfsetipos.tcIdentificacaoRps();
                dest.MensagemRetorno[i].IdentificacaoRps.Numero = orig.MensagemRetorno[i].IdentificacaoRps.Numero;
                dest.MensagemRetorno[i].IdentificacaoRps.Serie = orig.MensagemRetorno[i].IdentificacaoRps.Serie;
                dest.MensagemRetorno[i].IdentificacaoRps.Tipo = orig.MensagemRetorno[i].IdentificacaoRps.Tipo;
                dest.MensagemRetorno[i].Codigo = orig.MensagemRetorno[i].Codigo;
                dest.MensagemRetorno[i].Mensagem = orig.MensagemRetorno[i].Mensagem;
            }
        } // ConverteListaMensagemRetornoLote()

        private void ConverteNfse(tcInfNfse nfseOrig, nfsetipos.tcInfNfse nfseDest)
        {
           
        } // ConverteNfse()


        /// <summary>
        /// Posts the lot file as multipart form data and returns the reply body as text. Failures
        /// never throw to the caller: an exception becomes text starting with "ERRO Transmite():",
        /// which the caller treats as an error reply.
        /// </summary>
        private string Transmite(string url, string nome_arquivo, string usuario,string senha)
        {
           string resposta = "";
           // Both settings are process-wide ServicePointManager state. The second one limits every
           // later .NET connection in the process to TLS 1.2, not only this request.
           System.Net.ServicePointManager.Expect100Continue = false;
           System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
           try
           {
                var client = new RestClient(url);
                // Redirects are handled by hand below, so that the multipart body is resent to the
                // new address.
                client.FollowRedirects = false;
                var request = new RestRequest(Method.POST);
                // AlwaysMultipartFormData makes the login and password go as form parts next to
                // the file part "arquivo", even though only the file is binary.
                request.AlwaysMultipartFormData = true;
                request.AddParameter("login", usuario);
                request.AddParameter("senha", senha);
                // AddFile reads the file from disk by path, so the XML written by
                // BeltaroEnviarLoteRps must still exist when the request executes.
                request.AddFile("arquivo", nome_arquivo, "text/xml; charset=utf-8");
                IRestResponse response = client.Execute(request);
                // Only 301, 404 and 307 trigger a retry against the Location header. Other
                // statuses, 302 included, return whatever content came back. A retry happens at
                // most once and the redirected reply is not checked again.
                if (response.StatusCode == System.Net.HttpStatusCode.MovedPermanently || response.StatusCode == System.Net.HttpStatusCode.NotFound || response.StatusCode == System.Net.HttpStatusCode.TemporaryRedirect)
                {
                    var headlocation = response.Headers.FirstOrDefault(x => x.Name == "Location");
                    var location = headlocation == null ? null : headlocation.Value.ToString();
                    Log.WriteLine("New Location: " + location);
                    if (!String.IsNullOrEmpty(location))
                    {
                        var client1 = new RestClient(location);
                        // The same request object, with its parameters and file, is executed
                        // against a new client for the redirected address.
                        response = client1.Execute(request);
                    }
                }
                // The body text is returned whatever the status code was, so an HTTP error page
                // also reaches the caller's "processado" test.
                resposta = response.Content;

                Log.WriteLine("login: " + usuario);
                Log.WriteLine(response.StatusCode + response.ErrorMessage);
            }
           catch (Exception ex)
           {
               resposta = "ERRO Transmite(): " + ex.ToString();
           }
           return resposta;
        }
        /// <summary>
        /// Maps a two-letter state code to tsUf by comparing it in uppercase, so "sp" gives SP.
        /// Surrounding spaces are not trimmed, so " SP" and any unknown code such as "XX" fall
        /// through to DF. A null argument throws NullReferenceException.
        /// </summary>
        public tsUf SelecionaUF(string estado)
        {
            if (estado.ToUpper().Equals("AC"))
                return tsUf.AC;
            if (estado.ToUpper().Equals("AL"))
                return tsUf.AL;
            if (estado.ToUpper().Equals("AM"))
                return tsUf.AM;
            if (estado.ToUpper().Equals("AP"))
                return tsUf.AP;
            if (estado.ToUpper().Equals("BA"))
                return tsUf.BA;
            if (estado.ToUpper().Equals("CE"))
                return tsUf.CE;
            if (estado.ToUpper().Equals("DF"))
                return tsUf.DF;
            if (estado.ToUpper().Equals("ES"))
                return tsUf.ES;
            if (estado.ToUpper().Equals("GO"))
                return tsUf.GO;
            if (estado.ToUpper().Equals("MA"))
                return tsUf.MA;
            if (estado.ToUpper().Equals("MG"))
                return tsUf.MG;
            if (estado.ToUpper().Equals("MS"))
                return tsUf.MS;
            if (estado.ToUpper().Equals("MT"))
                return tsUf.MT;
            if (estado.ToUpper().Equals("PA"))
                return tsUf.PA;
            if (estado.ToUpper().Equals("PB"))
                return tsUf.PB;
            if (estado.ToUpper().Equals("PE"))
                return tsUf.PE;
            if (estado.ToUpper().Equals("PI"))
                return tsUf.PI;
            if (estado.ToUpper().Equals("PR"))
                return tsUf.PR;
            if (estado.ToUpper().Equals("RJ"))
                return tsUf.RJ;
            if (estado.ToUpper().Equals("RN"))
                return tsUf.RN;
            if (estado.ToUpper().Equals("RO"))
                return tsUf.RO;
            if (estado.ToUpper().Equals("RR"))
                return tsUf.RR;
            if (estado.ToUpper().Equals("RS"))
                return tsUf.RS;
            if (estado.ToUpper().Equals("SC"))
                return tsUf.SC;
            if (estado.ToUpper().Equals("SE"))
                return tsUf.SE;
            if (estado.ToUpper().Equals("SP"))
                return tsUf.SP;
            if (estado.ToUpper().Equals("TO"))
                return tsUf.TO;
            return tsUf.DF;
        }
        /// <summary>
        /// Maps a service-list code to tsItemListaServico. A four-character code without a dot is
        /// first rewritten as "dd.dd", so "0107" becomes "01.07". Any code that is not matched
        /// exactly, such as "107", "1.07", or a code missing from the list like "03.01" or "17.07",
        /// falls through to Item0101 with no error.
        /// </summary>
        public tsItemListaServico RetornaItemListaServico(string item)
        {
            if ((!item.Contains(".")) && (item.Length == 4))
            {
                // With length 4, item.Length - 2 is 2, so this joins the first two and the last
                // two characters around a dot.
                item = item.Substring(0, 2) + "." + item.Substring(item.Length - 2, 2);
            }
            // Matching is exact and case-sensitive on the normalized text; there is no trimming,
            // so "01.07 " does not match.
            switch (item)
            {
                case "01.01":
                    return tsItemListaServico.Item0101;
                case "01.02":
                    return tsItemListaServico.Item0102;
                case "01.03":
                    return tsItemListaServico.Item0103;
                case "01.04":
                    return tsItemListaServico.Item0104;
                case "01.05":
                    return tsItemListaServico.Item0105;
                case "01.06":
                    return tsItemListaServico.Item0106;
                case "01.07":
                    return tsItemListaServico.Item0107;
                case "01.08":
                    return tsItemListaServico.Item0108;
                case "02.01":
                    return tsItemListaServico.Item0201;
                case "03.02":
                    return tsItemListaServico.Item0302;
                case "03.03":
                    return tsItemListaServico.Item0303;
                case "03.04":
                    return tsItemListaServico.Item0304;
                case "03.05":
                    return tsItemListaServico.Item0305;
                case "04.01":
                    return tsItemListaServico.Item0401;
                case "04.02":
                    return tsItemListaServico.Item0402;
                case "04.03":
                    return tsItemListaServico.Item0403;
                case "04.04":
                    return tsItemListaServico.Item0404;
                case "04.05":
                    return tsItemListaServico.Item0405;
                case "04.06":
                    return tsItemListaServico.Item0406;
                case "04.07":
                    return tsItemListaServico.Item0407;
                case "04.08":
                    return tsItemListaServico.Item0408;
                case "04.09":
                    return tsItemListaServico.Item0409;
                case "04.10":
                    return tsItemListaServico.Item0410;
                case "04.11":
                    return tsItemListaServico.Item0411;
                case "04.12":
                    return tsItemListaServico.Item0412;
                case "04.13":
                    return tsItemListaServico.Item0413;
                case "04.14":
                    return tsItemListaServico.Item0414;
                case "04.15":
                    return tsItemListaServico.Item0415;
                case "04.16":
                    return tsItemListaServico.Item0416;
                case "04.17":
                    return tsItemListaServico.Item0417;
                case "04.18":
                    return tsItemListaServico.Item0418;
                case "04.19":
                    return tsItemListaServico.Item0419;
                case "04.20":
                    return tsItemListaServico.Item0420;
                case "04.21":
                    return tsItemListaServico.Item0421;
                case "04.22":
                    return tsItemListaServico.Item0422;
                case "04.23":
                    return tsItemListaServico.Item0423;
                case "05.01":
                    return tsItemListaServico.Item0501;
                case "05.02":
                    return tsItemListaServico.Item0502;
                case "05.03":
                    return tsItemListaServico.Item0503;
                case "05.04":
                    return tsItemListaServico.Item0504;
                case "05.05":
                    return tsItemListaServico.Item0505;
                case "05.06":
                    return tsItemListaServico.Item0506;
                case "05.07":
                    return tsItemListaServico.Item0507;
                case "05.08":
                    return tsItemListaServico.Item0508;
                case "05.09":
                    return tsItemListaServico.Item0509;
                case "06.01":
                    return tsItemListaServico.Item0601;
                case "06.02":
                    return tsItemListaServico.Item0602;
                case "06.03":
                    return tsItemListaServico.Item0603;
                case "06.04":
                    return tsItemListaServico.Item0604;
                case "06.05":
                    return tsItemListaServico.Item0605;
                case "07.01":
                    return tsItemListaServico.Item0701;
                case "07.02":
                    return tsItemListaServico.Item0702;
                case "07.03":
                    return tsItemListaServico.Item0703;
                case "07.04":
                    return tsItemListaServico.Item0704;
                case "07.05":
                    return tsItemListaServico.Item0705;
                case "07.06":
                    return tsItemListaServico.Item0706;
                case "07.07":
                    return tsItemListaServico.Item0707;
                case "07.08":
                    return tsItemListaServico.Item0708;
                case "07.09":
                    return tsItemListaServico.Item0709;
                case "07.10":
                    return tsItemListaServico.Item0710;
                case "07.11":
                    return tsItemListaServico.Item0711;
                case "07.12":
                    return tsItemListaServico.Item0712;
                case "07.13":
                    return tsItemListaServico.Item0713;
                case "07.16":
                    return tsItemListaServico.Item0716;
                case "07.17":
                    return tsItemListaServico.Item0717;
                case "07.18":
                    return tsItemListaServico.Item0718;
                case "07.19":
                    return tsItemListaServico.Item0719;
                case "07.20":
                    return tsItemListaServico.Item0720;
                case "07.21":
                    return tsItemListaServico.Item0721;
                case "07.22":
                    return tsItemListaServico.Item0722;
                case "08.01":
                    return tsItemListaServico.Item0801;
                case "08.02":
                    return tsItemListaServico.Item0802;
                case "09.01":
                    return tsItemListaServico.Item0901;
                case "09.02":
                    return tsItemListaServico.Item0902;
                case "09.03":
                    return tsItemListaServico.Item0903;
                case "10.01":
                    return tsItemListaServico.Item1001;
                case "10.02":
                    return tsItemListaServico.Item1002;
                case "10.03":
                    return tsItemListaServico.Item1003;
                case "10.04":
                    return tsItemListaServico.Item1004;
                case "10.05":
                    return tsItemListaServico.Item1005;
                case "10.06":
                    return tsItemListaServico.Item1006;
                case "10.07":
                    return tsItemListaServico.Item1007;
                case "10.08":
                    return tsItemListaServico.Item1008;
                case "10.09":
                    return tsItemListaServico.Item1009;
                case "10.10":
                    return tsItemListaServico.Item1010;
                case "11.01":
                    return tsItemListaServico.Item1101;
                case "11.02":
                    return tsItemListaServico.Item1102;
                case "11.03":
                    return tsItemListaServico.Item1103;
                case "11.04":
                    return tsItemListaServico.Item1104;
                case "12.01":
                    return tsItemListaServico.Item1201;
                case "12.02":
                    return tsItemListaServico.Item1202;
                case "12.03":
                    return tsItemListaServico.Item1203;
                case "12.04":
                    return tsItemListaServico.Item1204;
                case "12.05":
                    return tsItemListaServico.Item1205;
                case "12.06":
                    return tsItemListaServico.Item1206;
                case "12.07":
                    return tsItemListaServico.Item1207;
                case "12.08":
                    return tsItemListaServico.Item1208;
                case "12.09":
                    return tsItemListaServico.Item1209;
                case "12.10":
                    return tsItemListaServico.Item1210;
                case "12.11":
                    return tsItemListaServico.Item1211;
                case "12.12":
                    return tsItemListaServico.Item1212;
                case "12.13":
                    return tsItemListaServico.Item1213;
                case "12.14":
                    return tsItemListaServico.Item1214;
                case "12.15":
                    return tsItemListaServico.Item1215;
                case "12.16":
                    return tsItemListaServico.Item1216;
                case "12.17":
                    return tsItemListaServico.Item1217;
                case "13.02":
                    return tsItemListaServico.Item1302;
                case "13.03":
                    return tsItemListaServico.Item1303;
                case "13.04":
                    return tsItemListaServico.Item1304;
                case "13.05":
                    return tsItemListaServico.Item1305;
                case "14.01":
                    return tsItemListaServico.Item1401;
                case "14.02":
                    return tsItemListaServico.Item1402;
                case "14.03":
                    return tsItemListaServico.Item1403;
                case "14.04":
                    return tsItemListaServico.Item1404;
                case "14.05":
                    return tsItemListaServico.Item1405;
                case "14.06":
                    return tsItemListaServico.Item1406;
                case "14.07":
                    return tsItemListaServico.Item1407;
                case "14.08":
                    return tsItemListaServico.Item1408;
                case "14.09":
                    return tsItemListaServico.Item1409;
                case "14.10":
                    return tsItemListaServico.Item1410;
                case "14.11":
                    return tsItemListaServico.Item1411;
                case "14.12":
                    return tsItemListaServico.Item1412;
                case "14.13":
                    return tsItemListaServico.Item1413;
                case "15.01":
                    return tsItemListaServico.Item1501;
                case "15.02":
                    return tsItemListaServico.Item1502;
                case "15.03":
                    return tsItemListaServico.Item1503;
                case "15.04":
                    return tsItemListaServico.Item1504;
                case "15.05":
                    return tsItemListaServico.Item1505;
                case "15.06":
                    return tsItemListaServico.Item1506;
                case "15.07":
                    return tsItemListaServico.Item1507;
                case "15.08":
                    return tsItemListaServico.Item1508;
                case "15.09":
                    return tsItemListaServico.Item1509;
                case "15.10":
                    return tsItemListaServico.Item1510;
                case "15.11":
                    return tsItemListaServico.Item1511;
                case "15.12":
                    return tsItemListaServico.Item1512;
                case "15.13":
                    return tsItemListaServico.Item1513;
                case "15.14":
                    return tsItemListaServico.Item1514;
                case "15.15":
                    return tsItemListaServico.Item1515;
                case "15.16":
                    return tsItemListaServico.Item1516;
                case "15.17":
                    return tsItemListaServico.Item1517;
                case "15.18":
                    return tsItemListaServico.Item1518;
                case "16.01":
                    return tsItemListaServico.Item1601;
                case "17.01":
                    return tsItemListaServico.Item1701;
                case "17.02":
                    return tsItemListaServico.Item1702;
                case "17.03":
                    return tsItemListaServico.Item1703;
                case "17.04":
                    return tsItemListaServico.Item1704;
                case "17.05":
                    return tsItemListaServico.Item1705;
                case "17.06":
                    return tsItemListaServico.Item1706;
                case "17.08":
                    return tsItemListaServico.Item1708;
                case "17.09":
                    return tsItemListaServico.Item1709;
                case "17.10":
                    return tsItemListaServico.Item1710;
                case "17.11":
                    return tsItemListaServico.Item1711;
                case "17.12":
                    return tsItemListaServico.Item1712;
                case "17.13":
                    return tsItemListaServico.Item1713;
                case "17.14":
                    return tsItemListaServico.Item1714;
                case "17.15":
                    return tsItemListaServico.Item1715;
                case "17.16":
                    return tsItemListaServico.Item1716;
                case "17.17":
                    return tsItemListaServico.Item1717;
                case "17.18":
                    return tsItemListaServico.Item1718;
                case "17.19":
                    return tsItemListaServico.Item1719;
                case "17.20":
                    return tsItemListaServico.Item1720;
                case "17.21":
                    return tsItemListaServico.Item1721;
                case "17.22":
                    return tsItemListaServico.Item1722;
                case "17.23":
                    return tsItemListaServico.Item1723;
                case "17.24":
                    return tsItemListaServico.Item1724;
                case "18.01":
                    return tsItemListaServico.Item1801;
                case "19.01":
                    return tsItemListaServico.Item1901;
                case "20.01":
                    return tsItemListaServico.Item2001;
                case "20.02":
                    return tsItemListaServico.Item2002;
                case "20.03":
                    return tsItemListaServico.Item2003;
                case "21.01":
                    return tsItemListaServico.Item2101;
                case "22.01":
                    return tsItemListaServico.Item2201;
                case "23.01":
                    return tsItemListaServico.Item2301;
                case "24.01":
                    return tsItemListaServico.Item2401;
                case "25.01":
                    return tsItemListaServico.Item2501;
                case "25.02":
                    return tsItemListaServico.Item2502;
                case "25.03":
                    return tsItemListaServico.Item2503;
                case "25.04":
                    return tsItemListaServico.Item2504;
                case "26.01":
                    return tsItemListaServico.Item2601;
                case "27.01":
                    return tsItemListaServico.Item2701;
                case "28.01":
                    return tsItemListaServico.Item2801;
                case "29.01":
                    return tsItemListaServico.Item2901;
                case "30.01":
                    return tsItemListaServico.Item3001;
                case "31.01":
                    return tsItemListaServico.Item3101;
                case "32.01":
                    return tsItemListaServico.Item3201;
                case "33.01":
                    return tsItemListaServico.Item3301;
                case "34.01":
                    return tsItemListaServico.Item3401;
                case "35.01":
                    return tsItemListaServico.Item3501;
                case "36.01":
                    return tsItemListaServico.Item3601;
                case "37.01":
                    return tsItemListaServico.Item3701;
                case "38.01":
                    return tsItemListaServico.Item3801;
                case "39.01":
                    return tsItemListaServico.Item3901;
                case "40.01":
                    return tsItemListaServico.Item4001;
                // The fallback hides bad input: an unrecognized code is sent as item 01.01 instead
                // of being rejected.
                default:
                    return tsItemListaServico.Item0101;
            }
        }


    } // plugin_saomigueldoscampos_rtc
} // plugins
