/*
 * Builds the main window whose function menu is filled from enabled BaseModule rows, and opens the
 * matching form class by reflection when an item is clicked. InitForm reads the rows in SortCode
 * order, turns rows without NavigateUrl into group items keyed by Id, and hangs every other row
 * under the group whose Id equals its ParentId. It then calls CheckMenu, which hides the items the
 * user is not authorized for by checking the Code stored in each item's Tag. OpenForm shows a form
 * modally if the form asks for that; otherwise it shows the form owned by this window and watches
 * Application.Idle to close it once it sets a DialogResult. ReLogOn closes every owned form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmMain
    /// 主窗体: 菜单取自菜单模块(BaseModule), 点击菜单打开对应的界面
    /// </summary>
    public partial class FrmMain : BaseForm, IBaseMainForm
    {
        private MenuStrip menuStrip = new MenuStrip();
        private ToolStripMenuItem mnuSystem = new ToolStripMenuItem("系统");
        /// <summary>
        /// InitForm clears and refills this menu; the system menu is built once, in the
        /// constructor.
        /// </summary>
        private ToolStripMenuItem mnuModules = new ToolStripMenuItem("功能");

        public FrmMain()
        {
            this.Text = "一卡通";
            this.Size = new System.Drawing.Size(1200, 860);
            this.mnuSystem.DropDownItems.Add("重新登录", null, (sender, e) => new FrmLogOn().ShowDialog(this));
            this.mnuSystem.DropDownItems.Add("退出", null, (sender, e) => Application.Exit());
            this.menuStrip.Items.Add(this.mnuSystem);
            this.menuStrip.Items.Add(this.mnuModules);
            this.MainMenuStrip = this.menuStrip;
            this.Controls.Add(this.menuStrip);
        }

        /// <summary>
        /// 初始化窗体: 按菜单模块建菜单 (没有界面的模块是一组, 下挂 ParentId 指向它的模块)
        /// </summary>
        public void InitForm()
        {
            this.Text = "一卡通 - " + this.UserInfo.RealName;
            // Clearing first means a second call to InitForm rebuilds the menu instead of
            // appending duplicate items.
            this.mnuModules.DropDownItems.Clear();
            // A child finds its group only if the group row came earlier in SortCode order;
            // otherwise the child goes to the top level.
            Dictionary<string, ToolStripMenuItem> groups = new Dictionary<string, ToolStripMenuItem>();
            string sql = "SELECT Id, ParentId, Code, FullName, NavigateUrl FROM BaseModule WHERE Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode";
            using (IDbHelper dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection))
            {
                foreach (DataRow dr in dbHelper.Fill(sql).Rows)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(dr["FullName"].ToString());
                    item.Tag = dr["Code"].ToString();
                    string formName = dr["NavigateUrl"].ToString();
                    if (string.IsNullOrEmpty(formName))
                    {
                        // Group items always sit at the top level, even if their own ParentId
                        // points at another group.
                        groups[dr["Id"].ToString()] = item;
                        this.mnuModules.DropDownItems.Add(item);
                        continue;
                    }
                    // Rows naming a class that does not exist in DotNet.WinForm of this assembly
                    // are dropped, so OpenForm never receives a name whose type lookup returns
                    // null.
                    if (typeof(FrmMain).Assembly.GetType("DotNet.WinForm." + formName) == null)
                    {
                        continue;
                    }
                    // formName is declared inside the loop, so each lambda captures its own row's
                    // form name.
                    item.Click += (sender, e) => this.OpenForm(formName);
                    ToolStripMenuItem group;
                    // Example: a group row with Id 10 and a later row with ParentId 10 nest under
                    // it; a row with ParentId 99 and no group 99 seen yet is added at the top
                    // level.
                    if (groups.TryGetValue(dr["ParentId"].ToString(), out group))
                    {
                        group.DropDownItems.Add(item);
                    }
                    else
                    {
                        this.mnuModules.DropDownItems.Add(item);
                    }
                }
            }
            // CheckMenu relies on the Code values just stored in each item's Tag.
            this.CheckMenu();
        }

        /// <summary>
        /// 初始化服务
        /// </summary>
        public void InitService()
        {
        }

        /// <summary>
        /// 登录后同步
        /// </summary>
        public void AfterSynchronous()
        {
        }

        /// <summary>
        /// 检测界面菜单权限: 没有权限的菜单不显示
        /// </summary>
        public void CheckMenu()
        {
            foreach (ToolStripMenuItem item in this.mnuModules.DropDownItems)
            {
                if (item.DropDownItems.Count == 0)
                {
                    // This covers top-level forms and also groups with no children, which are
                    // checked against their own Code.
                    item.Visible = this.IsAuthorized(item.Tag.ToString());
                    continue;
                }
                bool anyVisible = false;
                foreach (ToolStripItem child in item.DropDownItems)
                {
                    child.Visible = this.IsAuthorized(child.Tag.ToString());
                    // Available is read instead of Visible, because the Visible getter also
                    // reports false while the parent dropdown is not shown.
                    anyVisible = anyVisible || child.Available;
                }
                // A group with children ignores its own Code and stays visible only if at least
                // one child is available.
                item.Visible = anyVisible;
            }
        }

        /// <summary>
        /// 重新登录: 换了用户, 关闭上一个用户打开的界面
        /// </summary>
        public void ReLogOn()
        {
            // OwnedForms returns an array, so closing forms inside the loop does not disturb the
            // iteration.
            foreach (Form form in this.OwnedForms)
            {
                // Mono 不关闭禁用的窗口 (登录窗口模式打开时它们禁用着)
                form.Enabled = true;
                form.Close();
            }
        }

        /// <summary>
        /// 打开菜单对应的界面
        /// </summary>
        /// <param name="formName">界面的类名</param>
        public void OpenForm(string formName)
        {
            Type type = typeof(FrmMain).Assembly.GetType("DotNet.WinForm." + formName);
            // The class must have a public parameterless constructor.
            Form form = (Form)Activator.CreateInstance(type);
            if (form is BaseForm && ((BaseForm)form).ShowDialogOnly)
            {
                // Modal forms return here, so no Idle handler is attached to them.
                form.ShowDialog(this);
                return;
            }
            // 菜单以非模式打开: 退出、取消只设 DialogResult, 空闲且前面没有模式窗口时关闭它
            EventHandler closeOnResult = null;
            closeOnResult = (sender, e) =>
            {
                if (form.IsDisposed)
                {
                    // Once the form is disposed, the handler removes itself from Idle.
                    Application.Idle -= closeOnResult;
                }
                else if (form.DialogResult != DialogResult.None && !Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                {
                    // Mono 不关闭禁用的窗口 (界面收款成功后仍禁用着)
                    form.Enabled = true;
                    form.Close();
                    // 关闭被界面取消时不再反复关闭
                    form.DialogResult = DialogResult.None;
                }
            };
            // Idle fires each time the message queue empties, so the DialogResult check repeats
            // until the form is gone.
            Application.Idle += closeOnResult;
            try
            {
                // Showing with this window as owner puts the form in OwnedForms, so ReLogOn can
                // close it.
                form.Show(this);
            }
            catch (Exception ex)
            {
                // 界面在加载时自己关闭了(没有给出它要的单据)时 Show 报已释放; 加载出错时提示, 程序继续
                if (!form.IsDisposed)
                {
                    this.ProcessException(ex);
                }
            }
        }
    }
}
