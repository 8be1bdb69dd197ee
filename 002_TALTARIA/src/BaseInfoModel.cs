/*
 * Holds user, site and role attributes as a data contract. Each public property carries DataMember
 * and wraps a private field, so DataContractSerializer writes the properties by name and not the
 * fields. String values start null, and DTSERVERDATE starts at this machine's local time at
 * construction.
 */
using System;

namespace TALTARIA
{
    /// <summary>
    /// With DataContract applied, members without DataMember are skipped, so a new property must
    /// carry the attribute to be serialized.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BaseInfoModel
    {
        /// <summary>
        /// DateTime.Now reads the local clock, so this value is the client's time at construction
        /// until a caller assigns DTSERVERDATE.
        /// </summary>
        private System.DateTime _dtserverdate = System.DateTime.Now;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMPLOYEE_CODE
        {
            get { return _employee_code; }
            set { _employee_code = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMPLOYEE_NAME
        {
            get { return _employee_name; }
            set { _employee_name = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OWNER_SITE
        {
            get { return _owner_site; }
            set { _owner_site = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SITE_CODE
        {
            get { return _site_code; }
            set { _site_code = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TSBK_CODE
        {
            get { return _tsbk_code; }
            set { _tsbk_code = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string E_COMPUTID
        {
            get { return _e_computid; }
            set { _e_computid = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OWNER_RANGE
        {
            get { return _owner_range; }
            set { _owner_range = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SUPERIOR_SITE
        {
            get { return _superior_site; }
            set { _superior_site = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SUPERIOR_FINANCE_CENTER
        {
            get { return _superior_finance_center; }
            set { _superior_finance_center = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TYPE
        {
            get { return _type; }
            set { _type = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SUPERIOR_TWO_FINANCE_CENTER
        {
            get { return _superior_two_finance_center; }
            set { _superior_two_finance_center = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime DTSERVERDATE
        {
            get { return _dtserverdate; }
            set { _dtserverdate = value; }
        }
        /// <summary>
        /// Where fields are declared has no effect on serialization order, which
        /// DataContractSerializer sets alphabetically by member name unless Order is given.
        /// </summary>
        private string _employee_code;

        private string _employee_name;

        private string _owner_site;

        private string _site_code;

        private string _tsbk_code;

        private string _e_computid;

        private string _owner_range;

        private string _superior_site;

        private string _superior_finance_center;

        private string _type;

        private string _superior_two_finance_center;

        /// <summary>
        /// BootSite, RId and RName use different casing from their properties; the serialized names
        /// come from the properties, so renaming a property changes the wire name.
        /// </summary>
        private string BootSite;


        /// <summary>
        /// 登陆的站点功能
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BOOTSITE
        {
            get { return BootSite; }
            set { BootSite = value; }
        }
        private string RId;

        /// <summary>
        /// 角色主键
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string R_ID
        {
            get { return RId; }
            set { RId = value; }
        }
        private string RName;

        /// <summary>
        /// 角色名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string R_NAME
        {
            get { return RName; }
            set { RName = value; }
        }
    }


}
