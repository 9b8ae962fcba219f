/*
 * Collects a list of names and ID numbers, prefilled from any text on the clipboard and editable
 * before confirming. OK parses each line into an IdnoInfo in idlist. The dialog closes with OK
 * only when at least one line parsed; Cancel leaves idlist as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmClipboardIDputin
    /// 粘贴证件名单: 每行 "姓名 证件号" (空格、逗号、分号或制表符隔开), 打开时取剪贴板里的文字; 确定后 idlist 为各行的姓名与证件号
    /// </summary>
    public class FrmClipboardIDputin : Form
    {
        /// <summary>
        /// 读出的证件
        /// </summary>
        public List<IdnoInfo> idlist = new List<IdnoInfo>();

        private TextBox txtList;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmClipboardIDputin()
        {
            this.InitializeComponent();
            // Only text on the clipboard is used; otherwise the box starts empty.
            if (Clipboard.ContainsText())
            {
                this.txtList.Text = Clipboard.GetText();
            }
        }

        private void InitializeComponent()
        {
            this.txtList = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtList.Multiline = true;
            this.txtList.ScrollBars = ScrollBars.Vertical;
            this.txtList.Location = new Point(12, 12);
            this.txtList.Size = new Size(400, 300);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(236, 322);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(332, 322);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.txtList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(424, 362);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "粘贴证件名单 (每行: 姓名 证件号)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The list is rebuilt on every OK press, so pressing OK again does not add duplicates.
            this.idlist.Clear();
            foreach (string line in this.txtList.Lines)
            {
                // Splits on runs of whitespace, ASCII or full-width commas, or semicolons. For
                // example, "张三，1101" gives two parts, and any parts after the second are ignored.
                string[] parts = Regex.Split(line.Trim(), @"[\s,，;；]+");
                // Blank lines and lines with only a name are skipped.
                if (parts.Length < 2 || parts[0] == string.Empty)
                {
                    continue;
                }
                IdnoInfo id = new IdnoInfo();
                id.idname = parts[0];
                id.idno = parts[1];
                this.idlist.Add(id);
            }
            // If no line parsed, the dialog stays open and focus returns to the text box.
            if (this.idlist.Count == 0)
            {
                this.txtList.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
