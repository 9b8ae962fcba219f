/*
 * Carries device settings as plain get/set properties over private fields, with no validation and
 * no defaults beyond the language's own: the int members start at 0 and the string members at null
 * until something assigns them. Several settings come as a pair of an int type member and a string
 * content member, for tts, display and com.
 */
namespace DotNet.WinForm
{
    public class Deviceconfig
    {
        private string _companyName;
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
        /// <summary>
        /// identifyDistance and identifyScores are whole numbers, so any fractional value has to be
        /// converted by whoever assigns it.
        /// </summary>
        private int _identifyDistance;
        public int identifyDistance
        {
            get { return _identifyDistance; }
            set { _identifyDistance = value; }
        }
        private int _identifyScores;
        public int identifyScores
        {
            get { return _identifyScores; }
            set { _identifyScores = value; }
        }
        private int _saveIdentifyTime;
        public int saveIdentifyTime
        {
            get { return _saveIdentifyTime; }
            set { _saveIdentifyTime = value; }
        }
        private int _ttsModType;
        public int ttsModType
        {
            get { return _ttsModType; }
            set { _ttsModType = value; }
        }
        /// <summary>
        /// ttsModContent pairs with ttsModType, but the two are stored independently, so nothing
        /// here keeps them consistent.
        /// </summary>
        private string _ttsModContent;
        public string ttsModContent
        {
            get { return _ttsModContent; }
            set { _ttsModContent = value; }
        }
        private int _displayModType;
        public int displayModType
        {
            get { return _displayModType; }
            set { _displayModType = value; }
        }
        private string _displayModContent;
        public string displayModContent
        {
            get { return _displayModContent; }
            set { _displayModContent = value; }
        }
        private int _comModType;
        public int comModType
        {
            get { return _comModType; }
            set { _comModType = value; }
        }
        private string _comModContent;
        public string comModContent
        {
            get { return _comModContent; }
            set { _comModContent = value; }
        }
        private string _wg;
        public string wg
        {
            get { return _wg; }
            set { _wg = value; }
        }
        /// <summary>
        /// slogan and intro are free strings with no length or format limit in this class.
        /// </summary>
        private string _slogan;
        public string slogan
        {
            get { return _slogan; }
            set { _slogan = value; }
        }
        private string _intro;
        public string intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        private int _recStrangerType;
        public int recStrangerType
        {
            get { return _recStrangerType; }
            set { _recStrangerType = value; }
        }
        /// <summary>
        /// recStrangerType is an int, but recStrangerTimesThreshold and ttsModStrangerType are
        /// strings, so code that reads them must parse any numeric value and handle null or
        /// non-numeric text itself.
        /// </summary>
        private string _recStrangerTimesThreshold;
        public string recStrangerTimesThreshold
        {
            get { return _recStrangerTimesThreshold; }
            set { _recStrangerTimesThreshold = value; }
        }
        private string _ttsModStrangerType;
        public string ttsModStrangerType
        {
            get { return _ttsModStrangerType; }
            set { _ttsModStrangerType = value; }
        }
        private string _ttsModStrangerContent;
        public string ttsModStrangerContent
        {
            get { return _ttsModStrangerContent; }
            set { _ttsModStrangerContent = value; }
        }
        /// <summary>
        /// multiplayerDetection and recRank are ints with no range check, and a value of 0 cannot
        /// be told apart from one that was never assigned.
        /// </summary>
        private int _multiplayerDetection;
        public int multiplayerDetection
        {
            get { return _multiplayerDetection; }
            set { _multiplayerDetection = value; }
        }
        private int _recRank;
        public int recRank
        {
            get { return _recRank; }
            set { _recRank = value; }
        }
    }
}
