// Stand-in for the Tributos Municipais (RTC) NFS-e web service: the five SOAP operations the plug-in sends,
// with the NFS-e, lotes and cancellations kept in memory.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace tributos_server
{
    public class ServidorTributos : IDisposable
    {
        private static readonly XNamespace NS = "https://tributosmunicipais.com.br/nfse/api/";
        private static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, string> Respostas = new Dictionary<string, string>
        {
            ["RecepcionarLoteRpsSincrono"] = "EnviarLoteRpsSincronoResposta",
            ["ConsultarLoteRps"] = "ConsultarLoteRpsResposta",
            ["ConsultarNfsePorRps"] = "ConsultarNfseRpsResposta",
            ["ConsultarNfsePorFaixa"] = "ConsultarNfseFaixaResposta",
            ["CancelarNfse"] = "CancelarNfseResposta",
        };

        private class Nfse
        {
            public string Prestador, Rps, Protocolo, CodigoVerificacao;
            public int Numero;
            public DateTime DataEmissao;
            public XElement Declaracao;
            public bool Cancelada;
        }

        private class Falha : Exception
        {
            public string Codigo;
            public Falha(string codigo, string mensagem) : base(mensagem) { Codigo = codigo; }
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string token;
        private readonly List<Nfse> notas = new List<Nfse>();
        private int protocolos;

        public string Url { get; }
        /// <summary>The last nfseDadosMsg received, as sent.</summary>
        public string UltimaMensagem { get; set; }

        public ServidorTributos(int porta, string token)
        {
            this.token = token;
            Url = "http://127.0.0.1:" + porta + "/nfse/api/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(Atende);
        }

        public void Dispose() => listener.Close();

        private async Task Atende()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                string corpo;
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                byte[] saida = Encoding.UTF8.GetBytes(Responde(corpo, ctx.Request.QueryString["tokenAuth"]));
                ctx.Response.StatusCode = 200;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = saida.Length;
                ctx.Response.OutputStream.Write(saida, 0, saida.Length);
                ctx.Response.Close();
            }
        }

        private string Responde(string corpo, string tokenAuth)
        {
            string operacao = "";
            object conteudo;
            try
            {
                XElement pedido = Filho(XDocument.Parse(corpo).Root, "Body").Elements().First();
                operacao = pedido.Name.LocalName.EndsWith("Request") ? pedido.Name.LocalName[..^7] : pedido.Name.LocalName;
                UltimaMensagem = Filho(pedido, "nfseDadosMsg").Value;
                if (tokenAuth != token) throw new Falha("E157", "Token de autenticação (tokenAuth) inválido.");
                XElement msg = XElement.Parse(UltimaMensagem);
                conteudo = operacao switch
                {
                    "RecepcionarLoteRpsSincrono" => RecepcionarLote(Filho(msg, "LoteRps")),
                    "ConsultarLoteRps" => ConsultarLote(msg),
                    "ConsultarNfsePorRps" => ConsultarRps(msg),
                    "ConsultarNfsePorFaixa" => ConsultarFaixa(msg),
                    "CancelarNfse" => Cancelar(Filho(msg, "Pedido")),
                    _ => throw new Falha("E160", "Operação desconhecida: " + operacao),
                };
            }
            catch (Exception ex)
            {
                conteudo = new XElement("ListaMensagemRetorno", new XElement("MensagemRetorno",
                    new XElement("Codigo", ex is Falha f ? f.Codigo : "E160"), new XElement("Mensagem", ex.Message),
                    new XElement("Correcao", "Verifique a mensagem enviada.")));
            }
            string nome = Respostas.TryGetValue(operacao, out string r) ? r : operacao + "Resposta";
            var envelope = new XElement(SOAP + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SOAP),
                new XElement(SOAP + "Body", new XElement(NS + nome, new XAttribute(XNamespace.Xmlns + "ns2", NS), conteudo)));
            return envelope.ToString(SaveOptions.DisableFormatting);
        }

        private object[] RecepcionarLote(XElement lote)
        {
            string prestador = Prestador(Filho(lote, "Prestador"));
            var declaracoes = Filho(lote, "ListaRps").Elements().Select(rps => Filho(rps, "InfDeclaracaoPrestacaoServico")).ToList();
            if (declaracoes.Count == 0) throw new Falha("E160", "Lote sem RPS.");
            var rpsDoLote = declaracoes.Select(d => ChaveRps(Filho(Filho(d, "Rps"), "IdentificacaoRps"))).ToList();
            var chaves = new HashSet<string>(notas.Where(n => n.Prestador == prestador).Select(n => n.Rps));
            foreach (string rps in rpsDoLote)
                if (!chaves.Add(rps)) throw new Falha("E10", "RPS já informado: " + rps);
            string protocolo = (++protocolos).ToString();
            var emitidas = new List<Nfse>();
            for (int i = 0; i < declaracoes.Count; i++)
            {
                var nota = new Nfse
                {
                    Prestador = prestador,
                    Rps = rpsDoLote[i],
                    Protocolo = protocolo,
                    Numero = notas.Count(n => n.Prestador == prestador) + 1,
                    DataEmissao = DateTime.Now,
                    Declaracao = declaracoes[i],
                };
                string semente = nota.Prestador + "|" + nota.Numero + "|" + nota.Rps + "|" + nota.DataEmissao.ToString("O");
                nota.CodigoVerificacao = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(semente)))[..9];
                notas.Add(nota);
                emitidas.Add(nota);
            }
            return new object[] { new XElement("NumeroLote", Filho(lote, "NumeroLote")?.Value), new XElement("DataRecebimento", DataHora()),
                new XElement("Protocolo", protocolo), ListaNfse(emitidas) };
        }

        private object[] ConsultarLote(XElement msg)
        {
            string prestador = Prestador(Filho(msg, "Prestador"));
            string protocolo = Filho(msg, "Protocolo")?.Value;
            var lote = notas.Where(n => n.Prestador == prestador && n.Protocolo == protocolo).ToList();
            if (lote.Count == 0) throw new Falha("E4", "Protocolo não encontrado para o prestador: " + protocolo);
            return new object[] { new XElement("Situacao", 4), ListaNfse(lote) };
        }

        private XElement ConsultarRps(XElement msg)
        {
            string prestador = Prestador(Filho(msg, "Prestador"));
            string rps = ChaveRps(Filho(msg, "IdentificacaoRps"));
            Nfse nota = notas.FirstOrDefault(n => n.Prestador == prestador && n.Rps == rps)
                ?? throw new Falha("E4", "Esse RPS não foi enviado para a nossa base de dados: " + rps);
            return CompNfse(nota);
        }

        private XElement ConsultarFaixa(XElement msg)
        {
            string prestador = Prestador(Filho(msg, "Prestador"));
            XElement faixa = Filho(msg, "Faixa");
            int inicial = int.Parse(Filho(faixa, "NumeroNfseInicial").Value);
            int final = int.Parse(Filho(faixa, "NumeroNfseFinal").Value);
            var achadas = notas.Where(n => n.Prestador == prestador && n.Numero >= inicial && n.Numero <= final).ToList();
            if (achadas.Count == 0) throw new Falha("E78", "Nenhuma NFS-e encontrada na faixa " + inicial + " a " + final + ".");
            return ListaNfse(achadas);
        }

        private XElement Cancelar(XElement pedido)
        {
            XElement identificacao = Filho(Filho(pedido, "InfPedidoCancelamento"), "IdentificacaoNfse");
            string prestador = Prestador(identificacao);
            int numero = int.Parse(Filho(identificacao, "Numero").Value);
            Nfse nota = notas.FirstOrDefault(n => n.Prestador == prestador && n.Numero == numero)
                ?? throw new Falha("E78", "NFS-e não encontrada: " + numero);
            if (nota.Cancelada) throw new Falha("E79", "NFS-e já está cancelada: " + numero);
            nota.Cancelada = true;
            return new XElement("RetCancelamento", new XElement("NfseCancelamento",
                new XElement("Confirmacao", pedido, new XElement("DataHora", DataHora()))));
        }

        private static XElement ListaNfse(IEnumerable<Nfse> lista) => new XElement("ListaNfse", lista.Select(CompNfse));

        private static XElement CompNfse(Nfse nota) =>
            new XElement("CompNfse", new XElement("Nfse", new XAttribute("versao", "2.04"), new XElement("InfNfse",
                new XElement("Numero", nota.Numero), new XElement("CodigoVerificacao", nota.CodigoVerificacao),
                new XElement("DataEmissao", nota.DataEmissao.ToString("yyyy-MM-ddTHH:mm:ss")),
                new XElement("DeclaracaoPrestacaoServico", nota.Declaracao))));

        private static string DataHora() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

        private static string Prestador(XElement identificacao)
        {
            XElement cpfCnpj = Filho(identificacao, "CpfCnpj");
            return (Filho(cpfCnpj, "Cnpj") ?? Filho(cpfCnpj, "Cpf") ?? throw new Falha("E160", "Prestador sem CpfCnpj.")).Value;
        }

        private static string ChaveRps(XElement identificacao) =>
            Filho(identificacao, "Numero").Value + "/" + Filho(identificacao, "Serie")?.Value + "/" + Filho(identificacao, "Tipo")?.Value;

        private static XElement Filho(XElement pai, string nome) =>
            pai?.Elements().FirstOrDefault(e => e.Name.LocalName == nome);
    }
}
