using System;
using System.Collections.Generic;
using System.Linq;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// 人脸终端 HTTP 接口的调用
    /// </summary>
    public static class WebApiHelper
    {
        /// <summary>
        /// POST 请求体: 以 { 开头的按 JSON 发送, 其余按表单发送; 返回应答文本 (失败时为空串)
        /// </summary>
        public static string Post(string url, string body)
        {
            string contentType = body.TrimStart().StartsWith("{") ? HttpService.POSTJSON : HttpService.POSTFORM;
            return HttpService.Post(body, url, false, 30, contentType);
        }

        /// <summary>
        /// 参数拼成查询串: Item1 原文, Item2 URL 编码后的表单内容
        /// </summary>
        public static Tuple<string, string> GetQueryString(Dictionary<string, string> param)
        {
            string plain = string.Join("&", param.Select(p => p.Key + "=" + p.Value));
            string encoded = string.Join("&", param.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            return Tuple.Create(plain, encoded);
        }

        /// <summary>
        /// 当前时间戳 (自 1970-01-01 UTC 起的毫秒数)
        /// </summary>
        public static string GetTimeStamp()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds).ToString();
        }
    }

    /// <summary>
    /// 人脸终端的应答: head (code, describe) 与数据
    /// </summary>
    public class ResultInfo<T>
    {
        /// <summary>
        /// 应答头
        /// </summary>
        public PosActionRspHead head { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }

    /// <summary>
    /// 人脸终端上的人员 (userAdd / userEdit / userDelete / userInfo 的报文, 即 Person 的各字段)
    /// </summary>
    public class PersonFace : Person
    {
    }

    /// <summary>
    /// 人脸比对请求 (Facedetect / FactMatch2)
    /// </summary>
    public class tFaceMatch
    {
    }

    /// <summary>
    /// 刷卡记录 (findRecords)
    /// </summary>
    public class ICCardRecords
    {
    }
}
