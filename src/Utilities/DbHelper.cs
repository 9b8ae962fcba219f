namespace DotNet.Utilities
{
    /// <summary>
    /// 默认数据库
    /// </summary>
    public static class DbHelper
    {
        /// <summary>
        /// 默认数据库连接
        /// </summary>
        public static string ConnectionString = BaseSystemInfo.DefaultDbConnection();

        /// <summary>
        /// 数据库文件不存在时按建表脚本建出来
        /// </summary>
        /// <param name="path">数据库文件路径或连接串</param>
        /// <param name="schemaFiles">建表脚本 (依次执行)</param>
        /// <returns>是否新建了数据库</returns>
        public static bool CreateDatabase(string path, params string[] schemaFiles)
        {
            return SqLiteHelper.CreateDatabase(path, schemaFiles);
        }
    }
}
