using System;
using System.Net;
using System.Net.Sockets;

namespace CalnoNix
{
    /// <summary>
    /// TCP连接，带超时
    /// </summary>
    class TimeoutSocket
    {
        /// <summary>
        /// Connects within timeoutMs; TimeoutException when the time runs out, the SocketException
        /// when the connection is refused.
        /// </summary>
        public static TcpClient TryConnect(IPEndPoint remoteEndPoint, int timeoutMs)
        {
            TcpClient client = new TcpClient();
            IAsyncResult ar = client.BeginConnect(remoteEndPoint.Address, remoteEndPoint.Port, null, null);
            if (!ar.AsyncWaitHandle.WaitOne(timeoutMs))
            {
                client.Close();
                throw new TimeoutException();
            }
            client.EndConnect(ar);
            return client;
        }
    }
}
