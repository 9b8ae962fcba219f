using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
	public partial class FrmSaleTicket_DuiHuan_Print : BaseForm
	{
	}
}
