/*
 * Writes an exception's full ToString text to Log.Error under the type "Exception". A null
 * exception writes an empty message.
 */
using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 异常日志
    /// </summary>
    public class LogUtil
    {
        /// <summary>
        /// 记录异常
        /// </summary>
        public static void WriteException(Exception exception)
        {
            Log.Error("Exception", exception == null ? string.Empty : exception.ToString());
        }
    }
}
