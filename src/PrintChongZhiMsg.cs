/*
 * Groups a cardEntity, an order number and a user info object into one plain carrier.
 */
namespace DotNet.WinForm {
    public class PrintChongZhiMsg {

        public DotNet.Business.OneCard.cardEntity cardEntity;
        public string Orderno;
        public DotNet.Utilities.BaseUserInfo userinfo;
    }
}
