/*
 * Holds one social add-money entity, null until a caller assigns it.
 */
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    class DSRecCredit
    {
        public DotNet.Business.OneCard.socialAddMoneyEntity socialAddMoneyEntity = null;


    }
}
