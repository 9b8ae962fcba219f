/*
 * Talks to a face device over HTTP. The constructor builds the base address from the IP and port
 * and keeps the device password. Each request method appends a path, posts through
 * WebApiHelper.Post and, in most cases, parses the reply with Newtonsoft.Json into a ResultInfo of
 * some type. Methods under /api/Ticket serialize a whole object to JSON as the request body. The
 * others put the stored password under the key "pass", together with their arguments, into a
 * dictionary, turn it into a query string and post the second item of that result. The two fields,
 * set once in the constructor, are the only shared state, so one instance addresses one device;
 * MakeSign is a separate helper that builds an MD5 signature string.
 */
namespace DotNet.WinForm
{
    public class FaceDetectHelper
    {
        private string DeviceUrl = string.Empty;
        /// <summary>
        /// Sent as the "pass" parameter by each query-string request; the /api/Ticket requests do
        /// not include it.
        /// </summary>
        private string DevicePwd = string.Empty;
        /// <summary>
        /// The three strings are used as given: a null part concatenates as an empty string, and
        /// only the http scheme is ever built.
        /// </summary>
        public FaceDetectHelper(string deviceip, string deviceport, string devicepwd)
        {
            DeviceUrl = "http://" + deviceip + ":" + deviceport;
            DevicePwd = devicepwd;
        }
        /// <summary>
        /// Serializes the whole person object to JSON as the POST body. Returns the head.describe
        /// text from the parsed reply, or the fixed string "失败" when the reply deserializes to
        /// null.
        /// </summary>
        public string PersonAdd(PersonFace person)
        {
            string url = DeviceUrl + "/api/Ticket/userAdd";
            // The request body is whatever JsonConvert produces for this instance with default
            // settings; no settings object is passed.
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            // If the reply is not valid JSON, DeserializeObject throws, and the exception reaches
            // the caller because nothing here catches it.
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<PersonFace>>(userStr);
            if (data != null)
            {
                return data.head.describe;
            }
            return "失败";
        }
        /// <summary>
        /// Same flow as PersonAdd, against userEdit. The result is the describe text from the reply
        /// head rather than a success flag, so the caller gets text, not a boolean.
        /// </summary>
        public string PersonEdit(PersonFace person)
        {
            string url = DeviceUrl + "/api/Ticket/userEdit";
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<PersonFace>>(userStr);
            if (data != null)
            {
                return data.head.describe;
            }
            return "失败";
        }
        /// <summary>
        /// Posts the same JSON body as PersonAdd to userDelete but reads the reply as
        /// ResultInfo&lt;Person&gt;. Only head.describe is used, so the Data type does not affect
        /// the returned text.
        /// </summary>
        public string PersonDelete(PersonFace person)
        {
            string url = DeviceUrl + "/api/Ticket/userDelete";
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<Person>>(userStr);
            if (data != null)
            {
                return data.head.describe;
            }
            return "失败";
        }
        /// <summary>
        /// Posts the person object as the lookup key and returns the reply's Data, which may itself
        /// be null. Null is also returned when the reply deserializes to null.
        /// </summary>
        public PersonFace GetPerson(PersonFace person)
        {
            string url = DeviceUrl + "/api/Ticket/userInfo";
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<PersonFace>>(userStr);
            if (data != null)
            {
                return data.Data;
            }
            return null;
        }
        /// <summary>
        /// Returns the raw response string unparsed, leaving JSON handling to the caller.
        /// </summary>
        public string Facedetect(tFaceMatch person)
        {
            string url = DeviceUrl + "/api/Ticket/Facedetect";
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            return userStr;
        }
        /// <summary>
        /// Like Facedetect, returns the raw reply from FactMatch2 without deserializing it.
        /// </summary>
        public string PersonCompare(tFaceMatch person)
        {
            string url = DeviceUrl + "/api/Ticket/FactMatch2";
            string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(person);
            string userStr = WebApiHelper.Post(url, paramStr);
            return userStr;
        }
        /// <summary>
        /// Builds a dictionary holding pass and id, converts it with GetQueryString and posts its
        /// second item. The reply is parsed as a ResultInfo wrapping a list of Person.
        /// </summary>
        public System.Collections.Generic.List<Person> PersonFind(string personId)
        {
            string url = DeviceUrl + "/person/find";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("id", personId);
            // GetQueryString returns a tuple. Only Item2 is handed to Post as its second argument,
            // while url stays without a query part.
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<System.Collections.Generic.List<Person>>>(userStr);
            return null;
        }
        /// <summary>
        /// The passtime object is serialized to JSON first and then sent as one string value under
        /// the "passtime" key alongside pass, so it travels as JSON inside the query string.
        /// </summary>
        public bool PersonPasstimeAdd(PersonTime passtime)
        {
            string url = DeviceUrl + "/person/createPasstime";
            string s = Newtonsoft.Json.JsonConvert.SerializeObject(passtime);
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("passtime", s);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<Person>>(userStr);
            return false;
        }
        /// <summary>
        /// Takes only a personId; unlike PersonPasstimeAdd, no passtime JSON is sent.
        /// </summary>
        public bool PersonPasstimeDelete(string personId)
        {
            string url = DeviceUrl + "/person/deletePasstime";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<Person>>(userStr);
            return false;
        }
        /// <summary>
        /// ExpiryDate is passed as a string under the key "time", with no parsing or format check
        /// here.
        /// </summary>
        public bool PersonValidAddt(string personId, string ExpiryDate)
        {
            string url = DeviceUrl + "/person/permissionsCreate";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("time", ExpiryDate);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<Person>>(userStr);
            return false;
        }
        /// <summary>
        /// Counterpart of PersonValidAddt without the time value: only pass and personId are
        /// posted.
        /// </summary>
        public bool PersonValidDelete(string personId)
        {
            string url = DeviceUrl + "/person/permissionsDelete";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<Person>>(userStr);
            return false;
        }
        /// <summary>
        /// imgBase64 is placed in the parameter dictionary as is, so any escaping of its characters
        /// depends on GetQueryString.
        /// </summary>
        public bool PersonFaceAdd(string personId, string faceId, string imgBase64)
        {
            string url = DeviceUrl + "/face/create";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("faceId", faceId);
            param.Add("imgBase64", imgBase64);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Sends a precomputed feature string and its featureKey instead of an image, for the given
        /// personId and faceId.
        /// </summary>
        public bool PersonFacefeatureAdd(string personId, string faceId, string feature, string featureKey)
        {
            string url = DeviceUrl + "/face/featureReg";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("faceId", faceId);
            param.Add("feature", feature);
            param.Add("featureKey", featureKey);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Same parameter set as PersonFaceAdd, posted to /face/update instead of /face/create.
        /// </summary>
        public bool PersonFaceEdit(string personId, string faceId, string imgBase64)
        {
            string url = DeviceUrl + "/face/update";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("faceId", faceId);
            param.Add("imgBase64", imgBase64);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Identified by faceId alone, whereas PersonFaceClear sends a personId to
        /// /face/deletePerson.
        /// </summary>
        public bool PersonFaceDelete(string faceId)
        {
            string url = DeviceUrl + "/face/delete";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("faceId", faceId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Posts pass and personId to /face/deletePerson and parses the reply as
        /// ResultInfo&lt;string&gt;.
        /// </summary>
        public bool PersonFaceClear(string personId)
        {
            string url = DeviceUrl + "/face/deletePerson";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// The personId filter goes to /face/find, and the reply is read as a ResultInfo wrapping a
        /// list of PersonFace.
        /// </summary>
        public System.Collections.Generic.List<PersonFace> PersonFaceFind(string personId)
        {
            string url = DeviceUrl + "/face/find";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<System.Collections.Generic.List<PersonFace>>>(userStr);
            if (data != null)
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Sends only pass and personId to /face/takeImg; no image travels in the request.
        /// </summary>
        public bool PersonFaceCollection(string personId)
        {
            string url = DeviceUrl + "/face/takeImg";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<string>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// The two base64 images go under the keys img1 and img2, and the reply is parsed as
        /// ResultInfo&lt;decimal&gt;.
        /// </summary>
        public bool PersonFaceComparison(string img1Base64, string img2Base64, ref decimal value)
        {
            string url = DeviceUrl + "/photoComparison";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("img1", img1Base64);
            param.Add("img2", img2Base64);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// length and index are turned into decimal digit strings, so 20 and 0 become "20" and "0".
        /// startTime and endTime are passed through exactly as given, without parsing.
        /// </summary>
        public System.Collections.Generic.List<IdentifyRecords> RecordsFind(string personId, int length, int index, string startTime, string endTime)
        {
            string url = DeviceUrl + "/findRecords";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("length", length.ToString());
            param.Add("index", index.ToString());
            param.Add("startTime", startTime);
            param.Add("endTime", endTime);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<System.Collections.Generic.List<IdentifyRecords>>>(userStr);
            if (data != null)
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// The single time string is the only value sent to /deleteRecords besides pass.
        /// </summary>
        public bool RecordsDelete(string time)
        {
            string url = DeviceUrl + "/deleteRecords";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("time", time);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Builds exactly the same parameters as RecordsFind and posts to the same /findRecords
        /// path. Only the type the reply is parsed into differs: a list of ICCardRecords.
        /// </summary>
        public System.Collections.Generic.List<ICCardRecords> ICRecordsFind(string personId, int length, int index, string startTime, string endTime)
        {
            string url = DeviceUrl + "/findRecords";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("personId", personId);
            param.Add("length", length.ToString());
            param.Add("index", index.ToString());
            param.Add("startTime", startTime);
            param.Add("endTime", endTime);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<System.Collections.Generic.List<ICCardRecords>>>(userStr);
            if (data != null)
            {
            }
            return null;
        }
        /// <summary>
        /// Mirrors RecordsDelete but posts to /deleteICRecords.
        /// </summary>
        public bool ICRecordsDelete(string time)
        {
            string url = DeviceUrl + "/deleteICRecords";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("time", time);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
            }
            return false;
        }
        /// <summary>
        /// Takes no arguments. The timestamp comes from WebApiHelper.GetTimeStamp at call time and
        /// is sent under "timestamp", so the value reflects the moment the call is made.
        /// </summary>
        public bool DeviceSetTime()
        {
            string url = DeviceUrl + "/setTime";
            string time = WebApiHelper.GetTimeStamp();
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("timestamp", time);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
            }
            return false;
        }
        /// <summary>
        /// The callback address is passed through GetQueryString like any other value and posted
        /// with pass to /setIdentifyCallBack.
        /// </summary>
        public bool setIdentifyCallBack(string CallBackUrl)
        {
            string url = DeviceUrl + "/setIdentifyCallBack";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("time", CallBackUrl);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
            }
            return false;
        }
        /// <summary>
        /// Same request shape as setIdentifyCallBack, posted to /setImgRegCallBack.
        /// </summary>
        public bool setImgRegCallBack(string CallBackUrl)
        {
            string url = DeviceUrl + "/setImgRegCallBack";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("time", CallBackUrl);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
            }
            return false;
        }
        /// <summary>
        /// Same request shape again, posted to the setDeviceHeartBeat path built on the next line.
        /// </summary>
        public bool setDeviceHeartBeat(string CallBackUrl)
        {
            string url = DeviceUrl + "/setDeviceHeartBeat ";
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("pass", this.DevicePwd);
            param.Add("time", CallBackUrl);
            var url_param = WebApiHelper.GetQueryString(param);
            string userStr = WebApiHelper.Post(url, url_param.Item2);
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultInfo<decimal>>(userStr);
            if (data != null)
            {
            }
            return false;
        }
        /// <summary>
        /// Joins the three inputs with '#', hashes the UTF-8 bytes with MD5 and returns the 16-byte
        /// digest as 32 lowercase hex characters. For example, partnerid "A", noncestr "n1" and
        /// CompanyKey "k" hash the string "A#n1#k"; a null argument concatenates as empty, giving
        /// "A##k" when noncestr is null. The result does not depend on DevicePwd or DeviceUrl.
        /// </summary>
        public string MakeSign(string partnerid, string noncestr,
            string CompanyKey)
        {
            string sb = "";
            sb += partnerid + "#" + noncestr + "#" + CompanyKey;//设备类型#随机字符串#企业密钥
            //使用MD5加密
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] bs = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(sb));
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            // Format "x2" writes each byte as two lowercase hex digits with a leading zero, so
            // byte 0x0F becomes "0f" and 16 bytes always give 32 characters.
            foreach (byte b in bs)
            {
                sb1.Append(b.ToString("x2"));
            }
            return sb1.ToString().ToLower();
        }
    }
}
