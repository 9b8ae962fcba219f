/*
 * Reads a property value by name through reflection, including non-public instance properties, and
 * walks dotted paths one segment at a time.
 */
using System;
using System.Reflection;

namespace DotNet.WinForm
{
    /// <summary>
    /// 对象操作工具类
    /// </summary>
    public class ObjectUtil
    {
        private static object GetPropertyValueFormObject(object obj, string propertyName)
        {
            object realObj = obj;
            object value = null;

            // The test is IndexOf > 0, so a name that starts with a dot is looked up whole as a
            // single property name.
            if (propertyName.IndexOf(".") > 0)
            {
                string[] arrPropertyNames = propertyName.Split('.');

                object subObj = realObj;

                for (int i = 0; i < arrPropertyNames.Length; i++)
                {
                    PropertyInfo pInfo = subObj.GetType().GetProperty(
                    arrPropertyNames[i], BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public
                        );

                    // A segment with no matching property is skipped and the current object is
                    // kept. For example, "A.Missing" returns the value of A.
                    if (pInfo != null)
                    {
                        subObj = pInfo.GetValue(subObj, null);
                    }
                }
                
                value = subObj;
            }
            else
            {                
                PropertyInfo pInfo = realObj.GetType().GetProperty(
                    propertyName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public
                    );

                // If no property matches the name, the method returns null.
                if (pInfo != null)
                {
                    value = pInfo.GetValue(realObj, null);
                }
            }
            return value;
        }
    }
}
