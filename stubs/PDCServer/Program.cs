// Stand-in for the business server, which can't be had: the console program.
// PDCServer.exe [url] [seed file] [--legacy]
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace PDCServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string[] positional = args.Where(a => !a.StartsWith("--")).ToArray();
            string url = positional.Length > 0 ? positional[0] : "http://localhost:8731/";
            string seed = positional.Length > 1 ? positional[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            bool legacy = args.Contains("--legacy");
            try
            {
                using (new ServerHost(url, PDCServer.Load(seed, legacy)))
                {
                    Console.WriteLine("PDC server stand-in listening on " + url + (legacy ? " (legacy mode)" : "") + ", seed " + seed);
                    // Enter or end of input stops it; without a console it runs until killed.
                    if (Console.IsInputRedirected) Thread.Sleep(Timeout.Infinite);
                    else Console.ReadLine();
                }
                return 0;
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine(exc.Message);
                return 1;
            }
        }
    }
}
