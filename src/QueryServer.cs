/*
 * Reads the current date and time from the business database with a single SELECT through
 * DBServiceHelper.businessDbHelper. GetServerDateTime returns the first cell as text, or null on
 * an empty result or any error. GetServerDateTime2 converts that text to a DateTime and falls back
 * to a fixed value when anything fails.
 */
using System;
using System.Data;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public class QueryServer
    {
        /// <summary>
        /// 取得系统时间
        /// </summary>
        /// <returns></returns>
        public static string GetServerDateTime(DotNet.Utilities.BaseUserInfo UserInfo)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select CONVERT(datetime,GETDATE(),120)");
                if (dt != null && dt.Rows.Count > 0)
                {
                    string StrValue = dt.Rows[0][0].ToString();
                    return StrValue;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception Error)
            {
                return null;
            }
        }

        /// <summary>
        /// 取得系统时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerDateTime2(DotNet.Utilities.BaseUserInfo UserInfo)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select CONVERT(datetime,GETDATE(),120)");
                // A null table or one with no rows throws here, so it ends in the same fallback as
                // a query error.
                string StrValue = dt.Rows[0][0].ToString();
                return ConvertUtil.ToDateTime(StrValue);
            }
            catch (Exception Error)
            {
                return ConvertUtil.ToDateTime("1900-01-01 23:59:59");
            }
        }
    }
}
