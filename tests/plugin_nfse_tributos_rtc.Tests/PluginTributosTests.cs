/*
 * Runs plugin_tributos_rtc through each of its five jobs against the in-process web service of the
 * shared Servidor fixture. Each test checks the ABRASF answer the plugin writes into its ref
 * string, and some also check, through UltimaMensagem, the message that reached the service. Lote
 * builds a send request, and the private helpers wrap each plugin call and parse its answer. Most
 * tests take fresh prestadores from the fixture, so their NFS-e numbers start at 1 and they never
 * see each other's notes. Tests of one collection share the server and do not run in parallel,
 * which the resets of UltimaMensagem rely on.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using nfsecomum;
using nfsetipos;
using Xunit;

namespace plugin_nfse_tributos_rtc.Tests
{
    [Collection("servidor")]
    public class PluginTributosTests
    {
        /// <summary>
        /// Answers from the plugin are read in this namespace, while the message sent to the
        /// service is read through Enviado with unqualified names.
        /// </summary>
        private static readonly XNamespace A = "http://www.abrasf.org.br/nfse.xsd";
        /// <summary>
        /// Static, so RPS numbers keep rising across every test and lote in the run. The service
        /// rejects a repeated Numero/Serie/Tipo for a prestador with E10, and ConsultarRps needs
        /// each RPS to match exactly one note.
        /// </summary>
        private static int ultimoRps;
        private readonly Servidor servidor;
        private readonly IPluginSolucao plugin = new plugins.plugin_tributos_rtc();

        /// <summary>
        /// xUnit injects the one Servidor of the "servidor" collection, so state on the server
        /// outlives each test.
        /// </summary>
        public PluginTributosTests(Servidor servidor) => this.servidor = servidor;

        // ---- one test a job ----

        [Fact]
        public void EnviarLote_DevolveProtocoloEANfseDoRps()
        {
            var envio = Lote(servidor.NovoPrestador());
            XDocument resposta = Enviar(envio);

            // The service answers with EnviarLoteRpsSincronoResposta in its own namespace, so this
            // checks that the plugin hands back the ABRASF EnviarLoteRpsResposta instead.
            Assert.Equal(A + "EnviarLoteRpsResposta", resposta.Root.Name);
            Assert.False(string.IsNullOrEmpty(resposta.Root.Element(A + "Protocolo").Value));
            XElement comp = Assert.Single(resposta.Root.Element(A + "ListaNfse").Elements(A + "CompNfse"));
            Assert.Equal("1", Valor(comp, "Numero"));
            var idRps = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps;
            // The service echoes the declaration it received inside CompNfse, so this checks that
            // the RPS identification survives the round trip through the plugin in both
            // directions.
            XElement idDevolvida = comp.Descendants(A + "IdentificacaoRps").Single();
            Assert.Equal(idRps.Numero, Valor(idDevolvida, "Numero"));
            Assert.Equal(idRps.Serie, Valor(idDevolvida, "Serie"));
            Assert.Equal(idRps.Tipo.ToString(), Valor(idDevolvida, "Tipo"));

            // A second fresh prestador with a lote of two gets numbers 1 and 2, because the
            // service numbers each note as that prestador's note count plus one.
            var numeros = Enviar(Lote(servidor.NovoPrestador(), quantidade: 2)).Descendants(A + "CompNfse").Select(c => Valor(c, "Numero"));
            Assert.Equal(new[] { "1", "2" }, numeros);
        }

        [Fact]
        public void ConsultarLote_PeloProtocolo_Situacao4ComANfse()
        {
            string prestador = servidor.NovoPrestador();
            string protocolo = Enviar(Lote(prestador)).Root.Element(A + "Protocolo").Value;

            XDocument resposta = ConsultarLote(prestador, protocolo);

            Assert.Equal("4", Valor(resposta.Root, "Situacao"));
            Assert.Equal("1", Valor(Assert.Single(resposta.Descendants(A + "CompNfse")), "Numero"));

            // Numbering continues per prestador across lotes: after note 1, a new lote of two
            // under a new protocol gives 2 and 3, and ConsultarLote must return only that lote's
            // notes.
            protocolo = Enviar(Lote(prestador, quantidade: 2)).Root.Element(A + "Protocolo").Value;
            var numeros = ConsultarLote(prestador, protocolo).Descendants(A + "CompNfse").Select(c => Valor(c, "Numero"));
            Assert.Equal(new[] { "2", "3" }, numeros);
        }

        [Fact]
        public void ConsultarNfseRps_DevolveANfseDoRps()
        {
            string prestador = servidor.NovoPrestador();
            // The first lote takes note 1, so the RPS of the second lote must come back as note 2,
            // which shows the lookup goes by RPS and not by the first note of the prestador.
            Enviar(Lote(prestador));
            var envio = Lote(prestador);
            Enviar(envio);

            XDocument resposta = ConsultarRps(prestador, envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps);

            Assert.Equal(A + "ConsultarNfseRpsResposta", resposta.Root.Name);
            Assert.Equal("2", Valor(Assert.Single(resposta.Descendants(A + "CompNfse")), "Numero"));
        }

        [Fact]
        public void ConsultarNfse_PorFaixa_DevolveCadaNfseDaFaixa()
        {
            string prestador = servidor.NovoPrestador();
            Enviar(Lote(prestador, quantidade: 3));

            // The range is inclusive: three notes exist, and 1 to 2 must give exactly notes 1 and
            // 2.
            XDocument resposta = ConsultarFaixa(prestador, "1", "2");

            Assert.Equal(A + "ConsultarNfseFaixaResposta", resposta.Root.Name);
            var numeros = resposta.Root.Element(A + "ListaNfse").Elements(A + "CompNfse").Select(c => Valor(c, "Numero"));
            Assert.Equal(new[] { "1", "2" }, numeros);
        }

        [Fact]
        public void CancelarNfse_NumeroComAnoNaFrente_DevolveRetCancelamento()
        {
            string prestador = servidor.NovoPrestador();
            Enviar(Lote(prestador));

            // The service parses Numero as an int and echoes the Pedido it got inside Confirmacao,
            // so the "1" asserted below is what the plugin sent after dropping the year prefix.
            // Passing 202600000000001 through unchanged would overflow int.Parse and come back as
            // E160.
            XDocument resposta = Cancelar(prestador, "202600000000001");

            Assert.Equal(A + "CancelarNfseResposta", resposta.Root.Name);
            XElement ret = Assert.Single(resposta.Root.Elements(A + "RetCancelamento"));
            Assert.Equal("1", Valor(ret.Descendants(A + "IdentificacaoNfse").Single(), "Numero"));
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void PisCofins_EnviadosParaTomadorCnpj_ZeradosParaCpfESemTomador()
        {
            // Doc treats 14 digits as a CNPJ and 11 as a CPF. With a CNPJ tomador the lote's PIS
            // 6.50 and COFINS 30.00 must reach the service, while with a CPF tomador or no tomador
            // both must arrive as 0.00.
            foreach (var (tomador, pis, cofins) in new[] { ("44555666000199", "6.50", "30.00"), ("12345678909", "0.00", "0.00"), (null, "0.00", "0.00") })
            {
                var envio = Lote(servidor.NovoPrestador());
                var declaracao = envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico;
                if (tomador == null) declaracao.Tomador = null;
                else declaracao.Tomador.IdentificacaoTomador.CpfCnpj = Doc(tomador);

                Assert.Single(Enviar(envio).Descendants(A + "CompNfse"));
                XElement valores = Enviado().Descendants("Valores").Single();
                Assert.Equal(pis, valores.Element("ValorPis").Value);
                Assert.Equal(cofins, valores.Element("ValorCofins").Value);
            }
        }

        [Fact]
        public void SemTpRetPisCofins_DevolveOErroENadaEnvia()
        {
            var envio = Lote(servidor.NovoPrestador());
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.tpRetPisCofins = "";
            // The service sets UltimaMensagem on every request it can parse, even before checking
            // the token, so a null afterwards proves the plugin answered E99 without calling it.
            servidor.Tributos.UltimaMensagem = null;

            XDocument resposta = Enviar(envio);

            Assert.Equal("E99", Valor(resposta.Root, "Codigo"));
            Assert.Contains("tpRetPisCofins", Valor(resposta.Root, "Mensagem"));
            Assert.Null(servidor.Tributos.UltimaMensagem);
        }

        [Fact]
        public void Iss_MunicipioDeIncidenciaIgualZeraIssSemAliquota_OutroMantemAmbos()
        {
            // 4106902 is the same code the lote gives Servico.CodigoMunicipio. For it the test
            // expects ValorIss 0.00 and no Aliquota element, and for 4113700 the lote's 50.00 and
            // 5.00.
            foreach (var (incidencia, iss, aliquota) in new[] { (4106902, "0.00", null), (4113700, "50.00", "5.00") })
            {
                Enviar(Lote(servidor.NovoPrestador(), municipioIncidencia: incidencia));
                XElement valores = Enviado().Descendants("Valores").Single();
                Assert.Equal(iss, valores.Element("ValorIss").Value);
                // The null-conditional turns a missing Aliquota into null, which is what the first
                // case expects.
                Assert.Equal(aliquota, valores.Element("Aliquota")?.Value);
            }
        }

        [Fact]
        public void Discriminacao_ChegaEmUmaLinhaSemEspacosDobrados()
        {
            var envio = Lote(servidor.NovoPrestador());
            // Double spaces, CRLF, LF with a tab and the trailing space must all collapse, so the
            // expected text has single spaces and no ends.
            envio.EnviarLoteRpsEnvio.LoteRps.ListaRps[0].InfDeclaracaoPrestacaoServico.Servico.Discriminacao = "Revisão  40.000 km\r\nTroca de óleo\n\tfiltros ";

            Enviar(envio);

            Assert.Equal("Revisão 40.000 km Troca de óleo filtros", Enviado().Descendants("Discriminacao").Single().Value);
        }

        [Fact]
        public void ConsultarLote_ProtocoloDesconhecidoSituacao2_OutroErroSituacao3()
        {
            // The service rejects the unknown protocol with E4, and the plugin must keep that code
            // and report Situacao 2.
            XDocument desconhecido = ConsultarLote(servidor.NovoPrestador(), "999999");
            Assert.Equal("2", Valor(desconhecido.Root, "Situacao"));
            Assert.Equal("E4", Valor(desconhecido.Root, "Codigo"));

            // ChaveErrada is written to integrador_nfse.xml with a key that differs from the
            // server's token, so the service answers E157. The plugin must turn that other error
            // into Situacao 3.
            XDocument chaveErrada = ConsultarLote(Servidor.ChaveErrada, "1");
            Assert.Equal("3", Valor(chaveErrada.Root, "Situacao"));
            Assert.NotNull(chaveErrada.Root.Element(A + "ListaMensagemRetorno"));
        }

        [Fact]
        public void SemNfseOuJaCancelada_DevolveListaMensagemRetorno()
        {
            string prestador = servidor.NovoPrestador();
            Enviar(Lote(prestador));
            Cancelar(prestador, "1");

            var rpsInexistente = new tcIdentificacaoRps { Numero = "987654", Serie = "Z", Tipo = 1 };
            // The array is built before the loop, so the three calls run in this order after the
            // first cancellation. They cover an unknown RPS (E4), an empty range (E78) and a
            // second cancellation (E79). Not E99 means the plugin passes the service's own code
            // on.
            foreach (XDocument resposta in new[] { ConsultarRps(prestador, rpsInexistente), ConsultarFaixa(prestador, "50", "60"), Cancelar(prestador, "1") })
            {
                XElement mensagem = resposta.Root.Element(A + "ListaMensagemRetorno").Element(A + "MensagemRetorno");
                Assert.NotEqual("E99", Valor(mensagem, "Codigo"));
                Assert.Empty(resposta.Descendants(A + "CompNfse"));
            }
        }

        [Fact]
        public void SemChaveOuServicoInalcancavel_DevolveE99()
        {
            servidor.Tributos.UltimaMensagem = null;
            // SemChave has no entry in integrador_nfse.xml, so the plugin must fail before sending
            // anything.
            XDocument semChave = Enviar(Lote(Servidor.SemChave));
            Assert.Equal("E99", Valor(semChave.Root, "Codigo"));
            Assert.Contains("Chave do configurador", Valor(semChave.Root, "Mensagem"));
            Assert.Null(servidor.Tributos.UltimaMensagem);

            // PortaLivre returns a port that was free when checked and that nothing listens on, so
            // the connection fails. The plugin must still answer with an E99 and a message rather
            // than throw.
            string inalcancavel = "http://127.0.0.1:" + Servidor.PortaLivre() + "/nfse/api/";
            XDocument resposta = ConsultarRps(servidor.NovoPrestador(), new tcIdentificacaoRps { Numero = "1", Serie = "A", Tipo = 1 }, inalcancavel);
            Assert.Equal("E99", Valor(resposta.Root, "Codigo"));
            Assert.False(string.IsNullOrEmpty(Valor(resposta.Root, "Mensagem")));
        }

        // ---- the integrator's side ----

        private XDocument Enviar(BeltaroEnviarLoteRpsEnvio envio)
        {
            string resposta = "";
            // The plugin fills resposta with the answer XML, which is parsed as is, so an empty or
            // malformed answer makes the test throw.
            plugin.BeltaroEnviarLoteRpsSincrono(envio, servidor.Tributos.Url, null, 1, 0, ref resposta);
            return XDocument.Parse(resposta);
        }

        private XDocument ConsultarLote(string prestador, string protocolo)
        {
            string resposta = "";
            var envio = new BeltaroConsultarLoteRpsEnvio { ConsultarLoteRpsEnvio = new ConsultarLoteRpsEnvio { Prestador = Pessoa(prestador), Protocolo = protocolo } };
            // Every helper below follows the same pattern: build the Beltaro request, call the
            // plugin with the fixture's URL, and parse the ref string.
            plugin.BeltaroConsultarLoteRps(envio, servidor.Tributos.Url, null, ref resposta);
            return XDocument.Parse(resposta);
        }

        private XDocument ConsultarRps(string prestador, tcIdentificacaoRps rps, string url = null)
        {
            string resposta = "";
            var envio = new BeltaroConsultarNfseRpsEnvio { ConsultarNfseRpsEnvio = new ConsultarNfseRpsEnvio { Prestador = Pessoa(prestador), IdentificacaoRps = rps } };
            // The url parameter lets SemChaveOuServicoInalcancavel point at a port where nothing
            // listens.
            plugin.BeltaroConsultarNfseRps(envio, url ?? servidor.Tributos.Url, null, ref resposta);
            return XDocument.Parse(resposta);
        }

        private XDocument ConsultarFaixa(string prestador, string inicial, string final)
        {
            string resposta = "";
            var envio = new BeltaroConsultarNfseEnvio { ConsultarNfseFaixaEnvio = new ConsultarNfseFaixaEnvio
            {
                Prestador = Pessoa(prestador), Faixa = new tcFaixaNfse { NumeroNfseInicial = inicial, NumeroNfseFinal = final }, Pagina = "1"
            } };
            plugin.BeltaroConsultarNfse(envio, servidor.Tributos.Url, null, ref resposta);
            return XDocument.Parse(resposta);
        }

        private XDocument Cancelar(string prestador, string numero)
        {
            string resposta = "";
            var envio = new BeltaroCancelarNfseEnvio { CancelarNfseEnvio = new CancelarNfseEnvio { Pedido = new tcPedidoCancelamento { InfPedidoCancelamento = new tcInfPedidoCancelamento
            {
                Id = "canc" + numero, CodigoCancelamento = 1,
                IdentificacaoNfse = new tcIdentificacaoNfse { Numero = numero, CpfCnpj = Doc(prestador), InscricaoMunicipal = "123456", CodigoMunicipio = 4106902 }
            } } } };
            plugin.BeltaroCancelarNfse(envio, servidor.Tributos.Url, null, ref resposta);
            return XDocument.Parse(resposta);
        }

        /// <summary>A lote of the BeltaroDMS: tomador with CNPJ, PIS 6.50, COFINS 30.00, ISS 50.00 at 5% in 4106902.</summary>
        private static BeltaroEnviarLoteRpsEnvio Lote(string prestador, int quantidade = 1, int municipioIncidencia = 4106902)
        {
            // Each declaration takes the next ultimoRps, so a lote of quantidade holds that many
            // distinct RPS with the same Serie "A" and Tipo 1. ISS 50.00 is 5% of the 1000.00
            // ValorServicos.
            var lista = Enumerable.Range(0, quantidade).Select(_ => new tcDeclaracaoPrestacaoServico { InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico
            {
                Rps = new tcInfRps { Id = "rps", IdentificacaoRps = new tcIdentificacaoRps { Numero = (++ultimoRps).ToString(), Serie = "A", Tipo = 1 }, DataEmissao = DateTime.Today, Status = 1 },
                Competencia = DateTime.Today,
                Servico = new tcDadosServico
                {
                    Valores = new tcValoresDeclaracaoServico
                    {
                        ValorServicos = 1000.00M, ValorPis = 6.50M, ValorPisSpecified = true, ValorCofins = 30.00M, ValorCofinsSpecified = true,
                        ValorIss = 50.00M, ValorIssSpecified = true, Aliquota = 5.00M, AliquotaSpecified = true
                    },
                    IssRetido = 2, ItemListaServico = "14.01", Discriminacao = "Revisão", CodigoMunicipio = 4106902, ExigibilidadeISS = 1, tpRetPisCofins = "1"
                },
                Prestador = Pessoa(prestador),
                Tomador = new tcDadosTomador
                {
                    IdentificacaoTomador = Pessoa("44555666000199"), RazaoSocial = "Transportes Exemplo Ltda",
                    Endereco = new tcEndereco { Endereco = "Rua das Flores", Numero = "100", Bairro = "Centro", CodigoMunicipio = 4106902, Uf = "PR", Cep = "80010000" }
                },
                OptanteSimplesNacional = 2, IncentivoFiscal = 2
            } }).ToArray();
            return new BeltaroEnviarLoteRpsEnvio
            {
                EnviarLoteRpsEnvio = new EnviarLoteRpsEnvio { LoteRps = new tcLoteRps
                {
                    Id = "lote", NumeroLote = "1", CpfCnpj = Doc(prestador), InscricaoMunicipal = "123456", QuantidadeRps = quantidade, ListaRps = lista
                } },
                ComplementoServicos = new[] { new ComplementoServico { Servico = new tcDadosServico { MunicipioIncidencia = municipioIncidencia, MunicipioIncidenciaSpecified = true } } }
            };
        }

        private static tcIdentificacaoPessoaEmpresa Pessoa(string documento) => new tcIdentificacaoPessoaEmpresa { CpfCnpj = Doc(documento), InscricaoMunicipal = "123456" };

        /// <summary>
        /// Any document longer than 11 characters becomes a CNPJ and all others become a CPF. For
        /// example, "44555666000199" (14) gives Cnpj and "12345678909" (11) gives Cpf.
        /// </summary>
        private static tcCpfCnpj Doc(string documento) =>
            new tcCpfCnpj { Item = documento, ItemElementName = documento.Length > 11 ? ItemChoiceType.Cnpj : ItemChoiceType.Cpf };

        /// <summary>The message that reached the web service last.</summary>
        private XElement Enviado() => XElement.Parse(servidor.Tributos.UltimaMensagem);

        /// <summary>
        /// Takes the first match in document order and throws when there is none, which fails the
        /// test. Valor(comp, "Numero") relies on InfNfse/Numero coming before the RPS Numero inside
        /// the echoed declaration.
        /// </summary>
        private static string Valor(XElement pai, string nome) => pai.Descendants(A + nome).First().Value;
    }
}
