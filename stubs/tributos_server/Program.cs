// Stand-in for the Tributos Municipais (RTC) NFS-e web service: serves it on 127.0.0.1 until stopped.
// dotnet run --project stubs/tributos_server -- PORT TOKEN
using tributos_server;

var servidor = new ServidorTributos(int.Parse(args[0]), args[1]);
Console.WriteLine("Tributos Municipais (stand-in) em " + servidor.Url);
Thread.Sleep(Timeout.Infinite);
