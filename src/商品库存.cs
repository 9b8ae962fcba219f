/*
 * Holds one record of two string IDs and an integer quantity, with no behavior.
 */
namespace DotNet.WinForm
{
    class 商品库存
    {
        public string 库存ID;
        public string 商品ID;
        public int 商品库存数量;
    }
}
