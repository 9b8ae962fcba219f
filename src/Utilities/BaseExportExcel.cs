/*
 * Reads the first sheet of an xls or xlsx file into a DataTable of strings, checks whether a file
 * is locked by another process, and writes selected DataTable columns to a new workbook. Import
 * takes the first row as column names and drops rows whose cells are all blank. Export writes
 * every value as text under the given titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DotNet.Utilities
{
    /// <summary>
    /// BaseExportExcel
    /// Excel 导入导出: 名单导入 (第一行为表头), 模板导出
    /// </summary>
    public static class BaseExportExcel
    {
        /// <summary>
        /// 读第一个工作表: 第一行为列名, 其后每行一条数据 (单元格按文本读)
        /// </summary>
        /// <param name="fileName">xls 或 xlsx 文件</param>
        /// <returns>数据表</returns>
        public static DataTable ImportExcel(string fileName)
        {
            DataTable dt = new DataTable();
            // FileShare.ReadWrite lets the file be read even while another program has it open for
            // writing.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // WorkbookFactory picks the xls or xlsx reader from the file content.
                IWorkbook workbook = WorkbookFactory.Create(fs);
                ISheet sheet = workbook.GetSheetAt(0);
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header == null)
                {
                    return dt;
                }
                DataFormatter formatter = new DataFormatter();
                // LastCellNum is one past the last cell index, so c < columns visits every header
                // cell; data cells beyond this width are ignored.
                int columns = header.LastCellNum;
                for (int c = 0; c < columns; c++)
                {
                    string name = formatter.FormatCellValue(header.GetCell(c));
                    // A blank or repeated header gets a positional name, for example a blank third
                    // cell becomes Column3.
                    if (string.IsNullOrEmpty(name) || dt.Columns.Contains(name))
                    {
                        name = "Column" + (c + 1);
                    }
                    dt.Columns.Add(name, typeof(string));
                }
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = dt.NewRow();
                    bool empty = true;
                    for (int c = 0; c < columns; c++)
                    {
                        // DataFormatter returns the cell as displayed text and an empty string for
                        // a missing cell, so each column holds trimmed text.
                        string value = formatter.FormatCellValue(row.GetCell(c)).Trim();
                        dr[c] = value;
                        if (value != string.Empty)
                        {
                            empty = false;
                        }
                    }
                    // Rows with only blank cells are dropped, so trailing formatted but empty rows
                    // do not become records.
                    if (!empty)
                    {
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 文件是否已被别的程序打开 (不能写)
        /// </summary>
        public static bool CheckIsOpened(string fileName)
        {
            // A missing file counts as not opened.
            if (!File.Exists(fileName))
            {
                return false;
            }
            try
            {
                // An exclusive read-write open fails with an IOException when another process
                // holds the file; other exceptions are passed to the caller.
                using (new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// 把数据表的列 (names) 以表头 (titles) 写成 Excel 文件
        /// </summary>
        /// <param name="names">要导出的列名</param>
        /// <param name="titles">各列表头</param>
        /// <param name="dt">数据</param>
        /// <param name="fileName">保存的文件</param>
        /// <param name="isXls">true 写 xls, 否则写 xlsx</param>
        public static void DataTableToExcel(List<string> names, List<string> titles, DataTable dt, string fileName, bool isXls)
        {
            // HSSF writes the xls format and XSSF the xlsx format.
            IWorkbook workbook = isXls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < names.Count; c++)
            {
                // When titles is shorter than names, the remaining headers fall back to the column
                // names.
                header.CreateCell(c).SetCellValue(c < titles.Count ? titles[c] : names[c]);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < names.Count; c++)
                {
                    // A name missing from the table gives an empty cell rather than an error, and
                    // null or DBNull values are written as empty text.
                    object value = dt.Columns.Contains(names[c]) ? dt.Rows[r][names[c]] : null;
                    row.CreateCell(c).SetCellValue(value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value));
                }
            }
            // FileMode.Create overwrites any existing file of that name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
    }
}
