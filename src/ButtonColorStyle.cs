/*
 * Plain data holder pairing a System.Drawing.Color with two public integer fields that both start
 * at zero.
 */
namespace DotNet.WinForm
{
    public class ButtonColorStyle
    {
        public System.Drawing.Color cColor;
        public int ID = 0;
        public int ImageIndex = 0;
    }
}
