/*
 * Keeps the program's settings in an XML file of appSettings add elements, each with key and value
 * attributes, under the startup folder. GetConfig reads every entry into a case-insensitive
 * dictionary, copies each known key into its static BaseSystemInfo property and keeps the rest in
 * OtherValues. SaveConfig writes the whole file again from GetValues plus OtherValues. GetValues
 * is the one list of known keys, so a new setting needs an entry there and an assignment in
 * GetConfig to round-trip. The program folder is stored as {StartupPath} and expanded when read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace DotNet.Utilities
{
    /// <summary>
    /// 本机配置文件 Config/UserConfig.xml 的读取及保存
    /// 格式: &lt;configuration&gt;&lt;appSettings&gt;&lt;add key="" value="" /&gt;...
    /// 路径里的程序目录写作 {StartupPath}。
    /// </summary>
    public class UserConfigHelper
    {
        /// <summary>
        /// 配置文件
        /// </summary>
        public static string ConfigFileName
        {
            get
            {
                // Recomputed on every access, so it follows later changes to
                // BaseSystemInfo.StartupPath.
                return Path.Combine(BaseSystemInfo.StartupPath, "Config", "UserConfig.xml");
            }
        }

        /// <summary>
        /// 未映射到 BaseSystemInfo 的其它配置项
        /// </summary>
        private static readonly Dictionary<string, string> OtherValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 读取配置文件到 BaseSystemInfo; 没有文件时保留默认值
        /// </summary>
        public static void GetConfig()
        {
            // With no file, BaseSystemInfo and OtherValues are left as they are.
            if (!File.Exists(ConfigFileName))
            {
                return;
            }
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(ConfigFileName);
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Matches add elements under any appSettings in the document. Entries lacking a key or
            // value are skipped, and a later key overwrites an earlier one regardless of case.
            foreach (XmlNode node in xmlDocument.SelectNodes("//appSettings/add"))
            {
                if (node.Attributes["key"] != null && node.Attributes["value"] != null)
                {
                    // {StartupPath} expands to the current program folder, undoing the replacement
                    // that SaveConfig writes.
                    values[node.Attributes["key"].Value] = node.Attributes["value"].Value.Replace("{StartupPath}", BaseSystemInfo.StartupPath);
                }
            }
            string value;
            // Only keys present in the file are assigned; absent ones keep their values. ToBool
            // makes anything but true (any case) or 1 false.
            if (values.TryGetValue("OnInternet", out value)) BaseSystemInfo.OnInternet = ToBool(value);
            if (values.TryGetValue("AutoLogOn", out value)) BaseSystemInfo.AutoLogOn = ToBool(value);
            if (values.TryGetValue("CurrentUserName", out value)) BaseSystemInfo.CurrentUserName = value;
            if (values.TryGetValue("CurrentNickName", out value)) BaseSystemInfo.CurrentNickName = value;
            if (values.TryGetValue("CurrentCompany", out value)) BaseSystemInfo.CurrentCompany = value;
            // The list is ;-separated with empty pieces dropped, so a;;b gives two names.
            if (values.TryGetValue("HistoryUsers", out value)) BaseSystemInfo.HistoryUsers = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (values.TryGetValue("CheckPasswordStrength", out value)) BaseSystemInfo.CheckPasswordStrength = ToBool(value);
            if (values.TryGetValue("PasswordErrorLockLimit", out value)) BaseSystemInfo.PasswordErrorLockLimit = ConvertUtil.ToInt(value);
            if (values.TryGetValue("PasswordErrorLockCycle", out value)) BaseSystemInfo.PasswordErrorLockCycle = ConvertUtil.ToInt(value);
            // An unknown database type name keeps the current value instead of failing.
            if (values.TryGetValue("ServerDbType", out value)) BaseSystemInfo.ServerDbType = ToDbType(value, BaseSystemInfo.ServerDbType);
            if (values.TryGetValue("BusinessDbType", out value)) BaseSystemInfo.BusinessDbType = ToDbType(value, BaseSystemInfo.BusinessDbType);
            if (values.TryGetValue("BusinessDbConnection", out value)) BaseSystemInfo.BusinessDbConnection = value;
            if (values.TryGetValue("UserCenterDbType", out value)) BaseSystemInfo.UserCenterDbType = ToDbType(value, BaseSystemInfo.UserCenterDbType);
            if (values.TryGetValue("UserCenterDbConnection", out value)) BaseSystemInfo.UserCenterDbConnection = value;
            if (values.TryGetValue("LoginLogDbType", out value)) BaseSystemInfo.LoginLogDbType = ToDbType(value, BaseSystemInfo.LoginLogDbType);
            if (values.TryGetValue("LoginLogDbConnection", out value)) BaseSystemInfo.LoginLogDbConnection = value;
            if (values.TryGetValue("SoftShowTitleName", out value)) BaseSystemInfo.SoftShowTitleName = value;
            if (values.TryGetValue("SK", out value)) BaseSystemInfo.SK = value;
            if (values.TryGetValue("SKName", out value)) BaseSystemInfo.SKName = value;
            if (values.TryGetValue("PartnerCode", out value)) BaseSystemInfo.partnerCode = value;
            if (values.TryGetValue("ICCardReaderId", out value)) BaseSystemInfo.ICCardReaderId = ConvertUtil.ToInt(value);
            if (values.TryGetValue("HandReaderPort", out value)) BaseSystemInfo.HandReaderPort = ConvertUtil.ToInt(value);
            if (values.TryGetValue("OrderPrint", out value)) BaseSystemInfo.OrderPrint = value;
            if (values.TryGetValue("OrderBackPrint", out value)) BaseSystemInfo.OrderBackPrint = value;
            if (values.TryGetValue("SSLCERT_PATH", out value)) BaseSystemInfo.SSLCERT_PATH = value;
            if (values.TryGetValue("SSLCERT_PASSWORD", out value)) BaseSystemInfo.SSLCERT_PASSWORD = value;
            // OtherValues is rebuilt from the file alone, so values that SetValue added but never
            // saved are lost. Keys that GetValues knows are left out.
            OtherValues.Clear();
            foreach (KeyValuePair<string, string> pair in values)
            {
                if (!GetValues().ContainsKey(pair.Key))
                {
                    OtherValues[pair.Key] = pair.Value;
                }
            }
        }

        /// <summary>
        /// 保存 BaseSystemInfo 的配置项到配置文件
        /// </summary>
        public static void SaveConfig()
        {
            // Creates the Config folder if it is missing; has no effect when it exists.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFileName));
            XmlDocument xmlDocument = new XmlDocument();
            // The file is rebuilt from scratch, so anything in it that is not held in
            // BaseSystemInfo or OtherValues is lost.
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement configuration = xmlDocument.CreateElement("configuration");
            xmlDocument.AppendChild(configuration);
            XmlElement appSettings = xmlDocument.CreateElement("appSettings");
            configuration.AppendChild(appSettings);
            Dictionary<string, string> values = GetValues();
            // OtherValues win on a matching key (case-insensitive). A known key set through
            // SetValue is therefore saved with that value rather than the BaseSystemInfo one, and
            // GetConfig loads it into BaseSystemInfo next time.
            foreach (KeyValuePair<string, string> pair in OtherValues)
            {
                values[pair.Key] = pair.Value;
            }
            foreach (KeyValuePair<string, string> pair in values)
            {
                XmlElement add = xmlDocument.CreateElement("add");
                add.SetAttribute("key", pair.Key);
                // Null settings are written as empty, so after a reload they come back as empty
                // strings, not null.
                string value = pair.Value ?? string.Empty;
                // Replace throws on an empty old value, hence the check. Matching is
                // case-sensitive, so the path must appear with the same casing to become
                // {StartupPath}.
                if (!string.IsNullOrEmpty(BaseSystemInfo.StartupPath))
                {
                    value = value.Replace(BaseSystemInfo.StartupPath, "{StartupPath}");
                }
                add.SetAttribute("value", value);
                appSettings.AppendChild(add);
            }
            xmlDocument.Save(ConfigFileName);
        }

        /// <summary>
        /// 设置一个配置项
        /// </summary>
        /// <param name="key">配置项</param>
        /// <param name="value">值</param>
        /// <param name="save">是否马上保存到文件</param>
        public static void SetValue(string key, string value, bool save)
        {
            // Only OtherValues changes, not BaseSystemInfo. An unsaved value is kept until
            // SaveConfig, but GetConfig clears it when the file exists.
            OtherValues[key] = value;
            if (save)
            {
                SaveConfig();
            }
        }

        /// <summary>
        /// Current value of every known setting as text. Its key set is also what GetConfig uses to
        /// separate known keys from OtherValues.
        /// </summary>
        private static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // bool.ToString writes True or False, which ToBool reads back because its comparison
            // ignores case.
            values["OnInternet"] = BaseSystemInfo.OnInternet.ToString();
            values["AutoLogOn"] = BaseSystemInfo.AutoLogOn.ToString();
            values["CurrentUserName"] = BaseSystemInfo.CurrentUserName;
            values["CurrentNickName"] = BaseSystemInfo.CurrentNickName;
            values["CurrentCompany"] = BaseSystemInfo.CurrentCompany;
            // Joined with ; to match the split in GetConfig; a null list is saved as empty.
            values["HistoryUsers"] = BaseSystemInfo.HistoryUsers == null ? string.Empty : string.Join(";", BaseSystemInfo.HistoryUsers);
            values["CheckPasswordStrength"] = BaseSystemInfo.CheckPasswordStrength.ToString();
            values["PasswordErrorLockLimit"] = BaseSystemInfo.PasswordErrorLockLimit.ToString();
            values["PasswordErrorLockCycle"] = BaseSystemInfo.PasswordErrorLockCycle.ToString();
            values["ServerDbType"] = BaseSystemInfo.ServerDbType.ToString();
            values["BusinessDbType"] = BaseSystemInfo.BusinessDbType.ToString();
            values["BusinessDbConnection"] = BaseSystemInfo.BusinessDbConnection;
            values["UserCenterDbType"] = BaseSystemInfo.UserCenterDbType.ToString();
            values["UserCenterDbConnection"] = BaseSystemInfo.UserCenterDbConnection;
            values["LoginLogDbType"] = BaseSystemInfo.LoginLogDbType.ToString();
            values["LoginLogDbConnection"] = BaseSystemInfo.LoginLogDbConnection;
            values["SoftShowTitleName"] = BaseSystemInfo.SoftShowTitleName;
            values["SK"] = BaseSystemInfo.SK;
            values["SKName"] = BaseSystemInfo.SKName;
            values["PartnerCode"] = BaseSystemInfo.partnerCode;
            values["ICCardReaderId"] = BaseSystemInfo.ICCardReaderId.ToString();
            values["HandReaderPort"] = BaseSystemInfo.HandReaderPort.ToString();
            values["OrderPrint"] = BaseSystemInfo.OrderPrint;
            values["OrderBackPrint"] = BaseSystemInfo.OrderBackPrint;
            values["SSLCERT_PATH"] = BaseSystemInfo.SSLCERT_PATH;
            values["SSLCERT_PASSWORD"] = BaseSystemInfo.SSLCERT_PASSWORD;
            return values;
        }

        private static bool ToBool(string value)
        {
            return string.Equals(value, "true", StringComparison.OrdinalIgnoreCase) || value == "1";
        }

        private static CurrentDbType ToDbType(string value, CurrentDbType defaultValue)
        {
            CurrentDbType result;
            // Names match case-insensitively. Numeric text also parses, even to a number with no
            // named member, and null or unknown text gives defaultValue.
            return Enum.TryParse(value, true, out result) ? result : defaultValue;
        }
    }
}
