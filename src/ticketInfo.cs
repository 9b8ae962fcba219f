/*
 * Holds one record of plain values as settable properties, each backed by its own private field,
 * with no checks or conversion, so whatever a caller assigns is returned unchanged.
 */
namespace DotNet.WinForm
{
       public  class ticketInfo
    {
        private int _id;

        /// <summary>
        /// Stays 0 until it is set.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _code;

        /// <summary>
        /// All string properties here return null until they are assigned.
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _dw;

        public string 单位
        {
            get { return _dw; }
            set { _dw = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _barcode;

        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }


        private string _sptip;

        public string 商品临期
        {
            get { return _sptip; }
            set { _sptip = value; }
        }
        private string _py;

        public string py
        {
            get { return _py; }
            set { _py = value; }
        }
        private decimal _price;

        /// <summary>
        /// Decimal keeps the assigned amount exactly; it defaults to 0, and negative values are not
        /// rejected.
        /// </summary>
        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }






    }
}
