/*
 * Opens a modal pick-one dialog over a database table and returns the code or ID and the name of
 * the chosen record through out parameters. Each public method sets the same FrmNameSelectNew
 * properties in the same order: column fields, captions, table, filter, columns to return and
 * title. It then shows the dialog and, on OK, reads the first two returned values. Outputs start
 * empty, so a cancel, a count mismatch or any caught exception leaves them empty. The form is
 * disposed in finally however the method exits.
 */
using DotNet.Business;
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 选择单个内容
    /// </summary>
    class NameSelect
    {
        /// <summary>
        /// 选择消费项目
        /// </summary>
        /// <param name="Code"></param>
        /// <param name="Name"></param>
        public static void GetComsumeItem(out string Code, out string Name)
        {
            // The out parameters are assigned first so they are set on every exit path, including
            // the catch.
            Code = string.Empty;
            Name = string.Empty;
            FrmNameSelectNew frmSelect = null;
            try
            {
                frmSelect = new FrmNameSelectNew();
                frmSelect.ColDBName = new List<string> { "Code", "Name" };
                frmSelect.ColName = new List<string> { "编号", "名称" };
                frmSelect.TableName = "CardPosItem";
                // The filter keeps rows whose DeletionStateCode is 0 or NULL and whose Enabled is
                // 1. A NULL Enabled becomes 0 and is excluded.
                frmSelect.sSQlWhere = "  ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,0)=1 ";
                frmSelect.ColNeedReturns = new List<string> { "编号", "名称" };
                frmSelect.Text = "消费项目";
                frmSelect.ShowDialog();
                if (frmSelect.DialogResult == DialogResult.OK)
                {
                    // Two return columns are requested, so any other count is thrown and caught
                    // here, leaving Code and Name empty.
                    if (frmSelect.ColReturns.Count != frmSelect.ColNeedReturns.Count) throw new Exception("Wrong");
                    // Index 0 goes to Code and index 1 to Name, in line with the two captions
                    // listed in ColNeedReturns.
                    Code = frmSelect.ColReturns[0].ToString();
                    Name = frmSelect.ColReturns[1].ToString();
                }
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                // Disposal in finally runs after OK, cancel and caught exceptions alike.
                if (frmSelect != null) frmSelect.Dispose();
            }
        }

        /// <summary>
        /// 计时费率
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public static void GetRentGoodsPlan(out string ID, out string Name)
        {
            ID = "";
            Name = "";
            FrmNameSelectNew frmSelect = null;
            try
            {
                frmSelect = new FrmNameSelectNew();
                // Same flow as GetComsumeItem, but it returns the ID column of TimeCountPay
                // instead of a code.
                frmSelect.ColDBName = new List<string> { "ID", "Name" };
                frmSelect.ColName = new List<string> { "ID", "名称" };
                frmSelect.TableName = "TimeCountPay";
                frmSelect.sSQlWhere = "  ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,0)=1 ";
                frmSelect.ColNeedReturns = new List<string> { "ID", "名称" };
                frmSelect.Text = "计时费率";
                frmSelect.ShowDialog();
                if (frmSelect.DialogResult == DialogResult.OK)
                {
                    if (frmSelect.ColReturns.Count != frmSelect.ColNeedReturns.Count) throw new Exception("Wrong");
                    ID = frmSelect.ColReturns[0].ToString();
                    Name = frmSelect.ColReturns[1].ToString();
                }
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                if (frmSelect != null) frmSelect.Dispose();
            }
        }

        /// <summary>
        /// 角色
        /// </summary>
        /// <param name="id"></param>
        /// <param name="Name"></param>
        public static void GetRole(out string id, out string Name)
        {
            id = string.Empty;
            Name = string.Empty;
            FrmNameSelectNew frmSelect = null;
            try
            {
                frmSelect = new FrmNameSelectNew();
                // Same flow again over BaseRole, returning ID and name.
                frmSelect.ColDBName = new List<string> { "ID", "Name" };
                frmSelect.ColName = new List<string> { "ID", "名称" };
                frmSelect.TableName = "BaseRole";
                frmSelect.sSQlWhere = "  ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,0)=1 ";
                frmSelect.ColNeedReturns = new List<string> { "ID", "名称" };
                frmSelect.Text = "角色";
                frmSelect.ShowDialog();
                if (frmSelect.DialogResult == DialogResult.OK)
                {
                    if (frmSelect.ColReturns.Count != frmSelect.ColNeedReturns.Count) throw new Exception("Wrong");
                    id = frmSelect.ColReturns[0].ToString();
                    Name = frmSelect.ColReturns[1].ToString();
                }
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                if (frmSelect != null) frmSelect.Dispose();
            }
        }

        /// <summary>
        /// 单位档案(最高层)
        /// </summary>
        /// <param name="clienttype"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public static void GetSocailList(string clienttype, out string ID, out string Name)
        {
            ID = "";
            Name = "";
            FrmNameSelectNew frmSelect = null;
            try
            {
                frmSelect = new FrmNameSelectNew();
                frmSelect.ColDBName = new List<string> { "Code", "Name" };
                frmSelect.ColName = new List<string> { "编号", "名称" };
                frmSelect.TableName = "social_ini";
                frmSelect.sSQlWhere = "  ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,0)=1 ";
                // A non-empty clienttype is placed into the in(...) list only if IsSafeInList
                // accepts it. Otherwise in(NULL) is used, which in SQL selects no row. For
                // example, "1,2" gives clienttype in(1,2).
                if (!string.IsNullOrEmpty(clienttype)) frmSelect.sSQlWhere = "  ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,0)=1  and clienttype in(" + (IsSafeInList(clienttype) ? clienttype : "NULL") + ")";

                frmSelect.ColNeedReturns = new List<string> { "编号", "名称" };
                frmSelect.Text = "单位档案";
                frmSelect.ShowDialog();
                if (frmSelect.DialogResult == DialogResult.OK)
                {
                    if (frmSelect.ColReturns.Count != frmSelect.ColNeedReturns.Count) throw new Exception("Wrong");
                    ID = frmSelect.ColReturns[0].ToString();
                    Name = frmSelect.ColReturns[1].ToString();
                }
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                if (frmSelect != null) frmSelect.Dispose();
            }
        }

        /// <summary>
        /// 检查 in(...) 列表只包含数字或不含引号的字符串常量
        /// </summary>
        private static bool IsSafeInList(string list)
        {
            // Accepts one or more comma-separated items, each an optionally negative integer or
            // single-quoted text with no quote inside. Spaces are allowed around commas and at
            // both ends. "'A', -3" matches, while "1;2" and "'O''K'" do not.
            return Regex.IsMatch(list, @"^\s*('[^']*'|-?\d+)(\s*,\s*('[^']*'|-?\d+))*\s*$");
        }

    }
}
