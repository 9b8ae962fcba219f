/*
 * Appends timestamped, level-tagged lines to one file per day in a Log folder under
 * BaseSystemInfo.StartupPath. Every helper goes through Write, which builds the path, makes sure
 * the folder exists and appends under a shared lock.
 */
using System;
using System.IO;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// 运行日志, 按天写到程序目录下的 Log 文件夹
    /// </summary>
    public class Log
    {
        /// <summary>
        /// One process-wide lock, so threads never interleave their appends to the same daily file.
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// 写一条信息
        /// </summary>
        public static void WriteMsg(string message)
        {
            Write("INFO", string.Empty, message);
        }

        /// <summary>
        /// 写一条信息
        /// </summary>
        public static void Info(string message)
        {
            Write("INFO", string.Empty, message);
        }

        /// <summary>
        /// 写一条信息
        /// </summary>
        public static void Info(string type, string message)
        {
            Write("INFO", type, message);
        }

        /// <summary>
        /// 写一条调试信息
        /// </summary>
        public static void Debug(string type, string message)
        {
            Write("DEBUG", type, message);
        }

        /// <summary>
        /// 写一条错误信息
        /// </summary>
        public static void Error(string type, string message)
        {
            Write("ERROR", type, message);
        }

        /// <summary>
        /// 写日志, 写不了时不影响业务
        /// </summary>
        public static void Write(string level, string type, string message)
        {
            try
            {
                string path = Path.Combine(BaseSystemInfo.StartupPath, "Log");
                // CreateDirectory does nothing when the folder already exists, so calling it on
                // every write costs little and also recreates a deleted folder.
                Directory.CreateDirectory(path);
                // The file name is the eight-digit day stamp plus ".log", so lines move to a new
                // file at local midnight.
                string fileName = Path.Combine(path, DateTime.Now.ToString("yyyyMMdd") + ".log");
                // An empty type leaves two spaces between the level tag and the message.
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}{4}", DateTime.Now, level, type, message, Environment.NewLine);
                lock (LockObject)
                {
                    File.AppendAllText(fileName, line, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
