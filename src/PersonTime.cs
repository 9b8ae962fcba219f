/*
 * Pairs a personId with a passtime string; PersonPasstimeAdd serializes it to JSON before sending
 * it under "passtime".
 */
namespace DotNet.WinForm
{
    public class PersonTime
    {
        private string _personId;
        public string personId
        {
            get { return _personId; }
            set { _personId = value; }
        }
        private string _passtime;
        public string passtime
        {
            get { return _passtime; }
            set { _passtime = value; }
        }
    }
}
