using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using tributos_server;
using Xunit;

namespace plugin_nfse_tributos_rtc.Tests
{
    /// <summary>The web-service stand-in on a free loopback port, and integrador_nfse.xml in the working directory:
    /// prestadores 10000000000001..30 with the server's key, one with a wrong key.</summary>
    public class Servidor : IDisposable
    {
        public const string ChaveErrada = "20000000000001";
        public const string SemChave = "30000000000001";
        public ServidorTributos Tributos { get; }
        private int prestadores;

        public Servidor()
        {
            Tributos = new ServidorTributos(PortaLivre(), "chave-teste");
            string integradores = string.Concat(Enumerable.Range(1, 30).Select(i => Integrador((10000000000000 + i).ToString(), "chave-teste")));
            File.WriteAllText("integrador_nfse.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><integrador_nfse>"
                + integradores + Integrador(ChaveErrada, "chave-errada") + "</integrador_nfse>");
        }

        /// <summary>A prestador with the key that no other test uses: its NFS-e are numbered from 1.</summary>
        public string NovoPrestador() => (10000000000000 + Interlocked.Increment(ref prestadores)).ToString();

        public static int PortaLivre()
        {
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            return porta;
        }

        private static string Integrador(string cnpj, string chave) => "<integrador><cnpj>" + cnpj + "</cnpj><chave>" + chave + "</chave></integrador>";

        public void Dispose() => Tributos.Dispose();
    }

    [CollectionDefinition("servidor")]
    public class ColecaoServidor : ICollectionFixture<Servidor> { }
}
