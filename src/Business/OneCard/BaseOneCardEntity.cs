/*
 * Maps entity properties to table columns by name, ignoring case, through reflection. GetColumns
 * picks each type's public read-write, non-indexed properties of storable types and caches them
 * per type. GetFrom copies matching columns from a DataRow through ConvertValue and records which
 * columns it read, so the service layer can tell a column that was never read from one that was
 * read as null. GetValue and SetValue give access by name to the same properties.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 一卡通业务实体的基类: 实体的属性与表的列按名称(不分大小写)对应
    /// </summary>
    public abstract class BaseOneCardEntity
    {
        /// <summary>
        /// Shared by all entity types and threads. Each type's property list is built once and
        /// reused.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> PropertyCache = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// 从数据行读出的列
        /// </summary>
        private readonly HashSet<string> loadedColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 新实体
        /// </summary>
        protected BaseOneCardEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体
        /// </summary>
        /// <param name="dataRow">数据行</param>
        protected BaseOneCardEntity(DataRow dataRow)
        {
            // GetFrom runs before the body of a derived constructor, so a subclass sees the values
            // already loaded.
            this.GetFrom(dataRow);
        }

        /// <summary>
        /// 实体类型可读写的属性 (即表的列)
        /// </summary>
        public static PropertyInfo[] GetColumns(Type type)
        {
            // GetOrAdd keeps one array per type even if the factory runs twice under contention.
            // The array is shared, so callers must not change it.
            return PropertyCache.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsColumnType(p.PropertyType))
                .ToArray());
        }

        /// <summary>
        /// 可存进表里的属性类型
        /// </summary>
        private static bool IsColumnType(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            // Nullable wrappers are unwrapped, so int? counts like int. Other structs and
            // reference types apart from string and byte[] are skipped.
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(byte[]) || t == typeof(Guid);
        }

        /// <summary>
        /// 从数据行读出各列 (行里没有的列不动)
        /// </summary>
        /// <param name="dataRow">数据行</param>
        /// <returns>实体本身</returns>
        public BaseOneCardEntity GetFrom(DataRow dataRow)
        {
            // A null row leaves the entity unchanged.
            if (dataRow == null)
            {
                return this;
            }
            foreach (PropertyInfo property in GetColumns(this.GetType()))
            {
                // The column lookup by name ignores case and gives null for a missing column, so a
                // property Name matches a column NAME.
                DataColumn column = dataRow.Table.Columns[property.Name];
                if (column != null)
                {
                    // The column is marked loaded even when its value is DBNull. Properties with
                    // no column in the row keep their earlier value and stay unmarked.
                    this.loadedColumns.Add(property.Name);
                    property.SetValue(this, ConvertValue(dataRow[column], property.PropertyType), null);
                }
            }
            return this;
        }

        /// <summary>
        /// 该列是否从数据行读出过
        /// </summary>
        public bool IsLoaded(string columnName)
        {
            return this.loadedColumns.Contains(columnName);
        }

        /// <summary>
        /// 各列的值, 列名为键
        /// </summary>
        public Dictionary<string, object> GetValues()
        {
            Dictionary<string, object> result = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo property in GetColumns(this.GetType()))
            {
                result[property.Name] = property.GetValue(this, null);
            }
            return result;
        }

        /// <summary>
        /// 给某列赋值 (按名称, 类型自动转换); 实体没有该列时返回 false
        /// </summary>
        public bool SetValue(string columnName, object value)
        {
            // A linear search that ignores case. If two properties differ only by case, the first
            // one found wins.
            PropertyInfo property = GetColumns(this.GetType()).FirstOrDefault(p => string.Equals(p.Name, columnName, StringComparison.OrdinalIgnoreCase));
            if (property == null)
            {
                return false;
            }
            property.SetValue(this, ConvertValue(value, property.PropertyType), null);
            return true;
        }

        /// <summary>
        /// 取某列的值 (按名称); 没有该列时返回 null
        /// </summary>
        public object GetValue(string columnName)
        {
            PropertyInfo property = GetColumns(this.GetType()).FirstOrDefault(p => string.Equals(p.Name, columnName, StringComparison.OrdinalIgnoreCase));
            return property == null ? null : property.GetValue(this, null);
        }

        /// <summary>
        /// 把库里读出的值转成属性的类型; 空值给可空类型 null, 给值类型默认值
        /// </summary>
        public static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            bool canBeNull = !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            // Null, DBNull, and an empty string for a non-string target all become null or the
            // type's default. For example, "" gives 0 for int and null for int?.
            if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && target != typeof(string)))
            {
                return canBeNull ? null : Activator.CreateInstance(type);
            }
            // A value already of the target type is returned as it is, for example a long read
            // into a long? property.
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(string))
            {
                if (value is DateTime)
                {
                    // Dates become text in a fixed invariant year-month-day hours:minutes:seconds
                    // pattern, independent of the thread culture.
                    return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
                if (value is byte[])
                {
                    // Bytes become Base64 text, the reverse of the byte[] branch below.
                    return Convert.ToBase64String((byte[])value);
                }
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (target == typeof(DateTime))
            {
                if (value is string)
                {
                    return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                }
                return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            }
            if (target == typeof(bool))
            {
                string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                // Only "1" and "true", in any case, give true. "0", "yes" and "2" all give false.
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (target == typeof(Guid))
            {
                return new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            if (target.IsEnum)
            {
                // Enums are read through their integer value. Enum.ToObject also accepts a number
                // that has no named member.
                return Enum.ToObject(target, Convert.ToInt32(value, CultureInfo.InvariantCulture));
            }
            if (target == typeof(byte[]))
            {
                return Convert.FromBase64String(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            if (value is string)
            {
                // 数值列里的文本 (如 "12.0") 先按小数读
                decimal number = decimal.Parse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture);
                // "12.0" for an int becomes 12m and then 12. Convert rounds halves to even, so
                // "12.5" gives 12 and "13.5" gives 14.
                return Convert.ChangeType(number, target, CultureInfo.InvariantCulture);
            }
            // Other conversions, such as a long into an int property, go through IConvertible and
            // throw OverflowException when the value is out of range.
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
