// Stand-in for the RFID reader device (see StandIn.cs): the console start.
using System;
using System.IO;
using System.Threading;

namespace ReaderStandIn
{
    static class Program
    {
        const string Usage = "ReaderStandIn [--port 49152] [--mode M|Q|H|F|I|A|P|R] [--tags file (default: tags.txt beside the program)] [--type T] [--class 2A] "
            + "[--version V1.30] [--address 1] [--pty /tmp/ttyReader] [--log]";

        static int Main(string[] args)
        {
            int port = 49152, address = 1;
            string mode = "M", tags = null, type = null, cls = "2A", version = "V1.30", pty = null;
            bool log = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--port": port = int.Parse(args[++i]); break;
                        case "--mode": mode = args[++i].ToUpperInvariant(); break;
                        case "--tags": tags = args[++i]; break;
                        case "--type": type = args[++i]; break;
                        case "--class": cls = args[++i]; break;
                        case "--version": version = args[++i]; break;
                        case "--address": address = int.Parse(args[++i]); break;
                        case "--pty": pty = args[++i]; break;
                        case "--log": log = true; break;
                        default: throw new ArgumentException("unknown argument " + args[i]);
                    }
                }
                // Without --tags the sample file copied beside the program is used.
                string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tags.txt");
                if (tags == null && File.Exists(sample)) tags = sample;
                StandIn standIn = StandIn.Start(port, mode, tags, type, cls, version, address, pty);
                if (log) standIn.Log = Console.Out;
                Reader reader = standIn.Reader;
                Console.WriteLine("ReaderStandIn: mode {0}, type {1}, class {2}, {3}, address {4}, {5} tags, listening on 127.0.0.1:{6}{7}",
                    reader.Mode, reader.DeviceType, reader.Class, reader.Version, reader.Address, reader.Tags.Count, standIn.Port,
                    pty == null ? "" : " and " + pty);
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
        }
    }
}
