namespace CalnoNix
{
    /// <summary>
    /// 通讯端口接口: the serial port and the network link send and read "\n"-terminated lines.
    /// </summary>
    interface IPortHelper
    {
        bool IsLink { get; }

        void Link();

        void Unlink();

        void SendMsg(string str);

        string ReadMsg();

        string SendAndRead(string msg);
    }

    /// <summary>
    /// 收发事件
    /// </summary>
    public delegate void SREvent();
}
