/*
 * Maps a JSON payload that has a sendLogs array and a TotalCount value onto a list of SentLog
 * records plus a total.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace DotNet.WinForm.CommonModule.Model
{
    public class SentLogJson
    {
        
        public SentLogJson()
        {
            // With this empty list, SentLogList is never null unless deserialization or a caller
            // sets it to null.
            SentLogList = new List<SentLog>();
        }
        /// <summary>
        /// 短信记录列表数据
        /// </summary>
        [JsonProperty(PropertyName = "sendLogs")]
        public List<SentLog> SentLogList { get; set; }
        /// <summary>
        /// 总的记录数
        /// </summary>
        [JsonProperty(PropertyName = "TotalCount")]
        public int Total { get; set; }
    }
}
