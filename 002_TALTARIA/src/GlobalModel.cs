/*
 * Keeps the address, port and offline flag in one static GlobalModel shared by all code.
 * GlobalModel is a data contract, so only its three DataMember properties are serialized.
 */
namespace TALTARIA
{
    public class GlobalVariable
    {
        public static GlobalModel GlobalSystem = new GlobalModel();
    }
    /// <summary>
    /// IP地址和端口
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GlobalModel
    {
        private string _ipaddress;
        /// <summary>
        /// Port is stored as a string, so nothing here checks that it is numeric or within a valid
        /// port range.
        /// </summary>
        private string _port;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// true是离线，false是在线
        /// </summary>
        private bool _OffLine = false;
        /// <summary>
        /// The field starts false, so a new instance reads as online until OffLine is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OffLine
        {
            get { return _OffLine; }
            set { _OffLine = value; }
        }
    }


}
