// Stand-in for the electronic load, used for running and testing CalnoNix; not part of the product.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LoadStub
{
    /// <summary>
    /// Serves an ElectronicLoad on TCP 127.0.0.1, one thread per client, "\n"-terminated ASCII lines.
    /// Optionally keeps socat bridging a pty to that port for serial runs.
    /// </summary>
    public class LoadServer
    {
        #region 变量定义

        private readonly ElectronicLoad load;
        private readonly int port;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private volatile bool running;
        private Process socat;
        private string ptyLink;

        #endregion

        public LoadServer(ElectronicLoad load, int port)
        {
            this.load = load;
            this.port = port;
        }

        #region TCP

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            // A run right after another finds the port's old connections still in TIME_WAIT.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            running = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            if (listener != null)
                listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                    c.Close();
                clients.Clear();
            }
            lock (this)
            {
                if (socat != null && !socat.HasExited)
                    socat.Kill();
                socat = null;
                // socat leaves its link behind when killed
                if (ptyLink != null)
                    File.Delete(ptyLink);
                ptyLink = null;
            }
        }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients)
                    clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                List<byte> buffer = new List<byte>();
                int b;
                while ((b = stream.ReadByte()) != -1)
                {
                    if (b != '\n')
                    {
                        buffer.Add((byte)b);
                        continue;
                    }
                    string line = Encoding.ASCII.GetString(buffer.ToArray()).TrimEnd('\r');
                    buffer.Clear();
                    string reply = load.Execute(line);
                    if (reply != null)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\n");
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (clients)
                clients.Remove(client);
            client.Close();
        }

        #endregion

        #region 串口 (pty)

        /// <summary>
        /// Keeps "socat pty,...,link=link tcp:127.0.0.1:port" running until Stop.
        /// </summary>
        public void StartPty(string link)
        {
            ptyLink = link;
            new Thread(() =>
            {
                while (running)
                {
                    Process p;
                    lock (this)
                    {
                        if (!running)
                            return;
                        p = Process.Start(new ProcessStartInfo("socat",
                            string.Format("pty,raw,echo=0,link={0} tcp:127.0.0.1:{1}", link, port)) { UseShellExecute = false });
                        socat = p;
                    }
                    p.WaitForExit();
                    Thread.Sleep(200);
                }
            }) { IsBackground = true }.Start();
        }

        #endregion
    }
}
