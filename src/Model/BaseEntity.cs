/*
 * Base class for entities that load themselves from a DataRow, with helpers that turn a missing
 * column or a database null into a C# null instead of throwing.
 */
using System;
using System.Data;

namespace DotNet.Model
{
    /// <summary>
    /// BaseEntity
    /// 实体基类: 用户中心各表的实体从数据行取值
    /// </summary>
    [Serializable]
    public abstract class BaseEntity
    {
        /// <summary>
        /// 从数据行取得实体的值
        /// </summary>
        /// <param name="dr">数据行</param>
        public abstract void GetFrom(DataRow dr);

        /// <summary>
        /// 数据行里某列的文字值(列不存在或为空时为 null)
        /// </summary>
        protected static string GetString(DataRow dr, string column)
        {
            if (!dr.Table.Columns.Contains(column) || dr.IsNull(column))
            {
                return null;
            }
            return dr[column].ToString();
        }

        /// <summary>
        /// 数据行里某列的整数值(列不存在或为空时为 null)
        /// </summary>
        protected static int? GetInt(DataRow dr, string column)
        {
            // The value goes through its text form, so "12" gives 12 while "12.5", "abc" or a
            // missing column give null.
            string value = GetString(dr, column);
            int result;
            if (value != null && int.TryParse(value, out result))
            {
                return result;
            }
            return null;
        }
    }
}
