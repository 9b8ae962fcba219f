/*
 * Groups a person ID, a face ID, a feature string with its feature key, and a path, all as
 * unchecked string properties. The first four match the parameters PersonFacefeatureAdd sends.
 */
namespace DotNet.WinForm
{
    public class PersonFace2
    {
        private string _personId;
        public string personId
        {
            get { return _personId; }
            set { _personId = value; }
        }
        private string _faceId;
        public string faceId
        {
            get { return _faceId; }
            set { _faceId = value; }
        }
        private string _feature;
        public string feature
        {
            get { return _feature; }
            set { _feature = value; }
        }
        private string _featureKey;
        public string featureKey
        {
            get { return _featureKey; }
            set { _featureKey = value; }
        }
        private string _path;
        public string path
        {
            get { return _path; }
            set { _path = value; }
        }
    }
}
