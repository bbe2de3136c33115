// Does the Beltaro integrator's part: reads a BeltaroDMS request, hands it to the plug-in and prints its answer.
// dotnet run -- ENVIO.xml [URL]   (run here: the plug-in reads integrador_nfse.xml from the working directory)
using System;
using System.Xml;
using System.Xml.Serialization;
using nfsecomum;

// Reads the request XML named on the command line, picks the Beltaro type matching its root
// element, deserializes it, calls the matching plug-in method and prints the answer the plug-in
// writes into its ref string. Exit code 1 means no argument or an unknown root.
if (args.Length < 1)
{
    Console.Error.WriteLine("uso: dotnet run -- ENVIO.xml [URL]");
    return 1;
}

IPluginSolucao plugin = new plugins.plugin_tributos_rtc();
string url = args.Length > 1 ? args[1] : null;
// With no URL argument, the plug-in's homologation URL is used and the production one it fills is
// ignored.
if (url == null)
{
    string producao = "", homologacao = "";
    plugin.RetornaURLs(ref producao, ref homologacao);
    url = homologacao;
}

object envio;
using (XmlReader leitor = XmlReader.Create(args[0]))
{
    leitor.MoveToContent();
    // The root's local name must equal a type name in nfsetipos, e.g. root
    // BeltaroCancelarNfseEnvio maps to nfsetipos.BeltaroCancelarNfseEnvio.
    Type tipo = typeof(nfsetipos.BeltaroEnviarLoteRpsEnvio).Assembly.GetType("nfsetipos." + leitor.LocalName);
    if (tipo == null || !tipo.Name.StartsWith("Beltaro"))
    {
        Console.Error.WriteLine("pedido desconhecido: " + leitor.LocalName);
        return 1;
    }
    envio = new XmlSerializer(tipo).Deserialize(leitor);
}

string resposta = "";
// A Beltaro type not matched below leaves resposta empty, so an empty line is printed with exit
// code 0.
switch (envio)
{
    case nfsetipos.BeltaroEnviarLoteRpsEnvio lote: plugin.BeltaroEnviarLoteRpsSincrono(lote, url, null, 1, 0, ref resposta); break;
    case nfsetipos.BeltaroConsultarLoteRpsEnvio consulta: plugin.BeltaroConsultarLoteRps(consulta, url, null, ref resposta); break;
    case nfsetipos.BeltaroConsultarNfseRpsEnvio rps: plugin.BeltaroConsultarNfseRps(rps, url, null, ref resposta); break;
    case nfsetipos.BeltaroConsultarNfseEnvio faixa: plugin.BeltaroConsultarNfse(faixa, url, null, ref resposta); break;
    case nfsetipos.BeltaroCancelarNfseEnvio cancelamento: plugin.BeltaroCancelarNfse(cancelamento, url, null, ref resposta); break;
}
Console.WriteLine(resposta);
return 0;
