/*
 * Holds a person's record: company code, signature, timestamp, ID card string, name, end time and
 * base64 image. FaceDetectHelper parses PersonFind replies into lists of it and reads several
 * other replies as ResultInfo<Person>.
 */
using System;

namespace DotNet.WinForm
{
    public class Person
    {
        private string _CompanyCode;
        public string CompanyCode
        {
            get { return _CompanyCode; }
            set { _CompanyCode = value; }
        }
        private string _Sign;
        public string Sign
        {
            get { return _Sign; }
            set { _Sign = value; }
        }
        private string _timestamp;
        public string timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        private string _idCard;
        public string idCard
        {
            get { return _idCard; }
            set { _idCard = value; }
        }
        private string _userName;
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// endtime is a DateTime struct, so it is never null and reads as DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime _endtime;
        public DateTime endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
        private string _base64img;
        public string base64img
        {
            get { return _base64img; }
            set { _base64img = value; }
        }


    }
}
