// Stands in for the three servers digiConnect talks to: the digiCentral upload server
// (UploadServer.cs), the digiFFS file-forwarding server (DestinationServer.cs) and the digiCentral
// upgrade web service (UpgradeService.cs). All listen on 127.0.0.1 only.
//   ServerStandIn.exe [digiCentralPort [ffsPort [httpPort [dataFolder]]]]
//   defaults: 4616 4619 8047 ~/digiConnect-servers
using System;
using System.IO;
using System.Threading;

namespace ServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 4 || (args.Length > 0 && (args[0] == "-h" || args[0] == "--help")))
            {
                Console.WriteLine("usage: ServerStandIn.exe [digiCentralPort [ffsPort [httpPort [dataFolder]]]]");
                Console.WriteLine("defaults: 4616 4619 8047 ~/digiConnect-servers");
                return 1;
            }

            var digiCentralPort = args.Length > 0 ? int.Parse(args[0]) : 4616;
            var ffsPort = args.Length > 1 ? int.Parse(args[1]) : 4619;
            var httpPort = args.Length > 2 ? int.Parse(args[2]) : 8047;
            var dataFolder = args.Length > 3 ? args[3] :
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "digiConnect-servers");
            Directory.CreateDirectory(Path.Combine(dataFolder, "uploads"));
            Directory.CreateDirectory(Path.Combine(dataFolder, "upgrades"));

            var uploads = new UploadServer(dataFolder);
            uploads.Start(digiCentralPort);
            var destinations = new DestinationServer(dataFolder);
            destinations.Start(ffsPort);
            var upgrades = new UpgradeService(dataFolder);
            upgrades.Start(httpPort);

            Console.WriteLine("Data folder: {0}", Path.GetFullPath(dataFolder));
            Console.WriteLine("digiCentral upload server: 127.0.0.1:{0}", uploads.Port);
            Console.WriteLine("digiFFS file-forwarding server: 127.0.0.1:{0}", destinations.Port);
            Console.WriteLine("Upgrade web service: http://127.0.0.1:{0}/Service.asmx", upgrades.Port);
            Console.WriteLine("Stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
