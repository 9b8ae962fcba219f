// Stand-in for a palm-vein device: it connects to the host's palm reader service
// (MeLuxHandReader) on this machine and answers the frames the host sends (0xAA 0x55 | length,
// 2 bytes big-endian, whole frame | command, 2 bytes | payload). The palm is taken as laid on the
// device at once:
//   0x0004 start enrol (payload the ID): 0x8004 status 0x01 + the ID when that ID is enrolled
//          already, else 0x8004 status 0x00 (started) and 0x0002 status 0x02 (enrolled);
//   0x000A delete (payload the ID): 0x800A status 0x00, or 0xFF when the ID was not enrolled;
//   0x0007 stop: nothing is in progress, so no answer.
// The enrolled IDs (the device's templates) are kept in palm.txt, one a line, in the devices
// folder (DeviceDesk.Folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DotNet.Business.CardRW
{
    /// <summary>
    /// 掌脉设备
    /// </summary>
    public class MeLuxHandDevice
    {
        private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        /// <summary>
        /// 连接本机端口上的掌脉阅读器服务
        /// </summary>
        public MeLuxHandDevice(int port)
        {
            this.socket.Connect(IPAddress.Loopback, port);
            Thread thread = new Thread(this.ReceiveLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 已登记的标识号文件
        /// </summary>
        private static string TemplateFile
        {
            get
            {
                return Path.Combine(DeviceDesk.Folder, "palm.txt");
            }
        }

        private void ReceiveLoop()
        {
            MeLuxHandReader.ReadFrames(this.socket, data =>
            {
                if (data.Length >= 6)
                {
                    this.Answer((data[4] << 8) | data[5], Encoding.ASCII.GetString(data, 6, data.Length - 6));
                }
            });
            this.socket.Close();
        }

        private void Answer(int command, string id)
        {
            List<string> ids = File.Exists(TemplateFile) ? new List<string>(File.ReadAllLines(TemplateFile)) : new List<string>();
            if (command == 0x0004)
            {
                if (ids.Contains(id))
                {
                    this.Send(0x8004, 0x01, id);
                    return;
                }
                this.Send(0x8004, 0x00, string.Empty);
                ids.Add(id);
                this.Save(ids);
                this.Send(0x0002, 0x02, string.Empty);
            }
            else if (command == 0x000A)
            {
                bool removed = ids.Remove(id);
                this.Save(ids);
                this.Send(0x800A, (byte)(removed ? 0x00 : 0xFF), string.Empty);
            }
        }

        private void Save(List<string> ids)
        {
            Directory.CreateDirectory(DeviceDesk.Folder);
            File.WriteAllLines(TemplateFile, ids.ToArray());
        }

        private void Send(int command, byte status, string text)
        {
            byte[] payload = Encoding.ASCII.GetBytes(text);
            int length = 7 + payload.Length;
            byte[] frame = new byte[length];
            frame[0] = 0xAA;
            frame[1] = 0x55;
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            frame[4] = (byte)(command >> 8);
            frame[5] = (byte)command;
            frame[6] = status;
            Array.Copy(payload, 0, frame, 7, payload.Length);
            this.socket.Send(frame);
        }
    }
}
