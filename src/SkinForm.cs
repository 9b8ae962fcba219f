using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// SkinForm
    /// 皮肤层窗体: 画在主窗体外面的一层; 被它拥有的窗体用 RealOwner 找真正的主窗体
    /// </summary>
    public class SkinForm : Form
    {
    }
}
