// Stand-in for the electronic load, used for running and testing CalnoNix; not part of the product.
using System;
using System.Threading;

namespace LoadStub
{
    /// <summary>
    /// LoadStub.exe [port] [--pty /dev/ttyUSB9] : serves the simulated load until killed.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            int port = 502;
            string link = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--pty" && i + 1 < args.Length)
                    link = args[++i];
                else
                    int.TryParse(args[i], out port);
            }

            LoadServer server = new LoadServer(new ElectronicLoad(), port);
            server.Start();
            if (link != null)
                server.StartPty(link);
            Console.WriteLine("Load stand-in listening on 127.0.0.1:{0}{1}", port, link == null ? "" : " and serial pty " + link);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
