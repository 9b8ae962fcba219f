// Stand-in for the palm-vein reader host link (FrmHand, BaseSystemInfo.meLuxHandReader): a TCP
// server the palm devices connect to. Commands go out as frames 0xAA 0x55 | length (2 bytes,
// big-endian, whole frame) | command (2 bytes) | payload; every frame a device sends back is
// raised as OnReceivedMsg. One stand-in palm device (MeLuxHandDevice) connects on start.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DotNet.Business.CardRW
{
    /// <summary>
    /// 掌脉消息类型
    /// </summary>
    public enum msgType
    {
        /// <summary>连接列表</summary>
        LIST,
        /// <summary>设备上线</summary>
        ON,
        /// <summary>设备下线</summary>
        OFF,
        /// <summary>设备数据</summary>
        MSG
    }

    /// <summary>
    /// 一个已连接的掌脉设备
    /// </summary>
    public class AsyncUserToken
    {
        /// <summary>
        /// 设备连接
        /// </summary>
        public Socket ConnectSocket { get; internal set; }
    }

    /// <summary>
    /// 掌脉设备消息
    /// </summary>
    public class MsgArgs : EventArgs
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        public msgType msgType { get; internal set; }

        /// <summary>
        /// 来源设备
        /// </summary>
        public AsyncUserToken UserToken { get; internal set; }

        /// <summary>
        /// 帧数据
        /// </summary>
        public byte[] Data { get; internal set; }
    }

    /// <summary>
    /// 掌脉阅读器服务端
    /// </summary>
    public class MeLuxHandReader
    {
        private readonly TcpListener listener;
        private readonly List<AsyncUserToken> tokens = new List<AsyncUserToken>();

        /// <summary>
        /// 设备消息
        /// </summary>
        public event EventHandler<MsgArgs> OnReceivedMsg;

        /// <summary>
        /// 在本机端口上等待掌脉设备连接
        /// </summary>
        public MeLuxHandReader(int port)
        {
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            Thread thread = new Thread(this.AcceptLoop);
            thread.IsBackground = true;
            thread.Start();
            new MeLuxHandDevice(port);
        }

        /// <summary>
        /// 已连接的设备
        /// </summary>
        public List<AsyncUserToken> GetConnectUserTokenList
        {
            get
            {
                lock (this.tokens)
                {
                    return new List<AsyncUserToken>(this.tokens);
                }
            }
        }

        /// <summary>
        /// 两字节大端整数
        /// </summary>
        public int ByteArrayToInt(byte[] data)
        {
            return (data[0] << 8) | data[1];
        }

        /// <summary>
        /// 开始注册掌脉（命令 0x0004，载荷为标识号）
        /// </summary>
        public string SendBeginReg(string idCode)
        {
            return this.Send(0x0004, Encoding.ASCII.GetBytes(idCode ?? string.Empty)) ? "注册指令成功" : "掌脉设备未连接";
        }

        /// <summary>
        /// 删除掌脉（命令 0x000A，载荷为标识号）
        /// </summary>
        public string SendDeleteReg(string idCode)
        {
            return this.Send(0x000A, Encoding.ASCII.GetBytes(idCode ?? string.Empty)) ? "删除指令发送成功" : "掌脉设备未连接";
        }

        /// <summary>
        /// 停止注册（命令 0x0007）
        /// </summary>
        public string SendStop()
        {
            return this.Send(0x0007, new byte[0]) ? "停止指令成功" : "掌脉设备未连接";
        }

        private bool Send(int command, byte[] payload)
        {
            int length = 6 + payload.Length;
            byte[] frame = new byte[length];
            frame[0] = 0xAA;
            frame[1] = 0x55;
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            frame[4] = (byte)(command >> 8);
            frame[5] = (byte)command;
            Array.Copy(payload, 0, frame, 6, payload.Length);
            bool sent = false;
            foreach (AsyncUserToken token in this.GetConnectUserTokenList)
            {
                try
                {
                    token.ConnectSocket.Send(frame);
                    sent = true;
                }
                catch (SocketException)
                {
                    this.Drop(token);
                }
            }
            return sent;
        }

        private void AcceptLoop()
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = this.listener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;
                }
                AsyncUserToken token = new AsyncUserToken { ConnectSocket = socket };
                lock (this.tokens)
                {
                    this.tokens.Add(token);
                }
                this.Raise(msgType.ON, token, null);
                Thread thread = new Thread(() => this.ReceiveLoop(token));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private void ReceiveLoop(AsyncUserToken token)
        {
            ReadFrames(token.ConnectSocket, data => this.Raise(msgType.MSG, token, data));
            this.Drop(token);
        }

        /// <summary>
        /// 按帧长度(第 3、4 字节, 至少 4)把连接上收到的字节分成整帧, 逐帧交出, 直到连接断开
        /// </summary>
        internal static void ReadFrames(Socket socket, Action<byte[]> onFrame)
        {
            byte[] buffer = new byte[4096];
            int count = 0;
            try
            {
                while (true)
                {
                    int read = socket.Receive(buffer, count, buffer.Length - count, SocketFlags.None);
                    if (read <= 0)
                    {
                        break;
                    }
                    count += read;
                    int length;
                    while (count >= 4 && count >= (length = Math.Max(4, (buffer[2] << 8) | buffer[3])))
                    {
                        byte[] data = new byte[length];
                        Array.Copy(buffer, data, length);
                        Array.Copy(buffer, length, buffer, 0, count - length);
                        count -= length;
                        onFrame(data);
                    }
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Drop(AsyncUserToken token)
        {
            lock (this.tokens)
            {
                if (!this.tokens.Remove(token))
                {
                    return;
                }
            }
            token.ConnectSocket.Close();
        }

        private void Raise(msgType type, AsyncUserToken token, byte[] data)
        {
            EventHandler<MsgArgs> handler = this.OnReceivedMsg;
            if (handler != null)
            {
                handler(this, new MsgArgs { msgType = type, UserToken = token, Data = data });
            }
        }
    }
}
