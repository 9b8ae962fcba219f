/*
 * Holds two string properties, effective and invalid, with no parsing, so any list inside them
 * stays as raw text.
 */
namespace DotNet.WinForm
{
    public class PersonIdList
    {
        private string _effective;
        public string effective
        {
            get { return _effective; }
            set { _effective = value; }
        }
        private string _invalid;
        public string invalid
        {
            get { return _invalid; }
            set { _invalid = value; }
        }
    }
}
