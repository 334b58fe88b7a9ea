/*
 * Implements IPortHelper over a TcpClient. Link connects to the numeric address in server on port
 * iPort, and turns a failure into a plain Exception whose message is also kept in lastErr. Lines
 * go out as ASCII with '\n' appended, and come back read byte by byte up to '\n'. SendMsg swallows
 * every error. ReadMsg returns an empty string and sets lastErr, so callers check lastErr to tell
 * a failed read from an empty reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace CalnoNix
{
    class TcpHelper : IPortHelper
    {
        TcpClient client;
        NetworkStream stream;

        private int _iPort;
        private string _server;
        public bool isLink;//判断是否已连接  

        public int iPort
        {
            get
            {
                return _iPort;
            }

            set
            {
                _iPort = value;
            }
        }

        public string server
        {
            get
            {
                return _server;
            }

            set
            {
                _server = value;
            }
        }

        public bool IsLink
        {
            get
            {
                return isLink;
            }
        }

        public void Link()
        {
            try
            {
                
                // IPAddress.Parse takes only a numeric address. A host name throws
                // FormatException, which the last catch stores in lastErr.
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(server), iPort);
                 
                client = TimeoutSocket.TryConnect(ep, 3000);//设置连接超时时间
                
                stream = client.GetStream();

                // After 2000 ms without a byte, a read throws IOException, which ReadMsg catches
                // into lastErr.
                stream.ReadTimeout = 2000;

                isLink = true;
                lastErr = string.Empty;
            }
            catch (SocketException se) { lastErr = "设备连接失败！"; }
            catch (IOException ioe) { lastErr = "设备连接失败！"; }
            catch (TimeoutException te) { lastErr = "设备连接超时！"; }
            catch (Exception e) { lastErr = e.Message; }

            // Success cleared lastErr above, so text here comes from whichever catch ran.
            if (lastErr != string.Empty)
            {
                throw new Exception(lastErr);
            }
        }

        public void Unlink()
        {
            // The null checks let Unlink run before any Link or after a failed one.
            if (stream != null)
            {
                stream.Close();
            }

            if (client != null)
            {
                client.Close();
            }

            isLink = false;
            lastErr = string.Empty;
        }

        public void SendMsg(string strMsg)
        {
            try
            {
                if (stream.CanWrite)
                {
                    List<byte> buffer = new List<byte>();
                    buffer.AddRange(System.Text.ASCIIEncoding.ASCII.GetBytes(strMsg));
                    buffer.Add((byte)'\n');

                    stream.Write(buffer.ToArray(), 0, buffer.Count);
                }
            }
            catch { }
        }

        public string lastErr = string.Empty;

        public string ReadMsg()
        {
            string strRet = string.Empty;
            try
            {
                List<byte> buffer = new List<byte>();

                int iByte = stream.ReadByte();

                // The bytes '1.5\n' give '1.5'. The '\n' is dropped, and end of stream (-1) also
                // ends the line.
                while (iByte != (byte)'\n' && iByte != -1)
                {
                    buffer.Add((byte)iByte);
                    iByte = stream.ReadByte();
                }
                // Cleared on success, so an error from an earlier read does not linger.
                lastErr = string.Empty;
                strRet = System.Text.ASCIIEncoding.ASCII.GetString(buffer.ToArray(), 0, buffer.Count);
            }
            catch (Exception e)
            {
                lastErr = e.Message;
            }
            return strRet;
        }

        public string SendAndRead(string strMsg)
        {
            SendMsg(strMsg);
            return ReadMsg();
        }
    }
}
