/*
 * Holds one detection result as four settable properties: a company code, an ID card string, a
 * user name and a float similarity. Each is backed by its own private field, with no checks on
 * what is assigned.
 */
namespace DotNet.WinForm
{
    public class DetectionInfo
    {
        private string _CompanyCode;
        public string CompanyCode
        {
            get { return _CompanyCode; }
            set { _CompanyCode = value; }
        }
        private string _idCard;
        public string idCard
        {
            get { return _idCard; }
            set { _idCard = value; }
        }
        private string _userName;
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private float _similarity;
        public float similarity
        {
            get { return _similarity; }
            set { _similarity = value; }
        }
    }
}
