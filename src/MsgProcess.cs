using System;
using System.Collections.Concurrent;
using System.Threading;

namespace CalnoNix
{
    /// <summary>
    /// 通讯消息
    /// </summary>
    class MsgStruct
    {
        /// <summary>
        /// 发送内容
        /// </summary>
        public string SendMsg { get; set; }

        /// <summary>
        /// 是否等待回复
        /// </summary>
        public bool WaitMsg { get; set; }

        /// <summary>
        /// 回复处理, called on the queue thread with the reply line
        /// </summary>
        public Action<string> OnReceiveEvent { get; set; }
    }

    /// <summary>
    /// 消息队列: one background thread sends the messages in the order they were added through
    /// ConfigVal.PortHelper.
    /// </summary>
    class MsgProcess
    {
        static BlockingCollection<MsgStruct> msgQueue = new BlockingCollection<MsgStruct>();
        static Thread tProcess = null;

        /// <summary>
        /// 启动处理线程 (only once)
        /// </summary>
        public static void Init()
        {
            lock (msgQueue)
            {
                if (tProcess != null)
                {
                    return;
                }
                tProcess = new Thread(Process);
                tProcess.IsBackground = true;
                tProcess.Start();
            }
        }

        /// <summary>
        /// 添加消息
        /// </summary>
        public static void AddMsg(MsgStruct msg)
        {
            msgQueue.Add(msg);
        }

        static void Process()
        {
            foreach (MsgStruct msg in msgQueue.GetConsumingEnumerable())
            {
                try
                {
                    if (msg.WaitMsg)
                    {
                        string recMsg = ConfigVal.PortHelper.SendAndRead(msg.SendMsg);
                        if (msg.OnReceiveEvent != null)
                        {
                            msg.OnReceiveEvent(recMsg);
                        }
                    }
                    else
                    {
                        ConfigVal.PortHelper.SendMsg(msg.SendMsg);
                    }
                }
                catch
                {
                    // A read timeout or a closed port drops this message only.
                }
            }
        }
    }
}
