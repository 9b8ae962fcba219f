/*
 * A TextBox that adds an integer TextLen property, default 0; the value is only stored here, and
 * Text is not checked against it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 文本框的扩展
    /// </summary>
    public class TextBoxExtend : TextBox
    {
        public int _TextLen = 0;

        public TextBoxExtend()
        {
        }

        /// <summary>
        /// 内容长度
        /// </summary>
        [Description("内容长度")]
        public int TextLen
        {
            get { return _TextLen; }
            set { _TextLen = value; }
        }
    }
}
