/*
 * Event handlers for the nickname log-on form's controls. They launch an updater from the file
 * server, open a server check dialog, and steer the Enter key. They also toggle a hint label's
 * visibility and swap button colours and background images. Dispose releases the extra uv5iRfFpW
 * resource before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DotNet.Utilities;
using DotNet.Business;

namespace DotNet.WinForm
{
	/// <summary>
	/// FrmLogOnByNickName
	/// </summary>
	public partial class FrmLogOnByNickName : BaseForm
	{
		private void  ButtonUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process proc = new System.Diagnostics.Process();
				proc.StartInfo.FileName = string.Concat(UserInfo.FileServerPath(),"\\Northwind.Update.exe");
				// The updater path is UserInfo.FileServerPath() plus a fixed executable name, and
				// the process starts only if that file exists, so a missing updater does nothing.
				if (System.IO.File.Exists(string.Concat(UserInfo.FileServerPath() ,"\\Northwind.Update.exe")))
				{
					proc.Start();
				}
			}
			catch(Exception x)
			{
				// Any exception, including a failed start, goes to ExceptionHandler.AskIgnore and
				// the handler then returns.
				ExceptionHandler.AskIgnore(x);
				return;
			}
		}

		private void Label3_Click(object sender, EventArgs e)
		{
			WinUtil.ShowInfo("系统若有有问题请联系 " + this.XfX1slBgR.Text);
		}

		private void LinkLabelServerCheck_LinkClicked(object sender, System.EventArgs e)
		{
			new FrmServerCheck().ShowDialog();
		}

		private void LinkLabelUploadFile_LinkClicked(object sender, System.EventArgs e)
		{
			WinUtil.Goto("http://link.example/L");
		}

		private void TextBoxNickName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
		}

		private void TextBoxUserCode_ButtonClick(object sender, EventArgs e)
		{
			this.dav.Text = this.dav.Text;
		}

		private void Panel2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Return)
			{
				// When the focused control's parent has the same Name as dav, Enter is turned into
				// Tab, so the base class moves focus to the next control.
				if (this.ActiveControl.Parent.Name == this.dav.Name)
				{
					keyData = Keys.Tab;
				}
			}
			return base.ProcessDialogKey(keyData);
		}

		private void TextBoxUserCode_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter is suppressed and focus moves to D5j0f3XEy while its EditValue is null or
				// converts to an empty string.
				if (this.D5j0f3XEy.EditValue == null || string.IsNullOrEmpty(this.D5j0f3XEy.EditValue.ToString()))
				{
					this.D5j0f3XEy.Focus();
					e.SuppressKeyPress = true;
				}
			}
		}
		
		private void ButtonSkin_MouseDown(object sender, System.EventArgs e)
		{
			// While the mouse is down ApIEExFd9d takes the plain skin colour, and on release it
			// takes the focus colour.
			this.ApIEExFd9d.BackColor = UserSkin.ButtonBackColor();
		}

		private void ButtonSkin_MouseUp(object sender, System.EventArgs e)
		{
			this.ApIEExFd9d.BackColor = UserSkin.ButtonFocusBackColor();
		}
		
		private void TextBoxUserCode_PWD_TextChanged(object sender, EventArgs e)
		{
			// The handler reads D5j0f3XEy, not the sender, so qA5Em6R0vY stays visible exactly
			// while that text is empty.
			if (string.IsNullOrEmpty(this.D5j0f3XEy.Text))
			{	
				this.qA5Em6R0vY.Visible=true;
			}
			else
			{
				this.qA5Em6R0vY.Visible=false;
			}
		}
		
		private void StatusBarPanel5_Click(object sender, System.EventArgs e)
		{
		}

		private void StatusBarPanel5_Click1(object sender, System.EventArgs e)
		{
			// Click and double-click handlers switch LK1EXnRpmZ and rHqEBarpp2 between the LogOn2
			// and LogOn1 images.
			this.LK1EXnRpmZ.BackgroundImage = Properties.Resources.LogOn2;
		}

		private void StatusBarPanel5_DoubleClick1(object sender, System.EventArgs e)
		{
			this.LK1EXnRpmZ.BackgroundImage = Properties.Resources.LogOn1;
		}

		private void StatusBarPanel5_DoubleClick2(object sender, System.EventArgs e)
		{
			this.rHqEBarpp2.BackgroundImage = Properties.Resources.LogOn2;
		}

		private void StatusBarPanel5_DoubleClick3(object sender, System.EventArgs e)
		{
			this.rHqEBarpp2.BackgroundImage = Properties.Resources.LogOn1;
		}
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// uv5iRfFpW is disposed only on the disposing path, before base.Dispose runs.
				if(uv5iRfFpW != null)
				{
					uv5iRfFpW.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
