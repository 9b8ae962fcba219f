/*
 * Holds a control name with its 高度 and 宽度 integers, which start as empty and zero.
 */
namespace DotNet.WinForm
{
    public class ControlOrginalSize
    {
        public string ControlName = string.Empty;

        public int 高度 = 0;
        public int 宽度 = 0;
    }
}
