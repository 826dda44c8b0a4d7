// Stand-in for the support service's SOAP web service, which can't be had here: runs BackendServer
// alone until Enter is pressed.
using System;
using System.Configuration;
using System.IO;

namespace EvsaVik.Backend
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["prefix"] ?? "http://127.0.0.1:8731/";
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");

            using (var server = new BackendServer(prefix, dataFile))
            {
                server.Start();
                Console.WriteLine("Listening on {0} (data: {1}); press Enter to stop.", prefix, dataFile);
                Console.ReadLine();
            }
        }
    }
}
