/*
 * Relays NFS-e requests from the host's own request types to a municipal SOAP web service and
 * turns each reply back into ABRASF-style response XML. Every public operation runs the same
 * pipeline: look up the provider's access key by CPF/CNPJ in integrador_nfse.xml, map the request
 * onto the nfse_tributos_rtc types, serialize it, wrap it in a SOAP envelope, post it with the
 * client certificate, strip the SOAP wrapper, and rebuild a response string. The only helpers
 * shared across operations are the error builder and the CompNfse rebuilders. Each operation
 * returns its result through the ref resposta parameter, and any exception inside it becomes an
 * E99 message instead of escaping.
 */
using nfse_tributos_rtc;
using nfsecomum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;


namespace plugins
{
    /// <summary>
    /// Implements the host's IPluginSolucao contract. The class has no instance fields, so calls
    /// share no per-object state. The only shared state is the process-wide ServicePointManager
    /// settings that Transmite changes before each post.
    /// </summary>
    public class plugin_tributos_rtc : IPluginSolucao
    {
        /// <summary>
        /// Prefix of the version string that VersaoFormatada writes to the log at the start of
        /// every operation.
        /// </summary>
        private const string VERSAONOVA = "1";
        /// <summary>
        /// Schema version used in three places: the SOAP cabecalho, LoteRps.versao on outgoing
        /// lots, and the versao attribute of every Nfse element rebuilt by MontaCompNfse.
        /// </summary>
        private const string VERSAO_DADOS = "2.04";
        /// <summary>
        /// Sent verbatim inside a CDATA section as nfseCabecMsg. Its ABRASF default namespace is
        /// independent of the nfse: prefix used by the envelope.
        /// </summary>
        private const string CABECALHO_XML = "<cabecalho xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><versaoDados>" + VERSAO_DADOS + "</versaoDados></cabecalho>";
        /// <summary>
        /// Bound to the nfse: prefix on the envelope, so the operation element becomes, for
        /// example, nfse:CancelarNfseRequest.
        /// </summary>
        private const string NAMESPACE_TRIBUTOS = "https://tributosmunicipais.com.br/nfse/api/";

        /// <summary>
        /// Returns the same endpoint for production and homologation, so the environment choice
        /// makes no difference to where requests go.
        /// </summary>
        public void RetornaURLs(ref string producao, ref string homologacao)
        {
            producao = "https://www.tributosmunicipais.com.br/nfse/api/";
            homologacao = "https://www.tributosmunicipais.com.br/nfse/api/";
        }
        /// <summary>
        /// Produces, for example, "v1 " followed by the build time in dd/MM/yyyy HH:mm:ss, taken
        /// from the assembly's PE header rather than from any version attribute.
        /// </summary>
        public static string VersaoFormatada()
        {
            var version = GetBuildDate(Assembly.GetExecutingAssembly());
            return $"v{VERSAONOVA} {version:dd/MM/yyyy HH:mm:ss}";
        }
        /// <summary>
        /// Reads only the first 2048 bytes of the assembly file, which must be enough to cover the
        /// PE headers. A PE header beyond that range would make the ToInt32 calls read zeros or
        /// throw.
        /// </summary>
        private static DateTime GetBuildDate(Assembly assembly)
        {
            var buffer = new byte[2048];
            // FileShare.Read lets the file be opened while the runtime already has the assembly
            // loaded. One Read call is assumed to fill the buffer.
            using (var stream = new FileStream(assembly.Location, FileMode.Open, FileAccess.Read, FileShare.Read))
                stream.Read(buffer, 0, buffer.Length);

            // In the PE format, offset 0x3C of the DOS header holds the file offset of the
            // "PE\0\0" signature. The COFF TimeDateStamp sits 8 bytes after that offset: the
            // 4-byte signature, then 2 bytes of machine type and 2 bytes of section count.
            int offset = BitConverter.ToInt32(buffer, 0x3c);
            int lnkTimestamp = BitConverter.ToInt32(buffer, offset + 8);

            // TimeDateStamp counts seconds since the Unix epoch in UTC, so it is added to that
            // epoch and then shown in the machine's local time.
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddSeconds(lnkTimestamp).ToLocalTime();
        }

        /// <summary>
        /// Send flow: validate tpRetPisCofins, load the provider key, convert and serialize the
        /// lot, call RecepcionarLoteRpsSincrono, then map the reply in a fixed order. The reply
        /// becomes the rebuilt notes if any CompNfse exists, else the returned MensagemRetorno
        /// list, else an E99 wrapping the raw reply. The tentativas and intervalo parameters are
        /// not read.
        /// </summary>
        public void BeltaroEnviarLoteRpsSincrono(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, string url, X509Certificate2 certificado, int tentativas, int intervalo, ref string resposta)
        {
            try
            {
                Log.WriteLine("plugin_tributos_rtc BeltaroEnviarLoteRpsSincrono " + VersaoFormatada());

                // Runs before the key lookup, so a missing tpRetPisCofins is answered without
                // touching the config file or the network. Only the first RPS of the lot is
                // checked.
                if (!ValidaCampotpRetPisCofins(envio, ref resposta))
                {
                    Log.WriteLine("RESPOSTA \r\n" + resposta);
                    return;
                }

                // The key comes from the lot-level CpfCnpj, not from each RPS's Prestador. An
                // empty result means no integrator entry matched, or the matching entry had no
                // chave tag.
                string chave = CarregaTagIntegrador_nfse(envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item, "chave");

                if (!chave.Equals(""))
                {
                    // Conversion can throw, for example on an unknown ItemListaServico or Uf, or
                    // when QuantidadeRps exceeds the source list. The outer catch turns that into
                    // an E99 response.
                    EnviarLoteRpsSincronoEnvio envioConvertido = ConverteEnviarLoteRpsEnvio(envio);

                    // 512000 is only the initial capacity, and the stream grows past it. The Seek
                    // back to 0 is required because Serialize leaves the position at the end.
                    Stream ms = new MemoryStream(512000);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(EnviarLoteRpsSincronoEnvio));
                    xmlSerializer.Serialize(ms, envioConvertido);
                    ms.Seek(0, SeekOrigin.Begin);

                    // Copies the whole serialized stream into a byte array and decodes it as UTF-8
                    // so it can be embedded as text in the SOAP body.
                    Byte[] buffer = new Byte[ms.Length];
                    ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
                    string xml = UTF8Encoding.UTF8.GetString(buffer);
                    Log.WriteLine("ENVIO convertido\r\n" + xml);

                    Log.WriteLine("Enviar Lote Sincrono");
                    // Removes this exact declaration text so the payload can sit inside CDATA
                    // without an XML declaration in the middle of the envelope. A declaration
                    // written differently, for instance with an encoding attribute, would not be
                    // removed.
                    xml = xml.Replace("<?xml version=\"1.0\"?>", "").Trim();
                    // The operation name becomes the SOAP element name with "Request" appended.
                    // Transmite returns the first element inside the SOAP Body, or the raw reply
                    // if that cannot be extracted.
                    string respPrefeitura = Transmite(url, certificado, chave, "RecepcionarLoteRpsSincrono", xml);
                    Log.WriteLine("Enviar Lote Sincrono ok");

                    Log.WriteLine("Resposta EnviarLoteRpsSincrono sem tratamento: \r\n" + respPrefeitura);

                    // Clearing XmlResolver stops the parser from fetching external resources.
                    // LoadXml throws on a reply that is not well-formed XML, which ends in the
                    // catch below.
                    XmlDocument xmlret = new XmlDocument();
                    xmlret.XmlResolver = null;
                    xmlret.LoadXml(respPrefeitura);
                    // The "*" namespace argument matches CompNfse under any namespace or prefix,
                    // so the branch does not depend on how ExtraiRespostaSoap rewrote the
                    // namespaces.
                    XmlNodeList listaNfse = xmlret.GetElementsByTagName("CompNfse", "*");

                    // A reply holding both notes and messages takes this branch, and its messages
                    // are dropped.
                    if (listaNfse != null && listaNfse.Count > 0)
                    {
                        XmlNodeList numeroLote = xmlret.GetElementsByTagName("NumeroLote", "*");
                        XmlNodeList protocolo = xmlret.GetElementsByTagName("Protocolo", "*");
                        // Only the first NumeroLote and Protocolo anywhere in the reply are used,
                        // and each is XML-escaped. An absent one yields an empty element. Every
                        // CompNfse found is rebuilt by MontaListaCompNfse.
                        resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><EnviarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">"
                            + "<NumeroLote>" + (numeroLote.Count > 0 ? SecurityElement.Escape(numeroLote[0].InnerText) : "") + "</NumeroLote>"
                            + "<Protocolo>" + (protocolo.Count > 0 ? SecurityElement.Escape(protocolo[0].InnerText) : "") + "</Protocolo>"
                            + "<ListaNfse>" + MontaListaCompNfse(listaNfse) + "</ListaNfse></EnviarLoteRpsResposta>";
                    }
                    else
                    {
                        // Used only when no CompNfse came back. Each MensagemRetorno is copied
                        // into a fresh response root with the ABRASF namespace.
                        XmlNodeList erros = xmlret.GetElementsByTagName("MensagemRetorno", "*");
                        if (erros != null && erros.Count > 0)
                        {
                            resposta = ProcessaRetornoErro(erros, "EnviarLoteRpsResposta");
                        }
                        else
                        {
                            // Fallback when the reply has neither notes nor messages. The whole
                            // raw reply is escaped into Mensagem so the caller still receives
                            // well-formed XML.
                            resposta = "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(respPrefeitura) + "</Mensagem><Correcao>Verificar Log do integrador para identificar erro.</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
                        }
                    }
                    Log.WriteLine("RESPOSTA \r\n" + resposta);
                }
                else
                {
                    // Thrown instead of returned so it follows the same E99 path as every other
                    // failure in the catch below.
                    string erroChave = "Chave do configurador inválida ou inexistente. Em caso de duvida, entre em contato com o suporte da Beltaro.";
                    Log.WriteLine(erroChave);
                    throw new Exception(erroChave);
                }
            }
            catch (Exception ex)
            {
                // Reached for any exception in the try: a missing config file, a missing key, a
                // conversion or enum parse error, an HTTP error status raised by GetResponse, or
                // an unparseable reply. The exception text is escaped into a single E99 message.
                Log.WriteLine("Erro em EnviarLoteRpsSincrono: " + ex.Message);
                resposta = "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></EnviarLoteRpsResposta>";
            }
        }

        /// <summary>
        /// Lot status query. It follows the same pipeline as the send operation, but maps the reply
        /// to a Situacao code: 4 when notes came back, 2 or 3 from the returned messages, and 1 on
        /// any local failure.
        /// </summary>
        public void BeltaroConsultarLoteRps(nfsetipos.BeltaroConsultarLoteRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            try
            {
                Log.WriteLine("plugin_tributos_rtc BeltaroConsultarLoteRps " + VersaoFormatada());

                // The key is looked up by the Prestador's CpfCnpj carried in the query request.
                string chave = CarregaTagIntegrador_nfse(envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item, "chave");

                if (!chave.Equals(""))
                {
                    ConsultarLoteRpsEnvio envioConvertido = ConverteConsultarLoteRpsEnvio(envio);

                    Stream ms = new MemoryStream(512000);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ConsultarLoteRpsEnvio));
                    xmlSerializer.Serialize(ms, envioConvertido);
                    ms.Seek(0, SeekOrigin.Begin);

                    Byte[] buffer = new Byte[ms.Length];
                    ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
                    string xml = UTF8Encoding.UTF8.GetString(buffer);
                    Log.WriteLine("ENVIO convertido\r\n" + xml);

                    Log.WriteLine("Consultar Lote");
                    xml = xml.Replace("<?xml version=\"1.0\"?>", "").Trim();
                    string respPrefeitura = Transmite(url, certificado, chave, "ConsultarLoteRps", xml);
                    Log.WriteLine("Consultar Lote ok");

                    Log.WriteLine("Resposta ConsultarLoteRps sem tratamento: \r\n" + respPrefeitura);

                    XmlDocument xmlret = new XmlDocument();
                    xmlret.XmlResolver = null;
                    xmlret.LoadXml(respPrefeitura);
                    // The branch is chosen by the presence of a ListaNfse element, but the body is
                    // rebuilt from every CompNfse in the reply. A ListaNfse with no CompNfse
                    // therefore yields Situacao 4 with an empty list.
                    XmlNodeList listaNfse = xmlret.GetElementsByTagName("ListaNfse", "*");

                    if (listaNfse != null && listaNfse.Count > 0)
                    {
                        // Unlike most other responses, this one begins with an XML declaration
                        // carrying encoding="UTF-8".
                        resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>4</Situacao><ListaNfse>" + MontaListaCompNfse(xmlret.GetElementsByTagName("CompNfse", "*")) + "</ListaNfse></ConsultarLoteRpsResposta>";
                    }
                    else
                    {
                        XmlNodeList listaErrosPrefeitura = xmlret.GetElementsByTagName("MensagemRetorno", "*");
                        // Situacao defaults to 3 and is lowered to 2 only by the codes checked
                        // below. With no MensagemRetorno at all, the response carries Situacao 3
                        // and an empty ListaMensagemRetorno.
                        string status = "3";
                        string mensagens = "";
                        foreach (XmlNode no in listaErrosPrefeitura)
                        {
                            string codigo = (no["Codigo"] != null ? no["Codigo"].InnerText : "");

                            // Once any of these three codes appears, status stays 2, because no
                            // later message can set it back to 3.
                            if (codigo.Equals("A02") || codigo.Equals("E4") || codigo.Equals("E517")) status = "2";
                            string mensagem = (no["Mensagem"] != null ? no["Mensagem"].InnerText : "");
                            string correcao = (no["Correcao"] != null ? no["Correcao"].InnerText : "");
                            // Codigo is XML-escaped, while Mensagem and Correcao are wrapped in
                            // CDATA as received. This uses the same format as ProcessaRetornoErro,
                            // but is built inline so the status can be computed in the same loop.
                            mensagens = mensagens + "<MensagemRetorno><Codigo>" + SecurityElement.Escape(codigo) + "</Codigo><Mensagem><![CDATA[" + mensagem + "]]></Mensagem><Correcao><![CDATA[" + correcao + "]]></Correcao></MensagemRetorno>";

                        }
                        resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>" + status + "</Situacao><ListaMensagemRetorno>" + mensagens + "</ListaMensagemRetorno></ConsultarLoteRpsResposta>";
                    }

                    Log.WriteLine("RESPOSTA \r\n" + resposta);

                }
                else
                {
                    string erroChave = "Chave do configurador inválida ou inexistente. Em caso de duvida, entre em contato com o suporte da Beltaro.";
                    Log.WriteLine(erroChave);
                    throw new Exception(erroChave);
                }
            }
            catch (Exception ex)
            {

                Log.WriteLine("Erro em ConsultarLoteRps: " + ex.Message);

                // Local failures report Situacao 1, unlike the remote-message paths above, which
                // report 2 or 3.
                resposta = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ConsultarLoteRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><Situacao>1</Situacao>"
                           + "<ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo><Mensagem>" + SecurityElement.Escape(ex.Message)
                           + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao></MensagemRetorno></ListaMensagemRetorno></ConsultarLoteRpsResposta>";
            }
        }

        /// <summary>
        /// Query of a note by RPS identification. The reply maps to one rebuilt CompNfse, the
        /// returned messages, or an E99 that carries the raw reply.
        /// </summary>
        public void BeltaroConsultarNfseRps(nfsetipos.BeltaroConsultarNfseRpsEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            try
            {
                Log.WriteLine("plugin_tributos_rtc BeltaroConsultarNfseRps " + VersaoFormatada());

                string chave = CarregaTagIntegrador_nfse(envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item, "chave");

                if (!chave.Equals(""))
                {
                    ConsultarNfseRpsEnvio envioConvertido = ConverteConsultarNfseRpsEnvio(envio);

                    Stream ms = new MemoryStream(512000);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ConsultarNfseRpsEnvio));
                    xmlSerializer.Serialize(ms, envioConvertido);
                    ms.Seek(0, SeekOrigin.Begin);

                    Byte[] buffer = new Byte[ms.Length];
                    ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
                    string xml = UTF8Encoding.UTF8.GetString(buffer);
                    Log.WriteLine("ENVIO convertido\r\n" + xml);

                    Log.WriteLine("ConsultarNfseRps");
                    xml = xml.Replace("<?xml version=\"1.0\"?>", "").Trim();
                    string respPrefeitura = Transmite(url, certificado, chave, "ConsultarNfsePorRps", xml);
                    Log.WriteLine("ConsultarNfseRps ok");

                    Log.WriteLine("Resposta ConsultarNfseRps sem tratamento: \r\n" + respPrefeitura);

                    XmlDocument xmlret = new XmlDocument();
                    xmlret.XmlResolver = null;
                    xmlret.LoadXml(respPrefeitura);
                    XmlNodeList listaNfse = xmlret.GetElementsByTagName("CompNfse", "*");

                    if (listaNfse != null && listaNfse.Count > 0)
                    {
                        // The entire reply is handed to MontaCompNfse, so its first-match lookups
                        // scan the whole document. If several notes came back, only the first
                        // one's values are used, and the response holds a single CompNfse.
                        resposta = "<ConsultarNfseRpsResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">" + MontaCompNfse(respPrefeitura) + "</ConsultarNfseRpsResposta>";
                    }
                    else
                    {
                        XmlNodeList erros = xmlret.GetElementsByTagName("MensagemRetorno", "*");
                        if (erros != null && erros.Count > 0)
                        {
                            resposta = ProcessaRetornoErro(erros, "ConsultarNfseRpsResposta");
                        }
                        else
                        {
                            resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(respPrefeitura) + "</Mensagem><Correcao>Verificar Log do integrador para identificar erro.</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
                        }
                    }
                    Log.WriteLine("RESPOSTA \r\n" + resposta);
                }
                else
                {
                    string erroChave = "Chave do configurador inválida ou inexistente. Em caso de duvida, entre em contato com o suporte da Beltaro.";
                    Log.WriteLine(erroChave);
                    throw new Exception(erroChave);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine("Erro em ConsultarNfseRps: " + ex.Message);
                resposta = "<ConsultarNfseRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></ConsultarNfseRpsResposta>";
            }
        }

        /// <summary>
        /// Query of notes by number range. Both range limits are normalized with retornaNumeroNfse
        /// during conversion.
        /// </summary>
        public void BeltaroConsultarNfse(nfsetipos.BeltaroConsultarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            try
            {
                Log.WriteLine("plugin_tributos_rtc BeltaroConsultarNfse " + VersaoFormatada());

                string chave = CarregaTagIntegrador_nfse(envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item, "chave");

                if (!chave.Equals(""))
                {
                    ConsultarNfseFaixaEnvio envioConvertido = ConverteConsultarNfseFaixaEnvio(envio);

                    Stream ms = new MemoryStream(512000);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(ConsultarNfseFaixaEnvio));
                    xmlSerializer.Serialize(ms, envioConvertido);
                    ms.Seek(0, SeekOrigin.Begin);

                    Byte[] buffer = new Byte[ms.Length];
                    ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
                    string xml = UTF8Encoding.UTF8.GetString(buffer);
                    Log.WriteLine("ENVIO convertido\r\n" + xml);

                    Log.WriteLine("ConsultarNfseFaixa");
                    xml = xml.Replace("<?xml version=\"1.0\"?>", "").Trim();
                    string respPrefeitura = Transmite(url, certificado, chave, "ConsultarNfsePorFaixa", xml);
                    Log.WriteLine("ConsultarNfseFaixa ok");

                    Log.WriteLine("Resposta ConsultarNfseFaixa sem tratamento: \r\n" + respPrefeitura);

                    XmlDocument xmlret = new XmlDocument();
                    xmlret.XmlResolver = null;
                    xmlret.LoadXml(respPrefeitura);
                    XmlNodeList listaNfse = xmlret.GetElementsByTagName("CompNfse", "*");

                    if (listaNfse != null && listaNfse.Count > 0)
                    {
                        // Unlike the RPS query, each CompNfse is rebuilt separately, so a reply
                        // with three notes yields three CompNfse elements inside ListaNfse.
                        resposta = "<ConsultarNfseFaixaResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse>" + MontaListaCompNfse(listaNfse) + "</ListaNfse></ConsultarNfseFaixaResposta>";
                    }
                    else
                    {
                        XmlNodeList erros = xmlret.GetElementsByTagName("MensagemRetorno", "*");
                        if (erros != null && erros.Count > 0)
                        {
                            resposta = ProcessaRetornoErro(erros, "ConsultarNfseFaixaResposta");
                        }
                        else
                        {
                            resposta = "<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(respPrefeitura) + "</Mensagem><Correcao>Verificar Log do integrador para identificar erro.</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></ConsultarNfseFaixaResposta>";
                        }
                    }
                    Log.WriteLine("RESPOSTA \r\n" + resposta);
                }
                else
                {
                    string erroChave = "Chave do configurador inválida ou inexistente. Em caso de duvida, entre em contato com o suporte da Beltaro.";
                    Log.WriteLine(erroChave);
                    throw new Exception(erroChave);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine("Erro em ConsultarNfseFaixa: " + ex.Message);
                resposta = "<ConsultarNfseFaixaResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></ConsultarNfseFaixaResposta>";
            }
        }

        /// <summary>
        /// Cancellation. The key is looked up by the CpfCnpj inside IdentificacaoNfse, and the
        /// NFS-e number is normalized by retornaNumeroNfse before sending.
        /// </summary>
        public void BeltaroCancelarNfse(nfsetipos.BeltaroCancelarNfseEnvio envio, string url, X509Certificate2 certificado, ref string resposta)
        {
            try
            {
                Log.WriteLine("plugin_tributos_rtc BeltaroCancelarNfse " + VersaoFormatada());

                string chave = CarregaTagIntegrador_nfse(envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Item, "chave");

                if (!chave.Equals(""))
                {
                    CancelarNfseEnvio envioConvertido = ConverteCancelarNfseEnvio(envio);

                    Stream ms = new MemoryStream(512000);
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(CancelarNfseEnvio));
                    xmlSerializer.Serialize(ms, envioConvertido);
                    ms.Seek(0, SeekOrigin.Begin);

                    Byte[] buffer = new Byte[ms.Length];
                    ms.Read(buffer, 0, Convert.ToInt32(ms.Length));
                    string xml = UTF8Encoding.UTF8.GetString(buffer);
                    Log.WriteLine("ENVIO convertido\r\n" + xml);

                    Log.WriteLine("CancelarNfse");
                    xml = xml.Replace("<?xml version=\"1.0\"?>", "").Trim();
                    string respPrefeitura = Transmite(url, certificado, chave, "CancelarNfse", xml);
                    Log.WriteLine("CancelarNfse ok");

                    Log.WriteLine("Resposta CancelarNfse sem tratamento: \r\n" + respPrefeitura);

                    XmlDocument xmlret = new XmlDocument();
                    xmlret.XmlResolver = null;
                    xmlret.LoadXml(respPrefeitura);
                    // Here messages are checked before any success element. A reply that holds a
                    // MensagemRetorno is therefore always an error, even if it also contains
                    // RetCancelamento.
                    XmlNodeList listaErros = xmlret.GetElementsByTagName("MensagemRetorno", "*");
                    if (listaErros != null && listaErros.Count > 0)
                    {
                        resposta = ProcessaRetornoErro(listaErros, "CancelarNfseResposta");
                    }
                    else
                    {
                        XmlNodeList canceladas = xmlret.GetElementsByTagName("RetCancelamento", "*");
                        // The first RetCancelamento is copied verbatim, with its original
                        // namespace declarations and prefixes. With neither messages nor
                        // RetCancelamento, the response is an empty CancelarNfseResposta root.
                        string tagConfirmacao = (canceladas != null && canceladas.Count > 0) ? canceladas[0].OuterXml : "";
                        resposta = "<CancelarNfseResposta xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.abrasf.org.br/nfse.xsd\">"
                            + tagConfirmacao + "</CancelarNfseResposta>";
                    }
                    Log.WriteLine("RESPOSTA \r\n" + resposta);
                }
                else
                {
                    string erroChave = "Chave do configurador inválida ou inexistente. Em caso de duvida, entre em contato com o suporte da Beltaro.";
                    Log.WriteLine(erroChave);
                    throw new Exception(erroChave);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine("Erro em CancelarNfse: " + ex.Message);
                resposta = "<CancelarNfseResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E99</Codigo>"
                                + "<Mensagem>" + SecurityElement.Escape(ex.Message) + "</Mensagem><Correcao>Caso necessário entre em contato com o suporte para avaliação do log</Correcao>"
                                + "</MensagemRetorno></ListaMensagemRetorno></CancelarNfseResposta>";
            }
        }

        /// <summary>
        /// Posts one SOAP call and returns the extracted Body content. It has no catch, so network
        /// errors, HTTP error statuses thrown by GetResponse, and timeouts propagate to the calling
        /// operation's catch.
        /// </summary>
        private string Transmite(string url, X509Certificate2 certificado, string tokenAuth, string operacao, string xmlDados)
        {
            string httpResponse;

            // Monta o SOAP XML para o Tributos RTC
            string strDados = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:nfse=\"" + NAMESPACE_TRIBUTOS + "\">"
                            + "<soapenv:Header/>"
                            + "<soapenv:Body>"
                            + "<nfse:" + operacao + "Request>"
                            + "<nfseCabecMsg><![CDATA[" + CABECALHO_XML + "]]></nfseCabecMsg>"
                            + "<nfseDadosMsg><![CDATA[" + xmlDados + "]]></nfseDadosMsg>"
                            + "</nfse:" + operacao + "Request>"
                            + "</soapenv:Body>"
                            + "</soapenv:Envelope>";

            // O tokenAuth vai como query parameter na URL
            var uriBuilder = new UriBuilder(url);
            // Setting Query replaces any query string already present in url, so tokenAuth is the
            // only parameter sent. EscapeDataString percent-encodes characters such as '+' or '/'
            // in the key.
            uriBuilder.Query = "tokenAuth=" + Uri.EscapeDataString(tokenAuth);
            string urlCompleta = uriBuilder.Uri.AbsoluteUri;
            // Logs the URL without the token, then the full envelope. The envelope does not
            // contain the key.
            Log.WriteLine("URL: " + url);
            Log.WriteLine("SOAP Enviado\r\n" + strDados);

            // ServicePointManager is static, so these settings apply to every later HTTP request
            // in the process. TLS 1.2 becomes the only enabled protocol, and the body is sent
            // without waiting for a 100-Continue reply.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(urlCompleta);

            // The certificate is attached only when the configured url starts with lowercase
            // "https". The check is case-sensitive and uses url, not urlCompleta.
            if (url.StartsWith("https"))
                webRequest.ClientCertificates.Add(certificado);

            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml; charset=utf-8";
            byte[] encodedBytes = Encoding.UTF8.GetBytes(strDados);
            // ContentLength is the UTF-8 byte count, not the character count, so accented
            // characters in the payload still give a correct length.
            webRequest.ContentLength = encodedBytes.Length;

            using (Stream stream = webRequest.GetRequestStream())
            {
                stream.Write(encodedBytes, 0, encodedBytes.Length);
            }

            // The whole response body is read as text. StreamReader defaults to UTF-8 unless the
            // stream begins with a byte-order mark naming another encoding.
            using (WebResponse webResponse = webRequest.GetResponse())
            using (StreamReader readStream = new StreamReader(webResponse.GetResponseStream()))
            {
                httpResponse = readStream.ReadToEnd();
            }

            Log.WriteLine("SOAP Resposta sem tratamento\r\n" + httpResponse);

            // Extrai o conteúdo XML de dentro do SOAP Response
            return ExtraiRespostaSoap(httpResponse);
        }

        /// <summary>
        /// Extrai o XML da resposta de dentro do SOAP Response do Tributos RTC.
        /// </summary>
        private static string ExtraiRespostaSoap(string soapResponse)
        {
            // Returns the outer XML of the first element inside the SOAP Body, found by local-name
            // so any envelope prefix matches. It strips nsN-style prefixes and declarations from
            // that element. Any parse failure, or a missing Body child, returns the raw reply
            // unchanged, and the caller then parses that instead.
            try
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(soapResponse);

                // Busca o primeiro elemento filho do Body (ex: ns3:EnviarLoteRpsResposta)
                XmlNode bodyNode = doc.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*[1]");
                // A reply that parses but has no Envelope/Body child skips this block and falls
                // through to returning the raw reply.
                if (bodyNode != null)
                {
                    // OuterXml keeps the Body child element itself, for example the Resposta
                    // element, not just its contents.
                    string innerXml = bodyNode.OuterXml;
                    // Remove os prefixos de namespace do SOAP e Tributos
                    innerXml = System.Text.RegularExpressions.Regex.Replace(innerXml, @"</ns\d+:", "</");
                    // Removes prefixes of the form ns followed by digits, so "<ns3:Numero>"
                    // becomes "<Numero>". Other prefixes are left as they are.
                    innerXml = System.Text.RegularExpressions.Regex.Replace(innerXml, @"<ns\d+:", "<");
                    // Drops only the matching xmlns:nsN declarations. This leaves elements with no
                    // prefix, so later indexer lookups by plain name, such as no["Codigo"], can
                    // match them.
                    innerXml = System.Text.RegularExpressions.Regex.Replace(innerXml, @"\s+xmlns:ns\d+=""[^""]*""", "");

                    // Adiciona namespace abrasf padrão na tag raiz (ex: <EnviarLoteRpsResposta>)
                    innerXml = System.Text.RegularExpressions.Regex.Replace(innerXml, @"^<(\w+Resposta)>", "<$1 xmlns=\"http://www.abrasf.org.br/nfse.xsd\">");

                    // By this point the root has gained the ABRASF default namespace only if its
                    // start tag was bare, such as <CancelarNfseResposta>. A root with remaining
                    // attributes keeps no default namespace, which GetElementsByTagName with "*"
                    // tolerates.
                    return innerXml;
                }
            }
            catch (Exception ex)
            {
                // The error is only logged. Execution continues to the raw-reply return below.
                Log.WriteLine("Erro ao extrair resposta SOAP: " + ex.Message);
            }

            // Se não conseguir extrair, retorna o original
            return soapResponse;
        }

        /// <summary>
        /// Turns each MensagemRetorno node into the same three-field shape under the given root
        /// name. Codigo is escaped, Mensagem and Correcao are wrapped in CDATA, and missing
        /// children become empty strings. An empty list yields an empty ListaMensagemRetorno.
        /// </summary>
        private static string ProcessaRetornoErro(XmlNodeList listadeerros, string tagResposta)
        {
            string mensagens = "";
            foreach (XmlNode no in listadeerros)
            {
                // The node indexer matches children by qualified name, so a prefixed child such as
                // "x:Codigo" is not found and an empty value is used.
                string codigo = (no["Codigo"] != null ? no["Codigo"].InnerText : "");
                string mensagem = (no["Mensagem"] != null ? no["Mensagem"].InnerText : "");
                string correcao = (no["Correcao"] != null ? no["Correcao"].InnerText : "");
                mensagens = mensagens + "<MensagemRetorno><Codigo>" + SecurityElement.Escape(codigo) + "</Codigo><Mensagem><![CDATA[" + mensagem + "]]></Mensagem><Correcao><![CDATA[" + correcao + "]]></Correcao></MensagemRetorno>";
            }
            return "<" + tagResposta + " xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno>" + mensagens + "</ListaMensagemRetorno></" + tagResposta + ">";
        }

        /// <summary>
        /// Each node's OuterXml is reparsed as its own document, so MontaCompNfse's first-match
        /// lookups stay inside that one note. An empty node list returns "".
        /// </summary>
        private static string MontaListaCompNfse(XmlNodeList listaCompNfse)
        {
            string compNfse = "";
            foreach (XmlNode no in listaCompNfse)
                compNfse = compNfse + MontaCompNfse(no.OuterXml);
            return compNfse;
        }

        /// <summary>
        /// Builds a minimal CompNfse from a handful of values found by first-match tag lookups over
        /// the given XML. Absent values fall back to defaults or to the note's DataEmissao. Fields
        /// not listed here, such as values or service data, are not carried into the result.
        /// </summary>
        private static string MontaCompNfse(string respPrefeitura)
        {

            XmlDocument xmlret = new XmlDocument();
            xmlret.XmlResolver = null;
            xmlret.LoadXml(respPrefeitura);
            //recuperando dados do XML retornado pela prefeitura

            string numeroNota = "";
            // Defaults used when the reply lacks the element: empty verification code and dates,
            // RPS number and series "0", RPS type "1", OptanteSimplesNacional "2", and no
            // substituted note.
            string numeroVerificacao = "";
            string dataEmissao = "";
            string numRps = "0";
            string serieRps = "0";
            string tipoRps = "1";
            string dataEmissaoRps = "";
            string competencia = "";
            string simples = "2";
            string nfseSubst = "";


            // GetElementsByTagName searches the whole subtree in document order. This takes the
            // first Numero anywhere, which is the note's own number only when it appears before
            // any RPS Numero.
            XmlNodeList itemLista = xmlret.GetElementsByTagName("Numero", "*");
            if (itemLista != null && itemLista.Count > 0) numeroNota = itemLista[0].InnerText;

            itemLista = xmlret.GetElementsByTagName("CodigoVerificacao", "*");
            if (itemLista != null && itemLista.Count > 0) numeroVerificacao = itemLista[0].InnerText;

            itemLista = xmlret.GetElementsByTagName("DataEmissao", "*");
            if (itemLista != null && itemLista.Count > 0) dataEmissao = itemLista[0].InnerText;

            // Reads the RPS number, series and type from the first IdentificacaoRps. Each child
            // overrides its default only when present under its unprefixed name.
            itemLista = xmlret.GetElementsByTagName("IdentificacaoRps", "*");
            if (itemLista != null && itemLista.Count > 0)
            {
                XmlNode no = itemLista[0];
                if (no["Numero"] != null) numRps = no["Numero"].InnerText;
                if (no["Serie"] != null) serieRps = no["Serie"].InnerText;
                if (no["Tipo"] != null) tipoRps = no["Tipo"].InnerText;
            }

            // The RPS issue date comes from the first Rps element's own DataEmissao child. If that
            // is missing or empty, it falls back to the note's DataEmissao.
            XmlNodeList itemLista2 = xmlret.GetElementsByTagName("Rps", "*");
            if (itemLista2 != null && itemLista2.Count > 0 && itemLista2[0]["DataEmissao"] != null) dataEmissaoRps = itemLista2[0]["DataEmissao"].InnerText;
            if (string.IsNullOrEmpty(dataEmissaoRps)) dataEmissaoRps = dataEmissao;
            // A date-only value such as "yyyy-MM-dd" (10 characters) becomes
            // "yyyy-MM-ddT00:00:00". A value of 16 to 18 characters without a "T", such as
            // "yyyy-MM-dd HH:mm", is also cut to its date. A value shorter than 10 characters,
            // including an empty one when neither date exists, makes Substring throw.
            if (dataEmissaoRps.Length < 12) dataEmissaoRps = dataEmissaoRps.Substring(0, 10) + "T00:00:00";
            else if (dataEmissaoRps.Length > 15 && dataEmissaoRps.Length < 19 && !dataEmissaoRps.Contains("T")) dataEmissaoRps = dataEmissaoRps.Substring(0, 10) + "T00:00:00";

            itemLista = xmlret.GetElementsByTagName("Competencia", "*");
            if (itemLista != null && itemLista.Count > 0) competencia = itemLista[0].InnerText;
            // Competencia is kept only if it contains a "T". A date-only competencia, or none at
            // all, is replaced by the note's DataEmissao.
            if (string.IsNullOrEmpty(competencia) || !competencia.Contains("T")) competencia = dataEmissao;

            itemLista = xmlret.GetElementsByTagName("OptanteSimplesNacional", "*");
            if (itemLista != null && itemLista.Count > 0) simples = itemLista[0].InnerText;

            itemLista = xmlret.GetElementsByTagName("NfseSubstituida", "*");
            // A value of "0" counts as no substitution, so the NfseSubstituida element is omitted
            // from the rebuilt note.
            if (itemLista != null && itemLista.Count > 0 && itemLista[0].InnerText != "0") nfseSubst = itemLista[0].InnerText;

            // ajuste data emissao CD datetime
            if (dataEmissao.Length > 15 && dataEmissao.Length < 19) dataEmissao = dataEmissao + ":00";

            // The note's DataEmissao was already padded above: a 16 to 18 character value such as
            // "yyyy-MM-ddTHH:mm" had ":00" appended. All values are inserted as text without
            // escaping.
            string compnfse = "<CompNfse><Nfse versao=\"" + VERSAO_DADOS + "\"><InfNfse><Numero>" + numeroNota + "</Numero><CodigoVerificacao>" + numeroVerificacao + "</CodigoVerificacao><DataEmissao>" + dataEmissao + "</DataEmissao>";
            if (!string.IsNullOrEmpty(nfseSubst)) compnfse += "<NfseSubstituida>" + nfseSubst + "</NfseSubstituida>";
            // The rebuilt RPS always carries Status 1 and IncentivoFiscal 2, whatever the reply
            // contained.
            compnfse += "<DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico>"
                     + "<Rps><IdentificacaoRps><Numero>" + numRps + "</Numero><Serie>" + serieRps + "</Serie><Tipo>" + tipoRps + "</Tipo></IdentificacaoRps><DataEmissao>" + dataEmissaoRps + "</DataEmissao><Status>1</Status></Rps>"
                     + "<Competencia>" + competencia + "</Competencia><OptanteSimplesNacional>" + simples + "</OptanteSimplesNacional><IncentivoFiscal>2</IncentivoFiscal>"
                     + "</InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse>";
            return compnfse;
        }

        /// <summary>
        /// Tributos RTC não aceita discriminação com \r\n (CRLF).
        /// </summary>
        private static string SanitizaDiscriminacao(string texto)
        {
            // A null or empty discriminacao is returned as is, and the serializer then omits or
            // empties the element.
            if (string.IsNullOrEmpty(texto)) return texto;
            // Both arguments are verbatim strings. This replaces the literal four-character text
            // backslash-r-backslash-n, not a real line break, with the literal text
            // backslash-s-backslash-n.
            texto = texto.Replace(@"\r\n", @"\s\n");
            // Real CR, LF and tab characters become spaces. Together with the collapse below,
            // "a\r\n\tb" becomes "a b".
            texto = texto.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Replace("\t", " ");
            // Repeats until no double space is left, so a run of any length collapses to one
            // space. Leading and trailing spaces are then trimmed.
            while (texto.Contains("  "))
                texto = texto.Replace("  ", " ");
            return texto.Trim();
        }

        /// <summary>
        /// Reads integrador_nfse.xml from the process's current directory on every call. It returns
        /// the text of the named tag from the entry whose first child equals cnpj exactly, or ""
        /// when no entry matches.
        /// </summary>
        public static string CarregaTagIntegrador_nfse(string cnpj, string tag)
        {
            XmlDocument integradorNfse = new XmlDocument();
            integradorNfse.Load("integrador_nfse.xml");
            // The second top-level node is taken as the container, which assumes something, such
            // as the XML declaration, comes before the root. Without one, FirstChild is the root,
            // NextSibling may be null, and the foreach throws.
            XmlNode integradores = integradorNfse.FirstChild.NextSibling;
            XmlNode configuracao;
            string valorTag = "";
            foreach (XmlNode integrador in integradores)
            {
                //percorre os filhos de integrador a procura do cnpj especificado
                configuracao = integrador.FirstChild;
                // The comparison is an exact string match, so a CNPJ written with punctuation in
                // the file will not match a digits-only argument.
                if (configuracao.InnerText.Equals(cnpj))
                {
                    configuracao = configuracao.NextSibling;

                    while (configuracao != null)
                    {
                        // The tag must follow the CNPJ child. If it appears more than once, or
                        // several entries share the CNPJ, the last occurrence wins.
                        if (configuracao.LocalName.Equals(tag)) valorTag = configuracao.InnerText;
                        configuracao = configuracao.NextSibling;
                    }
                }
            }
            return valorTag;
        }
        /// <summary>
        /// Valida se o pis cofins deve ser retido para evitar que apresenet o erro da  prefeitura E209.
        /// </summary>
        private static bool DeveReterPisCofins(nfsetipos.tcInfDeclaracaoPrestacaoServico declaracaoOrig)
        {
            // Decides whether PIS/COFINS amounts are sent. A tpRetPisCofins of "2" returns false
            // immediately. For any other value, the tomador checks below assign the result in
            // every branch, so the outcome depends only on the tomador.
            bool deveretpiscofins = false;
            // Assumes tpRetPisCofins is not null. The send path guarantees this only for the first
            // RPS, through ValidaCampotpRetPisCofins.
            if (declaracaoOrig.Servico.tpRetPisCofins.Equals("2")) return false;

            // Only logs the value. The flag set here is overwritten by whichever tomador branch
            // runs next.
            if (declaracaoOrig.Servico.tpRetPisCofins.Equals("1") || declaracaoOrig.Servico.tpRetPisCofins.Equals("3"))
            {
                Log.WriteLine("tpRetPisCofins: " + declaracaoOrig.Servico.tpRetPisCofins);
                deveretpiscofins = true;
            }

            // A missing tomador means no retention.
            var tomador = declaracaoOrig.Tomador;
            if (tomador == null)
            {
                Log.WriteLine("Tomador nulo ou seja não enviado");
                deveretpiscofins = false;
            }
            else if (tomador.IdentificacaoTomador != null && tomador.IdentificacaoTomador.CpfCnpj != null && tomador.IdentificacaoTomador.CpfCnpj.Item != null && tomador.IdentificacaoTomador.CpfCnpj.Item.Length > 11)
            {
                // A document number longer than 11 characters, such as a 14-digit CNPJ, is treated
                // as a company and allows retention. An 11-digit CPF goes to the branch below.
                Log.WriteLine("Tomador é Pessoa Jurídica!!!");
                //pode reter pis cofins
                deveretpiscofins = true;
            }
            else { 
                // Also reached when IdentificacaoTomador, its CpfCnpj or the Item is missing, so
                // an unidentified tomador never has retention.
                Log.WriteLine("Tomador é Pessoa Física!!!");
                deveretpiscofins = false;
            }
            return deveretpiscofins;
        }

        /// <summary>
        /// Checks only the first RPS of the lot. An empty ListaRps throws here, inside the caller's
        /// try. On failure the ready-made error response goes into resposta and false is returned.
        /// </summary>
        public static bool ValidaCampotpRetPisCofins(nfsetipos.BeltaroEnviarLoteRpsEnvio envio, ref string resposta)
        {
            nfsetipos.EnviarLoteRpsEnvio envioBeltaro = envio.EnviarLoteRpsEnvio;
             nfsetipos.tcInfDeclaracaoPrestacaoServico declaracaoOrig = envioBeltaro.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico;

            if (string.IsNullOrEmpty(declaracaoOrig.Servico.tpRetPisCofins))
            {
                resposta = RetornoErrotpRetPisCofins();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fixed E99 response in the send operation's root element. It contains newlines between
        /// tags, unlike the other responses built in this class.
        /// </summary>
        public static string RetornoErrotpRetPisCofins()
        {
            return "<EnviarLoteRpsResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\">\n" +
                                        "<ListaMensagemRetorno>\n" +
                                        "<MensagemRetorno>\n" +
                                        "<Codigo>E99</Codigo>\n" +
                                        "<Mensagem>O campo obrigatório [ tpRetPisCofins ] não foi informado no XML enviado pelo BeltaroDMS ou está vazio!</Mensagem>\n" +
                                        "<Correcao>Verifique os dados de envio, realize acerto ou atualização no BeltaroDMS para que seja enviado o campo obrigatório [ tpRetPisCofins ]</Correcao>\n" +
                                        "</MensagemRetorno>\n" +
                                        "</ListaMensagemRetorno>\n" +
                                        "</EnviarLoteRpsResposta>";
        }

        /// <summary>
        /// Normalizes an NFS-e number for the service. A trimmed value longer than 11 characters
        /// loses its first 4 characters and is parsed as a long, so a 12-character "XXXX00000123"
        /// whose last 8 are digits becomes "123". The result is then parsed as int, and null or
        /// empty yields "0".
        /// </summary>
        public static string retornaNumeroNfse(string numeroNfse)
        {
            int NumeroNota = 0;
            // Trim is called before the null test below, so a null argument throws here rather
            // than reaching that test.
            if (numeroNfse.Trim().Length > 11)
            {
                // Substring(4) is taken from the untrimmed value. Non-digits in the remainder make
                // long.Parse throw FormatException.
                numeroNfse = long.Parse(numeroNfse.Substring(4)).ToString();
            }
            if (numeroNfse != null && numeroNfse != "")
            {
                // If int.Parse fails, one retry drops the first character. For example
                // "9999999999" overflows int, and the retry gives 999999999. A second failure
                // throws.
                try { NumeroNota = int.Parse(numeroNfse); }
                catch { NumeroNota = int.Parse(numeroNfse.Substring(1)); }
            }
            // Leading zeros disappear in the round trip through int, so "000123" returns "123".
            return NumeroNota.ToString();
        }

        /// <summary>
        /// Maps the host's lot onto the service's synchronous-lot types field by field. Optional
        /// values copy only when their Specified flag is set, so XmlSerializer omits the rest. The
        /// method also applies the service's rules for ISS, rate and PIS/COFINS.
        /// </summary>
        private EnviarLoteRpsSincronoEnvio ConverteEnviarLoteRpsEnvio(nfsetipos.BeltaroEnviarLoteRpsEnvio envio)
        {
            EnviarLoteRpsSincronoEnvio envioConvertido = new EnviarLoteRpsSincronoEnvio();

            envioConvertido.LoteRps = new tcLoteRps();
            envioConvertido.LoteRps.id = envio.EnviarLoteRpsEnvio.LoteRps.Id;
            envioConvertido.LoteRps.NumeroLote = envio.EnviarLoteRpsEnvio.LoteRps.NumeroLote;
            envioConvertido.LoteRps.versao = VERSAO_DADOS;
            envioConvertido.LoteRps.QuantidadeRps = envio.EnviarLoteRpsEnvio.LoteRps.QuantidadeRps;

            envioConvertido.LoteRps.Prestador = new tcIdentificacaoPessoaEmpresa();
            envioConvertido.LoteRps.Prestador.CpfCnpj = new tcCpfCnpj();
            envioConvertido.LoteRps.Prestador.CpfCnpj.Item = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.Item;
            // Any source choice other than Cnpj maps to Cpf. The same mapping is used for every
            // CpfCnpj converted in this class.
            envioConvertido.LoteRps.Prestador.CpfCnpj.ItemElementName = envio.EnviarLoteRpsEnvio.LoteRps.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
            envioConvertido.LoteRps.Prestador.InscricaoMunicipal = envio.EnviarLoteRpsEnvio.LoteRps.InscricaoMunicipal;

            // Array length comes from QuantidadeRps, not from the source list. A count larger than
            // the source list throws IndexOutOfRange in the loop, and a smaller one silently drops
            // the extra RPS.
            envioConvertido.LoteRps.ListaRps = new tcDeclaracaoPrestacaoServico[envioConvertido.LoteRps.QuantidadeRps];

            // The loop indexes the source ListaRps with the same i, so positions correspond one to
            // one.
            for (int i = 0; i < envioConvertido.LoteRps.QuantidadeRps; i++)
            {
                envioConvertido.LoteRps.ListaRps[i] = new tcDeclaracaoPrestacaoServico();
                envioConvertido.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico();

                tcInfDeclaracaoPrestacaoServico infDeclaracaoPrestacaoServico = envioConvertido.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                nfsetipos.tcInfDeclaracaoPrestacaoServico declaracaoOrig = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[i].InfDeclaracaoPrestacaoServico;
                nfsetipos.tcInfRps infRps = declaracaoOrig.Rps;

                // The declaration and its Rps receive the same Id value.
                infDeclaracaoPrestacaoServico.id = infRps.Id;

                infDeclaracaoPrestacaoServico.Rps = new tcInfRps();
                infDeclaracaoPrestacaoServico.Rps.id = infRps.Id;
                infDeclaracaoPrestacaoServico.Rps.IdentificacaoRps = new tcIdentificacaoRps();
                infDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero = infRps.IdentificacaoRps.Numero;
                infDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie = infRps.IdentificacaoRps.Serie;
                infDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo = infRps.IdentificacaoRps.Tipo;
                infDeclaracaoPrestacaoServico.Rps.DataEmissao = infRps.DataEmissao;
                infDeclaracaoPrestacaoServico.Rps.Status = infRps.Status;

                // RpsSubstituido is created only when the source has one, so the element is absent
                // otherwise.
                if (infRps.RpsSubstituido != null)
                {
                    infDeclaracaoPrestacaoServico.Rps.RpsSubstituido = new tcIdentificacaoRps();
                    infDeclaracaoPrestacaoServico.Rps.RpsSubstituido.Numero = infRps.RpsSubstituido.Numero;
                    infDeclaracaoPrestacaoServico.Rps.RpsSubstituido.Serie = infRps.RpsSubstituido.Serie;
                    infDeclaracaoPrestacaoServico.Rps.RpsSubstituido.Tipo = infRps.RpsSubstituido.Tipo;
                }

                infDeclaracaoPrestacaoServico.Competencia = declaracaoOrig.Competencia;
                infDeclaracaoPrestacaoServico.RegimeEspecialTributacao = declaracaoOrig.RegimeEspecialTributacao;
                infDeclaracaoPrestacaoServico.RegimeEspecialTributacaoSpecified = declaracaoOrig.RegimeEspecialTributacaoSpecified;
                infDeclaracaoPrestacaoServico.OptanteSimplesNacional = declaracaoOrig.OptanteSimplesNacional;
                infDeclaracaoPrestacaoServico.IncentivoFiscal = declaracaoOrig.IncentivoFiscal;

                infDeclaracaoPrestacaoServico.Servico = new nfse_tributos_rtc.tcDadosServico();
                tcDadosServico servicoConvertido = infDeclaracaoPrestacaoServico.Servico;
                nfsetipos.tcDadosServico servicoOrig = declaracaoOrig.Servico;

                servicoConvertido.IssRetido = servicoOrig.IssRetido;

                if (servicoOrig.ResponsavelRetencaoSpecified)
                {
                    servicoConvertido.ResponsavelRetencao = servicoOrig.ResponsavelRetencao;
                    servicoConvertido.ResponsavelRetencaoSpecified = true;
                }

                // "14.01" becomes the enum name "Item1401". Enum.Parse throws ArgumentException
                // for a code with no matching member, and the send operation turns that into E99.
                if (!string.IsNullOrEmpty(servicoOrig.ItemListaServico))
                {
                    servicoConvertido.ItemListaServico = (tsItemListaServico)(Enum.Parse(typeof(tsItemListaServico), "Item" + servicoOrig.ItemListaServico.Replace(".", "")));
                }

                if (servicoOrig.CodigoCnaeSpecified)
                {
                    servicoConvertido.CodigoCnae = servicoOrig.CodigoCnae;
                    servicoConvertido.CodigoCnaeSpecified = true;
                }

                servicoConvertido.CodigoTributacaoMunicipio = servicoOrig.CodigoTributacaoMunicipio;
                servicoConvertido.CodigoNbs = servicoOrig.CodigoNbs;
                // Every RPS's discriminacao passes through SanitizaDiscriminacao, so line breaks
                // and tabs never reach the service.
                servicoConvertido.Discriminacao = SanitizaDiscriminacao(servicoOrig.Discriminacao);
                servicoConvertido.CodigoMunicipio = servicoOrig.CodigoMunicipio;
                servicoConvertido.CodigoPais = servicoOrig.CodigoPais;
                servicoConvertido.ExigibilidadeISS = servicoOrig.ExigibilidadeISS;

                // The incidence municipality comes from the first complement entry and is applied
                // to every RPS in the lot. When it is not specified, MunicipioIncidencia keeps its
                // default value, which still takes part in the comparisons below.
                if (envio.ComplementoServicos[0].Servico.MunicipioIncidenciaSpecified)
                {
                    servicoConvertido.MunicipioIncidencia = envio.ComplementoServicos[0].Servico.MunicipioIncidencia;
                    servicoConvertido.MunicipioIncidenciaSpecified = true;
                }

                servicoConvertido.NumeroProcesso = servicoOrig.NumeroProcesso;

                servicoConvertido.Valores = new tcValoresDeclaracaoServico();
                tcValoresDeclaracaoServico valoresConvertidos = servicoConvertido.Valores;
                nfsetipos.tcValoresDeclaracaoServico valoresOrig = servicoOrig.Valores;

                // ValorServicos is always copied. The optional amounts below copy only with their
                // Specified flag.
                valoresConvertidos.ValorServicos = valoresOrig.ValorServicos;

                if (valoresOrig.ValorDeducoesSpecified)
                {
                    valoresConvertidos.ValorDeducoes = valoresOrig.ValorDeducoes;
                    valoresConvertidos.ValorDeducoesSpecified = true;
                }
                if (valoresOrig.ValorPisSpecified)
                {
                    valoresConvertidos.ValorPis = valoresOrig.ValorPis;
                    valoresConvertidos.ValorPisSpecified = true;
                }
                if (valoresOrig.ValorCofinsSpecified)
                {
                    valoresConvertidos.ValorCofins = valoresOrig.ValorCofins;
                    valoresConvertidos.ValorCofinsSpecified = true;
                }
                if (valoresOrig.ValorInssSpecified)
                {
                    valoresConvertidos.ValorInss = valoresOrig.ValorInss;
                    valoresConvertidos.ValorInssSpecified = true;
                }
                if (valoresOrig.ValorIrSpecified)
                {
                    valoresConvertidos.ValorIr = valoresOrig.ValorIr;
                    valoresConvertidos.ValorIrSpecified = true;
                }
                if (valoresOrig.ValorCsllSpecified)
                {
                    valoresConvertidos.ValorCsll = valoresOrig.ValorCsll;
                    valoresConvertidos.ValorCsllSpecified = true;
                }
                if (valoresOrig.OutrasRetencoesSpecified)
                {
                    valoresConvertidos.OutrasRetencoes = valoresOrig.OutrasRetencoes;
                    valoresConvertidos.OutrasRetencoesSpecified = true;
                }
                // ValorIss is sent, but forced to 0.00 when the incidence municipality equals the
                // service municipality.
                if (valoresOrig.ValorIssSpecified)
                {
                    valoresConvertidos.ValorIss = valoresOrig.ValorIss;
                    valoresConvertidos.ValorIssSpecified = true;
                    if (servicoConvertido.MunicipioIncidencia == servicoOrig.CodigoMunicipio)
                        valoresConvertidos.ValorIss = 0.00M;
                }
                // Aliquota is sent only when the incidence municipality differs from the service
                // municipality, so a same-municipality service carries no rate.
                if (valoresOrig.AliquotaSpecified && servicoConvertido.MunicipioIncidencia != servicoOrig.CodigoMunicipio)
                {
                    valoresConvertidos.Aliquota = valoresOrig.Aliquota;
                    valoresConvertidos.AliquotaSpecified = true;
                }
                if (valoresOrig.DescontoIncondicionadoSpecified)
                {
                    valoresConvertidos.DescontoIncondicionado = valoresOrig.DescontoIncondicionado;
                    valoresConvertidos.DescontoIncondicionadoSpecified = true;
                }
                if (valoresOrig.DescontoCondicionadoSpecified)
                {
                    valoresConvertidos.DescontoCondicionado = valoresOrig.DescontoCondicionado;
                    valoresConvertidos.DescontoCondicionadoSpecified = true;
                }

                // Runs after the Specified-flag copies and overrides them. When retention does not
                // apply, ValorPis and ValorCofins become 0.00, while their Specified flags keep
                // what was set above. A specified value is therefore sent as 0.00, and an
                // unspecified one stays omitted.
                if (DeveReterPisCofins(declaracaoOrig))
                {
                    valoresConvertidos.ValorPis = valoresOrig.ValorPis;
                    valoresConvertidos.ValorCofins = valoresOrig.ValorCofins;
                }
                else
                {
                    valoresConvertidos.ValorPis = 0.00M;
                    valoresConvertidos.ValorCofins = 0.00M;
                }

                // Prestador is taken from each declaration, separately from the lot-level
                // prestador set earlier.
                infDeclaracaoPrestacaoServico.Prestador = new tcIdentificacaoPessoaEmpresa();
                infDeclaracaoPrestacaoServico.Prestador.CpfCnpj = new tcCpfCnpj();
                infDeclaracaoPrestacaoServico.Prestador.CpfCnpj.Item = declaracaoOrig.Prestador.CpfCnpj.Item;
                infDeclaracaoPrestacaoServico.Prestador.CpfCnpj.ItemElementName = declaracaoOrig.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
                infDeclaracaoPrestacaoServico.Prestador.InscricaoMunicipal = declaracaoOrig.Prestador.InscricaoMunicipal;

                // The whole tomador block is skipped when the source has none. Inside it, each
                // sub-part is copied only if present.
                if (declaracaoOrig.Tomador != null)
                {
                    infDeclaracaoPrestacaoServico.TomadorServico = new tcDadosTomador();
                    tcDadosTomador tomadorConvertido = infDeclaracaoPrestacaoServico.TomadorServico;
                    nfsetipos.tcDadosTomador tomadorOrig = declaracaoOrig.Tomador;

                    if (tomadorOrig.IdentificacaoTomador != null)
                    {
                        tomadorConvertido.IdentificacaoTomador = new tcIdentificacaoPessoaEmpresa();

                        if (tomadorOrig.IdentificacaoTomador.CpfCnpj != null)
                        {
                            tomadorConvertido.IdentificacaoTomador.CpfCnpj = new tcCpfCnpj();
                            tomadorConvertido.IdentificacaoTomador.CpfCnpj.Item = tomadorOrig.IdentificacaoTomador.CpfCnpj.Item;
                            tomadorConvertido.IdentificacaoTomador.CpfCnpj.ItemElementName = tomadorOrig.IdentificacaoTomador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
                        }

                        tomadorConvertido.IdentificacaoTomador.InscricaoMunicipal = tomadorOrig.IdentificacaoTomador.InscricaoMunicipal;
                    }

                    tomadorConvertido.RazaoSocial = tomadorOrig.RazaoSocial;

                    // The address goes into the Item choice field, which tells the serializer to
                    // emit it as the national address form.
                    if (tomadorOrig.Endereco != null)
                    {
                        tcEndereco enderecoTomador = new tcEndereco();
                        enderecoTomador.Endereco = tomadorOrig.Endereco.Endereco;
                        enderecoTomador.Numero = tomadorOrig.Endereco.Numero;
                        enderecoTomador.Complemento = tomadorOrig.Endereco.Complemento;
                        enderecoTomador.Bairro = tomadorOrig.Endereco.Bairro;
                        enderecoTomador.CodigoMunicipio = tomadorOrig.Endereco.CodigoMunicipio;

                        // Enum.Parse is case-sensitive here, so the UF must match a member name
                        // exactly, for example "SP". Anything else throws.
                        if (!string.IsNullOrEmpty(tomadorOrig.Endereco.Uf))
                            enderecoTomador.Uf = (tsUf)(Enum.Parse(typeof(tsUf), tomadorOrig.Endereco.Uf));

                        enderecoTomador.Cep = tomadorOrig.Endereco.Cep;

                        tomadorConvertido.Item = enderecoTomador;
                    }

                    // Items and ItemsElementName are parallel arrays that XmlSerializer pairs by
                    // index. Both are appended in the same order, Telefone then Email, and a
                    // contact with neither becomes two empty arrays.
                    if (tomadorOrig.Contato != null)
                    {
                        tomadorConvertido.Contato = new tcContato();
                        List<string> listaTomadorContatos = new List<string>();
                        List<ItemsChoiceType> listaTomadorContatosTags = new List<ItemsChoiceType>();
                        if (!string.IsNullOrEmpty(tomadorOrig.Contato.Telefone))
                        {
                            listaTomadorContatos.Add(tomadorOrig.Contato.Telefone);
                            listaTomadorContatosTags.Add(ItemsChoiceType.Telefone);
                        }
                        if (!string.IsNullOrEmpty(tomadorOrig.Contato.Email))
                        {
                            listaTomadorContatos.Add(tomadorOrig.Contato.Email);
                            listaTomadorContatosTags.Add(ItemsChoiceType.Email);
                        }
                        tomadorConvertido.Contato.Items = listaTomadorContatos.ToArray();
                        tomadorConvertido.Contato.ItemsElementName = listaTomadorContatosTags.ToArray();
                    }
                }

                // Intermediario is copied only when present, with the same CpfCnpj mapping as the
                // prestador and tomador.
                if (declaracaoOrig.Intermediario != null)
                {
                    infDeclaracaoPrestacaoServico.Intermediario = new tcDadosIntermediario();

                    if (declaracaoOrig.Intermediario.IdentificacaoIntermediario != null)
                    {
                        infDeclaracaoPrestacaoServico.Intermediario.IdentificacaoIntermediario = new tcIdentificacaoPessoaEmpresa();

                        if (declaracaoOrig.Intermediario.IdentificacaoIntermediario.CpfCnpj != null)
                        {
                            infDeclaracaoPrestacaoServico.Intermediario.IdentificacaoIntermediario.CpfCnpj = new tcCpfCnpj();
                            infDeclaracaoPrestacaoServico.Intermediario.IdentificacaoIntermediario.CpfCnpj.Item =
                            declaracaoOrig.Intermediario.IdentificacaoIntermediario.CpfCnpj.Item;
                            infDeclaracaoPrestacaoServico.Intermediario.IdentificacaoIntermediario.CpfCnpj.ItemElementName =
                            declaracaoOrig.Intermediario.IdentificacaoIntermediario.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf;
                        }
                        infDeclaracaoPrestacaoServico.Intermediario.IdentificacaoIntermediario.InscricaoMunicipal =
                        declaracaoOrig.Intermediario.IdentificacaoIntermediario.InscricaoMunicipal;
                    }
                    infDeclaracaoPrestacaoServico.Intermediario.RazaoSocial = declaracaoOrig.Intermediario.RazaoSocial;
                }

                // CodigoObra and Art are added to the parallel Items and ItemsElementName arrays
                // in matching order, and empty values are skipped.
                if (declaracaoOrig.ConstrucaoCivil != null)
                {
                    infDeclaracaoPrestacaoServico.ConstrucaoCivil = new tcDadosConstrucaoCivil();

                    List<string> itemsConstrucao = new List<string>();
                    List<ItemsChoiceType1> itemsElementNameConstrucao = new List<ItemsChoiceType1>();

                    if (!string.IsNullOrEmpty(declaracaoOrig.ConstrucaoCivil.CodigoObra))
                    {
                        itemsConstrucao.Add(declaracaoOrig.ConstrucaoCivil.CodigoObra);
                        itemsElementNameConstrucao.Add(ItemsChoiceType1.CodigoObra);
                    }

                    if (!string.IsNullOrEmpty(declaracaoOrig.ConstrucaoCivil.Art))
                    {
                        itemsConstrucao.Add(declaracaoOrig.ConstrucaoCivil.Art);
                        itemsElementNameConstrucao.Add(ItemsChoiceType1.Art);
                    }

                    infDeclaracaoPrestacaoServico.ConstrucaoCivil.Items = itemsConstrucao.ToArray();
                    infDeclaracaoPrestacaoServico.ConstrucaoCivil.ItemsElementName = itemsElementNameConstrucao.ToArray();
                }
            }

            return envioConvertido;
        }

        /// <summary>
        /// Copies only the prestador identification and the protocol from the host's lot query into
        /// the service's request type.
        /// </summary>
        private ConsultarLoteRpsEnvio ConverteConsultarLoteRpsEnvio(nfsetipos.BeltaroConsultarLoteRpsEnvio envio)
        {
            ConsultarLoteRpsEnvio envioConvertido = new ConsultarLoteRpsEnvio()
            {
                Prestador = new tcIdentificacaoPessoaEmpresa()
                {
                    CpfCnpj = new tcCpfCnpj()
                    {
                        Item = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.Item,
                        ItemElementName = envio.ConsultarLoteRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf
                    },
                    InscricaoMunicipal = envio.ConsultarLoteRpsEnvio.Prestador.InscricaoMunicipal
                },
                Protocolo = envio.ConsultarLoteRpsEnvio.Protocolo
            };

            return envioConvertido;
        }

        /// <summary>
        /// The NFS-e number passes through retornaNumeroNfse. The other identification fields and
        /// the cancellation code are copied unchanged.
        /// </summary>
        private CancelarNfseEnvio ConverteCancelarNfseEnvio(nfsetipos.BeltaroCancelarNfseEnvio envio)
        {
            nfsetipos.tcInfPedidoCancelamento infPedidoOrig = envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento;
            nfsetipos.tcIdentificacaoNfse idNfseOrig = envio.CancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse;

            CancelarNfseEnvio envioConvertido = new CancelarNfseEnvio()
            {
                Pedido = new tcPedidoCancelamento()
                {
                    InfPedidoCancelamento = new tcInfPedidoCancelamento()
                    {
                        id = infPedidoOrig.Id,
                        CodigoCancelamento = infPedidoOrig.CodigoCancelamento,
                        IdentificacaoNfse = new tcIdentificacaoNfse()
                        {
                            Numero = retornaNumeroNfse(idNfseOrig.Numero),
                            CodigoMunicipio = idNfseOrig.CodigoMunicipio,
                            InscricaoMunicipal = idNfseOrig.InscricaoMunicipal,
                            CpfCnpj = new tcCpfCnpj()
                            {
                                Item = idNfseOrig.CpfCnpj.Item,
                                ItemElementName = idNfseOrig.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf
                            }
                        }
                    }
                }
            };


            return envioConvertido;
        }

        /// <summary>
        /// Copies the RPS number, series and type, plus the prestador identification, with no
        /// normalization.
        /// </summary>
        private ConsultarNfseRpsEnvio ConverteConsultarNfseRpsEnvio(nfsetipos.BeltaroConsultarNfseRpsEnvio envio)
        {
            ConsultarNfseRpsEnvio envioConvertido = new ConsultarNfseRpsEnvio()
            {
                IdentificacaoRps = new tcIdentificacaoRps()
                {
                    Numero = envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Numero,
                    Serie = envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Serie,
                    Tipo = envio.ConsultarNfseRpsEnvio.IdentificacaoRps.Tipo,
                },

                Prestador = new tcIdentificacaoPessoaEmpresa()
                {
                    CpfCnpj = new tcCpfCnpj()
                    {
                        Item = envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.Item,
                        ItemElementName = envio.ConsultarNfseRpsEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf
                    },
                    InscricaoMunicipal = envio.ConsultarNfseRpsEnvio.Prestador.InscricaoMunicipal
                }
            };

            return envioConvertido;
        }

        /// <summary>
        /// Both range limits are normalized with retornaNumeroNfse, so a long or zero-padded number
        /// is cut the same way as in cancellation. Pagina is copied unchanged.
        /// </summary>
        private ConsultarNfseFaixaEnvio ConverteConsultarNfseFaixaEnvio(nfsetipos.BeltaroConsultarNfseEnvio envio)
        {
            ConsultarNfseFaixaEnvio envioConvertido = new ConsultarNfseFaixaEnvio()
            {
                Prestador = new tcIdentificacaoPessoaEmpresa()
                {
                    CpfCnpj = new tcCpfCnpj()
                    {
                        Item = envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.Item,
                        ItemElementName = envio.ConsultarNfseFaixaEnvio.Prestador.CpfCnpj.ItemElementName == nfsetipos.ItemChoiceType.Cnpj ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf
                    },
                    InscricaoMunicipal = envio.ConsultarNfseFaixaEnvio.Prestador.InscricaoMunicipal
                },
                Faixa = new ConsultarNfseFaixaEnvioFaixa()
                {
                    NumeroNfseInicial = retornaNumeroNfse(envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseInicial),
                    NumeroNfseFinal = retornaNumeroNfse(envio.ConsultarNfseFaixaEnvio.Faixa.NumeroNfseFinal)
                },
                Pagina = envio.ConsultarNfseFaixaEnvio.Pagina
            };

            return envioConvertido;
        }
    }
}
