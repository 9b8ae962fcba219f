/*
 * Shows a borderless, rounded modal message box with an OK button, an optional Cancel button and
 * an optional countdown that confirms by itself. Each static Show overload builds a form through
 * the matching constructor, runs it with ShowDialog, reads back the DialogResult and disposes the
 * form in a finally block. The dialog closes when some handler assigns DialogResult: a button
 * click, Enter on a focused button, Esc, or the timer running out. The countdown state is the
 * _durattion field, which the countdown constructor sets and timer1_Tick decrements once per tick.
 */
#region using 

using System;
using System.Linq;
using System.Windows.Forms;
using DotNet.HeZuo;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

#endregion

namespace DotNet.WinForm
{
    public partial class FrmShowMessagePos  : BaseForm
    {
        #region 字段 
        public static string OK = "1";
        public static string Cancel = "2";
        /// <summary>
        /// Seconds left before the countdown confirms with OK; only the countdown constructor sets
        /// it, and timer1_Tick lowers it by one per tick.
        /// </summary>
        private int _durattion = 0;
        #endregion
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmShowMessagePos()
        {
            InitializeComponent();
            // Every constructor chains to this one, so each dialog gets the same rounded region
            // (radius 30) on the form and on the message label.
            RoundControl.SetFormRoundRectRgn(this, 30);

            RoundControl.SetLabelRoundRectRgn(this.EdtText, 30);
        }

        /// <summary>
        /// 构造方法，显示信息并显示确定按钮
        /// </summary>
        /// <param name="text"></param>
        public FrmShowMessagePos(string text):this()
        {
            // The caption stays at the designer's value; only the message text and the OK button
            // are set.
            this.EdtText.Text = text;
            this.BtnOK.Visible = true;
        }

        /// <summary>
        /// 构造方法，并指定按钮，只支持确定和确定取消两种情况
        /// </summary>
        /// <param name="text"></param>
        public FrmShowMessagePos(string text,ShowMessageButton ShowMessageButton)
            : this()
        {
            this.EdtText.Text = text;

            // Only OKCancel and OK are checked, so any other enum value leaves the buttons'
            // visibility as the designer left it.
            if (ShowMessageButton == ShowMessageButton.OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
            }

            if (ShowMessageButton == ShowMessageButton.OK)
            {

                this.BtnOK.Visible = true;
            }
        }
        /// <summary>
        /// 不显示按钮
        /// </summary>
        /// <param name="text"></param>
        /// <param name="duration"></param>
        public FrmShowMessagePos(string text, int duration)
            : this()
        {
            // Both buttons are hidden and no timer is started here, so Esc, through the key
            // handler, is the remaining way to close this dialog from the keyboard.
            this.EdtText.Text = text;

                this.BtnOK.Visible = false;
                this.BtnCancel.Visible = false;
        }

        public FrmShowMessagePos(string text,string Caption)
            : this()
        {
            this.EdtText.Text = text;
            // The form has no border, so this caption sets the form's Text but no title bar shows
            // it.
            this.Text = Caption;

            this.BtnOK.Visible = true;
        }

        /// <summary>
        /// 构造方法，并指定按钮
        /// </summary>
        /// <param name="text"></param>
        public FrmShowMessagePos(string text, string Caption, ShowMessageButton ShowMessageButton)
            : this()
        {
            this.EdtText.Text = text;
            this.Text = Caption;


            if (ShowMessageButton == ShowMessageButton.OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
            }
            if (ShowMessageButton == ShowMessageButton.OK)
            {
                this.BtnOK.Visible = true;
            }
        }

        public FrmShowMessagePos(string text,string Caption, System.Windows.Forms.MessageBoxButtons ShowMessageButton)
            : this()
        {
            this.EdtText.Text = text;
            this.Text = Caption;

            // Same button choice as the ShowMessageButton overloads, but keyed on the standard
            // MessageBoxButtons values; YesNo and the other values change no visibility.
            if (ShowMessageButton == MessageBoxButtons.OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
            }

            if (ShowMessageButton == MessageBoxButtons.OK)
            {
                this.BtnOK.Visible = true;
            }

        }

        /// <summary>
        /// 构造方法，并指定按钮
        /// </summary>
        /// <param name="text"></param>
        public FrmShowMessagePos(string text,  System.Windows.Forms.MessageBoxButtons ShowMessageButton)
            : this()
        {
            this.EdtText.Text = text;

            if (ShowMessageButton == MessageBoxButtons.OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
            }

            if (ShowMessageButton == MessageBoxButtons.OK)
            {
                this.BtnOK.Visible = true;
            }

        }

        /// <summary>
        /// 构造方法 倒计时
        /// </summary>
        /// <param name="text"></param>
        /// <param name="ShowMessageButton"></param>
        /// <param name="durattion"></param>
        public FrmShowMessagePos(string text, System.Windows.Forms.MessageBoxButtons ShowMessageButton, int durattion)
            : this()
        {
            this.EdtText.Text = text;

            if (ShowMessageButton == MessageBoxButtons.OKCancel)
            {
                this.BtnOK.Visible = true;
                this.BtnCancel.Visible = true;
            }

            if (ShowMessageButton == MessageBoxButtons.OK)
            {
                this.BtnOK.Visible = true;
            }
            // A 1000 ms interval makes _durattion a count of seconds; the timer starts at once,
            // before the form is shown.
            _durattion = durattion;
            timer1.Interval = 1000;
            timer1.Enabled = true;
        }
        #endregion

        #region 本控件的方法静态


        /// <summary>
        /// 显示信息并显示确定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static void Show(string Hint)
        {
            FrmShowMessagePos frm = null;
            try
            {

                frm = new FrmShowMessagePos(Hint);
                // The result of a plain message is not needed, so it is not returned.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

            }
            finally { if (frm != null) frm.Dispose(); }
        }

        /// <summary>
        /// 显示信息并显示确定取消按钮，倒计时
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint,int duration)
        {
            FrmShowMessagePos frm = null;

            try
            {
                // Always asks with OK and Cancel plus a countdown, so a caller that waits out the
                // timer gets OK, not Cancel.
                frm = new FrmShowMessagePos(Hint, System.Windows.Forms.MessageBoxButtons.OKCancel,duration);
                return frm.ShowDialog();
               
            }
            catch (Exception ex)
            {
                // Any exception while building or showing the form is reported to the caller as
                // Cancel.
                return System.Windows.Forms.DialogResult.Cancel;
            }
            finally { if (frm != null) frm.Dispose(); }
        }

    
        /// <summary>
        /// 显示信息并指定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint, ShowMessageButton ShowMessageButton)
        {

            FrmShowMessagePos frm = null;
            try
            {
                frm = new FrmShowMessagePos(Hint, ShowMessageButton);
                frm.ShowDialog();
                // ShowDialog has already returned, so DialogResult holds whichever value the
                // closing handler assigned.
                return frm.DialogResult;
            }
            catch (Exception ex)
            {
                // Failures come back as Cancel, so a caller testing for OK treats an error like a
                // refusal.
                return System.Windows.Forms.DialogResult.Cancel;
            }
            finally { if (frm != null) frm.Dispose(); }
        }

        /// <summary>
        /// 显示信息并指定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint, System.Windows.Forms.MessageBoxButtons ShowMessageButton)
        {
            FrmShowMessagePos frm = null;

            try
            {
                frm = new FrmShowMessagePos(Hint, ShowMessageButton);
                frm.ShowDialog();
                return frm.DialogResult;

            }
            catch (Exception ex)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            finally { if (frm != null) frm.Dispose(); }

        }




        /// <summary>
        /// 显示信息并显示确定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static void Show(string Hint, string Caption)
        {
            FrmShowMessagePos frm = null;
            try
            {
                frm = new FrmShowMessagePos(Hint, Caption);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

            }
            finally { if (frm != null) frm.Dispose(); }
        }

        /// <summary>
        /// 显示信息并指定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint,  string Caption, ShowMessageButton ShowMessageButton)
        {
            FrmShowMessagePos frm = null;
            try
            {
                frm = new FrmShowMessagePos(Hint, Caption, ShowMessageButton);
                frm.ShowDialog();
                return frm.DialogResult;
            }
            catch (Exception ex)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            finally { if (frm != null) frm.Dispose(); }
        }

        /// <summary>
        /// 显示信息并指定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint, string Caption, System.Windows.Forms.MessageBoxButtons ShowMessageButton)
        {
            FrmShowMessagePos frm = null;
            try
            {
                frm = new FrmShowMessagePos(Hint, Caption, ShowMessageButton);
                frm.ShowDialog();
                return frm.DialogResult;
            }
            catch (Exception ex)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            finally { if (frm != null) frm.Dispose(); }
        }
        
        #endregion


        /// <summary>
        /// 显示信息并指定按钮
        /// </summary>
        /// <param name="Hint"></param>
        public static System.Windows.Forms.DialogResult Show(string Hint, string Caption, MessageBoxButtons ShowMessageButton,MessageBoxIcon messageBoxIcon)
        {
            // Forwards to the three-argument overload, so the result follows the same rules: OK or
            // Cancel, and Cancel on any exception.
            return Show(Hint, Caption, ShowMessageButton);
        }

        #region 事件代码

        /// <summary>
        /// 按钮事件
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it and makes ShowDialog return this
            // value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {

        }

        private void FrmShowMessage_Activated(object sender, EventArgs e)
        {

        }

        private void BtnOK_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void BtnCancel_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void FrmShowMessage_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        private void FrmShowMessage_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter acts only on the focused button; if neither button has focus the key does
            // nothing.
            if (e.KeyCode == Keys.Return)
            {
                if (BtnOK.Focused)
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                else if (BtnCancel.Focused)
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;

            }
            // Left and Right move focus between OK and Cancel, which is what Enter then acts on.
            if (e.KeyCode == Keys.Left)
                BtnOK.聚焦();
            if (e.KeyCode == Keys.Right)
                BtnCancel.聚焦();
            // Esc goes through the same handler as a Cancel click, so both close with Cancel.
            if (e.KeyCode == Keys.Escape)
                BtnCancel_Click_1(null, null);
            // Every key is marked handled, including ones not matched above.
            e.Handled = true;
         
        }

       

        private void BtnCancel_Click_1(object sender, EventArgs e)
        {
            // Shared by the Cancel button's Click event and by the Esc key in
            // FrmShowMessage_KeyDown.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
           
            // Zero or less means time is up; with durattion 0 the first tick, after about one
            // second, already closes with OK.
            if (_durattion <= 0)
            {
                // Closing with OK makes the countdown confirm, not cancel, when nobody reacts.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // The timer is stopped while the text is changed and restarted at the end, so each
                // pass re-arms a full one-second interval.
                timer1.Enabled = false;
                // Shows the seconds left before decrementing; with durattion 3 the ticks show 3,
                // 2, 1 and the fourth tick, at about four seconds, closes with OK.
                BtnOK.Text = "确定(Enter)(" + _durattion + "秒)";
                // Keeps focus on OK during the countdown, so Enter confirms at any moment.
                BtnOK.Select();
                _durattion -= 1;
                timer1.Enabled = true;
            }
        }

        private void FrmShowMessagePos_Shown(object sender, EventArgs e)
        {
            // Focuses OK once the form is visible, so Enter confirms by default before any Left or
            // Right key is pressed.
            BtnOK.聚焦();
        }

      
    }
}
