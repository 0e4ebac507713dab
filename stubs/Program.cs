// Stand-in for the servers DataProcess calls (sign-in, managed server, platform, profile, mirrors,
// gateway, duplicate check, local picker), for this machine only. It is not the real server.
using System;
using System.Threading;

namespace Stubs
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: Stubs.exe <dataFolder> [port] [pickerPort]"); return 2; }
            var port = args.Length > 1 ? int.Parse(args[1]) : 8906;
            var picker = args.Length > 2 ? int.Parse(args[2]) : 3411;
            StandIn.Start(args[0], port, picker);
            Console.WriteLine($"stand-in serving http://127.0.0.1:{port}/ (picker {picker}), data in {args[0]}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
