// A stand-in for the Brararex WCF service, which can't be had here. It hosts, with basicHttpBinding,
// the IMonitor operations that MonitorClient calls, on the assessments of a plain text file:
//   mono BrararexService.exe [address] data-file
using System;
using System.ServiceModel;
using System.Threading;
using Brararex.Monitor.BrararexService;

namespace BrararexService
{
    public static class Program
    {
        // The address that the Monitor's App.config names.
        public const string DefaultAddress = "http://localhost:8733/BrararexService/Monitor";

        public static ServiceHost Start(string address, string dataFile)
        {
            ServiceHost host = new ServiceHost(MonitorService.Load(dataFile), new Uri(address));
            host.AddServiceEndpoint(typeof(IMonitor), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            using (ServiceHost host = Start(args.Length > 1 ? args[0] : DefaultAddress, args[args.Length - 1]))
            {
                Console.WriteLine("Brararex service stand-in listening at {0}; Ctrl+C stops it.", host.BaseAddresses[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
