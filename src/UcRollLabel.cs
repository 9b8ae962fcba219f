/*
 * Scrolls text leftward across a panel using two labels that show the same string and color. The
 * timer, started in the constructor, fires every 500 ms. Each tick moves the leftmost label 3
 * pixels left and places the other label at least 50 pixels behind it. Once the leading label has
 * fully left the panel, it jumps behind the trailing label, and the two swap roles. EnabledRoll
 * starts or stops the timer.
 */
#region using 引用名称

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace DotNet.WinForm
{
    /// <summary>
    /// <para>UCRollLabel</para>
    /// <para>用于滚动滚字符的用户控件</para>
    /// </summary>      
    public partial class UCRollLabel : UserControl
    {
        #region 构造器————初始化子健========================

        /// <summary>
        /// 初始化
        /// </summary>
        public UCRollLabel()
        {
            InitializeComponent();
            //开启动画效果
            this.timer1.Enabled = true;
            this.Lb1.Location = new Point((this.Pnl.Width > this.Lb1.Width) ? (this.Pnl.Width - this.Lb1.Width) / 2 : 0, (this.Pnl.Height - this.Lb1.Height) / 2);
            // Lb1 starts just past the panel's right edge and vertically centred. With the
            // designer sizes, Pnl is 188 by 24 and Lb1 is 15 high, so it sits at (189, 4).
            this.Lb1.Location = new Point(this.Pnl.Width + 1, (this.Pnl.Height - this.Lb1.Height) / 2);
        }

        #endregion

        #region 属性—————————————————————————————————————

        /// <summary>
        /// 显示的内容
        /// </summary>
        [Description("滚动显示内容")]
        public string RollShowText
        {
            get
            {
                return this.Lb1.Text;
            }
            set
            {
                // Both labels get the same text, so the trailing copy repeats the leading one.
                this.Lb1.Text = value;
                this.Lb2.Text = value;
            }
        }
        /// <summary>
        /// 文本字体的颜色
        /// </summary>
        [Description("文本颜色")]
        public Color Color
        {
            get
            {
                // Read from Lb1 only; the setter keeps both labels the same.
                return this.Lb1.ForeColor;
            }
            set
            {
                this.Lb1.ForeColor = value;
                this.Lb2.ForeColor = value;
            }
        }
        /// <summary>
        /// 滚动显示属性
        /// </summary>
        [Description("设置是否启动滚动内容条")]
        [ReadOnly(false)]
        [TypeConverter(typeof(UnitExtension))]
        public bool EnabledRoll
        {
            set
            {
                this.timer1.Enabled = value;
                // When stopped, Lb1 is parked off the right edge again, while Lb2 stays where it
                // was.
                if (value == false)
                {
                    this.Lb1.Location = new Point((this.Pnl.Width > this.Lb1.Width) ? (this.Pnl.Width - this.Lb1.Width) / 2 : 0, (this.Pnl.Height - this.Lb1.Height) / 2);
                    this.Lb1.Location = new Point(this.Pnl.Width + 1, (this.Pnl.Height - this.Lb1.Height) / 2);
                }
            }
            get
            {
                return this.timer1.Enabled;
            }
        }
        /// <summary>
        /// Limits the designer drop-down for EnabledRoll to true and false.
        /// </summary>
        internal class UnitExtension : BooleanConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                bool[] workclass = new bool[2] { true, false };
                return new StandardValuesCollection(workclass);
            }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
        }
      

       #endregion ============================================

        /// <summary>
        /// 滚动字体效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>       
        private void timer1_Tick(object sender, EventArgs e)
        {
            Label lb1 = null; //最先出现在面板上的label
            Label lb2 = null; //最后出现在面板上的label

            // The label further left leads the scroll. After it wraps to the right, the other
            // label becomes the leader.
            if (this.Lb1.Left < this.Lb2.Left)
            {
                lb1 = this.Lb1;
                lb2 = this.Lb2;
            }
            else
            {
                lb1 = this.Lb2;
                lb2 = this.Lb1;
            }

            int SPEED = 3; ///字体移动的速度
            int WITHE = 50; ///字体之间的空白部分

            lb1.Left -= SPEED; //移动速度
            int Left1 = this.Pnl.Width + lb1.Left;  ///先出现在面板上的最后一个字得左坐标 + 面板的长度
            int Right1 = lb1.Right;  ///先出现在面板上的label的右坐标

            // Worked example: Pnl.Width is 188 and lb1 has Left 10 and width 60. After the move,
            // Left is 7 and Right is 67. Left1 is 195, the larger of 195 and 67 is 195, so
            // lb2.Left becomes 245.
            lb2.Left = ((Left1 > Right1) ? Left1 : Right1) + WITHE;  ///取两者的最大者

            // Once the leader is more than 5 pixels past the left edge, it moves behind the
            // trailing label. For example, with lb2.Left at 190 it goes to 188 + 190 + 50 = 428.
            if (lb1.Right < -5) ///出现的第一个lable，一出面板，让其显示在最后一个lable后面
            {
                lb1.Left = this.Pnl.Width + lb2.Left + WITHE;
            }
        }

    }
}
