// Stand-in for the Beltaro integrator's nfsecomum assembly: its log, appended to a file in the working directory.
using System;
using System.IO;

namespace nfsecomum
{
    public static class Log
    {
        private static readonly object trava = new object();

        public static void WriteLine(string linha)
        {
            lock (trava)
                File.AppendAllText("integrador_nfse.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + linha + Environment.NewLine);
        }
    }
}
