// Stand-in for the physical desk in front of the devices: what card, ID card or picture is
// currently laid on a reader or held before the camera. A test sets it by calling the
// Present*/Remove* methods; a user sets it by writing files into the devices folder
// (environment variable DOTNET_WINFORM_DEVICES, else "devices" beside the program):
//   iccard.txt  line 1: IC card number, optional line 2: logic (printed) card number
//   idcard.txt  key=value lines: ID, Name, Sex, Nation, Addr, Validate_Begin, Validate_End, Picture
//   camera.jpg / camera.png  the picture the camera sees
// With nothing presented the readers answer "no card", as the real devices do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DotNet.Business.CardRW
{
    /// <summary>
    /// 设备台面：当前放在读卡器上的卡、身份证和摄像头前的画面
    /// </summary>
    public static class DeviceDesk
    {
        private static readonly object Sync = new object();
        private static string icCardNo;
        private static string icLogicCardNo;
        private static Dictionary<string, string> idCard;
        private static string cameraImage;
        private static bool setByCall;

        /// <summary>
        /// 文件方式的设备目录
        /// </summary>
        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("DOTNET_WINFORM_DEVICES");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices");
                }
                return folder;
            }
        }

        /// <summary>
        /// 放上一张 IC 卡
        /// </summary>
        public static void PresentICCard(string cardNo, string logicCardNo = null)
        {
            lock (Sync)
            {
                setByCall = true;
                icCardNo = cardNo;
                icLogicCardNo = logicCardNo;
                CardReader.ResetHalt();
            }
        }

        /// <summary>
        /// 拿走 IC 卡
        /// </summary>
        public static void RemoveICCard()
        {
            PresentICCard(null, null);
        }

        /// <summary>
        /// 放上一张身份证（字段名同 ID, Name, Sex, Nation, Addr, Validate_Begin, Validate_End, Picture）
        /// </summary>
        public static void PresentIDCard(IDictionary<string, string> fields)
        {
            lock (Sync)
            {
                setByCall = true;
                idCard = fields == null ? null : new Dictionary<string, string>(fields, StringComparer.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// 拿走身份证
        /// </summary>
        public static void RemoveIDCard()
        {
            PresentIDCard(null);
        }

        /// <summary>
        /// 摄像头前的画面（图片文件）
        /// </summary>
        public static void PresentCameraImage(string imageFile)
        {
            lock (Sync)
            {
                setByCall = true;
                cameraImage = imageFile;
            }
        }

        /// <summary>
        /// 读卡器上的 IC 卡：卡号、逻辑卡号和放卡时刻（换卡时刻不同）；无卡返回 false
        /// </summary>
        internal static bool ReadICCard(out string cardNo, out string logicCardNo, out string presence)
        {
            lock (Sync)
            {
                cardNo = null;
                logicCardNo = null;
                presence = null;
                if (setByCall)
                {
                    cardNo = icCardNo;
                    logicCardNo = icLogicCardNo;
                    presence = icCardNo;
                }
                else
                {
                    string file = Path.Combine(Folder, "iccard.txt");
                    if (File.Exists(file))
                    {
                        string[] lines = File.ReadAllLines(file, Encoding.UTF8);
                        if (lines.Length > 0)
                        {
                            cardNo = lines[0].Trim();
                        }
                        if (lines.Length > 1)
                        {
                            logicCardNo = lines[1].Trim();
                        }
                        presence = cardNo + "@" + File.GetLastWriteTimeUtc(file).Ticks;
                    }
                }
                if (string.IsNullOrEmpty(cardNo))
                {
                    return false;
                }
                if (string.IsNullOrEmpty(logicCardNo))
                {
                    logicCardNo = cardNo;
                }
                return true;
            }
        }

        /// <summary>
        /// 身份证阅读器上的身份证；无证返回 null
        /// </summary>
        internal static Dictionary<string, string> ReadIDCard()
        {
            lock (Sync)
            {
                if (setByCall)
                {
                    return idCard == null ? null : new Dictionary<string, string>(idCard, StringComparer.OrdinalIgnoreCase);
                }
                string file = Path.Combine(Folder, "idcard.txt");
                if (!File.Exists(file))
                {
                    return null;
                }
                Dictionary<string, string> fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    int pos = line.IndexOf('=');
                    if (pos > 0)
                    {
                        fields[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                    }
                }
                return fields.Count == 0 ? null : fields;
            }
        }

        /// <summary>
        /// 摄像头前的图片文件；没有返回 null
        /// </summary>
        internal static string CameraImageFile()
        {
            lock (Sync)
            {
                if (setByCall)
                {
                    return cameraImage != null && File.Exists(cameraImage) ? cameraImage : null;
                }
                foreach (string name in new[] { "camera.jpg", "camera.png", "camera.bmp" })
                {
                    string file = Path.Combine(Folder, name);
                    if (File.Exists(file))
                    {
                        return file;
                    }
                }
                return null;
            }
        }
    }
}
