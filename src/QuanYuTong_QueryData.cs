/*
 * Two plain data classes. QuanYuTong_QueryData holds several string fields and a list of
 * QuanYuTong_QueryData_People entries, and each entry holds four strings. Neither class has any
 * behaviour of its own.
 */
using System.Collections.Generic;

namespace DotNet.WinForm
{
    public class QuanYuTong_QueryData
    {
        /// <summary>
        /// Every string field starts as string.Empty rather than null.
        /// </summary>
        public string  QueryCode  = string.Empty;
        public string  GroupCode  = string.Empty;
        public string  UseDate    = string.Empty;
        public string  GuideNM    = string.Empty;
        /// <summary>
        /// PeopleLst starts as an empty list, so code can add to it or loop over it without a null
        /// check unless it is reassigned.
        /// </summary>
        public List<QuanYuTong_QueryData_People> PeopleLst = new List<QuanYuTong_QueryData_People>();
        public string  QueryStatus= string.Empty;
        public string  Des        = string.Empty;
    }

    public class QuanYuTong_QueryData_People
    {
        public string  Name       = string.Empty;
        public string  IDNumber   = string.Empty;
        public string  IDType     = string.Empty;
        public string  Sex        = string.Empty;
    }

}
