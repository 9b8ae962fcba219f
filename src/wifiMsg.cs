/*
 * Holds network settings: ssId, pwd, a DHCP flag, and ip, gateway and dns strings, all as plain
 * properties with no validation.
 */
namespace DotNet.WinForm
{
    public class wifiMsg
    {
        private string _ssId;
        public string ssId
        {
            get { return _ssId; }
            set { _ssId = value; }
        }
        private string _pwd;
        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        /// <summary>
        /// isDHCPMod defaults to false and the ip, gateway and dns strings default to null; nothing
        /// here clears them when the flag is true.
        /// </summary>
        private bool _isDHCPMod;
        public bool isDHCPMod
        {
            get { return _isDHCPMod; }
            set { _isDHCPMod = value; }
        }
        private string _ip;
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private string _gateway;
        public string gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }
        private string _dns;
        public string dns
        {
            get { return _dns; }
            set { _dns = value; }
        }
    }
}
