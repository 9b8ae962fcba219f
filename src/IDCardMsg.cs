/*
 * Holds a person's identity details, phone number and staff ID as string properties. Each property
 * reads and writes its own private field with no checks or conversion, so null or empty values are
 * stored and returned unchanged.
 */
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// 身份证信息
    /// </summary>
    public class IDCardMsg
    {



        /// <summary>
        /// 证件类型
        /// </summary>
        private string _Type;
        public string 证件类型 { get => _Type; set => _Type = value; }

        private string _Phone;
        public string Phone { get => _Phone; set => _Phone = value; }

        private string _staffID;
        public string StaffID { get => _staffID; set => _staffID = value; }



        private string _ID;
        public string ID { get => _ID; set => _ID = value; }
        private string _Name;
        public string Name { get => _Name; set => _Name = value; }
        private string _Addr;
        public string Addr { get => _Addr; set => _Addr = value; }
        private string _Sex;
        public string Sex { get => _Sex; set => _Sex = value; }
        private string _Nation;
        public string Nation { get => _Nation; set => _Nation = value; }
        private string _Begin_date;
        /// <summary>
        /// Validity dates are kept as raw strings, so no date format is checked and nothing ensures
        /// the begin date comes before the end date.
        /// </summary>
        public string Validate_Begin { get => _Begin_date; set => _Begin_date = value; }
        private string _End_date;
        public string Validate_End { get => _End_date; set => _End_date = value; }
        /// <summary>
        /// 照片路径
        /// </summary>
        private string _Picture;
        /// <summary>
        /// Only the path text is stored; nothing here checks that the file exists.
        /// </summary>
        public string Picture { get => _Picture; set => _Picture = value; }
    }
}
