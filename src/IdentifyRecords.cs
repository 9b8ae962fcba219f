/*
 * Describes one record as read back from the device. RecordsFind parses replies into lists of this
 * type, so its property names are matched against the reply's JSON keys.
 */
namespace DotNet.WinForm
{
    public class IdentifyRecords
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _personId;
        public string personId
        {
            get { return _personId; }
            set { _personId = value; }
        }
        private string _path;
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }
        private int _state;
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// time is a long rather than a DateTime, so any conversion to a date is left to the
        /// reader; a missing key leaves it at 0.
        /// </summary>
        private long _time;
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _type;
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
