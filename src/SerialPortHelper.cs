/*
 * Implements IPortHelper over one System.IO.Ports.SerialPort. The caller sets PortName and
 * BaudRate; Link then applies 8 data bits, one stop bit, no parity and 1024-byte buffers, raises
 * DTR and RTS, and opens the port. SendMsg and ReadMsg exchange lines ended by '\n', firing OnSend
 * and OnReceive after each. IsLink reports whether the port is currently open.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace CalnoNix
{
    /// <summary>
    /// 串口操作类
    /// </summary>
    class SerialPortHelper : IPortHelper
    {
        #region  变量定义
        /// <summary>
        /// 定义最大读取数量
        /// </summary>
        private const int MAXBYTE = 1024;
        /// <summary>
        /// The same SerialPort is reused across Link and Unlink. SerialPort rejects a new PortName
        /// while it is open, so Unlink must come before linking to another port.
        /// </summary>
        SerialPort sp = new SerialPort();

        /// <summary>
        /// 串口链接状态
        /// </summary>
        public bool IsLink
        {
            get
            {
                return GetState();
            }
        }

        public SREvent OnSend;
        public SREvent OnReceive;
        private string _portName;
        private int _baudRate;

        /// <summary>
        /// 串口号
        /// </summary>
        public string PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }
        }

        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate
        {
            get
            {
                return _baudRate;
            }

            set
            {
                _baudRate = value;
            }
        }
         

        #endregion

        #region 方法

        /// <summary>
        /// 初始化查询串口
        /// </summary>
        /// <returns></returns>
        public static string[] GetAllPort()
        {
            // Stays null if the port list can't be read, so callers must handle null as well as an
            // empty array.
            string[] strComNames = null;
            try
            {
                strComNames = SerialPort.GetPortNames();
            }
            catch (Exception)
            {

            }
            return strComNames;
        }

        /// <summary>
        /// 打开串口
        /// </summary>       
        public void Link()
        {
            // With an empty PortName or a BaudRate of 0, Link returns without opening anything or
            // raising an error.
            if (PortName != "" && BaudRate != 0)
            {
                sp.PortName = PortName;
                sp.BaudRate = BaudRate;
                sp.DataBits = 8;
                sp.StopBits = StopBits.One;
                sp.Parity = Parity.None;
                sp.ReadBufferSize = MAXBYTE;
                sp.WriteBufferSize = MAXBYTE;
                // ReadMsg throws TimeoutException when no '\n' arrives within 1000 ms.
                sp.ReadTimeout = 1000;
                sp.DtrEnable = true;
                sp.RtsEnable = true;

                // Open errors, such as a missing or busy port, are not caught here and reach the
                // caller.
                sp.Open();
            }


        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void Unlink()
        {
            sp.Close();
        }

        /// <summary>
        /// 串口状态
        /// </summary>
        /// <returns></returns>
        public bool GetState()
        {
            return sp.IsOpen;
        }

        //发送信息接口 
        public void SendMsg(string str)
        {
            sp.Write(str + "\n");

            if (OnSend != null)
            { OnSend(); }
        }

        public string ReadMsg()
        {
            // ReadTo drops the '\n' itself; a '\r' before it, if the device sends one, stays in
            // the string.
            string strMsg = sp.ReadTo("\n");

            if (OnReceive != null) { OnReceive(); }

            return strMsg;
        }

        public string SendAndRead(string msg)
        {
            SendMsg(msg);
            Thread.Sleep(10);
            return ReadMsg();
        }

        public void DiscardInBuffer()
        {
            // SerialPort throws when discarding a closed port's buffers, so on a closed port this
            // does nothing.
            if (sp.IsOpen)
            {
                sp.DiscardInBuffer();
            }
        }

        public void DiscardOutBuffer()
        {
            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
            }
        }
        #endregion

    }
     
}
