/*
 * Hands out fixed text names through one static class and computes nothing. Each private static
 * string field is set once by its initialiser. A public property with only a getter returns that
 * field unchanged, so every read gives the same text. Nothing in the class writes to a field
 * again, so a caller cannot change what another caller receives. Most entries come as a qry/save
 * pair for one table-like name, grouped by #region. The text returned is what counts downstream;
 * property and field names are only the way to reach it, and in a few places they differ from the
 * text.
 */
namespace TALTARIA
{
    /// <summary>
    /// 方法名常量
    /// </summary>
    public static class MethodName
    {


        #region NOBILL连接
        /// <summary>
        /// Only this region and a few others use a suffix after the table part. The _Number and
        /// _SubBillNumber strings differ only in that last segment, so a slip in either one goes
        /// unnoticed until the text reaches whatever reads it.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_NotInTime_Number = "qryTAB_SCAN_SEND_NotInTime_Number";
        /// <summary>
        /// The property has a getter and no setter, so code outside the class can read the name but
        /// cannot replace it. The backing field is private and not readonly; within this class only
        /// its initialiser ever assigns it.
        /// </summary>
        public static string qryTAB_SCAN_SEND_NotInTime_Number
        {
            get
            {
                return _qryTAB_SCAN_SEND_NotInTime_Number;
            }
        }
        /// <summary>
        /// This entry has a separate literal from the _Number entry above. Editing one leaves the
        /// other unchanged, even though their names share the same stem.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_NotInTime_SubBillNumber = "qryTAB_SCAN_SEND_NotInTime_SubBillNumber";
        public static string qryTAB_SCAN_SEND_NotInTime_SubBillNumber
        {
            get
            {
                return _qryTAB_SCAN_SEND_NotInTime_SubBillNumber;
            }
        }
       
        #endregion

        #region T_OS_NOTICE

        /// <summary>
        /// The region is labelled T_OS_NOTICE, but its strings use TAB_NOTICE or shorter forms. To
        /// find an entry, search by the exact string, not by the region label.
        /// </summary>
        private static string _saveTAB_NOTICE = "saveTAB_NOTICE";
        public static string saveTAB_NOTICE
        {
            // The getter is written across several lines, but it does the same as the one-line
            // getters used elsewhere in the class: it returns the stored reference and nothing
            // else.
            get {
                return _saveTAB_NOTICE; 
            }
        }

        /// <summary>
        /// The value keeps the mixed case "NOtice" exactly as typed. C# string equality through ==
        /// or the default String.Equals is ordinal and case-sensitive, so "qryNoNotice" would count
        /// as a different name.
        /// </summary>
        private static string _qryNoNOtice = "qryNoNOtice";
        public static string qryNoNOtice
        {
            get
            {
                return _qryNoNOtice;
            }
        }

        /// <summary>
        /// This string has no save counterpart in this region. Only the qry form exists for it in
        /// this class.
        /// </summary>
        private static string _qryReceiveNotice = "qryReceiveNotice";
        public static string qryReceiveNotice
        {
            get
            {
                return _qryReceiveNotice;
            }
        }

        /// <summary>
        /// This qry string stands alone, like the one above, and follows the same camel-case style
        /// rather than the TAB_ prefix used by most entries.
        /// </summary>
        private static string _qryHbsNotice = "qryHbsNotice";
        public static string qryHbsNotice
        {
            get
            {
                return _qryHbsNotice;
            }
        }

        /// <summary>
        /// This is the qry half of the TAB_NOTICE_SEE pair. The save half below differs from it
        /// only in its first three letters, which is the usual pattern of this class.
        /// </summary>
        private static string _qryTAB_NOTICE_SEE = "qryTAB_NOTICE_SEE";
        public static string qryTAB_NOTICE_SEE
        {
            get
            {
                return _qryTAB_NOTICE_SEE;
            }
        }

        /// <summary>
        /// This is the save half of the pair above. Keep both prefixes intact when renaming,
        /// because the two strings are separate literals and nothing links them.
        /// </summary>
        private static string _saveTAB_NOTICE_SEE = "saveTAB_NOTICE_SEE";
        public static string saveTAB_NOTICE_SEE
        {
            get
            {
                return _saveTAB_NOTICE_SEE;
            }
        }
        

        /// <summary>
        /// This is a standalone qry entry in the notice region. Its name does not mention notices,
        /// but it sits here only because of where it was declared.
        /// </summary>
        private static string _qryNoSite = "qryNoSite";
        public static string qryNoSite
        {
            get
            {
                return _qryNoSite;
            }
        }
        #endregion

        #region _qryTAB_BILLNavigationPageSum


        /// <summary>
        /// The region label keeps a leading underscore that the returned text does not have.
        /// Callers receive "qryTAB_BILLNavigationPageSum" with no underscore in front.
        /// </summary>
        private static string _qryTAB_BILLNavigationPageSum = "qryTAB_BILLNavigationPageSum";
        public static string qryTAB_BILLNavigationPageSum
        {
            get
            {
                return _qryTAB_BILLNavigationPageSum;
            }
        }

        /// <summary>
        /// This is the BySend variant of the entry above. The two are independent literals, so a
        /// change to one never changes the other.
        /// </summary>
        private static string _qryTAB_BILLNavigationPageSumBySend = "qryTAB_BILLNavigationPageSumBySend";
        public static string qryTAB_BILLNavigationPageSumBySend
        {
            get
            {
                return _qryTAB_BILLNavigationPageSumBySend;
            }
        }

        #endregion

        #region QueryAuthorityTable

        /// <summary>
        /// The field name starts with a lower-case g, while the property and the text start with
        /// Get_. Unlike most entries, the text has no qry or save prefix.
        /// </summary>
        private static string get_Login = "Get_Login";

        /// <summary>
        /// The property name and the returned text are identical, "Get_Login". Only the private
        /// field name differs, and callers never see it.
        /// </summary>
        public static string Get_Login
        {
            get
            {
                return get_Login;
            }            
        }

        /// <summary>
        /// This follows the same pattern as Get_Login: a lower-case field, a capitalised property
        /// and text, and no qry/save prefix. "Employes" is kept exactly as spelled.
        /// </summary>
        private static string update_Employes = "Update_Employes";


        /// <summary>
        /// The returned text is "Update_Employes", character for character, including the capital U
        /// and the single e before s.
        /// </summary>
        public static string Update_Employes
        {
            get
            {
                return update_Employes;
            }            
        }

        #endregion

        #region T_BASE_SYSPARAM 系统设置

        /// <summary>
        /// This region has one qry entry for T_BASE_SYSPARAM and no save entry. Its one-line getter
        /// behaves the same as the multi-line ones.
        /// </summary>
        private static string _qryT_BASE_SYSPARAM = "qryT_BASE_SYSPARAM";
        public static string qryT_BASE_SYSPARAM
        {
            get { return _qryT_BASE_SYSPARAM; }
        }

        #endregion


        #region TAB_GLOBAL_CDSq全球配置表
        /// <summary>
        /// The region label reads TAB_GLOBAL_CDSq, but the text ends in CDS with no trailing q.
        /// Callers get "qryTAB_GLOBAL_CDS".
        /// </summary>
        private static string _qryTAB_GLOBAL_CDS = "qryTAB_GLOBAL_CDS";
        public static string qryTAB_GLOBAL_CDS
        {
            get { return _qryTAB_GLOBAL_CDS; }
        }
        #endregion

        #region TAB_AUTO_UPDATE 自动更新

        /// <summary>
        /// A lower-case "download" sits between the prefix and the table part. This string is
        /// distinct from "qryTAB_AUTO_UPDATE", which is declared in a second TAB_AUTO_UPDATE region
        /// further down.
        /// </summary>
        private static string _qrydownloadTAB_AUTO_UPDATE = "qrydownloadTAB_AUTO_UPDATE";//下载最新版本的程序名和程序路径
        public static string qrydownloadTAB_AUTO_UPDATE
        {
            get { return _qrydownloadTAB_AUTO_UPDATE; }
        }

        /// <summary>
        /// This is grouped under TAB_AUTO_UPDATE, although its own table part is TAB_LOGIN_LOG. The
        /// region placement has no effect on the value.
        /// </summary>
        private static string _saveTAB_LOGIN_LOG = "saveTAB_LOGIN_LOG";//保存登录日志
        public static string saveTAB_LOGIN_LOG
        {
            get { return _saveTAB_LOGIN_LOG; }
        }
        #endregion

        #region client
        /// <summary>
        /// This is the save half of the TAB_TRUCK_FEE pair, declared before its qry half.
        /// Declaration order does not matter, because each getter reads only its own field.
        /// </summary>
        private static string _saveTAB_TRUCK_FEE = "saveTAB_TRUCK_FEE";
        public static string saveTAB_TRUCK_FEE
        {
            get
            {
                return _saveTAB_TRUCK_FEE;
            }
        }
        /// <summary>
        /// This is the qry half of the TAB_TRUCK_FEE pair. Like every getter here, it has no side
        /// effect and returns the same reference on each call.
        /// </summary>
        private static string _qryTAB_TRUCK_FEE = "qryTAB_TRUCK_FEE";
        public static string qryTAB_TRUCK_FEE
        {
            get
            {
                return _qryTAB_TRUCK_FEE;
            }
        }

        //通过上传管理文件：保存上传文件管理表的字段 FILE_PATH。表的字段 ID。主键ID
        private static string _saveTAB_AUTO_UPDATEByFILE_PATH = "saveTAB_AUTO_UPDATEByFILE_PATH";// 通过上传管理文件：保存上传文件管理表的字段 FILE_PATH。表的字段 ID。主键ID
        /// <summary>
        /// This is a third name built on TAB_AUTO_UPDATE. It is kept in the client region, apart
        /// from saveTAB_AUTO_UPDATE, and returns its own distinct text.
        /// </summary>
        public static string saveTAB_AUTO_UPDATEByFILE_PATH
        {
            get { return _saveTAB_AUTO_UPDATEByFILE_PATH; }
        }

        #endregion 

        #region TAB_WAREHOUSE 库房名称
        /// <summary>
        /// This is the qry half of the TAB_WAREHOUSE pair. The save half follows with the same
        /// table part.
        /// </summary>
        private static string _qryTAB_WAREHOUSE = "qryTAB_WAREHOUSE";
        public static string qryTAB_WAREHOUSE
        {
            get
            {
                return _qryTAB_WAREHOUSE;
            }
        }

        /// <summary>
        /// This is the save half of the TAB_WAREHOUSE pair. It differs from the qry text only in
        /// its prefix.
        /// </summary>
        private static string _saveTAB_WAREHOUSE = "saveTAB_WAREHOUSE";
        public static string saveTAB_WAREHOUSE
        {
            get
            {
                return _saveTAB_WAREHOUSE;
            }
        }
        #endregion

        #region T_OS_TRUCK_SCHEDULES 车辆信息
        /// <summary>
        /// The region label says T_OS_TRUCK_SCHEDULES, but the text uses TAB_TRUCK_SCHEDULES. The
        /// label does not reach callers; the text does.
        /// </summary>
        private static string _qryTAB_TRUCK_SCHEDULES = "qryTAB_TRUCK_SCHEDULES";
        public static string qryTAB_TRUCK_SCHEDULES
        {
            get
            {
                return _qryTAB_TRUCK_SCHEDULES;
            }
        }

        /// <summary>
        /// This is the save counterpart of the schedules entry above, built on the same
        /// TAB_TRUCK_SCHEDULES table part.
        /// </summary>
        private static string _saveTAB_TRUCK_SCHEDULES = "saveTAB_TRUCK_SCHEDULES";
        public static string saveTAB_TRUCK_SCHEDULES
        {
            get
            {
                return _saveTAB_TRUCK_SCHEDULES;
            }
        }

        #endregion

        #region TAB_AMERCE_TYPE
        /// <summary>
        /// This is the TAB_AMERCE_TYPE qry name. It is a different string from qryTAB_AMERCE, which
        /// is declared much further down together with saveTAB_AMERCE.
        /// </summary>
        private static string _qryTAB_AMERCE_TYPE = "qryTAB_AMERCE_TYPE";
        public static string qryTAB_AMERCE_TYPE
        {
            get
            {
                return _qryTAB_AMERCE_TYPE;
            }
        }

        /// <summary>
        /// This is the save half of the TAB_AMERCE_TYPE pair. It has no connection in code to
        /// saveTAB_AMERCE or saveTAB_AMERCE_AND_DETAIL.
        /// </summary>
        private static string _saveTAB_AMERCE_TYPE = "saveTAB_AMERCE_TYPE";
        public static string saveTAB_AMERCE_TYPE
        {
            get
            {
                return _saveTAB_AMERCE_TYPE;
            }
        }
        #endregion

        #region TAB_TRUCK_SECOND_MANAGE
        /// <summary>
        /// Here the save entry is declared before the qry entry, the reverse of most regions.
        /// Static field initialisers of a class run before any of its fields are first read, so
        /// order has no effect.
        /// </summary>
        private static string _saveTAB_TRUCK_SECOND_MANAGE = "saveTAB_TRUCK_SECOND_MANAGE";
        public static string saveTAB_TRUCK_SECOND_MANAGE
        {
            get
            {
                return _saveTAB_TRUCK_SECOND_MANAGE;
            }
        }

        /// <summary>
        /// This is the qry half of the TAB_TRUCK_SECOND_MANAGE pair. Its text matches the property
        /// name exactly.
        /// </summary>
        private static string _qryTAB_TRUCK_SECOND_MANAGE = "qryTAB_TRUCK_SECOND_MANAGE";
        public static string qryTAB_TRUCK_SECOND_MANAGE
        {
            get
            {
                return _qryTAB_TRUCK_SECOND_MANAGE;
            }
        }
        #endregion

        #region TAB_SIGN_TIME2
        /// <summary>
        /// TAB_SIGN_TIME2 is one of three related table parts. TAB_SIGN_TIME and TAB_SIGN_TIME1
        /// have their own regions further down, and all three are separate strings.
        /// </summary>
        private static string _qryTAB_SIGN_TIME2 = "qryTAB_SIGN_TIME2";
        public static string qryTAB_SIGN_TIME2
        {
            get
            {
                return _qryTAB_SIGN_TIME2;
            }
        }

        /// <summary>
        /// This is the save half for TAB_SIGN_TIME2. The digit 2 is part of the text that callers
        /// receive.
        /// </summary>
        private static string _saveTAB_SIGN_TIME2 = "saveTAB_SIGN_TIME2";
        public static string saveTAB_SIGN_TIME2
        {
            get
            {
                return _saveTAB_SIGN_TIME2;
            }
        }
        #endregion

        #region TAB_PDA_UPDATE
        /// <summary>
        /// The field and property names end in 2, but the text does not: it is "qryTAB_PDA_UPDATE".
        /// Anyone relying on the suffix from the property name will get a string without it.
        /// Changing the literal would change what every caller of this property receives.
        /// </summary>
        private static string _qryTAB_PDA_UPDATE2 = "qryTAB_PDA_UPDATE";
        /// <summary>
        /// The name qryTAB_PDA_UPDATE2 is only the access path. The value returned is the
        /// unsuffixed text set two lines above.
        /// </summary>
        public static string qryTAB_PDA_UPDATE2
        {
            get
            {
                return _qryTAB_PDA_UPDATE2;
            }
        }
        #endregion

        #region TAB_BALANCE_ACCOUNT
        /// <summary>
        /// This region holds only the qry name for TAB_BALANCE_ACCOUNT. saveTAB_BALANCE_ACCOUNT is
        /// declared in a later region with the same label.
        /// </summary>
        private static string _qryTAB_BALANCE_ACCOUNT = "qryTAB_BALANCE_ACCOUNT";
        public static string qryTAB_BALANCE_ACCOUNT
        {
            get
            {
                return _qryTAB_BALANCE_ACCOUNT;
            }
        }
        #endregion

        #region T_BASE_AUTHORITY T_BASE_ROLE 权限角色
        /// <summary>
        /// This is the first of the authority and role entries. The text for each one is exactly
        /// the property name, so the list can be searched by either.
        /// </summary>
        private static string _qryT_BASE_AUTHORITY = "qryT_BASE_AUTHORITY";
        public static string qryT_BASE_AUTHORITY
        {
            get
            {
                return _qryT_BASE_AUTHORITY;
            }
        }

        /// <summary>
        /// This is the save half for T_BASE_AUTHORITY. It follows the same prefix pattern as the
        /// qry entry above.
        /// </summary>
        private static string _saveT_BASE_AUTHORITY = "saveT_BASE_AUTHORITY";
        public static string saveT_BASE_AUTHORITY
        {
            get
            {
                return _saveT_BASE_AUTHORITY;
            }
        }

        /// <summary>
        /// T_BASE_ROLE has its own pair here. The relation names ending in REL follow below.
        /// </summary>
        private static string _qryT_BASE_ROLE = "qryT_BASE_ROLE";
        public static string qryT_BASE_ROLE
        {
            get
            {
                return _qryT_BASE_ROLE;
            }
        }

        private static string _saveT_BASE_ROLE = "saveT_BASE_ROLE";
        public static string saveT_BASE_ROLE
        {
            get
            {
                return _saveT_BASE_ROLE;
            }
        }

        /// <summary>
        /// This is the REL form of the authority name. It has no save counterpart in this region,
        /// while the role REL name below has both.
        /// </summary>
        private static string _qryT_BASE_AUTHORITYREL = "qryT_BASE_AUTHORITYREL";
        public static string qryT_BASE_AUTHORITYREL
        {
            get
            {
                return _qryT_BASE_AUTHORITYREL;
            }
        }

        /// <summary>
        /// This is the qry half for T_BASE_ROLEREL. Its save half follows immediately.
        /// </summary>
        private static string _qryT_BASE_ROLEREL = "qryT_BASE_ROLEREL";
        public static string qryT_BASE_ROLEREL
        {
            get
            {
                return _qryT_BASE_ROLEREL;
            }
        }

        /// <summary>
        /// This is the save half for T_BASE_ROLEREL. The text is the property name unchanged.
        /// </summary>
        private static string _saveT_BASE_ROLEREL = "saveT_BASE_ROLEREL";
        public static string saveT_BASE_ROLEREL
        {
            get
            {
                return _saveT_BASE_ROLEREL;
            }
        }

        /// <summary>
        /// This name joins TAB_EMPLOYEE with a BySiteCode suffix. It lives in the authority region,
        /// apart from the plain TAB_EMPLOYEE pair further down.
        /// </summary>
        private static string _qryTAB_EMPLOYEEBySiteCode = "qryTAB_EMPLOYEEBySiteCode";
        public static string qryTAB_EMPLOYEEBySiteCode
        {
            get
            {
                return _qryTAB_EMPLOYEEBySiteCode;
            }
        }

        /// <summary>
        /// The text joins two table parts with "And". It is still one flat string with no
        /// separators beyond the underscores already typed, so it has to be matched whole.
        /// </summary>
        private static string _saveTAB_EMPLOYEEAndT_BASE_ROLEREL = "saveTAB_EMPLOYEEAndT_BASE_ROLEREL";
        public static string saveTAB_EMPLOYEEAndT_BASE_ROLEREL
        {
            get
            {
                return _saveTAB_EMPLOYEEAndT_BASE_ROLEREL;
            }
        }

        /// <summary>
        /// This name pairs T_BASE_ROLE with the suffix ByEMPLOYEE_CODE. It is a distinct text from
        /// qryT_BASE_ROLE.
        /// </summary>
        private static string _qryT_BASE_ROLEByEMPLOYEE_CODE = "qryT_BASE_ROLEByEMPLOYEE_CODE";
        public static string qryT_BASE_ROLEByEMPLOYEE_CODE
        {
            get
            {
                return _qryT_BASE_ROLEByEMPLOYEE_CODE;
            }
        }

        /// <summary>
        /// This is another combined save name, this time joining T_BASE_ROLE and
        /// T_BASE_AUTHORITYREL. The same rule applies: the string is matched as a whole.
        /// </summary>
        private static string _saveT_BASE_ROLEAndT_BASE_AUTHORITYREL = "saveT_BASE_ROLEAndT_BASE_AUTHORITYREL";
        public static string saveT_BASE_ROLEAndT_BASE_AUTHORITYREL
        {
            get
            {
                return _saveT_BASE_ROLEAndT_BASE_AUTHORITYREL;
            }
        }

        /// <summary>
        /// "Subordinate" is spelled in full here. The customer and fee-apply counterparts further
        /// down use "Subordina" followed directly by the table name, so the three stems are not
        /// uniform.
        /// </summary>
        private static string _qrySubordinate_EMPLOYEESToTAB_EMPLOYEE = "qrySubordinate_EMPLOYEESToTAB_EMPLOYEE";
        public static string qrySubordinate_EMPLOYEESToTAB_EMPLOYEE
        {
            get
            {
                return _qrySubordinate_EMPLOYEESToTAB_EMPLOYEE;
            }
        }
        #endregion

        #region TAB_SEQUENCE
        /// <summary>
        /// This region has only a qry name for TAB_SEQUENCE and no save entry.
        /// </summary>
        private static string _qryTAB_SEQUENCE = "qryTAB_SEQUENCE";
        public static string qryTAB_SEQUENCE
        {
            get
            {
                return _qryTAB_SEQUENCE;
            }
        }
        #endregion

        #region T_FINANCE_BOOKS
        /// <summary>
        /// This is the qry half for T_FINANCE_BOOKS. The save half follows it.
        /// </summary>
        private static string _qryT_FINANCE_BOOKS = "qryT_FINANCE_BOOKS";
        public static string qryT_FINANCE_BOOKS
        {
            get
            {
                return _qryT_FINANCE_BOOKS;
            }
        }

        /// <summary>
        /// This is the save half for T_FINANCE_BOOKS. It is independent of the many TAB_BALANCE and
        /// TAB_GOODS names declared later.
        /// </summary>
        private static string _saveT_FINANCE_BOOKS = "saveT_FINANCE_BOOKS";
        public static string saveT_FINANCE_BOOKS
        {
            get
            {
                return _saveT_FINANCE_BOOKS;
            }
        }
        #endregion

        #region TAB_SITE 网点
        /// <summary>
        /// This is the qry half of the TAB_SITE pair. Other site-related names, such as
        /// qryTAB_SITE_TYPE and qrySubordinate_siteToTAB_SITE, are separate entries.
        /// </summary>
        private static string _qryTAB_SITE = "qryTAB_SITE";
        public static string qryTAB_SITE
        {
            get
            {
                return _qryTAB_SITE;
            }
        }

        /// <summary>
        /// This is the save half of the TAB_SITE pair, with the same table part as the qry entry.
        /// </summary>
        private static string _saveTAB_SITE = "saveTAB_SITE";
        public static string saveTAB_SITE
        {
            get
            {
                return _saveTAB_SITE;
            }
        }
        #endregion

        #region TAB_DEPT 部门
        /// <summary>
        /// This is the TAB_DEPT qry entry. Its text matches the property name exactly.
        /// </summary>
        private static string _qryTAB_DEPT = "qryTAB_DEPT";
        public static string qryTAB_DEPT
        {
            get
            {
                return _qryTAB_DEPT;
            }
        }

        /// <summary>
        /// This is the TAB_DEPT save entry, differing from the one above only in its prefix.
        /// </summary>
        private static string _saveTAB_DEPT = "saveTAB_DEPT";
        public static string saveTAB_DEPT
        {
            get
            {
                return _saveTAB_DEPT;
            }
        }
        #endregion

        #region TAB_POST 职位
        /// <summary>
        /// This is the TAB_POST qry entry, one of a plain run of base-data pairs.
        /// </summary>
        private static string _qryTAB_POST = "qryTAB_POST";
        public static string qryTAB_POST
        {
            get
            {
                return _qryTAB_POST;
            }
        }

        /// <summary>
        /// This is the TAB_POST save entry.
        /// </summary>
        private static string _saveTAB_POST = "saveTAB_POST";
        public static string saveTAB_POST
        {
            get
            {
                return _saveTAB_POST;
            }
        }
        #endregion

        #region TAB_EMPLOYEE 员工
        /// <summary>
        /// This is the plain TAB_EMPLOYEE qry name. qryTAB_EMPLOYEEBySiteCode and
        /// qryCenterTAB_EMPLOYEE are separate texts declared elsewhere.
        /// </summary>
        private static string _qryTAB_EMPLOYEE = "qryTAB_EMPLOYEE";
        public static string qryTAB_EMPLOYEE
        {
            get
            {
                return _qryTAB_EMPLOYEE;
            }
        }

        /// <summary>
        /// This is the plain TAB_EMPLOYEE save name. It is a distinct text from
        /// saveTAB_EMPLOYEEAndT_BASE_ROLEREL.
        /// </summary>
        private static string _saveTAB_EMPLOYEE = "saveTAB_EMPLOYEE";
        public static string saveTAB_EMPLOYEE
        {
            get
            {
                return _saveTAB_EMPLOYEE;
            }
        }
        #endregion

        #region TAB_BALANCE_TYPE
        /// <summary>
        /// The field is named after T_BASE_BALANCETYPE, but it holds "qryTAB_BALANCE_TYPE". The
        /// property name matches the text, so callers see TAB_BALANCE_TYPE; the field name only
        /// matters inside this class.
        /// </summary>
        private static string _qryT_BASE_BALANCETYPE = "qryTAB_BALANCE_TYPE";
        /// <summary>
        /// This returns the text from the mismatched field above. Rename the field freely, but
        /// leave the literal alone if callers must keep receiving the same value.
        /// </summary>
        public static string qryTAB_BALANCE_TYPE
        {
            get
            {
                return _qryT_BASE_BALANCETYPE;
            }
        }

        /// <summary>
        /// This has the same mismatch as its qry partner: the field says T_BASE_BALANCETYPE, while
        /// the text and property say saveTAB_BALANCE_TYPE.
        /// </summary>
        private static string _saveT_BASE_BALANCETYPE = "saveTAB_BALANCE_TYPE";
        public static string saveTAB_BALANCE_TYPE
        {
            get
            {
                return _saveT_BASE_BALANCETYPE;
            }
        }
        #endregion

        #region TAB_CUSTOMER 客户
        /// <summary>
        /// This is the qry half for TAB_CUSTOMER. Several other customer-based names follow in this
        /// region.
        /// </summary>
        private static string _qryTAB_CUSTOMER = "qryTAB_CUSTOMER";
        public static string qryTAB_CUSTOMER
        {
            get
            {
                return _qryTAB_CUSTOMER;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CUSTOMER. saveTAB_CUSTOMERBySITE_NAMEReEData is a separate
        /// entry in the customer-service region.
        /// </summary>
        private static string _saveTAB_CUSTOMER = "saveTAB_CUSTOMER";
        public static string saveTAB_CUSTOMER
        {
            get
            {
                return _saveTAB_CUSTOMER;
            }
        }

        /// <summary>
        /// The text keeps "MaxCrCode" in mixed case between the prefix and the By clause. Because
        /// comparison of C# strings is case-sensitive by default, the casing is part of the name.
        /// </summary>
        private static string _qryMaxCrCodeByCUSTOMER_OWNER_SITE = "qryMaxCrCodeByCUSTOMER_OWNER_SITE";
        public static string qryMaxCrCodeByCUSTOMER_OWNER_SITE
        {
            get
            {
                return _qryMaxCrCodeByCUSTOMER_OWNER_SITE;
            }
        }

        /// <summary>
        /// "Subordina" here is followed directly by TAB_CUSTOMERS. The spelling differs from
        /// qrySubordinate_EMPLOYEESToTAB_EMPLOYEE, and each text must be used exactly as written.
        /// </summary>
        private static string _qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER = "qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER";
        public static string qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER
        {
            get
            {
                return _qrySubordinaTAB_CUSTOMERSToTAB_CUSTOMER;
            }
        }
        #endregion

        #region TAB_SITE_TYPE 网点类型
        /// <summary>
        /// TAB_SITE_TYPE has only a qry entry in this class.
        /// </summary>
        private static string _qryTAB_SITE_TYPE = "qryTAB_SITE_TYPE";
        public static string qryTAB_SITE_TYPE
        {
            get
            {
                return _qryTAB_SITE_TYPE;
            }
        }
        #endregion

        #region TAB_AUTO_UPDATE
        /// <summary>
        /// This is the second region labelled TAB_AUTO_UPDATE. It holds the plain qry/save pair,
        /// while the download and ByFILE_PATH variants sit in earlier regions.
        /// </summary>
        private static string _qryTAB_AUTO_UPDATE = "qryTAB_AUTO_UPDATE";
        public static string qryTAB_AUTO_UPDATE
        {
            get
            {
                return _qryTAB_AUTO_UPDATE;
            }
        }

        /// <summary>
        /// This is the save half of the plain TAB_AUTO_UPDATE pair. It is distinct from
        /// saveTAB_AUTO_UPDATEByFILE_PATH.
        /// </summary>
        private static string _saveTAB_AUTO_UPDATE = "saveTAB_AUTO_UPDATE";
        public static string saveTAB_AUTO_UPDATE
        {
            get
            {
                return _saveTAB_AUTO_UPDATE;
            }
        }
        #endregion

        #region TAB_AREA 大区名称
        /// <summary>
        /// This is the qry half for TAB_AREA. Its text matches the property name.
        /// </summary>
        private static string _qryTAB_AREA = "qryTAB_AREA";
        public static string qryTAB_AREA
        {
            get
            {
                return _qryTAB_AREA;
            }
        }

        /// <summary>
        /// This is the save half for TAB_AREA.
        /// </summary>
        private static string _saveTAB_AREA = "saveTAB_AREA";
        public static string saveTAB_AREA
        {
            get
            {
                return _saveTAB_AREA;
            }
        }

        #endregion

        #region TAB_PROVINCE 省份名称
        /// <summary>
        /// This is the qry half for TAB_PROVINCE. The region adds a second save name with a digit
        /// suffix below.
        /// </summary>
        private static string _qryTAB_PROVINCE = "qryTAB_PROVINCE";
        public static string qryTAB_PROVINCE
        {
            get
            {
                return _qryTAB_PROVINCE;
            }
        }

        /// <summary>
        /// This is the plain save name for TAB_PROVINCE.
        /// </summary>
        private static string _saveTAB_PROVINCE = "saveTAB_PROVINCE";
        public static string saveTAB_PROVINCE
        {
            get
            {
                return _saveTAB_PROVINCE;
            }
        }

        /// <summary>
        /// The digit 1 makes this a separate text from saveTAB_PROVINCE. There is no matching
        /// qryTAB_PROVINCE1. CITY and TOWN below follow the same three-entry shape.
        /// </summary>
        private static string _saveTAB_PROVINCE1 = "saveTAB_PROVINCE1";
        public static string saveTAB_PROVINCE1
        {
            get
            {
                return _saveTAB_PROVINCE1;
            }
        }

        #endregion

        #region TAB_CITY 城市名称
        /// <summary>
        /// This is the qry half for TAB_CITY, the same layout as the province region.
        /// </summary>
        private static string _qryTAB_CITY = "qryTAB_CITY";
        public static string qryTAB_CITY
        {
            get
            {
                return _qryTAB_CITY;
            }
        }

        /// <summary>
        /// This is the plain save name for TAB_CITY.
        /// </summary>
        private static string _saveTAB_CITY = "saveTAB_CITY";
        public static string saveTAB_CITY
        {
            get
            {
                return _saveTAB_CITY;
            }
        }

        /// <summary>
        /// This is the suffixed save name for TAB_CITY, with no qry counterpart carrying the 1.
        /// </summary>
        private static string _saveTAB_CITY1 = "saveTAB_CITY1";
        public static string saveTAB_CITY1
        {
            get
            {
                return _saveTAB_CITY1;
            }
        }

        #endregion

        #region TAB_TOWN 镇区名称
        /// <summary>
        /// This is the qry half for TAB_TOWN.
        /// </summary>
        private static string _qryTAB_TOWN = "qryTAB_TOWN";
        public static string qryTAB_TOWN
        {
            get
            {
                return _qryTAB_TOWN;
            }
        }

        /// <summary>
        /// This is the plain save name for TAB_TOWN.
        /// </summary>
        private static string _saveTAB_TOWN = "saveTAB_TOWN";
        public static string saveTAB_TOWN
        {
            get
            {
                return _saveTAB_TOWN;
            }
        }

        /// <summary>
        /// This is the suffixed save name for TAB_TOWN, completing the same three-entry pattern as
        /// PROVINCE and CITY.
        /// </summary>
        private static string _saveTAB_TOWN1 = "saveTAB_TOWN1";
        public static string saveTAB_TOWN1
        {
            get
            {
                return _saveTAB_TOWN1;
            }
        }

        #endregion

        #region TAB_RANGE 区名名称
        /// <summary>
        /// This is the qry half for TAB_RANGE. qryRANGE_TAB_SCAN_DISP, declared much later, puts
        /// RANGE before the table part and is a different text.
        /// </summary>
        private static string _qryTAB_RANGE = "qryTAB_RANGE";
        public static string qryTAB_RANGE
        {
            get
            {
                return _qryTAB_RANGE;
            }
        }

        /// <summary>
        /// This is the save half for TAB_RANGE.
        /// </summary>
        private static string _saveTAB_RANGE = "saveTAB_RANGE";
        public static string saveTAB_RANGE
        {
            get
            {
                return _saveTAB_RANGE;
            }
        }

        #endregion

        #region TAB_DESTINATION 目的地名称
        /// <summary>
        /// This is the qry half for TAB_DESTINATION.
        /// </summary>
        private static string _qryTAB_DESTINATION = "qryTAB_DESTINATION";
        public static string qryTAB_DESTINATION
        {
            get
            {
                return _qryTAB_DESTINATION;
            }
        }

        /// <summary>
        /// This is the save half for TAB_DESTINATION.
        /// </summary>
        private static string _saveTAB_DESTINATION = "saveTAB_DESTINATION";
        public static string saveTAB_DESTINATION
        {
            get
            {
                return _saveTAB_DESTINATION;
            }
        }

        /// <summary>
        /// This is mixed-case text with the word "Join" and no TAB_ prefix. The exact casing is
        /// part of the value callers receive.
        /// </summary>
        private static string _qryDestinationJoinSite = "qryDestinationJoinSite";
        public static string qryDestinationJoinSite
        {
            get
            {
                return _qryDestinationJoinSite;
            }
        }

        #endregion

        #region TAB_CONFIRM_SITE 指定配置表
        /// <summary>
        /// TAB_CONFIRM_SITE has a qry/save pair here. A BySUPERIOR_SITE variant is declared in its
        /// own region further down.
        /// </summary>
        private static string _qryTAB_CONFIRM_SITE = "qryTAB_CONFIRM_SITE";
        public static string qryTAB_CONFIRM_SITE
        {
            get { return _qryTAB_CONFIRM_SITE; }
        }

        /// <summary>
        /// This is the save half for TAB_CONFIRM_SITE, using the compact one-line getter form.
        /// </summary>
        private static string _saveTAB_CONFIRM_SITE = "saveTAB_CONFIRM_SITE";
        public static string saveTAB_CONFIRM_SITE
        {
            get { return _saveTAB_CONFIRM_SITE; }
        }

        /// <summary>
        /// The word "site" is lower case in the middle of this text, while the table part at the
        /// end is upper case. Both are kept exactly.
        /// </summary>
        private static string _qrySubordinate_siteToTAB_SITE = "qrySubordinate_siteToTAB_SITE";
        public static string qrySubordinate_siteToTAB_SITE
        {
            get { return _qrySubordinate_siteToTAB_SITE; }
        }
        #endregion

        #region TAB_CLASS班次类型

        /// <summary>
        /// TAB_CLASS has both a plain pair and a pair suffixed with 1. Unlike PROVINCE, CITY and
        /// TOWN, both the qry and the save names have the suffixed form.
        /// </summary>
        private static string _qryTAB_CLASS = "qryTAB_CLASS";
        public static string qryTAB_CLASS
        {
            get { return _qryTAB_CLASS; }
        }

        private static string _saveTAB_CLASS = "saveTAB_CLASS";
        public static string saveTAB_CLASS
        {
            get { return _saveTAB_CLASS; }
        }

        /// <summary>
        /// This is the qry name with the digit suffix. It is a distinct text from qryTAB_CLASS
        /// above.
        /// </summary>
        private static string _qryTAB_CLASS1 = "qryTAB_CLASS1";
        public static string qryTAB_CLASS1
        {
            get { return _qryTAB_CLASS1; }
        }

        /// <summary>
        /// This is the save name with the digit suffix, the partner of qryTAB_CLASS1.
        /// </summary>
        private static string _saveTAB_CLASS1 = "saveTAB_CLASS1";
        public static string saveTAB_CLASS1
        {
            get { return _saveTAB_CLASS1; }
        }


        #endregion

        #region TAB_SCAN_TYPE 扫描类型

        /// <summary>
        /// This is the TAB_SCAN_TYPE qry name. The many TAB_SCAN_* names further down are all
        /// separate literals.
        /// </summary>
        private static string _qryTAB_SCAN_TYPE = "qryTAB_SCAN_TYPE";
        public static string qryTAB_SCAN_TYPE
        {
            get { return _qryTAB_SCAN_TYPE; }
        }

        /// <summary>
        /// This is the TAB_SCAN_TYPE save name.
        /// </summary>
        private static string _saveTAB_SCAN_TYPE = "saveTAB_SCAN_TYPE";
        public static string saveTAB_SCAN_TYPE
        {
            get { return _saveTAB_SCAN_TYPE; }
        }
        #endregion

        #region TAB_FAST_TYPE 速递分类

        /// <summary>
        /// This is the TAB_FAST_TYPE qry name.
        /// </summary>
        private static string _qryTAB_FAST_TYPE = "qryTAB_FAST_TYPE";
        public static string qryTAB_FAST_TYPE
        {
            get { return _qryTAB_FAST_TYPE; }
        }

        /// <summary>
        /// This is the TAB_FAST_TYPE save name.
        /// </summary>
        private static string _saveTAB_FAST_TYPE = "saveTAB_FAST_TYPE";
        public static string saveTAB_FAST_TYPE
        {
            get { return _saveTAB_FAST_TYPE; }
        }

        #endregion

        #region TAB_GOODS_TYPE 货物类型

        /// <summary>
        /// This is the TAB_GOODS_TYPE qry name, distinct from qryTAB_GOODS and its variants in the
        /// finance regions.
        /// </summary>
        private static string _qryTAB_GOODS_TYPE = "qryTAB_GOODS_TYPE";
        public static string qryTAB_GOODS_TYPE
        {
            get { return _qryTAB_GOODS_TYPE; }
        }

        /// <summary>
        /// This is the TAB_GOODS_TYPE save name.
        /// </summary>
        private static string _saveTAB_GOODS_TYPE = "saveTAB_GOODS_TYPE";
        public static string saveTAB_GOODS_TYPE
        {
            get { return _saveTAB_GOODS_TYPE; }
        }


        #endregion

        #region TAB_DISPATCH_MODE 派件方式

        /// <summary>
        /// This is the TAB_DISPATCH_MODE qry name.
        /// </summary>
        private static string _qryTAB_DISPATCH_MODE = "qryTAB_DISPATCH_MODE";
        public static string qryTAB_DISPATCH_MODE
        {
            get { return _qryTAB_DISPATCH_MODE; }
        }

        /// <summary>
        /// This is the TAB_DISPATCH_MODE save name.
        /// </summary>
        private static string _saveTAB_DISPATCH_MODE = "saveTAB_DISPATCH_MODE";
        public static string saveTAB_DISPATCH_MODE
        {
            get { return _saveTAB_DISPATCH_MODE; }
        }
        #endregion

        #region TAB_BILL_STATE 运单状态

        /// <summary>
        /// This is the TAB_BILL_STATE qry name. It is distinct from qryTAB_GOODSBILL_STATE in the
        /// next region but one.
        /// </summary>
        private static string _qryTAB_BILL_STATE = "qryTAB_BILL_STATE";
        public static string qryTAB_BILL_STATE
        {
            get { return _qryTAB_BILL_STATE; }
        }

        /// <summary>
        /// This is the TAB_BILL_STATE save name.
        /// </summary>
        private static string _saveTAB_BILL_STATE = "saveTAB_BILL_STATE";
        public static string saveTAB_BILL_STATE
        {
            get { return _saveTAB_BILL_STATE; }
        }
        #endregion

        #region TAB_FEE_SIDE 付款方式

        /// <summary>
        /// The region label says TAB_FEE_SIDE, but both texts use TAB_PAY_SIDE. A later region with
        /// a similar label holds TAB_PAY_MODE, which is a different pair.
        /// </summary>
        private static string _qryTAB_PAY_SIDE = "qryTAB_PAY_SIDE";
        public static string qryTAB_PAY_SIDE
        {
            get { return _qryTAB_PAY_SIDE; }
        }

        /// <summary>
        /// This is the save half for TAB_PAY_SIDE. The region label's table name does not appear in
        /// either string.
        /// </summary>
        private static string _saveTAB_PAY_SIDE = "saveTAB_PAY_SIDE";
        public static string saveTAB_PAY_SIDE
        {
            get { return _saveTAB_PAY_SIDE; }
        }
        #endregion 

        #region TAB_GOODSBILL_STATE 货物状态

        /// <summary>
        /// This is the TAB_GOODSBILL_STATE qry name. It carries its own table part and is not
        /// derived from TAB_BILL_STATE.
        /// </summary>
        private static string _qryTAB_GOODSBILL_STATE = "qryTAB_GOODSBILL_STATE";
        public static string qryTAB_GOODSBILL_STATE
        {
            get { return _qryTAB_GOODSBILL_STATE; }
        }

        /// <summary>
        /// This is the TAB_GOODSBILL_STATE save name.
        /// </summary>
        private static string _saveTAB_GOODSBILL_STATE = "saveTAB_GOODSBILL_STATE";
        public static string saveTAB_GOODSBILL_STATE
        {
            get { return _saveTAB_GOODSBILL_STATE; }
        }

        #endregion

        #region TAB_PRO_KEEP_TYPE 保险类型

        /// <summary>
        /// This is the TAB_PRO_KEEP_TYPE qry name.
        /// </summary>
        private static string _qryTAB_PRO_KEEP_TYPE = "qryTAB_PRO_KEEP_TYPE";
        public static string qryTAB_PRO_KEEP_TYPE
        {
            get { return _qryTAB_PRO_KEEP_TYPE; }
        }
        /// <summary>
        /// This is the TAB_PRO_KEEP_TYPE save name, declared with no blank line after the qry
        /// getter; layout has no effect.
        /// </summary>
        private static string _saveTAB_PRO_KEEP_TYPE = "saveTAB_PRO_KEEP_TYPE";
        public static string saveTAB_PRO_KEEP_TYPE
        {
            get { return _saveTAB_PRO_KEEP_TYPE; }
        }
        #endregion

        #region TAB_STOCK_GOODS_NAME 货物名

        /// <summary>
        /// This is the TAB_STOCK_GOODS_NAME qry name. The same table part also appears inside a
        /// long combined save name in the material section.
        /// </summary>
        private static string _qryTAB_STOCK_GOODS_NAME = "qryTAB_STOCK_GOODS_NAME";
        public static string qryTAB_STOCK_GOODS_NAME
        {
            get { return _qryTAB_STOCK_GOODS_NAME; }
        }

        /// <summary>
        /// This is the TAB_STOCK_GOODS_NAME save name.
        /// </summary>
        private static string _saveTAB_STOCK_GOODS_NAME = "saveTAB_STOCK_GOODS_NAME";
        public static string saveTAB_STOCK_GOODS_NAME
        {
            get { return _saveTAB_STOCK_GOODS_NAME; }
        }

        #endregion

        #region TAB_SIGN_MAN_CONTROL 限制签收人控制表

        /// <summary>
        /// This is the TAB_SIGN_MAN_CONTROL qry name.
        /// </summary>
        private static string _qryTAB_SIGN_MAN_CONTROL = "qryTAB_SIGN_MAN_CONTROL";
        public static string qryTAB_SIGN_MAN_CONTROL
        {
            get { return _qryTAB_SIGN_MAN_CONTROL; }
        }

        /// <summary>
        /// This is the TAB_SIGN_MAN_CONTROL save name.
        /// </summary>
        private static string _saveTAB_SIGN_MAN_CONTROL = "saveTAB_SIGN_MAN_CONTROL";
        public static string saveTAB_SIGN_MAN_CONTROL
        {
            get { return _saveTAB_SIGN_MAN_CONTROL; }
        }

        #endregion

        #region TAB_STOCK_MATERIAL 库位名称
        /// <summary>
        /// This is the TAB_STOCK_MATERIAL qry name.
        /// </summary>
        private static string _qryTAB_STOCK_MATERIAL = "qryTAB_STOCK_MATERIAL";
        public static string qryTAB_STOCK_MATERIAL
        {
            get
            {
                return _qryTAB_STOCK_MATERIAL;
            }
        }

        /// <summary>
        /// This is the TAB_STOCK_MATERIAL save name.
        /// </summary>
        private static string _saveTAB_STOCK_MATERIAL = "saveTAB_STOCK_MATERIAL";
        public static string saveTAB_STOCK_MATERIAL
        {
            get
            {
                return _saveTAB_STOCK_MATERIAL;
            }
        }
        #endregion

        //TAB_LIMIT_MODIFY 时限修改配置
        #region 时限修改配置
        private static string _qryTAB_LIMIT_MODIFY = "qryTAB_LIMIT_MODIFY";
        /// <summary>
        /// The backing field sits on the line just above and is declared under a comment rather
        /// than a table-named region label. The property still returns that literal unchanged.
        /// </summary>
        public static string qryTAB_LIMIT_MODIFY
        {
            get { return _qryTAB_LIMIT_MODIFY; }
        }

        /// <summary>
        /// This is the save half for TAB_LIMIT_MODIFY.
        /// </summary>
        private static string _saveTAB_LIMIT_MODIFY = "saveTAB_LIMIT_MODIFY";
        public static string saveTAB_LIMIT_MODIFY
        {
            get { return _saveTAB_LIMIT_MODIFY; }
        }
        #endregion


        //TAB_SITE_ACCOUNT 网点对账比例
        #region 网点对账比例
        private static string _qryTAB_SITE_ACCOUNT = "qryTAB_SITE_ACCOUNT";
        /// <summary>
        /// This is the qry half for TAB_SITE_ACCOUNT. It is distinct from every TAB_ACCOUNT_LIST
        /// name in the finance regions.
        /// </summary>
        public static string qryTAB_SITE_ACCOUNT
        {
            get { return _qryTAB_SITE_ACCOUNT; }
        }

        /// <summary>
        /// This is the save half for TAB_SITE_ACCOUNT.
        /// </summary>
        private static string _saveTAB_SITE_ACCOUNT = "saveTAB_SITE_ACCOUNT";
        public static string saveTAB_SITE_ACCOUNT
        {
            get { return _saveTAB_SITE_ACCOUNT; }
        }
        #endregion

        //TAB_NOTICE_TYPE 通告类型
        #region 通告类型
        private static string _qryTAB_NOTICE_TYPE = "qryTAB_NOTICE_TYPE";
        /// <summary>
        /// This is the qry half for TAB_NOTICE_TYPE. It is separate from the TAB_NOTICE names,
        /// which carry their own suffixes.
        /// </summary>
        public static string qryTAB_NOTICE_TYPE
        {
            get { return _qryTAB_NOTICE_TYPE; }
        }

        /// <summary>
        /// This is the save half for TAB_NOTICE_TYPE.
        /// </summary>
        private static string _saveTAB_NOTICE_TYPE = "saveTAB_NOTICE_TYPE";
        public static string saveTAB_NOTICE_TYPE
        {
            get { return _saveTAB_NOTICE_TYPE; }
        }
        #endregion


        #region TAB_PRO_QRY_TYPE 问题查询类型

        /// <summary>
        /// This is the qry half for TAB_PRO_QRY_TYPE. The _INCUSTOMER variant further down is a
        /// separate text.
        /// </summary>
        private static string _qryTAB_PRO_QRY_TYPE = "qryTAB_PRO_QRY_TYPE";
        public static string qryTAB_PRO_QRY_TYPE
        {
            get { return _qryTAB_PRO_QRY_TYPE; }
        }

        /// <summary>
        /// This is the save half for TAB_PRO_QRY_TYPE.
        /// </summary>
        private static string _saveTAB_PRO_QRY_TYPE = "saveTAB_PRO_QRY_TYPE";
        public static string saveTAB_PRO_QRY_TYPE
        {
            get { return _saveTAB_PRO_QRY_TYPE; }
        }
        #endregion


        #region TAB_TRUCK_PLATE 车牌号码

        /// <summary>
        /// This is the qry half for TAB_TRUCK_PLATE.
        /// </summary>
        private static string _qryTAB_TRUCK_PLATE = "qryTAB_TRUCK_PLATE";
        public static string qryTAB_TRUCK_PLATE
        {
            get { return _qryTAB_TRUCK_PLATE; }
        }

        /// <summary>
        /// This is the save half for TAB_TRUCK_PLATE.
        /// </summary>
        private static string _saveTAB_TRUCK_PLATE = "saveTAB_TRUCK_PLATE";
        public static string saveTAB_TRUCK_PLATE
        {
            get { return _saveTAB_TRUCK_PLATE; }
        }
        #endregion 

        //TAB_EXCEPTION_TYPE 异常类型表
        #region 异常类型表
        private static string _qryTAB_EXCEPTION_TYPE = "qryTAB_EXCEPTION_TYPE";
        /// <summary>
        /// This is the qry name for TAB_EXCEPTION_TYPE. qryArbitrationTAB_EXCEPTION_TYPE in the
        /// TAB_EXCEPTION region is a different text built on the same table part.
        /// </summary>
        public static string qryTAB_EXCEPTION_TYPE
        {
            get { return _qryTAB_EXCEPTION_TYPE; }
        }

        /// <summary>
        /// This is the save name for TAB_EXCEPTION_TYPE.
        /// </summary>
        private static string _saveTAB_EXCEPTION_TYPE = "saveTAB_EXCEPTION_TYPE";
        public static string saveTAB_EXCEPTION_TYPE
        {
            get { return _saveTAB_EXCEPTION_TYPE; }
        }
        #endregion

        //TAB_PAY_MODE 付款方式
        #region 付款方式
        private static string _qryTAB_PAY_MODE = "qryTAB_PAY_MODE";
        /// <summary>
        /// This is the qry half for TAB_PAY_MODE. It is unrelated in code to the TAB_PAY_SIDE pair,
        /// despite the matching region labels.
        /// </summary>
        public static string qryTAB_PAY_MODE
        {
            get { return _qryTAB_PAY_MODE; }
        }

        /// <summary>
        /// This is the save half for TAB_PAY_MODE.
        /// </summary>
        private static string _saveTAB_PAY_MODE = "saveTAB_PAY_MODE";
        public static string saveTAB_PAY_MODE
        {
            get { return _saveTAB_PAY_MODE; }
        }
        #endregion


        //TAB_HINT 查询提示语
        #region 查询提示语
        private static string _qryTAB_HINT = "qryTAB_HINT";
        /// <summary>
        /// The getter here is followed by a blank line inside the property body. This has no effect
        /// on the value returned.
        /// </summary>
        public static string qryTAB_HINT
        {
            get { return _qryTAB_HINT; }

        }

        /// <summary>
        /// This is the save half for TAB_HINT.
        /// </summary>
        private static string _saveTAB_HINT = "saveTAB_HINT";
        public static string saveTAB_HINT
        {
            get { return _saveTAB_HINT; }
        }
        #endregion

        #region TAB_TRANS_TYPE 交易方式

        /// <summary>
        /// This is the qry half for TAB_TRANS_TYPE.
        /// </summary>
        private static string _qryTAB_TRANS_TYPE = "qryTAB_TRANS_TYPE";
        public static string qryTAB_TRANS_TYPE
        {
            get { return _qryTAB_TRANS_TYPE; }
        }

        /// <summary>
        /// This is the save half for TAB_TRANS_TYPE.
        /// </summary>
        private static string _saveTAB_TRANS_TYPE = "saveTAB_TRANS_TYPE";
        public static string saveTAB_TRANS_TYPE
        {
            get { return _saveTAB_TRANS_TYPE; }
        }
        #endregion 
        #region SC_T_SIGN_TIME

        /// <summary>
        /// Both fields of this region are declared before their properties. The region label says
        /// SC_T_SIGN_TIME, but the texts use TAB_SIGN_TIME.
        /// </summary>
        private static string _qryTAB_SIGN_TIME = "qryTAB_SIGN_TIME";
        /// <summary>
        /// This is the save field for TAB_SIGN_TIME. Its property comes second in the block below.
        /// </summary>
        private static string _saveTAB_SIGN_TIME = "saveTAB_SIGN_TIME";
        /// <summary>
        /// This returns the qry field declared two lines earlier. The pairing is by field name
        /// only; nothing else ties the two together.
        /// </summary>
        public static string qryTAB_SIGN_TIME
        {
            get
            {
                return _qryTAB_SIGN_TIME;
            }
        }
        /// <summary>
        /// This returns the save text for TAB_SIGN_TIME, without the 1 or 2 suffix used by the
        /// related regions.
        /// </summary>
        public static string saveTAB_SIGN_TIME
        {
            get
            {
                return _saveTAB_SIGN_TIME;
            }
        }
        #endregion
        #region 管理架构相关


        /// <summary>
        /// This is a BySUPERIOR_SITE variant of the TAB_CONFIRM_SITE qry name. It has no save
        /// counterpart.
        /// </summary>
        private static string _qryTAB_CONFIRM_SITEBySUPERIOR_SITE = "qryTAB_CONFIRM_SITEBySUPERIOR_SITE";
        public static string qryTAB_CONFIRM_SITEBySUPERIOR_SITE
        {
            get
            {
                return _qryTAB_CONFIRM_SITEBySUPERIOR_SITE;
            }
        }
        #endregion



        #region SC_T_GOODS_CODES 物品名称表、网点差异表、计价表

        /// <summary>
        /// The region label names three tables, but only one pair is declared here, both for
        /// TAB_GOODS_CODES.
        /// </summary>
        private static string _qryTAB_GOODS_CODES = "qryTAB_GOODS_CODES";
        private static string _saveTAB_GOODS_CODES = "saveTAB_GOODS_CODES";
        /// <summary>
        /// This returns the qry text set above.
        /// </summary>
        public static string qryTAB_GOODS_CODES
        {
            get
            {
                return _qryTAB_GOODS_CODES;
            }
        }
        /// <summary>
        /// This returns the save text for TAB_GOODS_CODES.
        /// </summary>
        public static string saveTAB_GOODS_CODES
        {
            get
            {
                return _saveTAB_GOODS_CODES;
            }
        }
        #endregion
        
        #region TAB_SIGN_TIME1 超时登记原因

        /// <summary>
        /// This is the suffixed TAB_SIGN_TIME1 pair, again with both fields declared ahead of the
        /// properties.
        /// </summary>
        private static string _qryTAB_SIGN_TIME1 = "qryTAB_SIGN_TIME1";
        private static string _saveTAB_SIGN_TIME1 = "saveTAB_SIGN_TIME1";
        /// <summary>
        /// This returns "qryTAB_SIGN_TIME1". The digit belongs to the text, not only to the name.
        /// </summary>
        public static string qryTAB_SIGN_TIME1
        {
            get
            {
                return _qryTAB_SIGN_TIME1;
            }
        }
        /// <summary>
        /// This returns "saveTAB_SIGN_TIME1".
        /// </summary>
        public static string saveTAB_SIGN_TIME1
        {
            get
            {
                return _saveTAB_SIGN_TIME1;
            }
        }
        #endregion

        #region T_BASE_TIMEDEFINE 时效维护
        /// <summary>
        /// This is the qry half for T_BASE_TIMEDEFINE. T_BASE names keep the T_BASE_ part in their
        /// text, unlike the TAB_ entries.
        /// </summary>
        private static string _qryT_BASE_TIMEDEFINE = "qryT_BASE_TIMEDEFINE";
        public static string qryT_BASE_TIMEDEFINE
        {
            get { return _qryT_BASE_TIMEDEFINE; }
        }
        /// <summary>
        /// This is the save half for T_BASE_TIMEDEFINE.
        /// </summary>
        private static string _saveT_BASE_TIMEDEFINE = "saveT_BASE_TIMEDEFINE";
        public static string saveT_BASE_TIMEDEFINE
        {
            get { return _saveT_BASE_TIMEDEFINE; }
        }
        #endregion

        #region T_BASE_IPLIST 黑白IP名单管理
        /// <summary>
        /// This is the qry half for T_BASE_IPLIST.
        /// </summary>
        private static string _qryT_BASE_IPLIST = "qryT_BASE_IPLIST";
        public static string qryT_BASE_IPLIST
        {
            get { return _qryT_BASE_IPLIST; }
        }
        /// <summary>
        /// This is the save half for T_BASE_IPLIST.
        /// </summary>
        private static string _saveT_BASE_IPLIST = "saveT_BASE_IPLIST";
        public static string saveT_BASE_IPLIST
        {
            get { return _saveT_BASE_IPLIST; }
        }
        #endregion

        #region T_BASE_QUOTEUPLOAD 结算报价发布
        /// <summary>
        /// This is the qry half for T_BASE_QUOTEUPLOAD.
        /// </summary>
        private static string _qryT_BASE_QUOTEUPLOAD = "qryT_BASE_QUOTEUPLOAD";
        public static string qryT_BASE_QUOTEUPLOAD
        {
            get { return _qryT_BASE_QUOTEUPLOAD; }
        }
        /// <summary>
        /// This is the save half for T_BASE_QUOTEUPLOAD.
        /// </summary>
        private static string _saveT_BASE_QUOTEUPLOAD = "saveT_BASE_QUOTEUPLOAD";
        public static string saveT_BASE_QUOTEUPLOAD
        {
            get { return _saveT_BASE_QUOTEUPLOAD; }
        }
        #endregion

        #region T_BASE_EQUIPMENT 手持设备登记
        /// <summary>
        /// This is the qry half for T_BASE_EQUIPMENT.
        /// </summary>
        private static string _qryT_BASE_EQUIPMENT = "qryT_BASE_EQUIPMENT";
        public static string qryT_BASE_EQUIPMENT
        {
            get { return _qryT_BASE_EQUIPMENT; }
        }
        /// <summary>
        /// This is the save half for T_BASE_EQUIPMENT.
        /// </summary>
        private static string _saveT_BASE_EQUIPMENT = "saveT_BASE_EQUIPMENT";
        public static string saveT_BASE_EQUIPMENT
        {
            get { return _saveT_BASE_EQUIPMENT; }
        }
        #endregion

        #region TAB_BILL_PROVIDE_ELECTRONIC 非星驰面单资料维护
        /// <summary>
        /// This is the qry half for TAB_BILL_PROVIDE_ELECTRONIC. It is a different text from
        /// qryTAB_BILL_PROVIDE and its other variants.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE_ELECTRONIC = "qryTAB_BILL_PROVIDE_ELECTRONIC";
        public static string qryTAB_BILL_PROVIDE_ELECTRONIC
        {
            get { return _qryTAB_BILL_PROVIDE_ELECTRONIC; }
        }
        /// <summary>
        /// This is the save half for TAB_BILL_PROVIDE_ELECTRONIC.
        /// </summary>
        private static string _saveTAB_BILL_PROVIDE_ELECTRONIC = "saveTAB_BILL_PROVIDE_ELECTRONIC";
        public static string saveTAB_BILL_PROVIDE_ELECTRONIC
        {
            get { return _saveTAB_BILL_PROVIDE_ELECTRONIC; }
        }
        #endregion

        #region T_BASE_QUOTELIMIT 报价重量限制维护
        /// <summary>
        /// This is the qry half for T_BASE_QUOTELIMIT.
        /// </summary>
        private static string _qryT_BASE_QUOTELIMIT = "qryT_BASE_QUOTELIMIT";
        public static string qryT_BASE_QUOTELIMIT
        {
            get { return _qryT_BASE_QUOTELIMIT; }
        }
        /// <summary>
        /// This is the save half for T_BASE_QUOTELIMIT.
        /// </summary>
        private static string _saveT_BASE_QUOTELIMIT = "saveT_BASE_QUOTELIMIT";
        public static string saveT_BASE_QUOTELIMIT
        {
            get { return _saveT_BASE_QUOTELIMIT; }
        }
        #endregion

        #region TAB_PROVINCIAL_SIGN_TIME 外省件签收时效设置
        /// <summary>
        /// This is the qry half for TAB_PROVINCIAL_SIGN_TIME, one more sign-time table part
        /// distinct from TAB_SIGN_TIME, TAB_SIGN_TIME1 and TAB_SIGN_TIME2.
        /// </summary>
        private static string _qryTAB_PROVINCIAL_SIGN_TIME = "qryTAB_PROVINCIAL_SIGN_TIME";
        public static string qryTAB_PROVINCIAL_SIGN_TIME
        {
            get { return _qryTAB_PROVINCIAL_SIGN_TIME; }
        }
        /// <summary>
        /// This is the save half for TAB_PROVINCIAL_SIGN_TIME.
        /// </summary>
        private static string _saveTAB_PROVINCIAL_SIGN_TIME = "saveTAB_PROVINCIAL_SIGN_TIME";
        public static string saveTAB_PROVINCIAL_SIGN_TIME
        {
            get { return _saveTAB_PROVINCIAL_SIGN_TIME; }
        }
        #endregion

        #region T_BASE_TRANSRADIO 比率设置
        /// <summary>
        /// This is the qry half for T_BASE_TRANSRADIO. "TRANSRADIO" is kept exactly as typed.
        /// </summary>
        private static string _qryT_BASE_TRANSRADIO = "qryT_BASE_TRANSRADIO";
        public static string qryT_BASE_TRANSRADIO
        {
            get { return _qryT_BASE_TRANSRADIO; }
        }
        /// <summary>
        /// This is the save half for T_BASE_TRANSRADIO.
        /// </summary>
        private static string _saveT_BASE_TRANSRADIO = "saveT_BASE_TRANSRADIO";
        public static string saveT_BASE_TRANSRADIO
        {
            get { return _saveT_BASE_TRANSRADIO; }
        }
        #endregion

        #region T_BASE_SIGNJL 签收奖励费设置
        /// <summary>
        /// This is the qry half for T_BASE_SIGNJL.
        /// </summary>
        private static string _qryT_BASE_SIGNJL = "qryT_BASE_SIGNJL";
        public static string qryT_BASE_SIGNJL
        {
            get { return _qryT_BASE_SIGNJL; }
        }
        /// <summary>
        /// This is the save half for T_BASE_SIGNJL.
        /// </summary>
        private static string _saveT_BASE_SIGNJL = "saveT_BASE_SIGNJL";
        public static string saveT_BASE_SIGNJL
        {
            get { return _saveT_BASE_SIGNJL; }
        }
        #endregion

        //TAB_LC_TYPE 损坏类型
        #region 损坏类型
        private static string _qryTAB_LC_TYPE = "qryTAB_LC_TYPE"; private static string _saveTAB_LC_TYPE = "saveTAB_LC_TYPE";
        /// <summary>
        /// Both backing fields for TAB_LC_TYPE are declared together on the single line above. Each
        /// property still reads only its own field.
        /// </summary>
        public static string qryTAB_LC_TYPE
        {
            get { return _qryTAB_LC_TYPE; }
        }
        /// <summary>
        /// This returns the save text declared on the shared line above.
        /// </summary>
        public static string saveTAB_LC_TYPE
        {
            get { return _saveTAB_LC_TYPE; }
        }
        #endregion

        #region  客户服务平台


        #region TAB_CUSTOMER

        //根据地点名称保存客户编码和ID
        private static string _saveTAB_CUSTOMERBySITE_NAMEReEData = "saveTAB_CUSTOMERBySITE_NAMEReEData";
        /// <summary>
        /// The 客户服务平台 region, opened above this entry, is not closed until the last #endregion
        /// before the class ends. Everything from here to saveTAB_TABLES folds under it. This name
        /// ends in "ReEData", a suffix shared by several save names below; the suffix is plain
        /// text.
        /// </summary>
        public static string saveTAB_CUSTOMERBySITE_NAMEReEData
        {
            get
            {
                return _saveTAB_CUSTOMERBySITE_NAMEReEData;
            }
        }
        #endregion

        #region TAB_AUTO_UPDATE_LOG 程序更新日志表

        /// <summary>
        /// This is the qry name for TAB_AUTO_UPDATE_LOG, one more distinct text in the auto-update
        /// family.
        /// </summary>
        private static string _qryTAB_AUTO_UPDATE_LOG = "qryTAB_AUTO_UPDATE_LOG";
        public static string qryTAB_AUTO_UPDATE_LOG
        {
            get
            {
                return _qryTAB_AUTO_UPDATE_LOG;
            }
        }

        #endregion

        #region 数据库判断主键是否插入  DATABASE_INTERFACE

        /// <summary>
        /// This text has no TAB_ part: "qryDATABASE_INTERFACE". It is one of several *_INTERFACE
        /// names declared in this section.
        /// </summary>
        private static string _qryDATABASE_INTERFACE = "qryDATABASE_INTERFACE";
        public static string qryDATABASE_INTERFACE
        {
            get { return _qryDATABASE_INTERFACE; }
        }
        #endregion

        #region T_OS_SITEMAP 任务表

        /// <summary>
        /// The text "saveTABSITEMAP" has no underscore between TAB and SITEMAP, unlike nearly every
        /// other name. The region label's T_OS_SITEMAP does not appear in it.
        /// </summary>
        private static string _saveTABSITEMAP = "saveTABSITEMAP";
        public static string saveTABSITEMAP
        {
            get
            {
                return _saveTABSITEMAP;
            }
        }
        #endregion

        #region T_OS_TRUCK_INFO  车辆信息表

        /// <summary>
        /// This is one of a run of save-only truck names, each in its own region with no qry
        /// counterpart.
        /// </summary>
        private static string _saveTAB_TRUCK_INFO = "saveTAB_TRUCK_INFO";
        public static string saveTAB_TRUCK_INFO
        {
            get
            {
                return _saveTAB_TRUCK_INFO;
            }
        }
        #endregion

        #region T_OS_TRUCK_ACCOUNT  车辆对账表

        /// <summary>
        /// This is the save name for TAB_TRUCK_ACCOUNT. The label's T_OS_ prefix is replaced by
        /// TAB_ in the text.
        /// </summary>
        private static string _saveTAB_TRUCK_ACCOUNT = "saveTAB_TRUCK_ACCOUNT";
        public static string saveTAB_TRUCK_ACCOUNT
        {
            get
            {
                return _saveTAB_TRUCK_ACCOUNT;
            }
        }
        #endregion

        #region T_OS_TRUCK_LINE  车辆轨迹表
        /// <summary>
        /// This is the save name for TAB_TRUCK_LINE, with no qry form in this class.
        /// </summary>
        private static string _saveTAB_TRUCK_LINE = "saveTAB_TRUCK_LINE";
        public static string saveTAB_TRUCK_LINE
        {
            get
            {
                return _saveTAB_TRUCK_LINE;
            }
        }
        #endregion
        #region T_OS_TRUCK_SEND  车辆出发表
        /// <summary>
        /// This is the save name for TAB_TRUCK_SEND. It is distinct from the TAB_SCAN_SEND names in
        /// the scan section.
        /// </summary>
        private static string _saveTAB_TRUCK_SEND = "saveTAB_TRUCK_SEND";
        public static string saveTAB_TRUCK_SEND
        {
            get
            {
                return _saveTAB_TRUCK_SEND;
            }
        }
        #endregion
        #region T_OS_TRUCK_COME  车辆到达表
        /// <summary>
        /// This is the save name for TAB_TRUCK_COME.
        /// </summary>
        private static string _saveTAB_TRUCK_COME = "saveTAB_TRUCK_COME";
        public static string saveTAB_TRUCK_COME
        {
            get
            {
                return _saveTAB_TRUCK_COME;
            }
        }
        #endregion
        #region T_OS_TRUCK_USER  车辆所属人表
        /// <summary>
        /// This is the save name for TAB_TRUCK_USER.
        /// </summary>
        private static string _saveTAB_TRUCK_USER = "saveTAB_TRUCK_USER";
        public static string saveTAB_TRUCK_USER
        {
            get
            {
                return _saveTAB_TRUCK_USER;
            }
        }
        #endregion
        #region T_OS_SITE_EVALUATE  网点评估

        /// <summary>
        /// This is the save name for TAB_SITE_EVALUATE.
        /// </summary>
        private static string _saveTAB_SITE_EVALUATE = "saveTAB_SITE_EVALUATE";
        public static string saveTAB_SITE_EVALUATE
        {
            get
            {
                return _saveTAB_SITE_EVALUATE;
            }
        }
        #endregion
        #region R_BILL_SEND_DISP  客户返单表

        /// <summary>
        /// This text keeps the R_ prefix from its region label: "qryR_BILL_SEND_DISP".
        /// </summary>
        private static string _qryR_BILL_SEND_DISP = "qryR_BILL_SEND_DISP";
        public static string qryR_BILL_SEND_DISP
        {
            get
            {
                return _qryR_BILL_SEND_DISP;
            }
        }
        #endregion

        #region TAB_BILL_AND_ELECTRONIC 是否和电子单关联
        /// <summary>
        /// This is the save name for TAB_BILL_AND_ELECTRONIC. Compare saveTAB_BILL_ELECTRONIC,
        /// which is declared later without "AND".
        /// </summary>
        private static string _saveTAB_BILL_AND_ELECTRONIC = "saveTAB_BILL_AND_ELECTRONIC";
        public static string saveTAB_BILL_AND_ELECTRONIC
        {
            get
            {
                return _saveTAB_BILL_AND_ELECTRONIC;//是否和电子单关联
            }
        }
        #endregion

        #region TAB_GOODSBILL   
        /// <summary>
        /// This is the qry half for TAB_GOODSBILL. Many TAB_GOODSBILL_* variants appear later as
        /// separate texts.
        /// </summary>
        private static string _qryTAB_GOODSBILL = "qryTAB_GOODSBILL";//查询单条货物单
        public static string qryTAB_GOODSBILL
        {
            get
            {
                return _qryTAB_GOODSBILL;
            }
        }
        /// <summary>
        /// This is the save half for TAB_GOODSBILL.
        /// </summary>
        private static string _saveTAB_GOODSBILL = "saveTAB_GOODSBILL";//保存货物单
        public static string saveTAB_GOODSBILL
        {
            get { return _saveTAB_GOODSBILL; }
        }

        #endregion


        #region TAB_BILL
        //查询TAB_BILL表
        private static string qry_TAB_BILL = "qryTAB_BILL";
        /// <summary>
        /// The field has an underscore after "qry" (qry_TAB_BILL), but the text and property do
        /// not. Callers receive "qryTAB_BILL".
        /// </summary>
        public static string qryTAB_BILL
        {
            get { return qry_TAB_BILL; }
        }
        /// <summary>
        /// The same field-naming pattern holds for save: save_TAB_BILL holds "saveTAB_BILL".
        /// </summary>
        private static string save_TAB_BILL = "saveTAB_BILL";
        public static string saveTAB_BILL
        {
            get { return save_TAB_BILL; }
        }

        /// <summary>
        /// This is a ToSendBill variant of the TAB_BILL qry name. Its field also keeps the
        /// underscore after the prefix.
        /// </summary>
        private static string qry_TAB_BILLToSendBill = "qryTAB_BILLToSendBill";
        public static string qryTAB_BILLToSendBill
        {
            get { return qry_TAB_BILLToSendBill; }
        }
        /// <summary>
        /// This is a ToDispatchBill variant, parallel to the ToSendBill entry above.
        /// </summary>
        private static string qry_TAB_BILLToDispatchBill = "qryTAB_BILLToDispatchBill";
        public static string qryTAB_BILLToDispatchBill
        {
            get { return qry_TAB_BILLToDispatchBill; }
        }

        #endregion

        #region TAB_BILL_PROVIDE

        /// <summary>
        /// This is the plain TAB_BILL_PROVIDE qry name. qryBILL_PROVIDE and qryBILL_PROVIDE_new,
        /// further down, leave out TAB_ and are separate texts.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE = "qryTAB_BILL_PROVIDE";//查询运单储备表*
        public static string qryTAB_BILL_PROVIDE
        {
            get
            {
                return _qryTAB_BILL_PROVIDE;
            }
        }
        /// <summary>
        /// This is the plain TAB_BILL_PROVIDE save name. saveTAB_BILL_PROVIDE1 and saveBILL_PROVIDE
        /// are distinct from it.
        /// </summary>
        private static string _saveTAB_BILL_PROVIDE = "saveTAB_BILL_PROVIDE";//插入电子单号
        public static string saveTAB_BILL_PROVIDE
        {
            get
            {
                return _saveTAB_BILL_PROVIDE;
            }
        }
        /// <summary>
        /// This is the qry name for TAB_ELECTRONIC_LIST, grouped under the TAB_BILL_PROVIDE region.
        /// </summary>
        private static string _qryTAB_ELECTRONIC_LIST = "qryTAB_ELECTRONIC_LIST";//电子面单
        public static string qryTAB_ELECTRONIC_LIST
        {
            get
            {
                return _qryTAB_ELECTRONIC_LIST;
            }
        }

        #endregion

        #region TAB_BILL
        /// <summary>
        /// 使用调用本地方法重封装的SaveTAB_BILL保存命令。
        /// 因为调用了if表达式，所以调用本地方法进行重封装的。
        /// </summary>
        private static string _saveTAB_BILLReEData = "saveTAB_BILLReEData";
        /// <summary>
        /// The property returns "saveTAB_BILLReEData" as a literal. How the suffix is used happens
        /// outside this class.
        /// </summary>
        public static string saveTAB_BILLReEData
        {
            get { return _saveTAB_BILLReEData; }
        }
        #endregion TAB_BILL

        #region R_BILLCODE_SUB_LEFT

        /// <summary>
        /// The text is "qryTAB_BILLLeftTAB_SUB_BILL". The three L's come from joining "TAB_BILL"
        /// and "Left" with no separator.
        /// </summary>
        private static string _qryTAB_BILLLeftTAB_SUB_BILL = "qryTAB_BILLLeftTAB_SUB_BILL";//查询标准时限*
        public static string qryTAB_BILLLeftTAB_SUB_BILL
        {
            get
            {
                return _qryTAB_BILLLeftTAB_SUB_BILL;
            }
        }
        #endregion

        #region TAB_BILL_INTERFACE

        /// <summary>
        /// This text has no TAB_ part: "qryBILL_INTERFACE".
        /// </summary>
        private static string _qryBILL_INTERFACE = "qryBILL_INTERFACE";//查询运单接口类*
        public static string qryBILL_INTERFACE
        {
            get
            {
                return _qryBILL_INTERFACE;
            }
        }
        #endregion

        #region TAB_BILL_RELATE

        /// <summary>
        /// This is the save name for TAB_BILL_DEL, grouped under the TAB_BILL_RELATE label.
        /// </summary>
        private static string _saveTAB_BILL_DEL = "saveTAB_BILL_DEL";//运单删除相关表*
        public static string saveTAB_BILL_DEL
        {
            get
            {
                return _saveTAB_BILL_DEL;
            }
        }
        #endregion

        #region R_BILLCODE_LOCK
        /// <summary>
        /// This combines ReturnData and ReEData after TAB_BILL. It is distinct from
        /// saveTAB_BILLReEData.
        /// </summary>
        private static string _saveTAB_BILLReturnDataReEData = "saveTAB_BILLReturnDataReEData";
        public static string saveTAB_BILLReturnDataReEData
        {
            get { return _saveTAB_BILLReturnDataReEData; }
        }
        /// <summary>
        /// This is the save name for TAB_NOBILLFINE, with no qry counterpart.
        /// </summary>
        private static string _saveTAB_NOBILLFINE = "saveTAB_NOBILLFINE";//添加无运单罚款
        public static string saveTAB_NOBILLFINE
        {
            get { return _saveTAB_NOBILLFINE; }
        }

        #endregion

        #region 复核前客户
        /// <summary>
        /// "ReCheck" sits in mixed case before the table part. The text is matched exactly as
        /// written.
        /// </summary>
        private static string _qryReCheckTAB_GOODSCUSTOMER = "qryReCheckTAB_GOODSCUSTOMER";//复核前客户
        public static string qryReCheckTAB_GOODSCUSTOMER
        {
            get
            {
                return _qryReCheckTAB_GOODSCUSTOMER;
            }
        }
        #endregion

        #region T_OS_CONTROL_CUST
        /// <summary>
        /// This is the qry half for TAB_GOODS_CUSTOMER. The region label is T_OS_CONTROL_CUST,
        /// which does not appear in the text.
        /// </summary>
        private static string _qryTAB_GOODS_CUSTOMER = "qryTAB_GOODS_CUSTOMER";//货物单客户*
        public static string qryTAB_GOODS_CUSTOMER
        {
            get
            {
                return _qryTAB_GOODS_CUSTOMER;
            }
        }

        /// <summary>
        /// This is the save half for TAB_GOODS_CUSTOMER.
        /// </summary>
        private static string _saveTAB_GOODS_CUSTOMER = "saveTAB_GOODS_CUSTOMER";
        public static string saveTAB_GOODS_CUSTOMER
        {
            get
            {
                return _saveTAB_GOODS_CUSTOMER;
            }
        }
        #endregion

        #region TAB_GOODSANDCUSTOMER
        /// <summary>
        /// This is a qry-only entry for TAB_GOODSANDCUSTOMER, written with no underscores around
        /// AND.
        /// </summary>
        private static string _qryTAB_GOODSANDCUSTOMER = "qryTAB_GOODSANDCUSTOMER";//客户模块录入运单信息*
        public static string qryTAB_GOODSANDCUSTOMER
        {
            get
            {
                return _qryTAB_GOODSANDCUSTOMER;
            }
        }
        #endregion

        #region TAB_CUSTOMERSERVICE_INTERFACE

        /// <summary>
        /// This is the CUSTOMERSERVICE_INTERFACE qry name, with no TAB_ part in the text.
        /// </summary>
        private static string _qryCUSTOMERSERVICE_INTERFACE = "qryCUSTOMERSERVICE_INTERFACE";//判断此运单是否假单
        public static string qryCUSTOMERSERVICE_INTERFACE
        {
            get
            {
                return _qryCUSTOMERSERVICE_INTERFACE;
            }
        }
        #endregion

        #region TAB_NOBILL
        /// <summary>
        /// This is the save name for TAB_NOBILL. A combined saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM
        /// name appears later.
        /// </summary>
        private static string _saveTAB_NOBILL = "saveTAB_NOBILL";//保存无运单记录
        public static string saveTAB_NOBILL
        {
            get
            {
                return _saveTAB_NOBILL;
            }
        } 
        /// <summary>
        /// This is the qry name for TAB_NOBILL.
        /// </summary>
        private static string _qryTAB_NOBILL = "qryTAB_NOBILL";//无运单查询
        public static string qryTAB_NOBILL
        {
            get
            {
                return _qryTAB_NOBILL;
            }
        }
        #endregion

        #region TAB_NOREPORT

        /// <summary>
        /// This is the save half for TAB_NOREPORT, declared before its qry half.
        /// </summary>
        private static string _saveTAB_NOREPORT = "saveTAB_NOREPORT";
        public static string saveTAB_NOREPORT
        {
            get
            {
                return _saveTAB_NOREPORT;
            }
        }
        /// <summary>
        /// This is the qry half for TAB_NOREPORT.
        /// </summary>
        private static string _qryTAB_NOREPORT = "qryTAB_NOREPORT";//漏报查询
        public static string qryTAB_NOREPORT
        {
            get
            {
                return _qryTAB_NOREPORT;
            }
        }
        #endregion 

        #region TAB_EMERGENCY_BILL_TRACK

        /// <summary>
        /// This is the OfSum variant of the emergency-track qry name. It is separate from the
        /// plain, _MT and AndCloseTime variants.
        /// </summary>
        private static string _qryTAB_EMERGENCY_BILL_TRACKOfSum = "qryTAB_EMERGENCY_BILL_TRACKOfSum";
        public static string qryTAB_EMERGENCY_BILL_TRACKOfSum
        {
            get
            {
                return _qryTAB_EMERGENCY_BILL_TRACKOfSum;
            }
        }

        /// <summary>
        /// This is the save name for TAB_EMERGENCY_BILL_TRACK. Its getter is followed by a blank
        /// line, which has no effect.
        /// </summary>
        private static string _saveTAB_EMERGENCY_BILL_TRACK = "saveTAB_EMERGENCY_BILL_TRACK";//保存问题件跟踪
        public static string saveTAB_EMERGENCY_BILL_TRACK
        {
            get { return _saveTAB_EMERGENCY_BILL_TRACK; }

        }
        /// <summary>
        /// This is the plain qry name for TAB_EMERGENCY_BILL_TRACK.
        /// </summary>
        private static string _qryTAB_EMERGENCY_BILL_TRACK = "qryTAB_EMERGENCY_BILL_TRACK";
        public static string qryTAB_EMERGENCY_BILL_TRACK
        {
            get { return _qryTAB_EMERGENCY_BILL_TRACK; }

        }

        /// <summary>
        /// The _MT suffix makes this a separate text from the plain track name above.
        /// </summary>
        private static string _qryTAB_EMERGENCY_BILL_TRACK_MT = "qryTAB_EMERGENCY_BILL_TRACK_MT";
        public static string qryTAB_EMERGENCY_BILL_TRACK_MT
        {
            get { return _qryTAB_EMERGENCY_BILL_TRACK_MT; }
        }


        /// <summary>
        /// This is the _MT save name, the partner of the _MT qry above.
        /// </summary>
        private static string _saveTAB_EMERGENCY_BILL_TRACK_MT = "saveTAB_EMERGENCY_BILL_TRACK_MT";//保存问题件跟踪主体
        public static string saveTAB_EMERGENCY_BILL_TRACK_MT
        {
            get { return _saveTAB_EMERGENCY_BILL_TRACK_MT; }


        }
        #endregion

        #region TAB_PROBLEM_TYPE

        /// <summary>
        /// This is the qry half for TAB_PROBLEM_TYPE.
        /// </summary>
        private static string _qryTAB_PROBLEM_TYPE = "qryTAB_PROBLEM_TYPE";//问题类型查询
        public static string qryTAB_PROBLEM_TYPE
        {
            get { return _qryTAB_PROBLEM_TYPE; }
        }

        /// <summary>
        /// This is the save half for TAB_PROBLEM_TYPE.
        /// </summary>
        private static string _saveTAB_PROBLEM_TYPE = "saveTAB_PROBLEM_TYPE";//保存问题类型
        public static string saveTAB_PROBLEM_TYPE
        {
            get
            {
                return _saveTAB_PROBLEM_TYPE;
            }
        }
        #endregion

        #region TAB_PROBLEM
        /// <summary>
        /// This is the qry name for TAB_PROBLEM. qryProblemRegister, in a second TAB_PROBLEM
        /// region, is a different text.
        /// </summary>
        private static string _qryTAB_PROBLEM = "qryTAB_PROBLEM";//问题件字典
        public static string qryTAB_PROBLEM
        {
            get
            {
                return _qryTAB_PROBLEM;
            }
        }


        /// <summary>
        /// This is the save name for TAB_PROBLEM.
        /// </summary>
        private static string _saveTAB_PROBLEM = "saveTAB_PROBLEM";//保存问题件
        public static string saveTAB_PROBLEM
        {
            get { return _saveTAB_PROBLEM; }
        }
        #endregion

        #region TAB_NOTICE
        /// <summary>
        /// This is the first of five TAB_NOTICE qry names in this region, each told apart only by
        /// its suffix. The letter B after NOTICE belongs to the text.
        /// </summary>
        private static string _qryTAB_NOTICEBLikeName = "qryTAB_NOTICEBLikeName";
        public static string qryTAB_NOTICEBLikeName
        {
            get
            {
                return _qryTAB_NOTICEBLikeName;
            }
        }
        /// <summary>
        /// This is the same stem as above with the digit 2 appended. It is a separate literal.
        /// </summary>
        private static string _qryTAB_NOTICEBLikeName2 = "qryTAB_NOTICEBLikeName2";
        public static string qryTAB_NOTICEBLikeName2
        {
            get
            {
                return _qryTAB_NOTICEBLikeName2;
            }
        }
        /// <summary>
        /// This is the ByCount variant. It has no B after NOTICE, unlike its neighbours.
        /// </summary>
        private static string _qryTAB_NOTICEByCount = "qryTAB_NOTICEByCount";
        public static string qryTAB_NOTICEByCount
        {
            get
            {
                return _qryTAB_NOTICEByCount;
            }
        }
        /// <summary>
        /// This is the third BLikeName variant, with the digit 3.
        /// </summary>
        private static string _qryTAB_NOTICEBLikeName3 = "qryTAB_NOTICEBLikeName3";
        public static string qryTAB_NOTICEBLikeName3
        {
            get
            {
                return _qryTAB_NOTICEBLikeName3;
            }
        }
        /// <summary>
        /// This is the B_BY_TIME variant, with underscores around BY.
        /// </summary>
        private static string _qryTAB_NOTICEB_BY_TIME = "qryTAB_NOTICEB_BY_TIME";
        public static string qryTAB_NOTICEB_BY_TIME
        {
            get
            {
                return _qryTAB_NOTICEB_BY_TIME;
            }
        }

        #endregion

        #region TAB_EXCEPTION1
        /// <summary>
        /// This is the save name for TAB_EXCEPTION1. The matching qry name sits in a second
        /// TAB_EXCEPTION1 region further down.
        /// </summary>
        private static string _saveTAB_EXCEPTION1 = "saveTAB_EXCEPTION1";
        public static string saveTAB_EXCEPTION1
        {
            get { return _saveTAB_EXCEPTION1; }
        }

        #endregion

        #region BILL_PROVIDE_new
        /// <summary>
        /// 查询TAB_BILL_PROVIDE表
        /// </summary>
        private static string _qryBILL_PROVIDE_new = "qryBILL_PROVIDE_new";
        /// <summary>
        /// This text has no TAB_ part and ends in lower-case "_new": "qryBILL_PROVIDE_new".
        /// </summary>
        public static string qryBILL_PROVIDE_new
        {
            get
            {
                return _qryBILL_PROVIDE_new;
            }
        }
        #endregion

        #region TAB_PRO_BILLS
        /// <summary>
        /// This is the save name for TAB_NOBILL_REGISTER, though the region label says
        /// TAB_PRO_BILLS.
        /// </summary>
        private static string _saveTAB_NOBILL_REGISTER = "saveTAB_NOBILL_REGISTER";
        public static string saveTAB_NOBILL_REGISTER
        {
            get
            {
                return _saveTAB_NOBILL_REGISTER;
            }
        }
        #endregion

        #region TAB_MESSAGES
        /// <summary>
        /// This is the qry name for TAB_MESSAGES. saveTAB_MESSAGES is declared much later in the
        /// 信息业务表 region.
        /// </summary>
        private static string _qryTAB_MESSAGES = "qryTAB_MESSAGES";//各类信息
        public static string qryTAB_MESSAGES
        {
            get
            {
                return _qryTAB_MESSAGES;
            }
        }
        #endregion

        #region TAB_MSG_GENERAL
        /// <summary>
        /// This is TAB_MSG_GENERAL with an underscore. TAB_MSGGENERAL without it appears later as a
        /// separate pair.
        /// </summary>
        private static string _qryTAB_MSG_GENERAL = "qryTAB_MSG_GENERAL";//通用消息
        public static string qryTAB_MSG_GENERAL
        {
            get { return _qryTAB_MSG_GENERAL; }
        }
        /// <summary>
        /// This is the save half for TAB_MSG_GENERAL.
        /// </summary>
        private static string _saveTAB_MSG_GENERAL = "saveTAB_MSG_GENERAL";
        public static string saveTAB_MSG_GENERAL
        {
            get { return _saveTAB_MSG_GENERAL; }
        }
        #endregion

        #region TAB_DUTY
        /// <summary>
        /// This is the qry half for TAB_DUTY.
        /// </summary>
        private static string _qryTAB_DUTY = "qryTAB_DUTY";
        public static string qryTAB_DUTY
        {
            get
            {
                return _qryTAB_DUTY;
            }
        }

        /// <summary>
        /// This is the save half for TAB_DUTY.
        /// </summary>
        private static string _saveTAB_DUTY = "saveTAB_DUTY";
        public static string saveTAB_DUTY
        {
            get
            {
                return _saveTAB_DUTY;
            }
        }
        #endregion

        #region 问题跟踪
        /// <summary>
        /// This is the AndCloseTime variant of the emergency-track qry name, in its own region.
        /// </summary>
        private static string _qryTAB_EMERGENCY_BILL_TRACKAndCloseTime = "qryTAB_EMERGENCY_BILL_TRACKAndCloseTime";
        public static string qryTAB_EMERGENCY_BILL_TRACKAndCloseTime
        {
            get
            {
                return _qryTAB_EMERGENCY_BILL_TRACKAndCloseTime;
            }
        }
        #endregion

        #region TAB_DATADOWNLOAD
        /// <summary>
        /// This is the qry half for TAB_DATADOWNLOAD.
        /// </summary>
        private static string _qryTAB_DATADOWNLOAD = "qryTAB_DATADOWNLOAD";
        public static string qryTAB_DATADOWNLOAD
        {
            get
            {
                return _qryTAB_DATADOWNLOAD;
            }
        }

        /// <summary>
        /// This is the save half for TAB_DATADOWNLOAD.
        /// </summary>
        private static string _saveTAB_DATADOWNLOAD = "saveTAB_DATADOWNLOAD";
        public static string saveTAB_DATADOWNLOAD
        {
            get
            {
                return _saveTAB_DATADOWNLOAD;
            }
        }
        #endregion

        #region 模块名称
        /// <summary>
        /// This is the qry half for TAB_MODULAR.
        /// </summary>
        private static string _qryTAB_MODULAR = "qryTAB_MODULAR";
        public static string qryTAB_MODULAR
        {
            get
            {
                return _qryTAB_MODULAR;
            }
        }

        /// <summary>
        /// This is the save half for TAB_MODULAR.
        /// </summary>
        private static string _saveTAB_MODULAR = "saveTAB_MODULAR";
        public static string saveTAB_MODULAR
        {
            get
            {
                return _saveTAB_MODULAR;
            }
        }
        #endregion 

        #region TAB_EXCEPTION

        /// <summary>
        /// This is the plain TAB_EXCEPTION qry name. The _Complaint and _Deal variants below use
        /// mixed-case suffixes.
        /// </summary>
        private static string _qryTAB_EXCEPTION = "qryTAB_EXCEPTION";
        public static string qryTAB_EXCEPTION
        {
            get { return _qryTAB_EXCEPTION; }
        }


        /// <summary>
        /// The suffix "_Complaint" is mixed case and is part of the text.
        /// </summary>
        private static string _qryTAB_EXCEPTION_Complaint = "qryTAB_EXCEPTION_Complaint";
        public static string qryTAB_EXCEPTION_Complaint
        {
            get { return _qryTAB_EXCEPTION_Complaint; }
        }
        /// <summary>
        /// The suffix "_Deal" is mixed case and is part of the text.
        /// </summary>
        private static string _qryTAB_EXCEPTION_Deal = "qryTAB_EXCEPTION_Deal";
        public static string qryTAB_EXCEPTION_Deal
        {
            get { return _qryTAB_EXCEPTION_Deal; }
        }


        /// <summary>
        /// This is the save name for TAB_EXCEPTION. It is distinct from saveTAB_EXCEPTION1 and
        /// saveTAB_EXCEPTION_TO_BALANCE.
        /// </summary>
        private static string _saveTAB_EXCEPTION = "saveTAB_EXCEPTION";
        public static string saveTAB_EXCEPTION
        {
            get { return _saveTAB_EXCEPTION; }
        }


        /// <summary>
        /// "Arbitration" sits between the prefix and TAB_EXCEPTION_TYPE. The text differs from
        /// qryTAB_EXCEPTION_TYPE.
        /// </summary>
        private static string _qryArbitrationTAB_EXCEPTION_TYPE = "qryArbitrationTAB_EXCEPTION_TYPE";
        public static string qryArbitrationTAB_EXCEPTION_TYPE
        {
            get { return _qryArbitrationTAB_EXCEPTION_TYPE; }
        }

        #endregion


        #region TAB_FEE_APPLY
        /// <summary>
        /// This is the qry half for TAB_FEE_APPLY.
        /// </summary>
        private static string _qryTAB_FEE_APPLY = "qryTAB_FEE_APPLY";
        public static string qryTAB_FEE_APPLY
        {
            get { return _qryTAB_FEE_APPLY; }
        }
        /// <summary>
        /// This is the save half for TAB_FEE_APPLY.
        /// </summary>
        private static string _saveTAB_FEE_APPLY = "saveTAB_FEE_APPLY";
        public static string saveTAB_FEE_APPLY
        {
            get { return _saveTAB_FEE_APPLY; }
        }
        #endregion

        #region TAB_PROBLEM

        /// <summary>
        /// 问题登记
        /// </summary>
        private static string _qryProblemRegister = "qryProblemRegister";
        /// <summary>
        /// This mixed-case name, "qryProblemRegister", sits in a second region labelled
        /// TAB_PROBLEM.
        /// </summary>
        public static string qryProblemRegister
        {
            get
            {
                return _qryProblemRegister;
            }
        }
        #endregion

        #region TAB_PROBLEMLOG
        /// <summary>
        /// This is the qry name for TAB_PROBLEMLOG, written with no underscore before LOG.
        /// </summary>
        private static string _qryTAB_PROBLEMLOG = "qryTAB_PROBLEMLOG";//问题件日志
        public static string qryTAB_PROBLEMLOG
        {
            get
            {
                return _qryTAB_PROBLEMLOG;
            }
        }

        #endregion

        #region TAB_PRO_QRY_TYPE_INCUSTOMER
        //问题件菜单查询表
        private static string _qryTAB_PRO_QRY_TYPE_INCUSTOMER = "qryTAB_PRO_QRY_TYPE_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant of TAB_PRO_QRY_TYPE. It is the first of a run of
        /// _INCUSTOMER qry names.
        /// </summary>
        public static string qryTAB_PRO_QRY_TYPE_INCUSTOMER
        {
            get
            {
                return _qryTAB_PRO_QRY_TYPE_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_PIC_COMPUTER_INCUSTOMER
        //客户模块清单打印运单查询表TAB_BILL
        private static string _qryTAB_PIC_COMPUTER_INCUSTOMER = "qryTAB_PIC_COMPUTER_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_PIC_COMPUTER.
        /// </summary>
        public static string qryTAB_PIC_COMPUTER_INCUSTOMER
        {
            get
            {
                return _qryTAB_PIC_COMPUTER_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_BILL_INCUSTOMER
        //客户模块运单分析查询表
        private static string _qryTAB_BILL_INCUSTOMER = "qryTAB_BILL_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_BILL.
        /// </summary>
        public static string qryTAB_BILL_INCUSTOMER
        {
            get
            {
                return _qryTAB_BILL_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_SIGN_INCUSTOMER
        //客户模块运单分析查询表
        private static string _qryTAB_SIGN_INCUSTOMER = "qryTAB_SIGN_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SIGN.
        /// </summary>
        public static string qryTAB_SIGN_INCUSTOMER
        {
            get
            {
                return _qryTAB_SIGN_INCUSTOMER;
            }
        }
        #endregion 

        #region TAB_SUB_BILL_INCUSTOMER
        //客户模块主子单运输查询表
        private static string _qryTAB_BILL_SUB_INCUSTOMER = "qryTAB_BILL_SUB_INCUSTOMER";
        /// <summary>
        /// The text is "qryTAB_BILL_SUB_INCUSTOMER", with BILL before SUB, while the region label
        /// reads TAB_SUB_BILL_INCUSTOMER.
        /// </summary>
        public static string qryTAB_BILL_SUB_INCUSTOMER
        {
            get
            {
                return _qryTAB_BILL_SUB_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_SCAN_REC_INCUSTOMER
        //客户模块分单接收单记录表
        private static string _qryTAB_SCAN_REC_INCUSTOMER = "qryTAB_SCAN_REC_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SCAN_REC.
        /// </summary>
        public static string qryTAB_SCAN_REC_INCUSTOMER
        {
            get
            {
                return _qryTAB_SCAN_REC_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_GOODSBILL_INCUSTOMER
        //客户模块分单接收单记录表
        private static string _qryTAB_GOODSBILL_INCUSTOMER = "qryTAB_GOODSBILL_INCUSTOMER";
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_GOODSBILL.
        /// </summary>
        public static string qryTAB_GOODSBILL_INCUSTOMER
        {
            get
            {
                return _qryTAB_GOODSBILL_INCUSTOMER;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDE
        //取消运单 
        private static string _qryBILL_PROVIDE = "qryBILL_PROVIDE";
        /// <summary>
        /// This text leaves out TAB_: "qryBILL_PROVIDE". It is distinct from qryTAB_BILL_PROVIDE
        /// and qryBILL_PROVIDE_new.
        /// </summary>
        public static string qryBILL_PROVIDE
        {
            get
            {
                return _qryBILL_PROVIDE;
            }
        }

        /// <summary>
        /// This is the save half for BILL_PROVIDE without TAB_, distinct from saveTAB_BILL_PROVIDE.
        /// </summary>
        private static string _saveBILL_PROVIDE = "saveBILL_PROVIDE";
        public static string saveBILL_PROVIDE
        {
            get
            {
                return _saveBILL_PROVIDE;
            }
        }
        #endregion

        #region TAB_QUERY_RECOUD TAB_QUERY_RECOUD 查询记录表


        /// <summary>
        /// "RECOUD" is kept exactly as typed in both the field and the text.
        /// </summary>
        private static string _qryTAB_QUERY_RECOUD = "qryTAB_QUERY_RECOUD";
        public static string qryTAB_QUERY_RECOUD
        {
            get
            {
                return _qryTAB_QUERY_RECOUD;
            }
        }
        /// <summary>
        /// This is the save half for TAB_QUERY_RECOUD, with the same spelling.
        /// </summary>
        private static string _saveTAB_QUERY_RECOUD = "saveTAB_QUERY_RECOUD";
        public static string saveTAB_QUERY_RECOUD
        {
            get
            {
                return _saveTAB_QUERY_RECOUD;
            }
        }
        #endregion

        #region 影像管理客户
        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_PIC_SCAN.
        /// </summary>
        private static string _qryTAB_PIC_SCAN_INCUSTOMER = "qryTAB_PIC_SCAN_INCUSTOMER";
        public static string qryTAB_PIC_SCAN_INCUSTOMER
        {
            get
            {
                return _qryTAB_PIC_SCAN_INCUSTOMER;
            }
        }
        #endregion

        #region 影像管理图片单号不匹配

        /// <summary>
        /// "SCANOTHER" is written with no underscore. It is distinct from the TAB_SCAN_OTHER names.
        /// </summary>
        private static string _qryTAB_SCANOTHER = "qryTAB_SCANOTHER";
        public static string qryTAB_SCANOTHER
        {
            get
            {
                return _qryTAB_SCANOTHER;
            }
        }
        #endregion

        #region 客户模块派件扫描记录表

        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SCAN_SEND.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_INCUSTOMER = "qryTAB_SCAN_SEND_INCUSTOMER";
        public static string qryTAB_SCAN_SEND_INCUSTOMER
        {
            get
            {
                return _qryTAB_SCAN_SEND_INCUSTOMER;
            }
        }

        #endregion
        #region 客户模块到达扫描记录表

        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SCAN_COME.
        /// </summary>
        private static string _qryTAB_SCAN_COME_INCUSTOMER = "qryTAB_SCAN_COME_INCUSTOMER";
        public static string qryTAB_SCAN_COME_INCUSTOMER
        {
            get
            {
                return _qryTAB_SCAN_COME_INCUSTOMER;
            }
        }

        #endregion
        #region 客户模块发出扫描记录表

        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SCAN_DISP.
        /// </summary>
        private static string _qryTAB_SCAN_DISP_INCUSTOMER = "qryTAB_SCAN_DISP_INCUSTOMER";
        public static string qryTAB_SCAN_DISP_INCUSTOMER
        {
            get
            {
                return _qryTAB_SCAN_DISP_INCUSTOMER;
            }
        }

        #endregion
        #region 客户模块交接收上交扫描记录表

        /// <summary>
        /// This is the _INCUSTOMER variant for TAB_SCAN_OTHER.
        /// </summary>
        private static string _qryTAB_SCAN_OTHER_INCUSTOMER = "qryTAB_SCAN_OTHER_INCUSTOMER";
        public static string qryTAB_SCAN_OTHER_INCUSTOMER
        {
            get
            {
                return _qryTAB_SCAN_OTHER_INCUSTOMER;
            }
        }
        #endregion

        #region T_OS_FOLLOW_BILL
        //运单跟踪
        private static string _qryFOLLOW_BILL = "qryFOLLOW_BILL";
        /// <summary>
        /// This has no TAB_ part: "qryFOLLOW_BILL".
        /// </summary>
        public static string qryFOLLOW_BILL
        {
            get
            {
                return _qryFOLLOW_BILL;
            }
        }
        #endregion

        #region 运输过程表SC_T_BILL_RECORD(中转过程/走货报表)

        /// <summary>
        /// This is the BILL_RECORD_DISPLAY qry name, with no TAB_ part.
        /// </summary>
        private static string _qryBILL_RECORD_DISPLAY = "qryBILL_RECORD_DISPLAY";
        public static string qryBILL_RECORD_DISPLAY
        {
            get
            {
                return _qryBILL_RECORD_DISPLAY;
            }
        }
        #endregion

        /// <summary>
        /// This entry is declared between regions rather than inside one. "Subordina" again runs
        /// straight into the table part.
        /// </summary>
        private static string _qrySubordinaTAB_FEE_APPLYSToTAB_FEE_APPLY = "qrySubordinaTAB_FEE_APPLYSToTAB_FEE_APPLY";
        public static string qrySubordinaTAB_FEE_APPLYSToTAB_FEE_APPLY
        {
            get { return _qrySubordinaTAB_FEE_APPLYSToTAB_FEE_APPLY; }
        }

        #region TAB_EXPRESS_TRUCK_SCAN_NEW
        /// <summary>
        /// 当前租车扫描记录表
        /// </summary>
        private static string _qryEXPRESS_TRUCK_SCAN_NEW = "qryEXPRESS_TRUCK_SCAN_NEW";
        /// <summary>
        /// This is the qry name for EXPRESS_TRUCK_SCAN_NEW. The _NEW suffix is part of the text.
        /// </summary>
        public static string qryEXPRESS_TRUCK_SCAN_NEW
        {
            get
            {
                return _qryEXPRESS_TRUCK_SCAN_NEW;
            }
        }
        #endregion

        #region TAB_BILL
        //查询数量表
        private static string _qryBILL_COUNT = "qryBILL_COUNT";
        /// <summary>
        /// This is a BILL_COUNT qry name in a third region labelled TAB_BILL.
        /// </summary>
        public static string qryBILL_COUNT
        {
            get
            {
                return _qryBILL_COUNT;
            }
        }

        #endregion

        #region TAB_EMPLOYEE_INFO 
        /// <summary>
        /// 修改密码
        /// </summary>
        private static string _qryEMPLOYEE_INFO = "qryEMPLOYEE_INFO";
        /// <summary>
        /// This is the qry name for EMPLOYEE_INFO, with no TAB_ part.
        /// </summary>
        public static string qryEMPLOYEE_INFO
        {
            get
            {
                return _qryEMPLOYEE_INFO;
            }
        }
        #endregion

        #region TAB_MAINBILL
        /// <summary>
        /// 主体运单
        /// </summary>
        private static string _qryTAB_MAINBILL = "qryTAB_MAINBILL";
        /// <summary>
        /// This is the qry name for TAB_MAINBILL.
        /// </summary>
        public static string qryTAB_MAINBILL
        {
            get
            {
                return _qryTAB_MAINBILL;
            }
        }
        #endregion

        #region T_OS_PIC_SCAN
        private static string _qryTAB_PIC_SCANSum = "qryTAB_PIC_SCANSum";
        /// <summary>
        /// The opening brace shares the line with the property name. This is only layout; the
        /// getter is the same as elsewhere.
        /// </summary>
        public static string qryTAB_PIC_SCANSum {
            get { return _qryTAB_PIC_SCANSum; }
        }
        #endregion
        #region TAB_EXCEPTION1

        /// <summary>
        /// This is the qry half for TAB_EXCEPTION1. Its save half was declared in the earlier
        /// TAB_EXCEPTION1 region.
        /// </summary>
        private static string _qryTAB_EXCEPTION1 = "qryTAB_EXCEPTION1";
        public static string qryTAB_EXCEPTION1
        {
            get { return _qryTAB_EXCEPTION1; }
        }

        #endregion
        #region TAB_EXCEPTION1_JOIN_TAB_MAIN_BILL_REGISTER_TABLE top
        /// <summary>
        /// TAB_EXCEPTION1_JOIN_TAB_MAIN_BILL_REGISTER_TABL
        /// </summary>
        private static string _qryTAB_EXCEPTION1_SUM = "qryTAB_EXCEPTION1_SUM";
        /// <summary>
        /// This is the _SUM variant for TAB_EXCEPTION1.
        /// </summary>
        public static string qryTAB_EXCEPTION1_SUM
        {
            get
            {
                return _qryTAB_EXCEPTION1_SUM;
            }
        }

        #endregion

        #region 申述仲裁功能
        /// <summary>
        /// This is the qry name for ARBITRATION_INTERFACE.
        /// </summary>
        private static string _qryARBITRATION_INTERFACE = "qryARBITRATION_INTERFACE";
        public static string qryARBITRATION_INTERFACE
        {
            get
            {
                return _qryARBITRATION_INTERFACE;
            }
        }
        #endregion 

        #region TAB_PIC_SCAN 影像扫描

        /// <summary>
        /// This is the plain TAB_PIC_SCAN qry name. qryTAB_PIC_SCANSum and the _INCUSTOMER variant
        /// are separate texts.
        /// </summary>
        private static string _qryTAB_PIC_SCAN = "qryTAB_PIC_SCAN";
        public static string qryTAB_PIC_SCAN
        {
            get { return _qryTAB_PIC_SCAN; }
        }
        #endregion

        #region TAB_EXCEPTION_TO_BALANCE
        /// <summary>
        /// This is a save name joining TAB_EXCEPTION and BALANCE with "_TO_".
        /// </summary>
        private static string _saveTAB_EXCEPTION_TO_BALANCE = "saveTAB_EXCEPTION_TO_BALANCE";
        public static string saveTAB_EXCEPTION_TO_BALANCE
        {
            get { return _saveTAB_EXCEPTION_TO_BALANCE; }

        }
        #endregion

        #region TAB_NOBILL同时保存TAB_TAB_NOBILL_CLAIM
        /// <summary>
        /// The text contains "TAB_TAB_" twice in a row, copied from the region label. Callers
        /// receive it exactly like that.
        /// </summary>
        private static string _saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM = "saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM";
        public static string saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM
        {
            get { return _saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM; }
        }
        #endregion

        #region TAB_NOTICE登陆显示未查看的异常通告
        /// <summary>
        /// This is the OfNosee variant of the TAB_NOTICE BLikeName qry name.
        /// </summary>
        private static string _qryTAB_NOTICEBLikeNameOfNosee = "qryTAB_NOTICEBLikeNameOfNosee";
        public static string qryTAB_NOTICEBLikeNameOfNosee
        {
            get { return _qryTAB_NOTICEBLikeNameOfNosee; }
        }
        #endregion

        //调运单状态
        #region 调运单状态
        private static string _qryCHECKBILLSTATUS = "qryCHECKBILLSTATUS";
        /// <summary>
        /// This has no TAB_ part: "qryCHECKBILLSTATUS".
        /// </summary>
        public static string qryCHECKBILLSTATUS
        {
            get
            {
                return _qryCHECKBILLSTATUS;
            }
        }
        #endregion //调运单状态
        #region TAB_SIGN 签收单录入
        /// <summary>
        /// This is the save half for TAB_SIGN. The ReEData variant sits in its own region below.
        /// </summary>
        private static string _saveTAB_SIGN = "saveTAB_SIGN";
        public static string saveTAB_SIGN
        {
            get
            {
                return _saveTAB_SIGN;
            }
        }

        /// <summary>
        /// This is the qry half for TAB_SIGN.
        /// </summary>
        private static string _qryTAB_SIGN = "qryTAB_SIGN";
        public static string qryTAB_SIGN
        {
            get
            {
                return _qryTAB_SIGN;
            }
        }
        #endregion
        #region TAB_DISBILL 实收金额录入(保存TAB_DISBILL)
        /// <summary>
        /// This is the qry name for TAB_DISBILL. There is no save entry, although the region label
        /// mentions saving.
        /// </summary>
        private static string _qryTAB_DISBILL = "qryTAB_DISBILL";
        public static string qryTAB_DISBILL
        {
            get
            {
                return _qryTAB_DISBILL;
            }
        }
        #endregion

        #region 扫描型号 SC_T_PIC_COMPUTER

        /// <summary>
        /// This is the plain TAB_PIC_COMPUTER qry name.
        /// </summary>
        private static string _qryTAB_PIC_COMPUTER = "qryTAB_PIC_COMPUTER";
        public static string qryTAB_PIC_COMPUTER
        {
            get { return _qryTAB_PIC_COMPUTER; }
        }
        #endregion

        #region T_OS_PIC_SCAN 

        /// <summary>
        /// This is the save name for TAB_PIC_SCAN, in its own region apart from the qry name.
        /// </summary>
        private static string _saveTAB_PIC_SCAN = "saveTAB_PIC_SCAN";
        public static string saveTAB_PIC_SCAN
        {
            get
            {
                return _saveTAB_PIC_SCAN;
            }
        }
        #endregion

        #region SC_T_PIC_SCAN 影像管理查看页面

        /// <summary>
        /// This is the first of five picture summary and detail names in this region.
        /// </summary>
        private static string _qryTAB_BILLPIC_UPLSUM = "qryTAB_BILLPIC_UPLSUM";
        public static string qryTAB_BILLPIC_UPLSUM
        {
            get
            {
                return _qryTAB_BILLPIC_UPLSUM;
            }
        }

        /// <summary>
        /// This is the bill-picture detail name. The DETAIL2 entry below is a separate text.
        /// </summary>
        private static string _qryTAB_BILLPIC_DETAIL = "qryTAB_BILLPIC_DETAIL";
        public static string qryTAB_BILLPIC_DETAIL
        {
            get
            {
                return _qryTAB_BILLPIC_DETAIL;
            }
        }

        /// <summary>
        /// This is the same as above with the digit 2.
        /// </summary>
        private static string _qryTAB_BILLPIC_DETAIL2 = "qryTAB_BILLPIC_DETAIL2";
        public static string qryTAB_BILLPIC_DETAIL2
        {
            get
            {
                return _qryTAB_BILLPIC_DETAIL2;
            }
        }

        /// <summary>
        /// This is the sign-picture summary name.
        /// </summary>
        private static string _qryTAB_SIGNPIC_UPLSUM = "qryTAB_SIGNPIC_UPLSUM";
        public static string qryTAB_SIGNPIC_UPLSUM
        {
            get
            {
                return _qryTAB_SIGNPIC_UPLSUM;
            }
        }

        /// <summary>
        /// This is the sign-picture detail name.
        /// </summary>
        private static string _qryTAB_SIGNPIC_DETAIL = "qryTAB_SIGNPIC_DETAIL";
        public static string qryTAB_SIGNPIC_DETAIL
        {
            get
            {
                return _qryTAB_SIGNPIC_DETAIL;
            }
        }

        #endregion

        #region TAB_SIGN带电子单ID
        /// <summary>
        /// This is the ReEData variant of saveTAB_SIGN.
        /// </summary>
        private static string _saveTAB_SIGNReEData = "saveTAB_SIGNReEData"; 
        public static string saveTAB_SIGNReEData
        {
            get
            {
                return _saveTAB_SIGNReEData;
            }
        }
        #endregion 
        #region TAB_BILL_SCAN 扫描录入运单查看
        /// <summary>
        /// This is the qry name for TAB_BILL_SCAN.
        /// </summary>
        private static string _qryTAB_BILL_SCAN = "qryTAB_BILL_SCAN";
        public static string qryTAB_BILL_SCAN
        {
            get
            {
                return _qryTAB_BILL_SCAN;
            }
        }

        #endregion 

        #region TAB_SIGN_INTERFACE
        //查询签单确认表
        private static string _qrySIGN_INTERFACE = "qrySIGN_INTERFACE";
        /// <summary>
        /// This has no TAB_ part: "qrySIGN_INTERFACE".
        /// </summary>
        public static string qrySIGN_INTERFACE
        {
            get
            {
                return _qrySIGN_INTERFACE;
            }
        }


        //查询扫描数据接口表
        private static string _qrySCAN_INTERFACE="qrySCAN_INTERFACE";
        /// <summary>
        /// This has no TAB_ part: "qrySCAN_INTERFACE". The missing spaces around = above do not
        /// affect the value.
        /// </summary>
        public static string qrySCAN_INTERFACE
        {
            get          
            {
                return _qrySCAN_INTERFACE;
            }
        }

        #endregion

        #region 扫描管理*
        /// <summary>
        /// This text keeps the R_ prefix: "qryR_BILLCODE_SCAN_CONTROL".
        /// </summary>
        private static string _qryR_BILLCODE_SCAN_CONTROL = "qryR_BILLCODE_SCAN_CONTROL";
        public static string qryR_BILLCODE_SCAN_CONTROL
        {
            get
            {
                return _qryR_BILLCODE_SCAN_CONTROL;
            }
        }
        #endregion

        #region 货物状态监控*
        /// <summary>
        /// This is the _MONITOR variant of TAB_GOODSBILL.
        /// </summary>
        private static string _qryTAB_GOODSBILL_MONITOR = "qryTAB_GOODSBILL_MONITOR";
        public static string qryTAB_GOODSBILL_MONITOR
        {
            get { return _qryTAB_GOODSBILL_MONITOR; }
        }
        #endregion

        #region 查询SC_T_GOODSBILL中的签收件数

        /// <summary>
        /// This is the _TOTALNUM variant of TAB_GOODSBILL.
        /// </summary>
        private static string _qryTAB_GOODSBILL_TOTALNUM = "qryTAB_GOODSBILL_TOTALNUM";
        public static string qryTAB_GOODSBILL_TOTALNUM
        {
            get
            {
                return _qryTAB_GOODSBILL_TOTALNUM;
            }
        }
        #endregion

        #region 回单查询*
        /// <summary>
        /// This is the _SIGNRECEIPT variant of TAB_GOODSBILL.
        /// </summary>
        private static string _qryTAB_GOODSBILL_SIGNRECEIPT = "qryTAB_GOODSBILL_SIGNRECEIPT";
        public static string qryTAB_GOODSBILL_SIGNRECEIPT
        {
            get
            {
                return _qryTAB_GOODSBILL_SIGNRECEIPT;
            }
        }

        #endregion

        #region 异常管理*
        /// <summary>
        /// This is the _EXCEPTION variant of TAB_GOODSBILL.
        /// </summary>
        private static string _qryTAB_GOODSBILL_EXCEPTION = "qryTAB_GOODSBILL_EXCEPTION";
        public static string qryTAB_GOODSBILL_EXCEPTION
        {
            get
            {
                return _qryTAB_GOODSBILL_EXCEPTION;
            }
        }
        #endregion

        #region 运单扫描监控*
        /// <summary>
        /// This has no TAB_ part: "qryRECEIPT_SCAN_MONITOR".
        /// </summary>
        private static string _qryRECEIPT_SCAN_MONITOR = "qryRECEIPT_SCAN_MONITOR";
        public static string qryRECEIPT_SCAN_MONITOR
        {
            get
            {
                return _qryRECEIPT_SCAN_MONITOR;
            }
        }
        #endregion 

        #region 扫描查询
        /// <summary>
        /// scan所有接票员接票单汇总
        /// </summary>
        private static string _qryRECEIPT_SCAN_DETAIL = "qryRECEIPT_SCAN_DETAIL";
        /// <summary>
        /// Here four more fields are declared in a row, after the field above. The properties
        /// follow in the same order.
        /// </summary>
        private static string _qryRECEIPT_ARRIVESCAN_DETAIL = "qryRECEIPT_ARRIVESCAN_DETAIL";
        private static string _qryRECEIPT_SIGNSCAN_DETAIL = "qryRECEIPT_SIGNSCAN_DETAIL";
        private static string _qryRECEIPT_SITESENDSCAN_DETAIL = "qryRECEIPT_SITESENDSCAN_DETAIL";
        private static string _qryRECEIPT_SITEARRIVESCAN_DETAIL = "qryRECEIPT_SITEARRIVESCAN_DETAIL";
        /// <summary>
        /// This returns the first field of the block, "qryRECEIPT_SCAN_DETAIL".
        /// </summary>
        public static string qryRECEIPT_SCAN_DETAIL
        {
            get
            {
                return _qryRECEIPT_SCAN_DETAIL;
            }
        }
        /// <summary>
        /// This returns the ARRIVESCAN variant.
        /// </summary>
        public static string qryRECEIPT_ARRIVESCAN_DETAIL
        {
            get
            {
                return _qryRECEIPT_ARRIVESCAN_DETAIL;
            }
        }
        /// <summary>
        /// This returns the SIGNSCAN variant.
        /// </summary>
        public static string qryRECEIPT_SIGNSCAN_DETAIL
        {
            get
            {
                return _qryRECEIPT_SIGNSCAN_DETAIL;
            }
        }

        /// <summary>
        /// This returns the SITESENDSCAN variant.
        /// </summary>
        public static string qryRECEIPT_SITESENDSCAN_DETAIL
        {
            get
            {
                return _qryRECEIPT_SITESENDSCAN_DETAIL;
            }
        }

        /// <summary>
        /// This returns the SITEARRIVESCAN variant, the last of the five.
        /// </summary>
        public static string qryRECEIPT_SITEARRIVESCAN_DETAIL
        {
            get
            {
                return _qryRECEIPT_SITEARRIVESCAN_DETAIL;
            }
        }
        #endregion

        #region TAB_RETURNBILL
        //返单查询*
        private static string _qryTAB_RETURNBILL = "qryTAB_RETURNBILL";
        /// <summary>
        /// This is the qry half for TAB_RETURNBILL.
        /// </summary>
        public static string qryTAB_RETURNBILL
        {
            get
            {
                return _qryTAB_RETURNBILL;
            }
        }
        //回单返款单号录入/回单单号查询TAB_BILL表
        private static string _saveTAB_RETURNBILL = "saveTAB_RETURNBILL";
        /// <summary>
        /// This is the save half for TAB_RETURNBILL.
        /// </summary>
        public static string saveTAB_RETURNBILL
        {
            get
            {
                return _saveTAB_RETURNBILL;
            }
        }

        #endregion

        #region TAB_SCAN_COME_SEND*
        /// <summary>
        /// This is the save name for TAB_SCAN_COME_SEND. The ReEData variant sits in a later
        /// region.
        /// </summary>
        private static string _saveTAB_SCAN_COME_SEND = "saveTAB_SCAN_COME_SEND";
        public static string saveTAB_SCAN_COME_SEND
        {
            get
            {
                return _saveTAB_SCAN_COME_SEND;
            }
        }
        #endregion

        #region 回单修改--insert RECEIPT_CODE*
        /// <summary>
        /// The lower-case "upt" is part of the text: "saveTAB_BILL_uptReceiptCode".
        /// </summary>
        private static string _saveTAB_BILL_uptReceiptCode = "saveTAB_BILL_uptReceiptCode";
        public static string saveTAB_BILL_uptReceiptCode
        {
            get
            {
                return _saveTAB_BILL_uptReceiptCode;
            }
        }
        #endregion

        #region 回单修改管理*
        /// <summary>
        /// "Receipt" is mixed case after TAB_BILL_.
        /// </summary>
        private static string _qryTAB_BILL_Receipt = "qryTAB_BILL_Receipt";
        public static string qryTAB_BILL_Receipt
        {
            get
            {
                return _qryTAB_BILL_Receipt;
            }
        }


        /// <summary>
        /// This is the Receipt variant for TAB_SCAN_SEND.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_Receipt = "qryTAB_SCAN_SEND_Receipt";
        public static string qryTAB_SCAN_SEND_Receipt
        {
            get
            {
                return _qryTAB_SCAN_SEND_Receipt;
            }
        }

        #endregion

        #region 操作时效控制明细
        /// <summary>
        /// This is the _DETAIL variant of qryR_BILLCODE_SCAN_CONTROL.
        /// </summary>
        private static string _qryR_BILLCODE_SCAN_CONTROL_DETAIL = "qryR_BILLCODE_SCAN_CONTROL_DETAIL";
        public static string qryR_BILLCODE_SCAN_CONTROL_DETAIL
        {
            get
            {
                return _qryR_BILLCODE_SCAN_CONTROL_DETAIL;
            }
        }
        #endregion

        #region 回单修改-返款单号修改--TAB_SCAN_COME_SEND 带电子单ID
        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_COME_SEND.
        /// </summary>
        private static string _saveTAB_SCAN_COME_SENDReEData = "saveTAB_SCAN_COME_SENDReEData";
        public static string saveTAB_SCAN_COME_SENDReEData
        {
            get
            {
                return _saveTAB_SCAN_COME_SENDReEData;
            }
        }         
        #endregion 

        #region TAB_RECEIPT_INTERFACE*
        //查询扫描数据接口表
        private static string _qryRECEIPT_INTERFACE = "qryRECEIPT_INTERFACE";
        /// <summary>
        /// This has no TAB_ part: "qryRECEIPT_INTERFACE".
        /// </summary>
        public static string qryRECEIPT_INTERFACE
        {
            get
            {
                return _qryRECEIPT_INTERFACE;
            }
        }


        //TAB_BALANCE_INTERFACE*
        //查询对账接口表
        private static string _qryBALANCE_INTERFACE = "qryBALANCE_INTERFACE";
        /// <summary>
        /// This has no TAB_ part: "qryBALANCE_INTERFACE".
        /// </summary>
        public static string qryBALANCE_INTERFACE
        {
            get
            {
                return _qryBALANCE_INTERFACE;
            }
        }
        #endregion 

        #region TAB_BALANCE_DETAIL

        /// <summary>
        /// This is the qry name for TAB_BALANCE_DETAIL. The save half is declared in a later region
        /// with the same label.
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL = "qryTAB_BALANCE_DETAIL";
        public static string qryTAB_BALANCE_DETAIL
        {
            get
            {
                return _qryTAB_BALANCE_DETAIL;
            }
        }


        /// <summary>
        /// This one string joins three table parts with "And". Its text is distinct from the
        /// similar names that list the same tables in another order.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGEAndTAB_BALANCE_DETAIL_EMP = "saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGEAndTAB_BALANCE_DETAIL_EMP";
        public static string saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGEAndTAB_BALANCE_DETAIL_EMP
        {
            get
            {
                return _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGEAndTAB_BALANCE_DETAIL_EMP;
            }
        }

        /// <summary>
        /// The OfAnyField suffix is part of the text.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAILOfAnyField = "saveTAB_BALANCE_DETAILOfAnyField";
        public static string saveTAB_BALANCE_DETAILOfAnyField
        {
            get
            {
                return _saveTAB_BALANCE_DETAILOfAnyField;
            }
        }
        #endregion

        #region TAB_BALANCE_ACCOUNT_EMP

        /// <summary>
        /// This is the qry half for TAB_BALANCE_ACCOUNT_EMP.
        /// </summary>
        private static string _qryTAB_BALANCE_ACCOUNT_EMP = "qryTAB_BALANCE_ACCOUNT_EMP";
        public static string qryTAB_BALANCE_ACCOUNT_EMP
        {
            get
            {
                return _qryTAB_BALANCE_ACCOUNT_EMP;
            }
        }


        /// <summary>
        /// This is the save half for TAB_BALANCE_ACCOUNT_EMP.
        /// </summary>
        private static string _saveTAB_BALANCE_ACCOUNT_EMP = "saveTAB_BALANCE_ACCOUNT_EMP";
        public static string saveTAB_BALANCE_ACCOUNT_EMP
        {
            get
            {
                return _saveTAB_BALANCE_ACCOUNT_EMP;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP

        /// <summary>
        /// This is the save name for TAB_BALANCE_DETAIL_EMP.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL_EMP = "saveTAB_BALANCE_DETAIL_EMP";
        public static string saveTAB_BALANCE_DETAIL_EMP
        {
            get
            {
                return _saveTAB_BALANCE_DETAIL_EMP;
            }
        }
        #endregion

        #region TAB_EMPLOYEE LEFT JOIN TAB_BALANCE_ACCOUNT_EMP

        /// <summary>
        /// This joins TAB_EMPLOYEE and TAB_BALANCE_ACCOUNT_EMP with "Join".
        /// </summary>
        private static string _qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP = "qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP";
        public static string qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP
        {
            get
            {
                return _qryTAB_EMPLOYEEJoinTAB_BALANCE_ACCOUNT_EMP;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP inner join TAB_BILL

        /// <summary>
        /// This joins TAB_BALANCE_DETAIL_EMP and TAB_BILL with "Join".
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL_EMPJoinTAB_BILL = "qryTAB_BALANCE_DETAIL_EMPJoinTAB_BILL";
        public static string qryTAB_BALANCE_DETAIL_EMPJoinTAB_BILL
        {
            get
            {
                return _qryTAB_BALANCE_DETAIL_EMPJoinTAB_BILL;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP--Sum

        /// <summary>
        /// This is the Sum variant for TAB_BALANCE_DETAIL_EMP. The _NEW variant appears later.
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL_EMPSum = "qryTAB_BALANCE_DETAIL_EMPSum";
        public static string qryTAB_BALANCE_DETAIL_EMPSum
        {
            get
            {
                return _qryTAB_BALANCE_DETAIL_EMPSum;
            }
        }

        #endregion


        #region TAB_BALANCE_DETAIL_EMP--Sum BY STAFF AND SITES


        /// <summary>
        /// This is the OfEMP form. qryBeforeMoney, qryBeforeMoneyBySite and
        /// qryBeforeMoneyBySuperiorSite are separate texts.
        /// </summary>
        private static string _qryBeforeMoneyOfEMP = "qryBeforeMoneyOfEMP";
        public static string qryBeforeMoneyOfEMP
        {
            get
            {
                return _qryBeforeMoneyOfEMP;
            }
        }

        /// <summary>
        /// This is the OfEMP form of qryBackMoney.
        /// </summary>
        private static string _qryBackMoneyOfEMP = "qryBackMoneyOfEMP";
        public static string qryBackMoneyOfEMP
        {
            get
            {
                return _qryBackMoneyOfEMP;
            }
        }

        #endregion


        #region TAB_BILL Contrast TAB_ACCOUNT_LIST

        /// <summary>
        /// "Contrast" joins the two table parts in this text.
        /// </summary>
        private static string _qryTAB_BILLContrastTAB_ACCOUNT_LIST = "qryTAB_BILLContrastTAB_ACCOUNT_LIST";
        public static string qryTAB_BILLContrastTAB_ACCOUNT_LIST
        {
            get
            {
                return _qryTAB_BILLContrastTAB_ACCOUNT_LIST;
            }
        }
        #endregion

        #region TAB_ACCOUNT_LIST

        /// <summary>
        /// This is the qry name for TAB_ACCOUNT_LIST. Save forms are declared in later regions.
        /// </summary>
        private static string _qryTAB_ACCOUNT_LIST = "qryTAB_ACCOUNT_LIST";
        public static string qryTAB_ACCOUNT_LIST
        {
            get
            {
                return _qryTAB_ACCOUNT_LIST;
            }
        }
        #endregion

        #region TAB_UNIFIED_BILLS
        /// <summary>
        /// This is the qry name for TAB_UNIFIED_BILLS.
        /// </summary>
        private static string _qryTAB_UNIFIED_BILLS = "qryTAB_UNIFIED_BILLS";
        public static string qryTAB_UNIFIED_BILLS
        {
            get
            {
                return _qryTAB_UNIFIED_BILLS;
            }
        }
        #endregion

        #region 打款申请单表

        /// <summary>
        /// The save name for TAB_BALANCE_APPLY is in this region; its qry name is in the next.
        /// </summary>
        private static string _saveTAB_BALANCE_APPLY = "saveTAB_BALANCE_APPLY";
        public static string saveTAB_BALANCE_APPLY
        {
            get
            {
                return _saveTAB_BALANCE_APPLY;
            }
        }
        #endregion

        #region TAB_BALANCE_APPLY
        /// <summary>
        /// This is the qry half for TAB_BALANCE_APPLY.
        /// </summary>
        private static string _qryTAB_BALANCE_APPLY = "qryTAB_BALANCE_APPLY";
        public static string qryTAB_BALANCE_APPLY
        {
            get
            {
                return _qryTAB_BALANCE_APPLY;
            }
        }
        #endregion

        #region TAB_BALANCE_APPLY Join TAB_BALANCE_ACCOUNT
        /// <summary>
        /// The Record suffix follows the join of the two table parts.
        /// </summary>
        private static string _qryTAB_BALANCE_APPLYJoinTAB_BALANCE_ACCOUNTRecord = "qryTAB_BALANCE_APPLYJoinTAB_BALANCE_ACCOUNTRecord";
        public static string qryTAB_BALANCE_APPLYJoinTAB_BALANCE_ACCOUNTRecord
        {
            get
            {
                return _qryTAB_BALANCE_APPLYJoinTAB_BALANCE_ACCOUNTRecord;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDEforBalance
        /// <summary>
        /// "forBalance" is lower-case "for" in the middle of the text.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDEforBalance = "qryTAB_BILL_PROVIDEforBalance";
        public static string qryTAB_BILL_PROVIDEforBalance
        {
            get
            {
                return _qryTAB_BILL_PROVIDEforBalance;
            }
        }
        #endregion


        #region TAB_BALANCE_ACCOUNT

        /// <summary>
        /// This is the save half for TAB_BALANCE_ACCOUNT. The qry half was declared far above.
        /// </summary>
        private static string _saveTAB_BALANCE_ACCOUNT = "saveTAB_BALANCE_ACCOUNT";
        public static string saveTAB_BALANCE_ACCOUNT
        {
            get
            {
                return _saveTAB_BALANCE_ACCOUNT;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL

        /// <summary>
        /// This is the save half for TAB_BALANCE_DETAIL.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL = "saveTAB_BALANCE_DETAIL";//保存TAB_BALANCE_DETAIL表
        public static string saveTAB_BALANCE_DETAIL
        {
            get
            {
                return _saveTAB_BALANCE_DETAIL;
            }
        }
        #endregion

        #region 授信客户明细表
        /// <summary>
        /// This is the singular DETAIL form. qryADVANCE_PAYMENT_DETAILS, with an S, is a different
        /// text declared later.
        /// </summary>
        private static string _qryADVANCE_PAYMENT_DETAIL = "qryADVANCE_PAYMENT_DETAIL";
        public static string qryADVANCE_PAYMENT_DETAIL
        {
            get
            {
                return _qryADVANCE_PAYMENT_DETAIL;
            }
        }
        #endregion


        #region SC_T_BALANCE_ACCOUNT
        #region 账户余额表
        /// <summary>
        /// Three fields are declared together here; the properties follow in the same order.
        /// </summary>
        private static string _qryBalanceByDay = "qryBalanceByDay";
        private static string _qryBeforeMoney = "qryBeforeMoney";
        private static string _qryBackMoney = "qryBackMoney";
        /// <summary>
        /// This returns "qryBalanceByDay".
        /// </summary>
        public static string qryBalanceByDay
        {
            get
            {
                return _qryBalanceByDay;
            }
        }
        /// <summary>
        /// This returns "qryBeforeMoney". It is distinct from the OfEMP, BySite and BySuperiorSite
        /// forms.
        /// </summary>
        public static string qryBeforeMoney
        {
            get
            {
                return _qryBeforeMoney;
            }
        }
        /// <summary>
        /// This returns "qryBackMoney".
        /// </summary>
        public static string qryBackMoney
        {
            get
            {
                return _qryBackMoney;
            }
        }
        #endregion

        #region 账户余额表--按网点
        /// <summary>
        /// These are the BySite forms of the three balance names above.
        /// </summary>
        private static string _qryBalanceBySite = "qryBalanceBySite";
        private static string _qryBeforeMoneyBySite = "qryBeforeMoneyBySite";
        private static string _qryBackMoneyBySite = "qryBackMoneyBySite";
        /// <summary>
        /// This returns "qryBalanceBySite".
        /// </summary>
        public static string qryBalanceBySite
        {
            get
            {
                return _qryBalanceBySite;
            }
        }
        /// <summary>
        /// This returns "qryBeforeMoneyBySite".
        /// </summary>
        public static string qryBeforeMoneyBySite
        {
            get
            {
                return _qryBeforeMoneyBySite;
            }
        }
        /// <summary>
        /// This returns "qryBackMoneyBySite".
        /// </summary>
        public static string qryBackMoneyBySite
        {
            get
            {
                return _qryBackMoneyBySite;
            }
        }
        #endregion
        #region 账户余额表--按上级部门
        /// <summary>
        /// These are the BySuperiorSite forms of the same three names.
        /// </summary>
        private static string _qryBalanceBySuperiorSite = "qryBalanceBySuperiorSite";
        private static string _qryBeforeMoneyBySuperiorSite = "qryBeforeMoneyBySuperiorSite";
        private static string _qryBackMoneyBySuperiorSite = "qryBackMoneyBySuperiorSite";
        /// <summary>
        /// This returns "qryBalanceBySuperiorSite".
        /// </summary>
        public static string qryBalanceBySuperiorSite
        {
            get
            {
                return _qryBalanceBySuperiorSite;
            }
        }
        /// <summary>
        /// This returns "qryBeforeMoneyBySuperiorSite".
        /// </summary>
        public static string qryBeforeMoneyBySuperiorSite
        {
            get
            {
                return _qryBeforeMoneyBySuperiorSite;
            }
        }
        /// <summary>
        /// This returns "qryBackMoneyBySuperiorSite".
        /// </summary>
        public static string qryBackMoneyBySuperiorSite
        {
            get
            {
                return _qryBackMoneyBySuperiorSite;
            }
        }
        #endregion 
        #endregion 

        #region 代收汇总表TAB_ACCOUNT_LIST
        /// <summary>
        /// This has no TAB_ part: "qryFOR_COLLECTION_SUMMARY".
        /// </summary>
        private static string _qryFOR_COLLECTION_SUMMARY = "qryFOR_COLLECTION_SUMMARY";
        public static string qryFOR_COLLECTION_SUMMARY
        {
            get
            {
                return _qryFOR_COLLECTION_SUMMARY;
            }
        }
        #endregion


        #region TAB_BALANCE_FEE
        /// <summary>
        /// This is the qry half for TAB_BALANCE_FEE.
        /// </summary>
        private static string _qryTAB_BALANCE_FEE = "qryTAB_BALANCE_FEE";
        public static string qryTAB_BALANCE_FEE
        {
            get
            {
                return _qryTAB_BALANCE_FEE;
            }
        }

        /// <summary>
        /// This is the save half for TAB_BALANCE_FEE.
        /// </summary>
        private static string _saveTAB_BALANCE_FEE = "saveTAB_BALANCE_FEE";
        public static string saveTAB_BALANCE_FEE
        {
            get
            {
                return _saveTAB_BALANCE_FEE;
            }
        }
        #endregion
        #region TAB_ACCOUNT_LISTByGeneralCostOtherCondition
        /// <summary>
        /// This is a long By suffix on TAB_ACCOUNT_LIST, kept exactly.
        /// </summary>
        private static string _qryTAB_ACCOUNT_LISTByGeneralCostOtherCondition = "qryTAB_ACCOUNT_LISTByGeneralCostOtherCondition";
        public static string qryTAB_ACCOUNT_LISTByGeneralCostOtherCondition
        {
            get { return _qryTAB_ACCOUNT_LISTByGeneralCostOtherCondition; }
        }
        #endregion

        #region SC_TAB_BILL

        /// <summary>
        /// This is the ByReceipt save form for TAB_BILL.
        /// </summary>
        private static string _saveTAB_BILLByReceipt = "saveTAB_BILLByReceipt";
        public static string saveTAB_BILLByReceipt
        {
            get
            {
                return _saveTAB_BILLByReceipt;
            }
        }
        #endregion

        #region SC_TAB_ACCOUNT_LIST
        /// <summary>
        /// This is the plain save name for TAB_ACCOUNT_LIST.
        /// </summary>
        private static string _saveTAB_ACCOUNT_LIST = "saveTAB_ACCOUNT_LIST";
        public static string saveTAB_ACCOUNT_LIST
        {
            get
            {
                return _saveTAB_ACCOUNT_LIST;
            }
        }
        #endregion

        #region SC_TAB_UNIFIED_BILLS
        /// <summary>
        /// This is the save name for TAB_UNIFIED_BILLS.
        /// </summary>
        private static string _saveTAB_UNIFIED_BILLS = "saveTAB_UNIFIED_BILLS";
        public static string saveTAB_UNIFIED_BILLS
        {
            get
            {
                return _saveTAB_UNIFIED_BILLS;
            }
        }
        #endregion

        #region 运费总表

        /// <summary>
        /// 保存到货部门应付运费
        /// </summary> 
        private static string _saveTAB_ACCOUNT_LISTByBL_CALC = "saveTAB_ACCOUNT_LISTByBL_CALC";
        /// <summary>
        /// This is the ByBL_CALC save form for TAB_ACCOUNT_LIST.
        /// </summary>
        public static string saveTAB_ACCOUNT_LISTByBL_CALC
        {
            get
            {
                return _saveTAB_ACCOUNT_LISTByBL_CALC;
            }
        }

        /// <summary>
        /// 发件部门中转资金汇总表
        /// </summary> 
        private static string _qrySENDSITE_YU_CENTER_ACCCOUNT_LIST_UPT = "qrySENDSITE_YU_CENTER_ACCCOUNT_LIST_UPT";
        /// <summary>
        /// "ACCCOUNT" with three C's is kept exactly as typed in the text.
        /// </summary>
        public static string qrySENDSITE_YU_CENTER_ACCCOUNT_LIST_UPT
        {
            get
            {
                return _qrySENDSITE_YU_CENTER_ACCCOUNT_LIST_UPT;
            }
        }

        /// <summary>
        /// 发件部门中转资金汇总表
        /// </summary> 
        private static string _qryTAB_ACCOUNT_LIST_DISP_CENTER = "qryTAB_ACCOUNT_LIST_DISP_CENTER";
        /// <summary>
        /// The existing summary above this field repeats the one on the previous entry. The value
        /// here is "qryTAB_ACCOUNT_LIST_DISP_CENTER".
        /// </summary>
        public static string qryTAB_ACCOUNT_LIST_DISP_CENTER
        {
            get
            {
                return _qryTAB_ACCOUNT_LIST_DISP_CENTER;
            }
        }

        /// <summary>
        /// This is the _EDITOR variant of TAB_ACCOUNT_LIST.
        /// </summary>
        private static string _qryTAB_ACCOUNT_LIST_EDITOR = "qryTAB_ACCOUNT_LIST_EDITOR";
        public static string qryTAB_ACCOUNT_LIST_EDITOR
        {
            get
            {
                return _qryTAB_ACCOUNT_LIST_EDITOR;
            }
        }
        #endregion
        #region 其他费用账单表

        /// <summary>
        /// This is the ByZB variant of TAB_UNIFIED_BILLS.
        /// </summary>
        private static string _qryTAB_UNIFIED_BILLSByZB = "qryTAB_UNIFIED_BILLSByZB";
        public static string qryTAB_UNIFIED_BILLSByZB
        {
            get
            {
                return _qryTAB_UNIFIED_BILLSByZB;
            }
        }

        /// <summary>
        /// This is the _EDITOR variant of TAB_UNIFIED_BILLS.
        /// </summary>
        private static string _qryTAB_UNIFIED_BILLS_EDITOR = "qryTAB_UNIFIED_BILLS_EDITOR";
        public static string qryTAB_UNIFIED_BILLS_EDITOR
        {
            get
            {
                return _qryTAB_UNIFIED_BILLS_EDITOR;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP inner join TAB_BILL--Sum  使用新的新的运保费计算并且未审核的数据
        /// <summary>
        /// This is the Sum_NEW variant, distinct from qryTAB_BALANCE_DETAIL_EMPSum.
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL_EMPSum_NEW = "qryTAB_BALANCE_DETAIL_EMPSum_NEW";
        public static string qryTAB_BALANCE_DETAIL_EMPSum_NEW
        {
            get
            {
                return _qryTAB_BALANCE_DETAIL_EMPSum_NEW;
            }
        }
        #endregion

        //保存运费明细其他费用账单表
        private static string _saveTAB_UNIFIED_BILLSByBL_CALC = "saveTAB_UNIFIED_BILLSByBL_CALC";
        /// <summary>
        /// This entry sits outside any region, between two regions.
        /// </summary>
        public static string saveTAB_UNIFIED_BILLSByBL_CALC
        {
            get
            {
                return _saveTAB_UNIFIED_BILLSByBL_CALC;
            }
        }

        #region TAB_BALANCE_DETAIL_DF
        /// <summary>
        /// This is the _DF save form for TAB_BALANCE_DETAIL.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL_DF = "saveTAB_BALANCE_DETAIL_DF";
        public static string saveTAB_BALANCE_DETAIL_DF
        {
            get
            {
                return _saveTAB_BALANCE_DETAIL_DF;
            }
        }
        #endregion 

        #region TAB_BALANCE_ACCOUNT_DF
        /// <summary>
        /// This is the _DF save form for TAB_BALANCE_ACCOUNT.
        /// </summary>
        private static string _saveTAB_BALANCE_ACCOUNT_DF = "saveTAB_BALANCE_ACCOUNT_DF";
        public static string saveTAB_BALANCE_ACCOUNT_DF
        {
            get
            {
                return _saveTAB_BALANCE_ACCOUNT_DF;
            }
        }
        #endregion 

        #region TAB_ACCOUNT_LIST
        /// <summary>
        /// The text ends in "BYSITE" in capitals, unlike the mixed-case "BySite" used by the
        /// balance names.
        /// </summary>
        private static string _saveTAB_ACCOUNT_LISTBYSITE = "saveTAB_ACCOUNT_LISTBYSITE";
        public static string saveTAB_ACCOUNT_LISTBYSITE
        {
            get
            {
                return _saveTAB_ACCOUNT_LISTBYSITE;
            }
        }
        #endregion

        #region 收货款
        /// <summary>
        /// "Other" is mixed case after TAB_GOODS.
        /// </summary>
        private static string _saveTAB_GOODSOther = "saveTAB_GOODSOther";
        public static string saveTAB_GOODSOther
        {
            get { return _saveTAB_GOODSOther; }
        }
        #endregion

        #region T_FINANCE_HEDGING对冲
        /// <summary>
        /// "Left" and "Bill" are mixed case in "qryTAB_GOODSLeftTAB_Bill".
        /// </summary>
        private static string _qryTAB_GOODSLeftTAB_Bill = "qryTAB_GOODSLeftTAB_Bill";
        public static string qryTAB_GOODSLeftTAB_Bill
        {
            get { return _qryTAB_GOODSLeftTAB_Bill; }
        }
        #endregion

        #region TAB_BALANCE_ACCOUNT1LeftTAB_CFT_BANKACCOUNT
        /// <summary>
        /// This joins TAB_BALANCE_ACCOUNT1 and TAB_CFT_BANKACCOUNT with "Left".
        /// </summary>
        private static string _qryTAB_BALANCE_ACCOUNT1LeftTAB_CFT_BANKACCOUNT = "qryTAB_BALANCE_ACCOUNT1LeftTAB_CFT_BANKACCOUNT";
        public static string qryTAB_BALANCE_ACCOUNT1LeftTAB_CFT_BANKACCOUNT
        {
            get { return _qryTAB_BALANCE_ACCOUNT1LeftTAB_CFT_BANKACCOUNT; }
        }
        #endregion

        #region TAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1
        /// <summary>
        /// This joins TAB_GOODS_TRANSFER and TAB_BALANCE_ACCOUNT1 with "Left".
        /// </summary>
        private static string _qryTAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1 = "qryTAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1";
        public static string qryTAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1
        {
            get { return _qryTAB_GOODS_TRANSFERLeftTAB_BALANCE_ACCOUNT1; }
        }
        #endregion

        #region TAB_GOODS1
        /// <summary>
        /// This is the TAB_GOODS1 qry name. The digit makes it distinct from qryTAB_GOODS.
        /// </summary>
        private static string _qryTAB_GOODS1 = "qryTAB_GOODS1";
        public static string qryTAB_GOODS1
        {
            get
            {
                return _qryTAB_GOODS1;
            }
        }

        #endregion

        #region TAB_GOODS_LIMIT  货款对冲限制表

        /// <summary>
        /// This is the qry half for TAB_GOODS_LIMIT.
        /// </summary>
        private static string _qryTAB_GOODS_LIMIT = "qryTAB_GOODS_LIMIT";
        public static string qryTAB_GOODS_LIMIT
        {
            get { return _qryTAB_GOODS_LIMIT; }
        }

        /// <summary>
        /// This is the save half for TAB_GOODS_LIMIT.
        /// </summary>
        private static string _saveTAB_GOODS_LIMIT = "saveTAB_GOODS_LIMIT";
        public static string saveTAB_GOODS_LIMIT
        {
            get { return _saveTAB_GOODS_LIMIT; }
        }
        #endregion

        #region TAB_GOODS_MAXHEDGINGDATE1
        /// <summary>
        /// This has the digit 1 after MAXHEDGINGDATE. The unsuffixed form is declared two regions
        /// below.
        /// </summary>
        private static string _qryTAB_GOODS_MAXHEDGINGDATE1 = "qryTAB_GOODS_MAXHEDGINGDATE1";
        public static string qryTAB_GOODS_MAXHEDGINGDATE1
        {
            get { return _qryTAB_GOODS_MAXHEDGINGDATE1; }
        }
        #endregion

        #region TAB_GOODS_BEFOREHEDGING
        /// <summary>
        /// This is the _BEFOREHEDGING variant for TAB_GOODS.
        /// </summary>
        private static string _qryTAB_GOODS_BEFOREHEDGING = "qryTAB_GOODS_BEFOREHEDGING";
        public static string qryTAB_GOODS_BEFOREHEDGING
        {
            get { return _qryTAB_GOODS_BEFOREHEDGING; }
        }
        #endregion

        #region TAB_GOODS_MAXHEDGINGDATE
        /// <summary>
        /// This is the unsuffixed MAXHEDGINGDATE name.
        /// </summary>
        private static string _qryTAB_GOODS_MAXHEDGINGDATE = "qryTAB_GOODS_MAXHEDGINGDATE";
        public static string qryTAB_GOODS_MAXHEDGINGDATE
        {
            get { return _qryTAB_GOODS_MAXHEDGINGDATE; }
        }

        #endregion

        #region TAB_GOODS_Payment
        /// <summary>
        /// "Payment" is mixed case in this text.
        /// </summary>
        private static string _qryTAB_GOODS_Payment = "qryTAB_GOODS_Payment";
        public static string qryTAB_GOODS_Payment
        {
            get { return _qryTAB_GOODS_Payment; }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP1
        /// <summary>
        /// This is the qry name for TAB_BALANCE_DETAIL_EMP1.
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL_EMP1 = "qryTAB_BALANCE_DETAIL_EMP1";
        public static string qryTAB_BALANCE_DETAIL_EMP1
        {
            get { return _qryTAB_BALANCE_DETAIL_EMP1; }
        }
        #endregion

        #region TAB_BALANCE_DETAIL_EMP1_TOTAL
        /// <summary>
        /// This is the _TOTAL variant of the EMP1 name above.
        /// </summary>
        private static string _qryTAB_BALANCE_DETAIL_EMP1_TOTAL = "qryTAB_BALANCE_DETAIL_EMP1_TOTAL";
        public static string qryTAB_BALANCE_DETAIL_EMP1_TOTAL
        {
            get { return _qryTAB_BALANCE_DETAIL_EMP1_TOTAL; }
        }
        #endregion

        #region TAB_GOODS_TRANSFER
        /// <summary>
        /// 保存SC_TAB_GOODS表
        /// </summary>

        private static string _qryTAB_GOODS_TRANSFER = "qryTAB_GOODS_TRANSFER";
        /// <summary>
        /// The summary above this field speaks of saving, but the field holds the qry text. The
        /// save text is declared just below.
        /// </summary>
        public static string qryTAB_GOODS_TRANSFER
        {
            get { return _qryTAB_GOODS_TRANSFER; }
        }
        /// <summary>
        /// This is the save half for TAB_GOODS_TRANSFER.
        /// </summary>
        private static string _saveTAB_GOODS_TRANSFER = "saveTAB_GOODS_TRANSFER";
        public static string saveTAB_GOODS_TRANSFER
        {
            get { return _saveTAB_GOODS_TRANSFER; }
        }
        #endregion

        #region TAB_BALANCE_ACCOUNT_EMP1
        /// <summary>
        /// This is the qry half for TAB_BALANCE_ACCOUNT_EMP1.
        /// </summary>
        private static string _qryTAB_BALANCE_ACCOUNT_EMP1 = "qryTAB_BALANCE_ACCOUNT_EMP1";
        public static string qryTAB_BALANCE_ACCOUNT_EMP1
        {
            get { return _qryTAB_BALANCE_ACCOUNT_EMP1; }
        }

        /// <summary>
        /// This is the save half for TAB_BALANCE_ACCOUNT_EMP1.
        /// </summary>
        private static string _saveTAB_BALANCE_ACCOUNT_EMP1 = "saveTAB_BALANCE_ACCOUNT_EMP1";
        public static string saveTAB_BALANCE_ACCOUNT_EMP1
        {
            get { return _saveTAB_BALANCE_ACCOUNT_EMP1; }
        }
        #endregion

        #region TAB_GOODS_SETTLEMENT1  货款对冲
        /// <summary>
        /// This is the save name for TAB_GOODS_SETTLEMENT1. The unsuffixed pair is declared later.
        /// </summary>
        private static string _saveTAB_GOODS_SETTLEMENT1 = "saveTAB_GOODS_SETTLEMENT1";
        public static string saveTAB_GOODS_SETTLEMENT1
        {
            get { return _saveTAB_GOODS_SETTLEMENT1; }
        }
        #endregion

        #region TAB_GOODS_FOR_COLLECTION

        /// <summary>
        /// This is the qry name for TAB_GOODS_FOR_COLLECTION.
        /// </summary>
        private static string _qryTAB_GOODS_FOR_COLLECTION = "qryTAB_GOODS_FOR_COLLECTION";
        public static string qryTAB_GOODS_FOR_COLLECTION
        {
            get { return _qryTAB_GOODS_FOR_COLLECTION; }
        }
        #endregion

        #region TAB_BALANCE_ACCOUNT1
        /// <summary>
        /// This is the qry half for TAB_BALANCE_ACCOUNT1.
        /// </summary>
        private static string _qryTAB_BALANCE_ACCOUNT1 = "qryTAB_BALANCE_ACCOUNT1";
        public static string qryTAB_BALANCE_ACCOUNT1
        {
            get { return _qryTAB_BALANCE_ACCOUNT1; }
        }


        /// <summary>
        /// This is the save half for TAB_BALANCE_ACCOUNT1.
        /// </summary>
        private static string _saveTAB_BALANCE_ACCOUNT1 = "saveTAB_BALANCE_ACCOUNT1";
        public static string saveTAB_BALANCE_ACCOUNT1
        {
            get { return _saveTAB_BALANCE_ACCOUNT1; }
        }
        #endregion

        #region TAB_GOODS_NO_RETURN  长期未返还货款查询
        /// <summary>
        /// This is the qry name for TAB_GOODS_NO_RETURN. Its _DETAIL form is in the next region.
        /// </summary>
        private static string _qryTAB_GOODS_NO_RETURN = "qryTAB_GOODS_NO_RETURN";
        public static string qryTAB_GOODS_NO_RETURN
        {
            get { return _qryTAB_GOODS_NO_RETURN; }
        }
        #endregion

        #region TAB_GOODS  

        /// <summary>
        /// This is the plain TAB_GOODS qry name.
        /// </summary>
        private static string _qryTAB_GOODS = "qryTAB_GOODS";
        public static string qryTAB_GOODS
        {
            get { return _qryTAB_GOODS; }
        }

        /// <summary>
        /// This is the _DETAIL form of TAB_GOODS_NO_RETURN.
        /// </summary>
        private static string _qryTAB_GOODS_NO_RETURN_DETAIL = "qryTAB_GOODS_NO_RETURN_DETAIL";
        public static string qryTAB_GOODS_NO_RETURN_DETAIL
        {
            get { return _qryTAB_GOODS_NO_RETURN_DETAIL; }
        }

        #endregion

        #region TAB_GOODS  授信明细表
        /// <summary>
        /// This is the plural DETAILS form, distinct from qryADVANCE_PAYMENT_DETAIL declared
        /// earlier.
        /// </summary>
        private static string _qryADVANCE_PAYMENT_DETAILS = "qryADVANCE_PAYMENT_DETAILS";//按单号
        public static string qryADVANCE_PAYMENT_DETAILS
        {
            get { return _qryADVANCE_PAYMENT_DETAILS; }
        }

        /// <summary>
        /// This is the ADVANCE daily summary name.
        /// </summary>
        private static string _qryADVANCE_DAILY_SUMMARY = "qryADVANCE_DAILY_SUMMARY";//按天
        public static string qryADVANCE_DAILY_SUMMARY
        {
            get { return _qryADVANCE_DAILY_SUMMARY; }
        }

        /// <summary>
        /// This is the plain TAB_GOODS save name.
        /// </summary>
        private static string _saveTAB_GOODS = "saveTAB_GOODS";
        public static string saveTAB_GOODS
        {
            get { return _saveTAB_GOODS; }
        }

        /// <summary>
        /// This is the save name for TAB_GOODS_ADJUST. Its qry half is in the next region.
        /// </summary>
        private static string _saveTAB_GOODS_ADJUST = "saveTAB_GOODS_ADJUST";
        public static string saveTAB_GOODS_ADJUST
        {
            get { return _saveTAB_GOODS_ADJUST; }
        }



        /// <summary>
        /// This is the ADVANCE site summary name.
        /// </summary>
        private static string _qryADVANCE_SITE_SUMMARY = "qryADVANCE_SITE_SUMMARY";
        public static string qryADVANCE_SITE_SUMMARY
        {
            get { return _qryADVANCE_SITE_SUMMARY; }
        }
        #endregion

        #region TAB_GOODS_ADJUST 调账记录表

        /// <summary>
        /// This is the qry half for TAB_GOODS_ADJUST.
        /// </summary>
        private static string _qryTAB_GOODS_ADJUST = "qryTAB_GOODS_ADJUST";
        public static string qryTAB_GOODS_ADJUST
        {
            get { return _qryTAB_GOODS_ADJUST; }
        }
        #endregion

        #region TAB_BALANCE_DETAIL1
        /// <summary>
        /// This is the save name for TAB_BALANCE_DETAIL1.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL1 = "saveTAB_BALANCE_DETAIL1";
        public static string saveTAB_BALANCE_DETAIL1
        {
            get { return _saveTAB_BALANCE_DETAIL1; }
        }
        #endregion

        #region TAB_GOODS_HEDGING 货款对冲查询

        /// <summary>
        /// This is the qry name for TAB_GOODS_HEDGING.
        /// </summary>
        private static string _qryTAB_GOODS_HEDGING = "qryTAB_GOODS_HEDGING";
        public static string qryTAB_GOODS_HEDGING
        {
            get { return _qryTAB_GOODS_HEDGING; }
        }
        #endregion

        #region TAB_GOODS_SETTLEMENT   已对冲表
        /// <summary>
        /// This is the qry half for TAB_GOODS_SETTLEMENT.
        /// </summary>
        private static string _qryTAB_GOODS_SETTLEMENT = "qryTAB_GOODS_SETTLEMENT";
        public static string qryTAB_GOODS_SETTLEMENT
        {
            get { return _qryTAB_GOODS_SETTLEMENT; }
        }
        /// <summary>
        /// This is the save half for TAB_GOODS_SETTLEMENT.
        /// </summary>
        private static string _saveTAB_GOODS_SETTLEMENT = "saveTAB_GOODS_SETTLEMENT";
        public static string saveTAB_GOODS_SETTLEMENT
        {
            get { return _saveTAB_GOODS_SETTLEMENT; }
        }
        #endregion

        #region 核销查询  SC_GOODS, SC_TAB_BILL, SC_TAB_GOODSBILL,TAB_BILL_PROVIDE表
        /// <summary>
        /// "VERIFCATION" is kept exactly as typed.
        /// </summary>
        private static string _qryPAYMENT_VERIFCATION = "qryPAYMENT_VERIFCATION";
        public static string qryPAYMENT_VERIFCATION
        {
            get { return _qryPAYMENT_VERIFCATION; }
        }
        #endregion

        #region TAB_GOODSBySendOrDisp

        /// <summary>
        /// This is the BySendOrDisp variant for TAB_GOODS.
        /// </summary>
        private static string _qryTAB_GOODSBySendOrDisp = "qryTAB_GOODSBySendOrDisp";
        public static string qryTAB_GOODSBySendOrDisp
        {
            get
            {
                return _qryTAB_GOODSBySendOrDisp;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAILANDTAB_BALANCE_DETAIL_EMPANDTAB_CFT_RECHARGE

        /// <summary>
        /// This is the same three tables as the earlier long name, in a different order. The two
        /// are distinct texts.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAILAndTAB_BALANCE_DETAIL_EMPAndTAB_CFT_RECHARGE = "saveTAB_BALANCE_DETAILAndTAB_BALANCE_DETAIL_EMPAndTAB_CFT_RECHARGE";
        public static string saveTAB_BALANCE_DETAILAndTAB_BALANCE_DETAIL_EMPAndTAB_CFT_RECHARGE
        {
            get
            {
                return _saveTAB_BALANCE_DETAILAndTAB_BALANCE_DETAIL_EMPAndTAB_CFT_RECHARGE;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL1ANDTAB_BALANCE_DETAIL_EMP1ANDTAB_CFT_RECHARGE

        /// <summary>
        /// This is the "1" variants of the same three-table combination.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL1AndTAB_BALANCE_DETAIL_EMP1AndTAB_CFT_RECHARGE = "saveTAB_BALANCE_DETAIL1AndTAB_BALANCE_DETAIL_EMP1AndTAB_CFT_RECHARGE";
        public static string saveTAB_BALANCE_DETAIL1AndTAB_BALANCE_DETAIL_EMP1AndTAB_CFT_RECHARGE
        {
            get
            {
                return _saveTAB_BALANCE_DETAIL1AndTAB_BALANCE_DETAIL_EMP1AndTAB_CFT_RECHARGE;
            }
        }
        #endregion

        #region TAB_CFT_BALANCEANDTAB_BALANCE_DETAILANDTAB_CFT_BALANCE_DETAIL

        /// <summary>
        /// This joins three CFT-related table parts with "And".
        /// </summary>
        private static string _saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL = "saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL";
        public static string saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL
        {
            get
            {
                return _saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL;
            }
        }
        #endregion

        #region TAB_CFT_BANKACCOUNTBySubordinateSite

        /// <summary>
        /// This is the BySubordinateSite variant for TAB_CFT_BANKACCOUNT.
        /// </summary>
        private static string _qryTAB_CFT_BANKACCOUNTBySubordinateSite = "qryTAB_CFT_BANKACCOUNTBySubordinateSite";
        public static string qryTAB_CFT_BANKACCOUNTBySubordinateSite
        {
            get
            {
                return _qryTAB_CFT_BANKACCOUNTBySubordinateSite;
            }
        }
        #endregion

        #region TAB_CFT_BALANCEOfMAXBATCH_NO

        /// <summary>
        /// The OfMAXBATCH_NO suffix is part of the text.
        /// </summary>
        private static string _qryTAB_CFT_BALANCEOfMAXBATCH_NO = "qryTAB_CFT_BALANCEOfMAXBATCH_NO";
        public static string qryTAB_CFT_BALANCEOfMAXBATCH_NO
        {
            get
            {
                return _qryTAB_CFT_BALANCEOfMAXBATCH_NO;
            }
        }
        #endregion

        #region TAB_CFT_PLFKANDTAB_CFT_BALANCEANDTAB_CFT_BALANCE_DETAIL

        /// <summary>
        /// This joins three table parts beginning with TAB_CFT_PLFK.
        /// </summary>
        private static string _saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL = "saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL";
        public static string saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL
        {
            get
            {
                return _saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL;
            }
        }
        #endregion

        #region TAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO

        /// <summary>
        /// The OfMAXPAY_DETAIL_NO suffix is part of the text.
        /// </summary>
        private static string _qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO = "qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO";
        public static string qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO
        {
            get
            {
                return _qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAILANDTAB_CFT_RECHARGE

        /// <summary>
        /// This joins two table parts.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE = "saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE";
        public static string saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE
        {
            get
            {
                return _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAILANDTAB_CFT_RECHARGE_EMP

        /// <summary>
        /// This is the same as above with _EMP at the end.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE_EMP = "saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE_EMP";
        public static string saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE_EMP
        {
            get
            {
                return _saveTAB_BALANCE_DETAILAndTAB_CFT_RECHARGE_EMP;
            }
        }
        #endregion

        #region TAB_BALANCE_DETAIL1ANDTAB_CFT_RECHARGE

        /// <summary>
        /// This uses the "1" detail table with TAB_CFT_RECHARGE.
        /// </summary>
        private static string _saveTAB_BALANCE_DETAIL1AndTAB_CFT_RECHARGE = "saveTAB_BALANCE_DETAIL1AndTAB_CFT_RECHARGE";
        public static string saveTAB_BALANCE_DETAIL1AndTAB_CFT_RECHARGE
        {
            get
            {
                return _saveTAB_BALANCE_DETAIL1AndTAB_CFT_RECHARGE;
            }
        }
        #endregion

        #region TAB_CFT_BANKACCOUNT
        /// <summary>
        /// This is the qry half for TAB_CFT_BANKACCOUNT.
        /// </summary>
        private static string _qryTAB_CFT_BANKACCOUNT = "qryTAB_CFT_BANKACCOUNT";
        public static string qryTAB_CFT_BANKACCOUNT
        {
            get
            {
                return _qryTAB_CFT_BANKACCOUNT;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CFT_BANKACCOUNT.
        /// </summary>
        private static string _saveTAB_CFT_BANKACCOUNT = "saveTAB_CFT_BANKACCOUNT";
        public static string saveTAB_CFT_BANKACCOUNT
        {
            get
            {
                return _saveTAB_CFT_BANKACCOUNT;
            }
        }
        #endregion

        #region TAB_CFT_PLFK
        /// <summary>
        /// This is the qry half for TAB_CFT_PLFK.
        /// </summary>
        private static string _qryTAB_CFT_PLFK = "qryTAB_CFT_PLFK";
        public static string qryTAB_CFT_PLFK
        {
            get
            {
                return _qryTAB_CFT_PLFK;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CFT_PLFK.
        /// </summary>
        private static string _saveTAB_CFT_PLFK = "saveTAB_CFT_PLFK";
        public static string saveTAB_CFT_PLFK
        {
            get
            {
                return _saveTAB_CFT_PLFK;
            }
        }
        #endregion
        #region TAB_CFT_BALANCE
        /// <summary>
        /// This is the qry half for TAB_CFT_BALANCE.
        /// </summary>
        private static string _qryTAB_CFT_BALANCE = "qryTAB_CFT_BALANCE";
        public static string qryTAB_CFT_BALANCE
        {
            get
            {
                return _qryTAB_CFT_BALANCE;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CFT_BALANCE.
        /// </summary>
        private static string _saveTAB_CFT_BALANCE = "saveTAB_CFT_BALANCE";
        public static string saveTAB_CFT_BALANCE
        {
            get
            {
                return _saveTAB_CFT_BALANCE;
            }
        }
        #endregion

        #region TAB_CFT_BALANCE_DETAIL
        /// <summary>
        /// This is the qry half for TAB_CFT_BALANCE_DETAIL.
        /// </summary>
        private static string _qryTAB_CFT_BALANCE_DETAIL = "qryTAB_CFT_BALANCE_DETAIL";
        public static string qryTAB_CFT_BALANCE_DETAIL
        {
            get
            {
                return _qryTAB_CFT_BALANCE_DETAIL;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CFT_BALANCE_DETAIL.
        /// </summary>
        private static string _saveTAB_CFT_BALANCE_DETAIL = "saveTAB_CFT_BALANCE_DETAIL";
        public static string saveTAB_CFT_BALANCE_DETAIL
        {
            get
            {
                return _saveTAB_CFT_BALANCE_DETAIL;
            }
        }
        #endregion

        #region TAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME
        /// <summary>
        /// This join is filtered BySITE_NAME, all part of one text.
        /// </summary>
        private static string _qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME = "qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME";
        public static string qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME
        {
            get
            {
                return _qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME;
            }
        }
        #endregion
        #region  TAB_CFT_ACCOUNT

        /// <summary>
        /// This is the qry half for TAB_CFT_ACCOUNT.
        /// </summary>
        private static string _qryTAB_CFT_ACCOUNT = "qryTAB_CFT_ACCOUNT";
        public static string qryTAB_CFT_ACCOUNT
        {
            get
            {
                return _qryTAB_CFT_ACCOUNT;
            }
        }

        /// <summary>
        /// This is the save half for TAB_CFT_ACCOUNT.
        /// </summary>
        private static string _saveTAB_CFT_ACCOUNT = "saveTAB_CFT_ACCOUNT";
        public static string saveTAB_CFT_ACCOUNT
        {
            get
            {
                return _saveTAB_CFT_ACCOUNT;
            }
        }
        #endregion

        #region  TAB_CFT_RECHARGE
        /// <summary>
        /// This is a qry-only entry for TAB_CFT_RECHARGE.
        /// </summary>
        private static string _qryTAB_CFT_RECHARGE = "qryTAB_CFT_RECHARGE";
        public static string qryTAB_CFT_RECHARGE
        {
            get
            {
                return _qryTAB_CFT_RECHARGE;
            }
        }
        #endregion

        #region TAB_STOCK_GOODS_AREA
        /// <summary>
        /// This is the save half for TAB_STOCK_GOODS_AREA, declared before its qry half.
        /// </summary>
        private static string _saveTAB_STOCK_GOODS_AREA = "saveTAB_STOCK_GOODS_AREA";
        public static string saveTAB_STOCK_GOODS_AREA
        {
            get
            {
                return _saveTAB_STOCK_GOODS_AREA;
            }
        }
        /// <summary>
        /// This is the qry half for TAB_STOCK_GOODS_AREA.
        /// </summary>
        private static string _qryTAB_STOCK_GOODS_AREA = "qryTAB_STOCK_GOODS_AREA";
        public static string qryTAB_STOCK_GOODS_AREA
        {
            get
            {
                return _qryTAB_STOCK_GOODS_AREA;
            }
        }
        #endregion
        #region TAB_BILL_PROVIDE
        /// <summary>
        /// This region opens with a suffixed save name and then nests five more regions before its
        /// own #endregion.
        /// </summary>
        private static string _saveTAB_BILL_PROVIDE1 = "saveTAB_BILL_PROVIDE1";
        public static string saveTAB_BILL_PROVIDE1
        {
            get
            {
                return _saveTAB_BILL_PROVIDE1;
            }
        }
        #region 车队调配单长度综合查询
        /// <summary>
        /// The text has a double underscore between ORDERS and LENGTH. It is kept exactly.
        /// </summary>
        private static string _qryTAB_MATERIAL_ORDERS__LENGTH_BYCODE = "qryTAB_MATERIAL_ORDERS__LENGTH_BYCODE";
        public static string qryTAB_MATERIAL_ORDERS__LENGTH_BYCODE
        {
            get
            {
                return _qryTAB_MATERIAL_ORDERS__LENGTH_BYCODE;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDE_LENGTH_BYCODE
        /// <summary>
        /// This is the LENGTH_BYCODE variant for TAB_BILL_PROVIDE.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE_LENGTH_BYCODE = "qryTAB_BILL_PROVIDE_LENGTH_BYCODE";
        public static string qryTAB_BILL_PROVIDE_LENGTH_BYCODE
        {
            get
            {
                return _qryTAB_BILL_PROVIDE_LENGTH_BYCODE;
            }
        }
        #endregion
        #region 物品申请--包材申请
        /// <summary>
        /// This is the qry name for TAB_APPLY2. The plain qryTAB_APPLY is declared later.
        /// </summary>
        private static string _qryTAB_APPLY2 = "qryTAB_APPLY2";
        public static string qryTAB_APPLY2
        {
            get
            {
                return _qryTAB_APPLY2;
            }
        }
        #endregion
        #region TAB_MULTITABLE 车队综合查询
        /// <summary>
        /// This is the qry name for TAB_MULTITABLE.
        /// </summary>
        private static string _qryTAB_MULTITABLE = "qryTAB_MULTITABLE";
        public static string qryTAB_MULTITABLE
        {
            get
            {
                return _qryTAB_MULTITABLE;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDE_SINGLEBYCODE
        /// <summary>
        /// This is the SINGLEBYCODE variant for TAB_BILL_PROVIDE.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE_SINGLEBYCODE = "qryTAB_BILL_PROVIDE_SINGLEBYCODE";
        public static string qryTAB_BILL_PROVIDE_SINGLEBYCODE
        {
            get
            {
                return _qryTAB_BILL_PROVIDE_SINGLEBYCODE;
            }
        }
        #endregion
        #endregion
        #region TAB_MATERIAL_ORDERS

        /// <summary>
        /// This is the qry half for TAB_MATERIAL_ORDERS. The "1" variant is declared later.
        /// </summary>
        private static string _qryTAB_MATERIAL_ORDERS = "qryTAB_MATERIAL_ORDERS";
        public static string qryTAB_MATERIAL_ORDERS
        {
            get
            {
                return _qryTAB_MATERIAL_ORDERS;
            }
        }
        /// <summary>
        /// This is the save half for TAB_MATERIAL_ORDERS.
        /// </summary>
        private static string _saveTAB_MATERIAL_ORDERS = "saveTAB_MATERIAL_ORDERS";
        public static string saveTAB_MATERIAL_ORDERS
        {
            get
            {
                return _saveTAB_MATERIAL_ORDERS;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDE1
        /// <summary>
        /// This is the _MAX variant, under a region labelled TAB_BILL_PROVIDE1.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE_MAX = "qryTAB_BILL_PROVIDE_MAX";
        public static string qryTAB_BILL_PROVIDE_MAX
        {
            get
            {
                return _qryTAB_BILL_PROVIDE_MAX;
            }
        }
        #endregion

        #region TAB_BILL_PROVIDE_BYCODE
        /// <summary>
        /// This is the _BYCODE variant for TAB_BILL_PROVIDE.
        /// </summary>
        private static string _qryTAB_BILL_PROVIDE_BYCODE = "qryTAB_BILL_PROVIDE_BYCODE";
        public static string qryTAB_BILL_PROVIDE_BYCODE
        {
            get
            {
                return _qryTAB_BILL_PROVIDE_BYCODE;
            }
        }
        #endregion


        //TAB_APPLY_TYPE 申请类型表
        #region 申请类型表
        private static string _qryTAB_APPLY_TYPE = "qryTAB_APPLY_TYPE";
        /// <summary>
        /// This is the qry name for TAB_APPLY_TYPE. Its save name is in a separate region below.
        /// </summary>
        public static string qryTAB_APPLY_TYPE
        {
            get
            {
                return _qryTAB_APPLY_TYPE;
            }
        }
        //保存TAB_APPLY_TYPE表

        private static string _saveTAB_APPLY = "saveTAB_APPLY";
        /// <summary>
        /// This is the save name for TAB_APPLY, not TAB_APPLY_TYPE, even though it sits in the
        /// apply-type region.
        /// </summary>
        public static string saveTAB_APPLY
        {
            get
            {
                return _saveTAB_APPLY;
            }
        }

        /// <summary>
        /// This is the plain qry name for TAB_APPLY.
        /// </summary>
        private static string _qryTAB_APPLY = "qryTAB_APPLY";
        public static string qryTAB_APPLY
        {
            get
            {
                return _qryTAB_APPLY;
            }
        }

        #endregion

        #region TAB_SUPPLIER    供应商

        /// <summary>
        /// This is the qry half for TAB_SUPPLIER.
        /// </summary>
        private static string _qryTAB_SUPPLIER = "qryTAB_SUPPLIER";
        public static string qryTAB_SUPPLIER
        {
            get
            {
                return _qryTAB_SUPPLIER;
            }
        }

        /// <summary>
        /// This is the save half for TAB_SUPPLIER.
        /// </summary>
        private static string _saveTAB_SUPPLIER = "saveTAB_SUPPLIER";
        public static string saveTAB_SUPPLIER
        {
            get
            {
                return _saveTAB_SUPPLIER;
            }
        }

        #endregion


        #region TAB_APPLY_TYPE
        /// <summary>
        /// 保存TAB_APPLY_TYPE表
        /// </summary>
        private static string _saveTAB_APPLY_TYPE = "saveTAB_APPLY_TYPE";
        /// <summary>
        /// This is the save half for TAB_APPLY_TYPE.
        /// </summary>
        public static string saveTAB_APPLY_TYPE
        {
            get
            {
                return _saveTAB_APPLY_TYPE;
            }
        }
        #endregion
        #region 物品申请--中心审核
        /// <summary>
        /// "MATERIEL" is spelled as typed.
        /// </summary>
        private static string _qryTAB_CENTERMATERIEL_AUDIT = "qryTAB_CENTERMATERIEL_AUDIT";
        public static string qryTAB_CENTERMATERIEL_AUDIT
        {
            get
            {
                return _qryTAB_CENTERMATERIEL_AUDIT;
            }
        }
        #endregion
        #region TAB_BILL_PROVIDE
        /// <summary>
        /// "Center" is a mixed-case prefix before TAB_BILL_PROVIDE.
        /// </summary>
        private static string _qryCenterTAB_BILL_PROVIDE = "qryCenterTAB_BILL_PROVIDE";
        public static string qryCenterTAB_BILL_PROVIDE
        {
            get
            {
                return _qryCenterTAB_BILL_PROVIDE;
            }
        }

        /// <summary>
        /// This joins three table parts.
        /// </summary>
        private static string _saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_APPLY_TYPE = "saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_APPLY_TYPE";
        public static string saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_APPLY_TYPE
        {
            get
            {
                return _saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_APPLY_TYPE;
            }
        }
        #endregion
        #region 车队出入库查询

        /// <summary>
        /// This is the OUT_IN_SUM name for MULTITABLE. The _NEW variant is declared further down.
        /// </summary>
        private static string _qryMULTITABLE_OUT_IN_SUM = "qryMULTITABLE_OUT_IN_SUM";
        public static string qryMULTITABLE_OUT_IN_SUM
        {
            get
            {
                return _qryMULTITABLE_OUT_IN_SUM;
            }
        }
        /// <summary>
        /// This is the OUT_IN_DETAIL name.
        /// </summary>
        private static string _qryMULTITABLE_OUT_IN_DETAIL = "qryMULTITABLE_OUT_IN_DETAIL";
        public static string qryMULTITABLE_OUT_IN_DETAIL
        {
            get
            {
                return _qryMULTITABLE_OUT_IN_DETAIL;
            }
        }
        #endregion
        #region CheckIfMaterialIn
        /// <summary>
        /// This has no TAB_ part.
        /// </summary>
        private static string _qryCHECK_IF_MATERIAL_IN = "qryCHECK_IF_MATERIAL_IN";
        public static string qryCHECK_IF_MATERIAL_IN
        {
            get
            {
                return _qryCHECK_IF_MATERIAL_IN;
            }
        }
        #endregion CheckIfMaterialIn
        #region QryIN_OUT_SUM_NEW
        /// <summary>
        /// This is the _NEW variant of qryMULTITABLE_OUT_IN_SUM.
        /// </summary>
        private static string _qryMULTITABLE_OUT_IN_SUM_NEW = "qryMULTITABLE_OUT_IN_SUM_NEW";
        public static string qryMULTITABLE_OUT_IN_SUM_NEW
        {
            get
            {
                return _qryMULTITABLE_OUT_IN_SUM_NEW;
            }
        }
        #endregion
        #region 物品报价录入
        /// <summary>
        /// This is the qry half for TAB_STOCK_GOODS_PRICE.
        /// </summary>
        private static string _qryTAB_STOCK_GOODS_PRICE = "qryTAB_STOCK_GOODS_PRICE";
        public static string qryTAB_STOCK_GOODS_PRICE
        {
            get
            {
                return _qryTAB_STOCK_GOODS_PRICE;
            }
        }
        /// <summary>
        /// This is the save half for TAB_STOCK_GOODS_PRICE.
        /// </summary>
        private static string _saveTAB_STOCK_GOODS_PRICE = "saveTAB_STOCK_GOODS_PRICE";
        public static string saveTAB_STOCK_GOODS_PRICE
        {
            get
            {
                return _saveTAB_STOCK_GOODS_PRICE;
            }
        }
        #endregion
        #region 行政核价申请
        /// <summary>
        /// This is the qry half for TAB_QUOTE_AREA.
        /// </summary>
        private static string _qryTAB_QUOTE_AREA = "qryTAB_QUOTE_AREA";
        public static string qryTAB_QUOTE_AREA
        {
            get
            {
                return _qryTAB_QUOTE_AREA;
            }
        }
        /// <summary>
        /// This is the save half for TAB_QUOTE_AREA.
        /// </summary>
        private static string _saveTAB_QUOTE_AREA = "saveTAB_QUOTE_AREA";
        public static string saveTAB_QUOTE_AREA
        {
            get
            {
                return _saveTAB_QUOTE_AREA;
            }
        }
        #endregion
        #region WAREHOUSE_INTERFACE 车队接口
        /// <summary>
        /// This has no TAB_ part and uses "MATERIEL" as typed.
        /// </summary>
        private static string _qryMATERIEL_INTERFACE = "qryMATERIEL_INTERFACE";
        public static string qryMATERIEL_INTERFACE
        {
            get
            {
                return _qryMATERIEL_INTERFACE;
            }
        }
        #endregion
        #region 配送单查詢
        /// <summary>
        /// "GOOGSINOUT" is kept exactly as typed.
        /// </summary>
        private static string _qryTAB_BILL_GOOGSINOUT = "qryTAB_BILL_GOOGSINOUT";
        public static string qryTAB_BILL_GOOGSINOUT
        {
            get { return _qryTAB_BILL_GOOGSINOUT; }
        }

        #endregion
        #region 出库保存
        /// <summary>
        /// This is the save half for TAB_BILL_GOOGSINOUT, with the same spelling.
        /// </summary>
        private static string _saveTAB_BILL_GOOGSINOUT = "saveTAB_BILL_GOOGSINOUT";
        public static string saveTAB_BILL_GOOGSINOUT
        {
            get { return _saveTAB_BILL_GOOGSINOUT; }
        }
        #endregion
        #region saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE
        /// <summary>
        /// This joins three table parts with upper-case "AND".
        /// </summary>
        private static string _saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE = "saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE";
        public static string saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE
        {
            get { return _saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE; }
        }
        #endregion
        #region saveTAB_BILL_PROVIDEANDTAB_APPLY
        /// <summary>
        /// This joins two table parts with "AND".
        /// </summary>
        private static string _saveTAB_BILL_PROVIDEANDTAB_APPLY = "saveTAB_BILL_PROVIDEANDTAB_APPLY";
        public static string saveTAB_BILL_PROVIDEANDTAB_APPLY
        {
            get { return _saveTAB_BILL_PROVIDEANDTAB_APPLY; }
        }
        #endregion
        #region saveTAB_BILL_PROVIDEANDTAB_BILL_GOOGSINOUT
        /// <summary>
        /// This joins two table parts with "AND".
        /// </summary>
        private static string _saveTAB_BILL_PROVIDEANDTAB_BILL_GOOGSINOUT = "saveTAB_BILL_PROVIDEANDTAB_BILL_GOOGSINOUT";
        public static string saveTAB_BILL_PROVIDEANDTAB_BILL_GOOGSINOUT
        {
            get { return _saveTAB_BILL_PROVIDEANDTAB_BILL_GOOGSINOUT; }
        }
        #endregion
        #region saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_BILL_GOOGSINOUTAndTAB_STOCK_GOODS_NAME
        /// <summary>
        /// This joins four table parts with mixed-case "And".
        /// </summary>
        private static string _saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_BILL_GOOGSINOUTAndTAB_STOCK_GOODS_NAME = "saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_BILL_GOOGSINOUTAndTAB_STOCK_GOODS_NAME";
        public static string saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_BILL_GOOGSINOUTAndTAB_STOCK_GOODS_NAME
        {
            get { return _saveTAB_BILL_PROVIDEAndTAB_APPLYAndTAB_BILL_GOOGSINOUTAndTAB_STOCK_GOODS_NAME; }
        }
        #endregion
        #region saveTAB_STOCK_GOODS_PRICEAndTAB_STOCK_GOODS_AREA
        /// <summary>
        /// This joins two table parts with "And".
        /// </summary>
        private static string _saveTAB_STOCK_GOODS_PRICEAndTAB_STOCK_GOODS_AREA = "saveTAB_STOCK_GOODS_PRICEAndTAB_STOCK_GOODS_AREA";
        public static string saveTAB_STOCK_GOODS_PRICEAndTAB_STOCK_GOODS_AREA
        {
            get { return _saveTAB_STOCK_GOODS_PRICEAndTAB_STOCK_GOODS_AREA; }
        }
        #endregion


        // TAB_ZHBill_forInsurance
        #region 综合查询TAB_BILL表
        private static string TAB_BILL_forInsurance = "qryTAB_BILL_forInsurance";

        /// <summary>
        /// The field is named TAB_BILL_forInsurance with no prefix. The property and the text both
        /// start with "qry".
        /// </summary>
        public static string qryTAB_BILL_forInsurance
        {
            get { return TAB_BILL_forInsurance; }
        }
        #endregion

        #region 财务系统相关
        #region 产品线区域
        /// <summary>
        /// This opens the nested finance regions.
        /// </summary>
        private static string _qrySENDAREA_COUNT = "qrySENDAREA_COUNT";
        public static string qrySENDAREA_COUNT
        {
            get
            {
                return _qrySENDAREA_COUNT;
            }
        }
        /// <summary>
        /// This is the DISPAREA counterpart of the SENDAREA count above.
        /// </summary>
        private static string _qryDISPAREA_COUNT = "qryDISPAREA_COUNT";
        public static string qryDISPAREA_COUNT
        {
            get
            {
                return _qryDISPAREA_COUNT;
            }
        }
        /// <summary>
        /// This is the qry name for T_FINANCE_SENDRELATION.
        /// </summary>
        private static string _qryT_FINANCE_SENDRELATION = "qryT_FINANCE_SENDRELATION";
        public static string qryT_FINANCE_SENDRELATION
        {
            get { return _qryT_FINANCE_SENDRELATION; }
        }
        /// <summary>
        /// This is the qry name for T_FINANCE_SENDAREA.
        /// </summary>
        private static string _qryT_FINANCE_SENDAREA = "qryT_FINANCE_SENDAREA";
        public static string qryT_FINANCE_SENDAREA
        {
            get { return _qryT_FINANCE_SENDAREA; }
        }
        /// <summary>
        /// This is the qry name for T_FINANCE_DISPRELATION.
        /// </summary>
        private static string _qryT_FINANCE_DISPRELATION = "qryT_FINANCE_DISPRELATION";
        public static string qryT_FINANCE_DISPRELATION
        {
            get { return _qryT_FINANCE_DISPRELATION; }
        }
        /// <summary>
        /// The text is T_FINANCE_DISAREA, without the P used in DISPRELATION.
        /// </summary>
        private static string _qryT_FINANCE_DISAREA = "qryT_FINANCE_DISAREA";
        public static string qryT_FINANCE_DISAREA
        {
            get { return _qryT_FINANCE_DISAREA; }
        }
        /// <summary>
        /// "Sendrelaiton" is kept exactly as typed.
        /// </summary>
        private static string _saveSendareaAndSendrelaiton = "saveSendareaAndSendrelaiton";
        public static string saveSendareaAndSendrelaiton
        {
            get { return _saveSendareaAndSendrelaiton; }
        }
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryNoRepeatSendrelation = "qryNoRepeatSendrelation";
        public static string qryNoRepeatSendrelation
        {
            get { return _qryNoRepeatSendrelation; }
        }

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryRepeatQprice = "qryRepeatQprice";
        public static string qryRepeatQprice
        {
            get { return _qryRepeatQprice; }
        }

        /// <summary>
        /// This is the qry name for T_FINANCE_QPRICE.
        /// </summary>
        private static string _qryT_FINANCE_QPRICE = "qryT_FINANCE_QPRICE";
        public static string qryT_FINANCE_QPRICE
        {
            get { return _qryT_FINANCE_QPRICE; }
        }
        /// <summary>
        /// This joins three parts in mixed case.
        /// </summary>
        private static string _saveQpriceAndDisareaAndDisprelation = "saveQpriceAndDisareaAndDisprelation";
        public static string saveQpriceAndDisareaAndDisprelation
        {
            get { return _saveQpriceAndDisareaAndDisprelation; }
        }
        /// <summary>
        /// This is a short save name with no table part.
        /// </summary>
        private static string _saveFormulas = "saveFormulas";
        public static string saveFormulas
        {
            get { return _saveFormulas; }
        }

        /// <summary>
        /// This is the qry name for T_FINANCE_FORMULAS.
        /// </summary>
        private static string _qryT_FINANCE_FORMULAS = "qryT_FINANCE_FORMULAS";
        public static string qryT_FINANCE_FORMULAS
        {
            get { return _qryT_FINANCE_FORMULAS; }
        }


        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryDispatchSiteForTree = "qryDispatchSiteForTree";
        public static string qryDispatchSiteForTree
        {
            get { return _qryDispatchSiteForTree; }
        }

        /// <summary>
        /// This is an underscore-joined save name.
        /// </summary>
        private static string _saveDISPRELATION_DISAREA = "saveDISPRELATION_DISAREA";
        public static string saveDISPRELATION_DISAREA
        {
            get { return _saveDISPRELATION_DISAREA; }
        }
        #endregion
        #endregion 

        #region TAB_MATERIAL_ORDERS 物品调配单查询

        /// <summary>
        /// This is the "1" variant of qryTAB_MATERIAL_ORDERS.
        /// </summary>
        private static string _qryTAB_MATERIAL_ORDERS1 = "qryTAB_MATERIAL_ORDERS1";
        public static string qryTAB_MATERIAL_ORDERS1
        {
            get
            {
                return _qryTAB_MATERIAL_ORDERS1;
            }
        }
        #endregion

        #region 营业日报
        #region saveTAB_INVOICE_TYPE
        /// <summary>
        /// This is the save half for TAB_INVOICE_TYPE.
        /// </summary>
        private static string _saveTAB_INVOICE_TYPE = "saveTAB_INVOICE_TYPE";
        public static string saveTAB_INVOICE_TYPE
        {
            get
            {
                return _saveTAB_INVOICE_TYPE;
            }
        }
        #endregion
        #region qryTAB_INVOICE_TYPE
        /// <summary>
        /// This is the qry half for TAB_INVOICE_TYPE.
        /// </summary>
        private static string _qryTAB_INVOICE_TYPE = "qryTAB_INVOICE_TYPE";
        public static string qryTAB_INVOICE_TYPE
        {
            get
            {
                return _qryTAB_INVOICE_TYPE;
            }
        }
        #endregion
        #region qryTAB_INVOICE
        /// <summary>
        /// This is the plain qry name for TAB_INVOICE.
        /// </summary>
        private static string _qryTAB_INVOICE = "qryTAB_INVOICE";
        public static string qryTAB_INVOICE
        {
            get
            {
                return _qryTAB_INVOICE;
            }
        }
        #endregion
        #region TAB_INVOICE_AllSitesData
        /// <summary>
        /// "AllSitesData" is mixed case.
        /// </summary>
        private static string _qryTAB_INVOICE_AllSitesData = "qryTAB_INVOICE_AllSitesData";
        public static string qryTAB_INVOICE_AllSitesData
        {
            get
            {
                return _qryTAB_INVOICE_AllSitesData;
            }
        }

        #endregion
        #region saveTAB_INVOICE
        /// <summary>
        /// This is the save name for TAB_INVOICE.
        /// </summary>
        private static string _saveTAB_INVOICE = "saveTAB_INVOICE";
        public static string saveTAB_INVOICE
        {
            get
            {
                return _saveTAB_INVOICE;
            }
        }
        #endregion
        #region qryLAST_STATION
        /// <summary>
        /// This has no TAB_ part.
        /// </summary>
        private static string _qryLAST_STATION = "qryLAST_STATION";
        public static string qryLAST_STATION
        {
            get
            {
                return _qryLAST_STATION;
            }
        }
        #endregion
        #endregion
        #region qryTAB_MODIFY
        /// <summary>
        /// This is the qry name for TAB_MODIFY.
        /// </summary>
        private static string _qryTAB_MODIFY = "qryTAB_MODIFY";
        public static string qryTAB_MODIFY
        {
            get
            {
                return _qryTAB_MODIFY;
            }
        }
        #endregion
        #region TAB_BILL_SUB_SCAN
        /// <summary>
        /// This is the qry name for TAB_BILL_SUB_SCAN.
        /// </summary>
        private static string _qryTAB_BILL_SUB_SCAN = "qryTAB_BILL_SUB_SCAN";
        public static string qryTAB_BILL_SUB_SCAN
        {
            get
            {
                return _qryTAB_BILL_SUB_SCAN;
            }
        }
        #endregion
        #region TAB_SCANDISP_NOSIGN
        /// <summary>
        /// This is the qry name for TAB_SCANDISP_NOSIGN, with no underscore in SCANDISP.
        /// </summary>
        private static string _qryTAB_SCANDISP_NOSIGN = "qryTAB_SCANDISP_NOSIGN";
        public static string qryTAB_SCANDISP_NOSIGN
        {
            get
            {
                return _qryTAB_SCANDISP_NOSIGN;
            }
        }
        #endregion
        #region TAB_SCAN_ELECTRONIC
        /// <summary>
        /// This is the qry name for TAB_SCAN_ELECTRONIC.
        /// </summary>
        private static string _qryTAB_SCAN_ELECTRONIC = "qryTAB_SCAN_ELECTRONIC";
        public static string qryTAB_SCAN_ELECTRONIC
        {
            get
            {
                return _qryTAB_SCAN_ELECTRONIC;
            }
        }
        #endregion
        #region TAB_SCAN_CSR_ELECTRONIC
        /// <summary>
        /// This is the qry name for TAB_SCAN_CSR_ELECTRONIC.
        /// </summary>
        private static string _qryTAB_SCAN_CSR_ELECTRONIC = "qryTAB_SCAN_CSR_ELECTRONIC";
        public static string qryTAB_SCAN_CSR_ELECTRONIC
        {
            get
            {
                return _qryTAB_SCAN_CSR_ELECTRONIC;
            }
        }
        #endregion
        #region TAB_BILL_ELECTRONIC
        /// <summary>
        /// This is the save name for TAB_BILL_ELECTRONIC.
        /// </summary>
        private static string _saveTAB_BILL_ELECTRONIC = "saveTAB_BILL_ELECTRONIC";
        public static string saveTAB_BILL_ELECTRONIC
        {
            get
            {
                return _saveTAB_BILL_ELECTRONIC;
            }
        }
        #endregion
        #region TAB_SCAN
        /// <summary>
        /// This is the plain TAB_SCAN save name. More specific scan save names follow.
        /// </summary>
        private static string _saveTAB_SCAN = "saveTAB_SCAN";
        public static string saveTAB_SCAN
        {
            get
            {
                return _saveTAB_SCAN;
            }
        }
        #endregion
        #region 扫描清单里面的查询

        /// <summary>
        /// This is the SEND listing name.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_LISTING = "qryTAB_SCAN_SEND_LISTING";
        public static string qryTAB_SCAN_SEND_LISTING
        {
            get
            {
                return _qryTAB_SCAN_SEND_LISTING;
            }
        }

        /// <summary>
        /// This is the COME listing name.
        /// </summary>
        private static string _qryTAB_SCAN_COME_LISTING = "qryTAB_SCAN_COME_LISTING";
        public static string qryTAB_SCAN_COME_LISTING
        {
            get
            {
                return _qryTAB_SCAN_COME_LISTING;
            }
        }

        /// <summary>
        /// This is the DISP listing name.
        /// </summary>
        private static string _qryTAB_SCAN_DISP_LISTING = "qryTAB_SCAN_DISP_LISTING";
        public static string qryTAB_SCAN_DISP_LISTING
        {
            get
            {
                return _qryTAB_SCAN_DISP_LISTING;
            }
        }
        #endregion

        #region 扫描清单--到达票数报表

        /// <summary>
        /// This is the COME report name.
        /// </summary>
        private static string _qryTAB_SCAN_COME_REPORT = "qryTAB_SCAN_COME_REPORT";
        public static string qryTAB_SCAN_COME_REPORT
        {
            get
            {
                return _qryTAB_SCAN_COME_REPORT;
            }
        }

        #endregion
        #region 扫描记录查询

        /// <summary>
        /// The trailing comment writes the name with a capital Q, but the text starts with
        /// lower-case "qry".
        /// </summary>
        private static string _qryTAB_SCAN_RECORD = "qryTAB_SCAN_RECORD";//QryTAB_SCAN_RECORD
        /// <summary>
        /// This is the _SEND variant of the scan-record name.
        /// </summary>
        private static string _qryTAB_SCAN_RECORD_SEND = "qryTAB_SCAN_RECORD_SEND";
        /// <summary>
        /// This is the _REC variant.
        /// </summary>
        private static string _qryTAB_SCAN_RECORD_REC = "qryTAB_SCAN_RECORD_REC";
        /// <summary>
        /// This is the _COME variant.
        /// </summary>
        private static string _qryTAB_SCAN_RECORD_COME = "qryTAB_SCAN_RECORD_COME";
        /// <summary>
        /// This is the _DISP variant.
        /// </summary>
        private static string _qryTAB_SCAN_RECORD_DISP = "qryTAB_SCAN_RECORD_DISP";
        /// <summary>
        /// This is the _OTHER variant. The six properties below map one-to-one onto these six
        /// fields.
        /// </summary>
        private static string _qryTAB_SCAN_RECORD_OTHER = "qryTAB_SCAN_RECORD_OTHER";
        /// <summary>
        /// This returns "qryTAB_SCAN_RECORD".
        /// </summary>
        public static string qryTAB_SCAN_RECORD
        {
            get
            {
                return _qryTAB_SCAN_RECORD;
            }
        }

        /// <summary>
        /// This returns the _SEND text.
        /// </summary>
        public static string qryTAB_SCAN_RECORD_SEND
        {
            get
            {
                return _qryTAB_SCAN_RECORD_SEND;
            }
        }

        /// <summary>
        /// This returns the _REC text.
        /// </summary>
        public static string qryTAB_SCAN_RECORD_REC
        {
            get
            {
                return _qryTAB_SCAN_RECORD_REC;
            }
        }
        /// <summary>
        /// This returns the _COME text.
        /// </summary>
        public static string qryTAB_SCAN_RECORD_COME
        {
            get
            {
                return _qryTAB_SCAN_RECORD_COME;
            }
        }

        /// <summary>
        /// This returns the _DISP text.
        /// </summary>
        public static string qryTAB_SCAN_RECORD_DISP
        {
            get
            {
                return _qryTAB_SCAN_RECORD_DISP;
            }
        }

        /// <summary>
        /// This returns the _OTHER text.
        /// </summary>
        public static string qryTAB_SCAN_RECORD_OTHER
        {
            get
            {
                return _qryTAB_SCAN_RECORD_OTHER;
            }
        }
        #endregion
        #region 扫描数据保存
        /// <summary>
        /// This is the save name for TAB_SCAN_REC.
        /// </summary>
        private static string _saveTAB_SCAN_REC = "saveTAB_SCAN_REC";
        public static string saveTAB_SCAN_REC
        {
            get
            {
                return _saveTAB_SCAN_REC;
            }
        }
        /// <summary>
        /// This is the save name for TAB_SCAN_SEND.
        /// </summary>
        private static string _saveTAB_SCAN_SEND = "saveTAB_SCAN_SEND";
        public static string saveTAB_SCAN_SEND
        {
            get
            {
                return _saveTAB_SCAN_SEND;
            }
        }
        /// <summary>
        /// This combined name joins REC and SEND with "_AND_".
        /// </summary>
        private static string _saveTAB_SCAN_REC_AND_SEND = "saveTAB_SCAN_REC_AND_SEND";
        public static string saveTAB_SCAN_REC_AND_SEND
        {
            get
            {
                return _saveTAB_SCAN_REC_AND_SEND;
            }
        }


        /// <summary>
        /// This is the save name for TAB_SCAN_COME.
        /// </summary>
        private static string _saveTAB_SCAN_COME = "saveTAB_SCAN_COME";
        public static string saveTAB_SCAN_COME
        {
            get
            {
                return _saveTAB_SCAN_COME;
            }
        }

        /// <summary>
        /// This combined name joins COME and DISP with "_AND_".
        /// </summary>
        private static string _saveTAB_SCAN_COME_AND_DISP = "saveTAB_SCAN_COME_AND_DISP";
        public static string saveTAB_SCAN_COME_AND_DISP
        {
            get
            {
                return _saveTAB_SCAN_COME_AND_DISP;
            }
        }

        /// <summary>
        /// This is the save name for TAB_SCAN_DISP.
        /// </summary>
        private static string _saveTAB_SCAN_DISP = "saveTAB_SCAN_DISP";
        public static string saveTAB_SCAN_DISP
        {
            get
            {
                return _saveTAB_SCAN_DISP;
            }
        }


        /// <summary>
        /// This is the save name for TAB_SCAN_OTHER.
        /// </summary>
        private static string _saveTAB_SCAN_OTHER = "saveTAB_SCAN_OTHER";
        public static string saveTAB_SCAN_OTHER
        {
            get
            {
                return _saveTAB_SCAN_OTHER;
            }
        }
        #endregion
        #region 打印报表--签收打印

        /// <summary>
        /// This is the SCANREC report name, with no underscore in SCANREC.
        /// </summary>
        private static string _qryTAB_SCANREC_REPORT = "qryTAB_SCANREC_REPORT";
        public static string qryTAB_SCANREC_REPORT
        {
            get
            {
                return _qryTAB_SCANREC_REPORT;
            }
        }

        /// <summary>
        /// This is the SCANCOME report name.
        /// </summary>
        private static string _qryTAB_SCANCOME_REPORT = "qryTAB_SCANCOME_REPORT";
        public static string qryTAB_SCANCOME_REPORT
        {
            get
            {
                return _qryTAB_SCANCOME_REPORT;
            }
        }

        /// <summary>
        /// This is the SCANSEND report name.
        /// </summary>
        private static string _qryTAB_SCANSEND_REPORT = "qryTAB_SCANSEND_REPORT";
        public static string qryTAB_SCANSEND_REPORT
        {
            get
            {
                return _qryTAB_SCANSEND_REPORT;
            }
        }
        #endregion

        #region 扫描中的班次号

        /// <summary>
        /// 扫描中的班次号
        /// </summary>
        private static string _qryTAB_SCAN_BDHNO = "qryTAB_SCAN_BDHNO";
        /// <summary>
        /// This returns "qryTAB_SCAN_BDHNO".
        /// </summary>
        public static string qryTAB_SCAN_BDHNO
        {
            get
            {
                return _qryTAB_SCAN_BDHNO;
            }
        }
        #endregion

        #region TAB_SCAN_REC带电子单ID
        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_REC.
        /// </summary>
        private static string _saveTAB_SCAN_RECReEData = "saveTAB_SCAN_RECReEData";
        public static string saveTAB_SCAN_RECReEData
        {
            get
            {
                return _saveTAB_SCAN_RECReEData;
            }
        }
        #endregion

        #region TAB_SCAN_SEND带电子单ID
        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_SEND.
        /// </summary>
        private static string _saveTAB_SCAN_SENDReEData = "saveTAB_SCAN_SENDReEData";
        public static string saveTAB_SCAN_SENDReEData
        {
            get
            {
                return _saveTAB_SCAN_SENDReEData;
            }
        }
        #endregion

        #region TAB_SCAN_COME带电子单ID 

        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_COME.
        /// </summary>
        private static string _saveTAB_SCAN_COMEReEData = "saveTAB_SCAN_COMEReEData";
        public static string saveTAB_SCAN_COMEReEData
        {
            get
            {
                return _saveTAB_SCAN_COMEReEData;
            }
        }
        #endregion

        #region TAB_SCAN_DISP带电子单ID

        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_DISP.
        /// </summary>
        private static string _saveTAB_SCAN_DISPReEData = "saveTAB_SCAN_DISPReEData";
        public static string saveTAB_SCAN_DISPReEData
        {
            get
            {
                return _saveTAB_SCAN_DISPReEData;
            }
        }
        #endregion

        #region TAB_SCAN_OTHER带电子单ID

        /// <summary>
        /// This is the ReEData variant of saveTAB_SCAN_OTHER.
        /// </summary>
        private static string _saveTAB_SCAN_OTHERReEData = "saveTAB_SCAN_OTHERReEData";
        public static string saveTAB_SCAN_OTHERReEData
        {
            get
            {
                return _saveTAB_SCAN_OTHERReEData;
            }
        }
        #endregion 
        #region RANGE_TAB_SCAN_DISP

        /// <summary>
        /// RANGE comes before TAB_SCAN_DISP in this text.
        /// </summary>
        private static string _qryRANGE_TAB_SCAN_DISP = "qryRANGE_TAB_SCAN_DISP";
        public static string qryRANGE_TAB_SCAN_DISP
        {
            get { return _qryRANGE_TAB_SCAN_DISP; }
        }


        #endregion

        #region TAB_AMERCE
        /// <summary>
        /// This is the save half for TAB_AMERCE, declared before its qry half.
        /// </summary>
        private static string _saveTAB_AMERCE = "saveTAB_AMERCE";
        public static string saveTAB_AMERCE
        {
            get { return _saveTAB_AMERCE; }
        }
        /// <summary>
        /// This is the qry half for TAB_AMERCE.
        /// </summary>
        private static string _qryTAB_AMERCE = "qryTAB_AMERCE";
        public static string qryTAB_AMERCE
        {
            get { return _qryTAB_AMERCE; }
        }

        #endregion


        #region TAB_AMERCE              未到票↓
        private static string _qryGXCenterSEND_CONFIRM_NOSCAN = "qryGXCenterSEND_CONFIRM_NOSCAN";//趟次结班表中有写对应的扫描类型方向应为中心发出未收到对应类型的扫描数据
        public static string qryGXCenterSEND_CONFIRM_NOSCAN
        {
            get { return _qryGXCenterSEND_CONFIRM_NOSCAN; }
        }

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qrySITESend_NO_SCAN = "qrySITESend_NO_SCAN";//营业部派出中转未到客户异常查询
        public static string qrySITESend_NO_SCAN
        {
            get { return _qrySITESend_NO_SCAN; }
        }

        #endregion

        #region 签收率报表

        #region 当日最高签收率 当月最高签收率SC_T_BILL_YUNBIAO
        /// <summary>
        /// This starts eight period variants: DISP and SEND, each by QUARTER, MONTH, WEEK and DATE.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_DISP_QUARTER = "qryGOODSCOUNT_SUM_DISP_QUARTER";
        public static string qryGOODSCOUNT_SUM_DISP_QUARTER
        {
            get { return _qryGOODSCOUNT_SUM_DISP_QUARTER; }
        }

        /// <summary>
        /// This is the SEND variant by QUARTER.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_SEND_QUARTER = "qryGOODSCOUNT_SUM_SEND_QUARTER";
        public static string qryGOODSCOUNT_SUM_SEND_QUARTER
        {
            get { return _qryGOODSCOUNT_SUM_SEND_QUARTER; }
        }

        /// <summary>
        /// This is the DISP variant by MONTH.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_DISP_MONTH = "qryGOODSCOUNT_SUM_DISP_MONTH";
        public static string qryGOODSCOUNT_SUM_DISP_MONTH
        {
            get { return _qryGOODSCOUNT_SUM_DISP_MONTH; }
        }

        /// <summary>
        /// This is the SEND variant by MONTH.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_SEND_MONTH = "qryGOODSCOUNT_SUM_SEND_MONTH";
        public static string qryGOODSCOUNT_SUM_SEND_MONTH
        {
            get { return _qryGOODSCOUNT_SUM_SEND_MONTH; }
        }

        /// <summary>
        /// This is the DISP variant by WEEK.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_DISP_WEEK = "qryGOODSCOUNT_SUM_DISP_WEEK";
        public static string qryGOODSCOUNT_SUM_DISP_WEEK
        {
            get { return _qryGOODSCOUNT_SUM_DISP_WEEK; }
        }

        /// <summary>
        /// This is the SEND variant by WEEK.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_SEND_WEEK = "qryGOODSCOUNT_SUM_SEND_WEEK";
        public static string qryGOODSCOUNT_SUM_SEND_WEEK
        {
            get { return _qryGOODSCOUNT_SUM_SEND_WEEK; }
        }

        /// <summary>
        /// This is the DISP variant by DATE.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_DISP_DATE = "qryGOODSCOUNT_SUM_DISP_DATE";
        public static string qryGOODSCOUNT_SUM_DISP_DATE
        {
            get { return _qryGOODSCOUNT_SUM_DISP_DATE; }
        }

        /// <summary>
        /// This is the SEND variant by DATE. The plain qryGOODSCOUNT_SUM_SEND and _DISP names come
        /// later.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_SEND_DATE = "qryGOODSCOUNT_SUM_SEND_DATE";
        public static string qryGOODSCOUNT_SUM_SEND_DATE
        {
            get { return _qryGOODSCOUNT_SUM_SEND_DATE; }
        }
        #endregion

        #region 本站签收率
        /// <summary>
        /// Three fields are declared together; the properties follow in order.
        /// </summary>
        private static string _qryThisSTATION_DISP_SIGNRATE = "qryThisSTATION_DISP_SIGNRATE";
        private static string _qryThisSTATION_DISP_SIGNRATEOfSIGNSum = "qryThisSTATION_DISP_SIGNRATEOfSIGNSum";
        private static string _qryThisSTATION_DISP_SIGNRATEOfNotSIGNSum = "qryThisSTATION_DISP_SIGNRATEOfNotSIGNSum";
        /// <summary>
        /// This returns the plain sign-rate text.
        /// </summary>
        public static string qryThisSTATION_DISP_SIGNRATE
        {
            get
            {
                return _qryThisSTATION_DISP_SIGNRATE;
            }
        }
        /// <summary>
        /// This returns the OfSIGNSum variant.
        /// </summary>
        public static string qryThisSTATION_DISP_SIGNRATEOfSIGNSum
        {
            get
            {
                return _qryThisSTATION_DISP_SIGNRATEOfSIGNSum;
            }
        }
        /// <summary>
        /// This returns the OfNotSIGNSum variant.
        /// </summary>
        public static string qryThisSTATION_DISP_SIGNRATEOfNotSIGNSum
        {
            get
            {
                return _qryThisSTATION_DISP_SIGNRATEOfNotSIGNSum;
            }
        }
        #endregion 
        #endregion

        #region 始发未到件 

        /// <summary>
        /// This is a no-scan qry name.
        /// </summary>
        private static string _qryCOME_NO_SCAN = "qryCOME_NO_SCAN";
        public static string qryCOME_NO_SCAN
        {
            get { return _qryCOME_NO_SCAN; }
        }

        #endregion

        #region 到达未发件 

        /// <summary>
        /// This is the SEND counterpart of qryCOME_NO_SCAN.
        /// </summary>
        private static string _qrySEND_NO_SCAN = "qrySEND_NO_SCAN";
        public static string qrySEND_NO_SCAN
        {
            get { return _qrySEND_NO_SCAN; }
        }

        #endregion

        #region 配送问题件
        /// <summary>
        /// This is a station-level qry name.
        /// </summary>
        private static string _qrySTATION_DISP_PROBLEM = "qrySTATION_DISP_PROBLEM";
        public static string qrySTATION_DISP_PROBLEM
        {
            get { return _qrySTATION_DISP_PROBLEM; }
        }


        #endregion

        #region 发件未签收 

        /// <summary>
        /// This is a station-level qry name.
        /// </summary>
        private static string _qrySTATION_SEND_NOSIGN = "qrySTATION_SEND_NOSIGN";
        public static string qrySTATION_SEND_NOSIGN
        {
            get { return _qrySTATION_SEND_NOSIGN; }
        }

        #endregion

        #region 有发无到 
        /// <summary>
        /// This is a qry name with no TAB_ part.
        /// </summary>
        private static string _qryHAVESITESEND_NOCENTERCOME = "qryHAVESITESEND_NOCENTERCOME";
        public static string qryHAVESITESEND_NOCENTERCOME
        {
            get { return _qryHAVESITESEND_NOCENTERCOME; }
        }
        #endregion 

        #region 有到无发
        /// <summary>
        /// This is the reverse of the entry above.
        /// </summary>
        private static string _qryHAVECENTERCOME_NOSITESEND = "qryHAVECENTERCOME_NOSITESEND";
        public static string qryHAVECENTERCOME_NOSITESEND
        {
            get { return _qryHAVECENTERCOME_NOSITESEND; }
        }

        #endregion

        #region SCAN_NO_DISP_DETAIL_SDH
        /// <summary>
        /// "Sdh" is mixed case at the end of the text.
        /// </summary>
        private static string _qrySCAN_NO_DISP_CONTROL_DETAILSdh = "qrySCAN_NO_DISP_CONTROL_DETAILSdh";
        public static string qrySCAN_NO_DISP_CONTROL_DETAILSdh
        {
            get { return _qrySCAN_NO_DISP_CONTROL_DETAILSdh; }
        }
        #endregion

        #region SC_T_SCAN_SEND 

        /// <summary>
        /// This is the plain SEND sum name, without a period suffix.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_SEND = "qryGOODSCOUNT_SUM_SEND";
        public static string qryGOODSCOUNT_SUM_SEND
        {
            get { return _qryGOODSCOUNT_SUM_SEND; }
        }



        #endregion

        #region SC_T_BILL,SC_T_SCAN_DISP 判断是否产生了分单的运单号(改为 qryGOODSCOUNT_SUM_DISP)
        /// <summary>
        /// The text is "qryGOODSCOUNT_SUM_DISP", the name given in the region label.
        /// </summary>
        private static string _qryGOODSCOUNT_SUM_DISP = "qryGOODSCOUNT_SUM_DISP";
        public static string qryGOODSCOUNT_SUM_DISP
        {
            get { return _qryGOODSCOUNT_SUM_DISP; }
        }

        #endregion

        #region 扫描有运单无扫描分单扫描
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryHaveScan_NoBill = "qryHaveScan_NoBill";
        public static string qryHaveScan_NoBill
        {
            get
            {
                return _qryHaveScan_NoBill;
            }
        }

        /// <summary>
        /// This is the _Single variant of the name above.
        /// </summary>
        private static string _qryHaveScan_NoBill_Single = "qryHaveScan_NoBill_Single";
        public static string qryHaveScan_NoBill_Single
        {
            get
            {
                return _qryHaveScan_NoBill_Single;
            }
        }
        #endregion

        #region 所有员工
        /// <summary>
        /// "Center" is a mixed-case prefix on TAB_EMPLOYEE.
        /// </summary>
        private static string _qryCenterTAB_EMPLOYEE = "qryCenterTAB_EMPLOYEE";
        public static string qryCenterTAB_EMPLOYEE
        {
            get
            {
                return _qryCenterTAB_EMPLOYEE;
            }
        }
        #endregion

        #region 网点发件但是中心无到件报表

        /// <summary>
        /// This is a long mixed-case name comparing site COME with center SEND.
        /// </summary>
        private static string _qrySite_TAB_SCAN_COME_NotCenter_TAB_SCAN_SEND = "qrySite_TAB_SCAN_COME_NotCenter_TAB_SCAN_SEND";
        public static string qrySite_TAB_SCAN_COME_NotCenter_TAB_SCAN_SEND
        {
            get
            {
                return _qrySite_TAB_SCAN_COME_NotCenter_TAB_SCAN_SEND;
            }
        }

        #endregion

        #region SC_T_TAB_SCAN_COME与SC_T_TAB_SCAN_SEND中的运单号对比

        /// <summary>
        /// This is a mixed-case comparison name.
        /// </summary>
        private static string _qryNotCenterSendAndSiteCome = "qryNotCenterSendAndSiteCome";
        public static string qryNotCenterSendAndSiteCome
        {
            get
            {
                return _qryNotCenterSendAndSiteCome;
            }
        }
        #endregion

        #region 中心派件但是网点未到件报表

        /// <summary>
        /// This is a mixed-case comparison name.
        /// </summary>
        private static string _qryComeAndSendCompare = "qryComeAndSendCompare";
        public static string qryComeAndSendCompare
        {
            get
            {
                return _qryComeAndSendCompare;
            }
        }

        #endregion

        #region TAB_Amerce TAB_AmerceDETAIL
        /// <summary>
        /// This joins TAB_AMERCE with _AND_DETAIL.
        /// </summary>
        private static string _saveTAB_AMERCE_AND_DETAIL = "saveTAB_AMERCE_AND_DETAIL";
        public static string saveTAB_AMERCE_AND_DETAIL
        {
            get { return _saveTAB_AMERCE_AND_DETAIL; }
        }
        #endregion
        #region qryBussAccountCount
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryBussAccountCount = "qryBussAccountCount";
        public static string qryBussAccountCount
        {
            get { return _qryBussAccountCount; }
        }
        #endregion qryBussAccountCount
        #region TAB_SCAN_DISP
        /// <summary>
        /// This is the plain TAB_SCAN_DISP qry name.
        /// </summary>
        private static string _qryTAB_SCAN_DISP = "qryTAB_SCAN_DISP";
        public static string qryTAB_SCAN_DISP
        {
            get { return _qryTAB_SCAN_DISP; }
        }
        #endregion TAB_SCAN_DISP
        #region qrySiteBussDetail
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qrySiteBussDetail = "qrySiteBussDetail";
        public static string qrySiteBussDetail
        {
            get { return _qrySiteBussDetail; }
        }
        #endregion qrySiteBussDetail
        #region QryCityBussSum
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryCityBussSum = "qryCityBussSum";
        public static string qryCityBussSum
        {
            get { return _qryCityBussSum; }
        }
        #endregion QryCityBussSum
        #region QryProvincialTraffic
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryProvincialTraffic = "qryProvincialTraffic";
        public static string qryProvincialTraffic
        {
            get { return _qryProvincialTraffic; }
        }
        #endregion QryProvincialTraffic

        #region Problem_Come_CONTROL_DETAIL
        /// <summary>
        /// This is the COME form of the problem-control detail name.
        /// </summary>
        private static string _qryPROBLEM_COME_CONTROL_DETAIL = "qryPROBLEM_COME_CONTROL_DETAIL";
        public static string qryPROBLEM_COME_CONTROL_DETAIL
        {
            get
            {
                return _qryPROBLEM_COME_CONTROL_DETAIL;
            }
        }
        #endregion

        #region Problem_DISP_CONTROL_DETAIL
        /// <summary>
        /// This is the DISP form of the problem-control detail name.
        /// </summary>
        private static string _qryPROBLEM_DISP_CONTROL_DETAIL = "qryPROBLEM_DISP_CONTROL_DETAIL";
        public static string qryPROBLEM_DISP_CONTROL_DETAIL
        {
            get
            {
                return _qryPROBLEM_DISP_CONTROL_DETAIL;
            }
        }
        #endregion

        #region qryPROBLEM_COME_CONTROL_DETAIL2
        /// <summary>
        /// This is the DETAIL2 form of the COME problem-control name.
        /// </summary>
        private static string _qryPROBLEM_COME_CONTROL_DETAIL2 = "qryPROBLEM_COME_CONTROL_DETAIL2";
        public static string qryPROBLEM_COME_CONTROL_DETAIL2
        {
            get
            {
                return _qryPROBLEM_COME_CONTROL_DETAIL2;
            }
        }
        #endregion
        #region qryCityWeightCount
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryCityWeightCount = "qryCityWeightCount";
        public static string qryCityWeightCount
        {
            get { return _qryCityWeightCount; }
        }
        #endregion
        #region TAB_SCAN_COME
        /// <summary>
        /// This is the plain TAB_SCAN_COME qry name.
        /// </summary>
        private static string _qryTAB_SCAN_COME = "qryTAB_SCAN_COME";
        public static string qryTAB_SCAN_COME
        {
            get { return _qryTAB_SCAN_COME; }
        }
        #endregion
        #region SCAN_COME_CONTROL_DETAIL2
        /// <summary>
        /// This is the DETAIL2 form of the scan COME control name.
        /// </summary>
        private static string _qrySCAN_COME_CONTROL_DETAIL2 = "qrySCAN_COME_CONTROL_DETAIL2";
        public static string qrySCAN_COME_CONTROL_DETAIL2
        {
            get { return _qrySCAN_COME_CONTROL_DETAIL2; }
        }
        #endregion
        #region SCAN_NO_COME_CONTROL_DETAIL2
        /// <summary>
        /// This is the NO_COME DETAIL2 form. The unsuffixed form is declared later.
        /// </summary>
        private static string _qrySCAN_NO_COME_CONTROL_DETAIL2 = "qrySCAN_NO_COME_CONTROL_DETAIL2";
        public static string qrySCAN_NO_COME_CONTROL_DETAIL2
        {
            get { return _qrySCAN_NO_COME_CONTROL_DETAIL2; }
        }
        #endregion
        #region PROBLEM_NO_COME_CONTROL_DETAIL2
        /// <summary>
        /// This is the problem NO_COME DETAIL2 form.
        /// </summary>
        private static string _qryPROBLEM_NO_COME_CONTROL_DETAIL2 = "qryPROBLEM_NO_COME_CONTROL_DETAIL2";
        public static string qryPROBLEM_NO_COME_CONTROL_DETAIL2
        {
            get { return _qryPROBLEM_NO_COME_CONTROL_DETAIL2; }
        }
        #endregion

        #region 扫描清单--到达票数报表(新发车交班)

        /// <summary>
        /// This is the REC listing name, declared apart from the other listing names.
        /// </summary>
        private static string _qryTAB_SCAN_REC_LISTING = "qryTAB_SCAN_REC_LISTING";
        public static string qryTAB_SCAN_REC_LISTING
        {
            get
            {
                return _qryTAB_SCAN_REC_LISTING;
            }
        }

        #endregion
        #region 信息业务表

        /// <summary>
        /// This is the save name for TAB_MESSAGES.
        /// </summary>
        private static string _saveTAB_MESSAGES = "saveTAB_MESSAGES";

        public static string saveTAB_MESSAGES
        {
            get
            {
                return _saveTAB_MESSAGES;
            }
        }

        private static string _qryMessageMonthInfo = "qryMessageMonthInfo";//获取本月信息
        private static string _qryMessageDayInfo = "qryMessageDayInfo";//获取本月某天的信息
        private static string _qryMessageSumInfo = "qryMessageSumInfo";//获取信息类别以及条数
        private static string _qryMessageDetailInfo = "qryMessageDetailInfo";//获取信息类别明细
        private static string _qryMessageConditionInfo = "qryMessageConditionInfo";//获取自定义查询条件的信息

        /// <summary>
        /// This returns the month-info text.
        /// </summary>
        public static string qryMessageMonthInfo
        {
            get
            {
                return _qryMessageMonthInfo;
            }
        }

        /// <summary>
        /// This returns the day-info text.
        /// </summary>
        public static string qryMessageDayInfo
        {
            get
            {
                return _qryMessageDayInfo;
            }
        }

        /// <summary>
        /// This returns the sum-info text.
        /// </summary>
        public static string qryMessageSumInfo
        {
            get
            {
                return _qryMessageSumInfo;
            }
        }

        /// <summary>
        /// This returns the detail-info text.
        /// </summary>
        public static string qryMessageDetailInfo
        {
            get
            {
                return _qryMessageDetailInfo;
            }
        }

        /// <summary>
        /// This returns the condition-info text.
        /// </summary>
        public static string qryMessageConditionInfo
        {
            get
            {
                return _qryMessageConditionInfo;
            }
        }

        #endregion

        #region TAB_MSGGENERAL
        /// <summary>
        /// 消息（异常通告列表、消息通知列表）
        /// </summary>
        private static string _qryTAB_MSGGENERAL = "qryTAB_MSGGENERAL";
        /// <summary>
        /// This is TAB_MSGGENERAL without an underscore, distinct from TAB_MSG_GENERAL.
        /// </summary>
        public static string qryTAB_MSGGENERAL
        {
            get { return _qryTAB_MSGGENERAL; }
        }
        /// <summary>
        /// This is the save half for TAB_MSGGENERAL.
        /// </summary>
        private static string _saveTAB_MSGGENERAL = "saveTAB_MSGGENERAL";
        public static string saveTAB_MSGGENERAL
        {
            get { return _saveTAB_MSGGENERAL; }
        }
        #endregion

        #region 片区查询

        /// <summary>
        /// This is the first district count name.
        /// </summary>
        private static string _qryDistrictCheckCount = "qryDistrictCheckCount";//待审核片区商业统计
        public static string qryDistrictCheckCount
        {
            get
            {
                return _qryDistrictCheckCount;
            }
        }

        /// <summary>
        /// This is the same as above with the digit 2.
        /// </summary>
        private static string _qryDistrictCheckCount2 = "qryDistrictCheckCount2";//审核未通过件审核统计
        public static string qryDistrictCheckCount2
        {
            get
            {
                return _qryDistrictCheckCount2;
            }
        }

        /// <summary>
        /// "Eachplace" is kept as typed.
        /// </summary>
        private static string _qryCenterSendEachplaceBillSum = "qryCenterSendEachplaceBillSum";
        public static string qryCenterSendEachplaceBillSum
        {
            get
            {
                return _qryCenterSendEachplaceBillSum;
            }
        }
        #endregion

        #region TAB_BILL 件数查询

        /// <summary>
        /// This is the goods-number statistics name for TAB_BILL.
        /// </summary>
        private static string _qryTAB_BILL_GOODSNUMBER_STATISTICS = "qryTAB_BILL_GOODSNUMBER_STATISTICS";//汇总
        public static string qryTAB_BILL_GOODSNUMBER_STATISTICS
        {
            get
            {
                return _qryTAB_BILL_GOODSNUMBER_STATISTICS;
            }
        }

        #endregion

        #region TAB_SIGN

        /// <summary>
        /// This is the fast-sign sum name.
        /// </summary>
        private static string _qryFastSignSum = "qryFastSignSum";//快速签收统计
        public static string qryFastSignSum
        {
            get
            {
                return _qryFastSignSum;
            }
        }

        /// <summary>
        /// This is the fast-sign detail name.
        /// </summary>
        private static string _qryFastSignDetail = "qryFastSignDetail";//快速签收明细
        public static string qryFastSignDetail
        {
            get
            {
                return _qryFastSignDetail;
            }
        }
        #endregion

        #region 中心扫描签收对比

        /// <summary>
        /// This compares center scans with TAB_SIGN.
        /// </summary>
        private static string _qryCenterScanNotTAB_SIGN = "qryCenterScanNotTAB_SIGN";
        public static string qryCenterScanNotTAB_SIGN
        {
            get
            {
                return _qryCenterScanNotTAB_SIGN;
            }
        }

        /// <summary>
        /// This is the reverse comparison of the entry above.
        /// </summary>
        private static string _qryTAB_SIGNNotCenterScan = "qryTAB_SIGNNotCenterScan";
        public static string qryTAB_SIGNNotCenterScan
        {
            get
            {
                return _qryTAB_SIGNNotCenterScan;
            }
        }
        #endregion

        #region   TAB_SCAN_COME与TAB_SIGN中条形码对比 --插值

        /// <summary>
        /// This compares TAB_SCAN_COME with TAB_SIGN.
        /// </summary>
        private static string _qryTAB_SCAN_COMENotTAB_SIGN = "qryTAB_SCAN_COMENotTAB_SIGN";

        public static string qryTAB_SCAN_COMENotTAB_SIGN
        {
            get
            {
                return _qryTAB_SCAN_COMENotTAB_SIGN;
            }
        }

        #endregion

        #region 干线确认扫描与到达对比

        /// <summary>
        /// This is the MAINLINE_CONFIRM variant of TAB_SCAN_SEND.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_MAINLINE_CONFIRM = "qryTAB_SCAN_SEND_MAINLINE_CONFIRM";

        public static string qryTAB_SCAN_SEND_MAINLINE_CONFIRM
        {
            get
            {
                return _qryTAB_SCAN_SEND_MAINLINE_CONFIRM;
            }
        }
        #endregion

        #region 干线确认件与始发件系统中的对比

        /// <summary>
        /// The lower-case "not" is part of the text.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_not_TAB_SCAN_COME = "qryTAB_SCAN_SEND_not_TAB_SCAN_COME";
        public static string qryTAB_SCAN_SEND_not_TAB_SCAN_COME
        {
            get
            {
                return _qryTAB_SCAN_SEND_not_TAB_SCAN_COME;
            }
        }

        #endregion

        #region 到达扫描在始发扫描未扫描的发出数据报表

        /// <summary>
        /// This starts with "Not_" in mixed case.
        /// </summary>
        private static string _qryNot_TAB_SCAN_COME_TAB_SCAN_SEND = "qryNot_TAB_SCAN_COME_TAB_SCAN_SEND";
        public static string qryNot_TAB_SCAN_COME_TAB_SCAN_SEND
        {
            get
            {
                return _qryNot_TAB_SCAN_COME_TAB_SCAN_SEND;
            }
        }
        #endregion

        #region 始发件系统有到达件无的对比(中心发出未到达)报表

        /// <summary>
        /// "Not" here is mixed case and has no underscores, unlike the entry above.
        /// </summary>
        private static string _qryTAB_SCAN_SENDNotTAB_SCAN_COME = "qryTAB_SCAN_SENDNotTAB_SCAN_COME";
        public static string qryTAB_SCAN_SENDNotTAB_SCAN_COME
        {
            get
            {
                return _qryTAB_SCAN_SENDNotTAB_SCAN_COME;
            }
        }
        #endregion

        #region 始发到货件报表
        /// <summary>
        /// This is the reverse of the entry above.
        /// </summary>
        private static string _qryTAB_SCAN_COMENotTAB_SCAN_SEND = "qryTAB_SCAN_COMENotTAB_SCAN_SEND";
        public static string qryTAB_SCAN_COMENotTAB_SCAN_SEND
        {
            get
            {
                return _qryTAB_SCAN_COMENotTAB_SCAN_SEND;
            }
        }
        #endregion

        #region 中心派件与运单接单系统对比 

        /// <summary>
        /// The suffix "AllExist" is part of the text.
        /// </summary>
        private static string _qryTAB_SCAN_SENDAndTAB_BILLAllExist = "qryTAB_SCAN_SENDAndTAB_BILLAllExist";//派件单在运单接单表中挨个存在报表
        public static string qryTAB_SCAN_SENDAndTAB_BILLAllExist
        {
            get
            {
                return _qryTAB_SCAN_SENDAndTAB_BILLAllExist;
            }
        }

        /// <summary>
        /// This compares TAB_SCAN_SEND with TAB_BILL.
        /// </summary>
        private static string _qryTAB_SCAN_SENDNotTAB_BILL = "qryTAB_SCAN_SENDNotTAB_BILL";//辅助用，查询所有问题件
        public static string qryTAB_SCAN_SENDNotTAB_BILL
        {
            get
            {
                return _qryTAB_SCAN_SENDNotTAB_BILL;
            }
        }

        #endregion

        #region 中心派件与客户签单系统对比

        /// <summary>
        /// The suffix "AnyExist" differs from the "AllExist" used above.
        /// </summary>
        private static string _qryTAB_SCAN_SENDAndTAB_SIGNAnyExist = "qryTAB_SCAN_SENDAndTAB_SIGNAnyExist";//派件单在运单接单表中挨个存在报表
        public static string qryTAB_SCAN_SENDAndTAB_SIGNAnyExist
        {
            get
            {
                return _qryTAB_SCAN_SENDAndTAB_SIGNAnyExist;
            }
        }

        /// <summary>
        /// This compares TAB_SCAN_SEND with TAB_SIGN.
        /// </summary>
        private static string _qryTAB_SCAN_SENDNotTAB_SIGN = "qryTAB_SCAN_SENDNotTAB_SIGN";//辅助用，查询所有问题件
        public static string qryTAB_SCAN_SENDNotTAB_SIGN
        {
            get
            {
                return _qryTAB_SCAN_SENDNotTAB_SIGN;
            }
        }
        #endregion

        #region 中心扫描运单接单对比

        /// <summary>
        /// This compares center scans with TAB_BILL.
        /// </summary>
        private static string _qryCenterScanNotTAB_BILL = "qryCenterScanNotTAB_BILL";
        public static string qryCenterScanNotTAB_BILL
        {
            get
            {
                return _qryCenterScanNotTAB_BILL;
            }
        }

        /// <summary>
        /// This is the reverse comparison of the entry above.
        /// </summary>
        private static string _qryTAB_BILLNotCenterScan = "qryTAB_BILLNotCenterScan";
        public static string qryTAB_BILLNotCenterScan
        {
            get
            {
                return _qryTAB_BILLNotCenterScan;
            }
        }

        #endregion

        #region TAB_SCAN_SEND 中心发未发

        /// <summary>
        /// This compares center SEND with site SEND.
        /// </summary>
        private static string _qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_SEND = "qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_SEND";
        public static string qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_SEND
        {
            get
            {
                return _qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_SEND;
            }
        }
        #endregion

        #region TAB_SCAN_SEND 中心发有发

        /// <summary>
        /// This is the same comparison without "Not".
        /// </summary>
        private static string _qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_SEND = "qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_SEND";
        public static string qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_SEND
        {
            get
            {
                return _qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_SEND;
            }
        }
        #endregion

        #region TAB_SCAN_SEND 网点发未发

        /// <summary>
        /// This is the site-side comparison.
        /// </summary>
        private static string _qrySite_TAB_SCAN_SEND_NotCenter_TAB_SCAN_SEND = "qrySite_TAB_SCAN_SEND_NotCenter_TAB_SCAN_SEND";
        public static string qrySite_TAB_SCAN_SEND_NotCenter_TAB_SCAN_SEND
        {
            get
            {
                return _qrySite_TAB_SCAN_SEND_NotCenter_TAB_SCAN_SEND;
            }
        }
        #endregion

        #region 永不丢件运单长度统计表

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qrySubBillNotBill = "qrySubBillNotBill";
        public static string qrySubBillNotBill
        {
            get { return _qrySubBillNotBill; }
        }

        #endregion

        #region 运单号为条形码的统计表

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryOutGoodsNotSign = "qryOutGoodsNotSign";
        public static string qryOutGoodsNotSign
        {
            get { return _qryOutGoodsNotSign; }
        }
        #endregion

        #region 异地出港签收率统计表

        /// <summary>
        /// This is the local-out sign-rate name.
        /// </summary>
        private static string _qryLocalOutSignRate = "qryLocalOutSignRate";
        public static string qryLocalOutSignRate
        {
            get { return _qryLocalOutSignRate; }
        }

        /// <summary>
        /// This is the Detail form of the name above.
        /// </summary>
        private static string _qryLocalOutSignRateDetail = "qryLocalOutSignRateDetail";
        public static string qryLocalOutSignRateDetail
        {
            get { return _qryLocalOutSignRateDetail; }
        }
        #endregion

        #region TAB_SCAN_SEND 中心发未派件

        /// <summary>
        /// This compares center SEND with site DISP.
        /// </summary>
        private static string _qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_DISP = "qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_DISP";
        public static string qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_DISP
        {
            get
            {
                return _qryCenter_TAB_SCAN_SEND_NotSite_TAB_SCAN_DISP;
            }
        }
        #endregion

        #region TAB_SCAN_SEND 中心发已派件

        /// <summary>
        /// This is the same comparison without "Not".
        /// </summary>
        private static string _qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_DISP = "qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_DISP";
        public static string qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_DISP
        {
            get
            {
                return _qryCenter_TAB_SCAN_SEND_Site_TAB_SCAN_DISP;
            }
        }
        #endregion

        #region TAB_SCAN_SEND 网点派未出

        /// <summary>
        /// This is the site DISP comparison.
        /// </summary>
        private static string _qrySite_TAB_SCAN_DISP_NotCenter_TAB_SCAN_SEND = "qrySite_TAB_SCAN_DISP_NotCenter_TAB_SCAN_SEND";
        public static string qrySite_TAB_SCAN_DISP_NotCenter_TAB_SCAN_SEND
        {
            get
            {
                return _qrySite_TAB_SCAN_DISP_NotCenter_TAB_SCAN_SEND;
            }
        }
        #endregion

        #region 登记单未签收
        /// <summary>
        /// The getter is followed by a blank line in the body, which does not affect the value.
        /// </summary>
        private static string _qryRegisterBillSum = "qryRegisterBillSum";
        public static string qryRegisterBillSum
        {
            get
            {
                return _qryRegisterBillSum;
            }

        }

        /// <summary>
        /// This is the Detail form of the register-bill name.
        /// </summary>
        private static string _qryRegisterBillDetail = "qryRegisterBillDetail";
        public static string qryRegisterBillDetail
        {
            get
            {
                return _qryRegisterBillDetail;
            }
        }
        #endregion

        #region 中心派未到

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryCenterSendAndSiteCome = "qryCenterSendAndSiteCome";

        public static string qryCenterSendAndSiteCome
        {
            get
            {
                return _qryCenterSendAndSiteCome;
            }
        }
        #endregion

        #region 网点发未到

        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryNotSendAndCome = "qryNotSendAndCome";

        public static string qryNotSendAndCome
        {
            get { return _qryNotSendAndCome; }
        }
        #endregion

        #region SC_T_SCAN_SEND  第二视图 统计图汇总

        /// <summary>
        /// This is the total statistics name.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_TOTAL_STATISTICS = "qryTAB_SCAN_SEND_TOTAL_STATISTICS";
        public static string qryTAB_SCAN_SEND_TOTAL_STATISTICS
        {
            get { return _qryTAB_SCAN_SEND_TOTAL_STATISTICS; }
        }
        #endregion SC_T_SCAN_SEND 

        #region SC_T_SCAN_SEND  第三视图 统计图明细

        /// <summary>
        /// This is the detail statistics name.
        /// </summary>
        private static string _qryTAB_SCAN_SEND_DETAIL_STATISTICS = "qryTAB_SCAN_SEND_DETAIL_STATISTICS";
        public static string qryTAB_SCAN_SEND_DETAIL_STATISTICS
        {

            get { return _qryTAB_SCAN_SEND_DETAIL_STATISTICS; }
        }
        #endregion SC_T_SCAN_SEND  第三视图 统计图明细
        #region 扫描管理汇总
        /// <summary>
        /// This is the site DISP control name.
        /// </summary>
        private static string _qrySCAN_SITE_DISP_CONTROL = "qrySCAN_SITE_DISP_CONTROL";
        public static string qrySCAN_SITE_DISP_CONTROL
        {
            get
            {
                return _qrySCAN_SITE_DISP_CONTROL;
            }
        }
        #endregion
        #region CENTER_DISP_CONTROL_DETAIL
        /// <summary>
        /// This is the center DISP detail name.
        /// </summary>
        private static string _qryCENTER_DISP_CONTROL_DETAIL = "qryCENTER_DISP_CONTROL_DETAIL";
        public static string qryCENTER_DISP_CONTROL_DETAIL
        {
            get
            {
                return _qryCENTER_DISP_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qrySCAN_DISP_CONTROL_DETAIL
        /// <summary>
        /// This is the scan DISP detail name.
        /// </summary>
        private static string _qrySCAN_DISP_CONTROL_DETAIL = "qrySCAN_DISP_CONTROL_DETAIL";
        public static string qrySCAN_DISP_CONTROL_DETAIL
        {
            get
            {
                return _qrySCAN_DISP_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qrySCAN_NO_DISP_CONTROL_DETAIL
        /// <summary>
        /// This is the scan NO_DISP detail name.
        /// </summary>
        private static string _qrySCAN_NO_DISP_CONTROL_DETAIL = "qrySCAN_NO_DISP_CONTROL_DETAIL";
        public static string qrySCAN_NO_DISP_CONTROL_DETAIL
        {
            get
            {
                return _qrySCAN_NO_DISP_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qryPROBLEM_NO_DISP_CONTROL_DETAIL
        /// <summary>
        /// This is the problem NO_DISP detail name.
        /// </summary>
        private static string _qryPROBLEM_NO_DISP_CONTROL_DETAIL = "qryPROBLEM_NO_DISP_CONTROL_DETAIL";
        public static string qryPROBLEM_NO_DISP_CONTROL_DETAIL
        {
            get
            {
                return _qryPROBLEM_NO_DISP_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qryTAB_SCAN_SENDBySIGNMONITOR
        /// <summary>
        /// This is the BySIGNMONITOR variant.
        /// </summary>
        private static string _qryTAB_SCAN_SENDBySIGNMONITOR = "qryTAB_SCAN_SENDBySIGNMONITOR";
        public static string qryTAB_SCAN_SENDBySIGNMONITOR
        {
            get
            {
                return _qryTAB_SCAN_SENDBySIGNMONITOR;
            }
        }
        #endregion
        #region TAB_SCAN_SENDBySIGN_Detail
        /// <summary>
        /// "_Detail" is mixed case.
        /// </summary>
        private static string _qryTAB_SCAN_SENDBySIGN_Detail = "qryTAB_SCAN_SENDBySIGN_Detail";
        public static string qryTAB_SCAN_SENDBySIGN_Detail
        {
            get
            {
                return _qryTAB_SCAN_SENDBySIGN_Detail;
            }
        }
        #endregion
        #region 扫描管理发出
        /// <summary>
        /// This is the site SEND control name.
        /// </summary>
        private static string _qrySCAN_SITE_SEND_CONTROL = "qrySCAN_SITE_SEND_CONTROL";
        public static string qrySCAN_SITE_SEND_CONTROL
        {
            get
            {
                return _qrySCAN_SITE_SEND_CONTROL;
            }
        }
        #endregion
        #region 待发转派件总数
        /// <summary>
        /// This is the center SEND detail name.
        /// </summary>
        private static string _qryCENTER_SEND_CONTROL_DETAIL = "qryCENTER_SEND_CONTROL_DETAIL";
        public static string qryCENTER_SEND_CONTROL_DETAIL
        {
            get
            {
                return _qryCENTER_SEND_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qrySCAN_SEND_CONTROL_DETAIL
        /// <summary>
        /// This is the scan SEND detail name.
        /// </summary>
        private static string _qrySCAN_SEND_CONTROL_DETAIL = "qrySCAN_SEND_CONTROL_DETAIL";
        public static string qrySCAN_SEND_CONTROL_DETAIL
        {
            get
            {
                return _qrySCAN_SEND_CONTROL_DETAIL;
            }
        }
        #endregion
        #region 已发未到数
        /// <summary>
        /// This is the scan NO_SEND detail name.
        /// </summary>
        private static string _qrySCAN_NO_SEND_CONTROL_DETAIL = "qrySCAN_NO_SEND_CONTROL_DETAIL";
        public static string qrySCAN_NO_SEND_CONTROL_DETAIL
        {
            get
            {
                return _qrySCAN_NO_SEND_CONTROL_DETAIL;
            }
        }
        #endregion
        #region QryPROBLEM_NO_SEND_CONTROL_DETAIL
        /// <summary>
        /// This is the problem NO_SEND detail name.
        /// </summary>
        private static string _qryPROBLEM_NO_SEND_CONTROL_DETAIL = "qryPROBLEM_NO_SEND_CONTROL_DETAIL";
        public static string qryPROBLEM_NO_SEND_CONTROL_DETAIL
        {
            get
            {
                return _qryPROBLEM_NO_SEND_CONTROL_DETAIL;
            }
        }
        #endregion
        #region qrySCAN_SITE_COME_CONTROL
        /// <summary>
        /// This is the site COME control name.
        /// </summary>
        private static string _qrySCAN_SITE_COME_CONTROL = "qrySCAN_SITE_COME_CONTROL";
        public static string qrySCAN_SITE_COME_CONTROL
        {
            get { return _qrySCAN_SITE_COME_CONTROL; }
        }
        #endregion
        #region qryCENTER_COME_CONTROL_DETAIL
        /// <summary>
        /// This is the center COME detail name.
        /// </summary>
        private static string _qryCENTER_COME_CONTROL_DETAIL = "qryCENTER_COME_CONTROL_DETAIL";
        public static string qryCENTER_COME_CONTROL_DETAIL
        {
            get { return _qryCENTER_COME_CONTROL_DETAIL; }
        }
        #endregion
        #region qrySCAN_COME_CONTROL_DETAIL
        /// <summary>
        /// This is the scan COME detail name.
        /// </summary>
        private static string _qrySCAN_COME_CONTROL_DETAIL = "qrySCAN_COME_CONTROL_DETAIL";
        public static string qrySCAN_COME_CONTROL_DETAIL
        {
            get { return _qrySCAN_COME_CONTROL_DETAIL; }
        }
        #endregion
        #region qrySCAN_NO_COME_CONTROL_DETAIL
        /// <summary>
        /// This is the unsuffixed form of qrySCAN_NO_COME_CONTROL_DETAIL2.
        /// </summary>
        private static string _qrySCAN_NO_COME_CONTROL_DETAIL = "qrySCAN_NO_COME_CONTROL_DETAIL";
        public static string qrySCAN_NO_COME_CONTROL_DETAIL
        {
            get { return _qrySCAN_NO_COME_CONTROL_DETAIL; }
        }
        #endregion
        #region qryPROBLEM_NO_COME_CONTROL_DETAIL
        /// <summary>
        /// This is the unsuffixed form of qryPROBLEM_NO_COME_CONTROL_DETAIL2.
        /// </summary>
        private static string _qryPROBLEM_NO_COME_CONTROL_DETAIL = "qryPROBLEM_NO_COME_CONTROL_DETAIL";
        public static string qryPROBLEM_NO_COME_CONTROL_DETAIL
        {
            get { return _qryPROBLEM_NO_COME_CONTROL_DETAIL; }
        }
        #endregion
        #region qryCENTER_SCAN_CONTROL
        /// <summary>
        /// This is the center scan control name.
        /// </summary>
        private static string _qryCENTER_SCAN_CONTROL = "qryCENTER_SCAN_CONTROL";
        public static string qryCENTER_SCAN_CONTROL
        {
            get
            {
                return _qryCENTER_SCAN_CONTROL;
            }
        }
        #endregion

        #region 生成部门派送利润表及运费表

        /// <summary>
        /// This is the first of four LiRun names.
        /// </summary>
        private static string _qrySendOrDispLiRunSum = "qrySendOrDispLiRunSum";
        public static string qrySendOrDispLiRunSum
        {
            get
            {
                return _qrySendOrDispLiRunSum;
            }
        }

        /// <summary>
        /// This is the Detail form.
        /// </summary>
        private static string _qrySendOrDispLiRunDetail = "qrySendOrDispLiRunDetail";
        public static string qrySendOrDispLiRunDetail
        {
            get
            {
                return _qrySendOrDispLiRunDetail;
            }
        }

        /// <summary>
        /// This is the Sum form with the digit 2.
        /// </summary>
        private static string _qrySendOrDispLiRunSum2 = "qrySendOrDispLiRunSum2";
        public static string qrySendOrDispLiRunSum2
        {
            get
            {
                return _qrySendOrDispLiRunSum2;
            }
        }

        /// <summary>
        /// This is the Detail form with the digit 2.
        /// </summary>
        private static string _qrySendOrDispLiRunDetail2 = "qrySendOrDispLiRunDetail2";
        public static string qrySendOrDispLiRunDetail2
        {
            get
            {
                return _qrySendOrDispLiRunDetail2;
            }
        }
        #endregion
        #region 派送签收率相关
        /// <summary>
        /// This is the station DISP sign-sum name.
        /// </summary>
        private static string _qrySTATION_DISP_SIGN_SUM = "qrySTATION_DISP_SIGN_SUM";
        public static string qrySTATION_DISP_SIGN_SUM
        {
            get
            {
                return _qrySTATION_DISP_SIGN_SUM;
            }
        }
        /// <summary>
        /// This is the overtime sign detail name.
        /// </summary>
        private static string _qryOVERTIME_SIGN_DETAIL = "qryOVERTIME_SIGN_DETAIL";
        public static string qryOVERTIME_SIGN_DETAIL
        {
            get
            {
                return _qryOVERTIME_SIGN_DETAIL;
            }
        }
        /// <summary>
        /// This is the no-DISP detail name.
        /// </summary>
        private static string _qryNO_DISP_DETAIL = "qryNO_DISP_DETAIL";
        public static string qryNO_DISP_DETAIL
        {
            get
            {
                return _qryNO_DISP_DETAIL;
            }
        }
        /// <summary>
        /// This is the problem count detail name.
        /// </summary>
        private static string _qryPROBLEM_COUNT_DETAIL = "qryPROBLEM_COUNT_DETAIL";
        public static string qryPROBLEM_COUNT_DETAIL
        {
            get
            {
                return _qryPROBLEM_COUNT_DETAIL;
            }
        }
        /// <summary>
        /// This is the normal sign detail name.
        /// </summary>
        private static string _qryNORMAL_SIGN_DETAIL = "qryNORMAL_SIGN_DETAIL";
        public static string qryNORMAL_SIGN_DETAIL
        {
            get
            {
                return _qryNORMAL_SIGN_DETAIL;
            }
        }
        /// <summary>
        /// This is the center SEND count detail name.
        /// </summary>
        private static string _qryCENTER_SEND_COUNT_DETAIL = "qryCENTER_SEND_COUNT_DETAIL";
        public static string qryCENTER_SEND_COUNT_DETAIL
        {
            get
            {
                return _qryCENTER_SEND_COUNT_DETAIL;
            }
        }
        #endregion
        #region 扫描未派件汇总
        /// <summary>
        /// This is the ALL_SUM form.
        /// </summary>
        private static string _qryHAVESCAN_NOBILL_ALL_SUM = "qryHAVESCAN_NOBILL_ALL_SUM";
        public static string qryHAVESCAN_NOBILL_ALL_SUM
        {
            get
            {
                return _qryHAVESCAN_NOBILL_ALL_SUM;
            }
        }

        /// <summary>
        /// This is the SINGLE_SUM form.
        /// </summary>
        private static string _qryHAVESCAN_NOBILL_SINGLE_SUM = "qryHAVESCAN_NOBILL_SINGLE_SUM";
        public static string qryHAVESCAN_NOBILL_SINGLE_SUM
        {
            get
            {
                return _qryHAVESCAN_NOBILL_SINGLE_SUM;
            }
        }

        /// <summary>
        /// This is the reverse form: bill present, no scan.
        /// </summary>
        private static string _qryHAVEBILL_NOSCAN = "qryHAVEBILL_NOSCAN";
        public static string qryHAVEBILL_NOSCAN
        {
            get
            {
                return _qryHAVEBILL_NOSCAN;
            }
        }

        /// <summary>
        /// This is the _SINGLE form of the name above.
        /// </summary>
        private static string _qryHAVEBILL_NOSCAN_SINGLE = "qryHAVEBILL_NOSCAN_SINGLE";
        public static string qryHAVEBILL_NOSCAN_SINGLE
        {
            get
            {
                return _qryHAVEBILL_NOSCAN_SINGLE;
            }
        }

        /// <summary>
        /// This is the ALL_DETAIL form.
        /// </summary>
        private static string _qryHAVESCAN_NOBILL_ALL_DETAIL = "qryHAVESCAN_NOBILL_ALL_DETAIL";
        public static string qryHAVESCAN_NOBILL_ALL_DETAIL
        {
            get
            {
                return _qryHAVESCAN_NOBILL_ALL_DETAIL;
            }
        }

        /// <summary>
        /// This is the SINGLE_DETAIL form.
        /// </summary>
        private static string _qryHAVESCAN_NOBILL_SINGLE_DETAIL = "qryHAVESCAN_NOBILL_SINGLE_DETAIL";
        public static string qryHAVESCAN_NOBILL_SINGLE_DETAIL
        {
            get
            {
                return _qryHAVESCAN_NOBILL_SINGLE_DETAIL;
            }
        }
        #endregion
        #region 092结果汇总

        /// <summary>
        /// This is the Sdh variant of qrySCAN_SITE_DISP_CONTROL.
        /// </summary>
        private static string _qrySCAN_SITE_DISP_CONTROLSdh = "qrySCAN_SITE_DISP_CONTROLSdh";

        public static string qrySCAN_SITE_DISP_CONTROLSdh
        {
            get { return _qrySCAN_SITE_DISP_CONTROLSdh; }
        }


        #endregion

        #region PROBLEM_NO_DISP_CONTROL_DETAIL_Sdh
        /// <summary>
        /// This is the Sdh variant of the problem NO_DISP name.
        /// </summary>
        private static string _qryPROBLEM_NO_DISP_CONTROL_DETAILSdh = "qryPROBLEM_NO_DISP_CONTROL_DETAILSdh";

        public static string qryPROBLEM_NO_DISP_CONTROL_DETAILSdh
        {
            get { return _qryPROBLEM_NO_DISP_CONTROL_DETAILSdh; }
        }
        #endregion

        #region PROBLEM_DISP_CONTROL_DETAILSdh
        /// <summary>
        /// This is the Sdh variant of the problem DISP name.
        /// </summary>
        private static string _qryPROBLEM_DISP_CONTROL_DETAILSdh = "qryPROBLEM_DISP_CONTROL_DETAILSdh";

        public static string qryPROBLEM_DISP_CONTROL_DETAILSdh
        {
            get { return _qryPROBLEM_DISP_CONTROL_DETAILSdh; }
        }
        #endregion
        #region SCAN_DISP_CONTROL_DETAILSdh
        /// <summary>
        /// This is the Sdh variant of the scan DISP name.
        /// </summary>
        private static string _qrySCAN_DISP_CONTROL_DETAILSdh = "qrySCAN_DISP_CONTROL_DETAILSdh";

        public static string qrySCAN_DISP_CONTROL_DETAILSdh
        {
            get { return _qrySCAN_DISP_CONTROL_DETAILSdh; }
        }
        #endregion

        #region 操作时效 中心操作单量 
        /// <summary>
        /// This is the center bill control name.
        /// </summary>
        private static string _qryCENTER_BILL_CONTROL = "qryCENTER_BILL_CONTROL";

        public static string qryCENTER_BILL_CONTROL
        {
            get { return _qryCENTER_BILL_CONTROL; }
        }

        #endregion

        #region TAB_AMERCE              GXCenterCome_CONFIRM_AmerceB  上海客户到达未扫描

        /// <summary>
        /// This is the COME counterpart of the NOSCAN name declared earlier.
        /// </summary>
        private static string _qryGXCenterCome_CONFIRM_NOSCAN = "qryGXCenterCome_CONFIRM_NOSCAN";//趟次结班表中有写对应的扫描类型方向应为中心到达未收到对应类型的扫描数据
        public static string qryGXCenterCome_CONFIRM_NOSCAN
        {
            get { return _qryGXCenterCome_CONFIRM_NOSCAN; }
        }
        #endregion

        #region 已发未签
        /// <summary>
        /// "NoBIll" mixes case as typed.
        /// </summary>
        private static string _qryNoBIllSignControl_HaveSendNoSign = "qryNoBIllSignControl_HaveSendNoSign";
        public static string qryNoBIllSignControl_HaveSendNoSign
        {
            get { return _qryNoBIllSignControl_HaveSendNoSign; }
        }
        #endregion

        #region 已到未签
        /// <summary>
        /// The text reads HaveSignNoSend, the reverse word order of the entry above.
        /// </summary>
        private static string _qryNoBIllSignControl_HaveSignNoSend = "qryNoBIllSignControl_HaveSignNoSend";
        public static string qryNoBIllSignControl_HaveSignNoSend
        {
            get
            {
                return _qryNoBIllSignControl_HaveSignNoSend;
            }
        }
        #endregion
        #region 操作时效已发未签、已到未签扫描管理类型汇总
        /// <summary>
        /// This is the _DETAIL variant of qryCENTER_BILL_CONTROL.
        /// </summary>
        private static string _qryCENTER_BILL_CONTROL_DETAIL = "qryCENTER_BILL_CONTROL_DETAIL";
        public static string qryCENTER_BILL_CONTROL_DETAIL
        {
            get
            {
                return _qryCENTER_BILL_CONTROL_DETAIL;
            }
        }
        #endregion

        #region 本中心签收率
        /// <summary>
        /// This is a mixed-case qry name.
        /// </summary>
        private static string _qryCenterSIGN_Control = "qryCenterSIGN_Control";
        public static string qryCenterSIGN_Control
        {
            get
            {
                return _qryCenterSIGN_Control;
            }
        }
        #endregion
        #region QryCOMMON_SIGN

        /// <summary>
        /// This is the common sign name.
        /// </summary>
        private static string _qryCOMMON_SIGN = "qryCOMMON_SIGN";
        public static string qryCOMMON_SIGN
        {
            get
            {
                return _qryCOMMON_SIGN;
            }
        }
        #endregion
        #region qryCOMMON_PROBLEM
        /// <summary>
        /// This is the common problem name.
        /// </summary>
        private static string _qryCOMMON_PROBLEM = "qryCOMMON_PROBLEM";
        public static string qryCOMMON_PROBLEM
        {
            get
            {
                return _qryCOMMON_PROBLEM;
            }
        }
        #endregion
        #region qryOVERTIME_SIGN
        /// <summary>
        /// This is the overtime sign name.
        /// </summary>
        private static string _qryOVERTIME_SIGN = "qryOVERTIME_SIGN";
        public static string qryOVERTIME_SIGN
        {
            get
            {
                return _qryOVERTIME_SIGN;
            }
        }
        #endregion
        #region QryOVERTIME_PROBLEM
        /// <summary>
        /// This is the overtime problem name.
        /// </summary>
        private static string _qryOVERTIME_PROBLEM = "qryOVERTIME_PROBLEM";
        public static string qryOVERTIME_PROBLEM
        {
            get
            {
                return _qryOVERTIME_PROBLEM;
            }
        }
        #endregion
        #region qryNO_REGISTER_DISP
        /// <summary>
        /// This is the no-register DISP name.
        /// </summary>
        private static string _qryNO_REGISTER_DISP = "qryNO_REGISTER_DISP";
        public static string qryNO_REGISTER_DISP
        {
            get
            {
                return _qryNO_REGISTER_DISP;
            }
        }
        #endregion
        #region qryGOODS_PAYMENG_CHECK
        /// <summary>
        /// "PAYMENG" is kept exactly as typed.
        /// </summary>
        private static string _qryGOODS_PAYMENG_CHECK = "qryGOODS_PAYMENG_CHECK";
        public static string qryGOODS_PAYMENG_CHECK
        {
            get { return _qryGOODS_PAYMENG_CHECK; }
        }
        #endregion
        #region qryGOODS_PAYMENG_CHECK_DETAIL
        /// <summary>
        /// This is the _DETAIL form with the same spelling.
        /// </summary>
        private static string _qryGOODS_PAYMENG_CHECK_DETAIL = "qryGOODS_PAYMENG_CHECK_DETAIL";
        public static string qryGOODS_PAYMENG_CHECK_DETAIL
        {
            get { return _qryGOODS_PAYMENG_CHECK_DETAIL; }
        }
        #endregion
        #region qryNoBIllSignControl_HaveSendNoSign_NEW
        /// <summary>
        /// This is the _NEW variant of qryNoBIllSignControl_HaveSendNoSign.
        /// </summary>
        private static string _qryNoBIllSignControl_HaveSendNoSign_NEW = "qryNoBIllSignControl_HaveSendNoSign_NEW";
        public static string qryNoBIllSignControl_HaveSendNoSign_NEW
        {
            get { return _qryNoBIllSignControl_HaveSendNoSign_NEW; }
        }
        #endregion
        #region qryIN_CHECK_SUM
        /// <summary>
        /// This is the IN_CHECK sum name.
        /// </summary>
        private static string _qryIN_CHECK_SUM = "qryIN_CHECK_SUM";
        public static string qryIN_CHECK_SUM
        {
            get { return _qryIN_CHECK_SUM; }
        }
        #endregion


        #region 趟次结班表（中心扫描控制表）
        /// <summary>
        /// This is the center scan control name.
        /// </summary>
        private static string _qryCenterScan_Control = "qryCenterScan_Control";
        public static string qryCenterScan_Control
        {
            get { return _qryCenterScan_Control; }
        }

        /// <summary>
        /// This is the ComeSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_ComeSum = "qryCenterScan_ControlDetails_ComeSum";
        public static string qryCenterScan_ControlDetails_ComeSum
        {
            get { return _qryCenterScan_ControlDetails_ComeSum; }
        }

        /// <summary>
        /// This is the NoComeSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_NoComeSum = "qryCenterScan_ControlDetails_NoComeSum";
        public static string qryCenterScan_ControlDetails_NoComeSum
        {
            get { return _qryCenterScan_ControlDetails_NoComeSum; }
        }

        /// <summary>
        /// This is the ComeNoProblemSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_ComeNoProblemSum = "qryCenterScan_ControlDetails_ComeNoProblemSum";
        public static string qryCenterScan_ControlDetails_ComeNoProblemSum
        {
            get { return _qryCenterScan_ControlDetails_ComeNoProblemSum; }
        }

        /// <summary>
        /// This is the DispSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_DispSum = "qryCenterScan_ControlDetails_DispSum";
        public static string qryCenterScan_ControlDetails_DispSum
        {
            get { return _qryCenterScan_ControlDetails_DispSum; }
        }

        /// <summary>
        /// This is the NoDispSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_NoDispSum = "qryCenterScan_ControlDetails_NoDispSum";
        public static string qryCenterScan_ControlDetails_NoDispSum
        {
            get { return _qryCenterScan_ControlDetails_NoDispSum; }
        }

        /// <summary>
        /// This is the DispNoProblemSum detail variant.
        /// </summary>
        private static string _qryCenterScan_ControlDetails_DispNoProblemSum = "qryCenterScan_ControlDetails_DispNoProblemSum";
        public static string qryCenterScan_ControlDetails_DispNoProblemSum
        {
            get { return _qryCenterScan_ControlDetails_DispNoProblemSum; }
        }
        #endregion

        #region ADVANCE_CENTER_SEND_LR中发车辆利润表相关
        /// <summary>
        /// This is the in-province SEND LR name.
        /// </summary>
        private static string _qryIN_PROVINCE_SITE_SEND_LR = "qryIN_PROVINCE_SITE_SEND_LR";
        public static string qryIN_PROVINCE_SITE_SEND_LR
        {
            get
            {
                return _qryIN_PROVINCE_SITE_SEND_LR;
            }
        }
        /// <summary>
        /// This is the _DETAIL form of the name above.
        /// </summary>
        private static string _qryIN_PROVINCE_SITE_SEND_LR_DETAIL = "qryIN_PROVINCE_SITE_SEND_LR_DETAIL";
        public static string qryIN_PROVINCE_SITE_SEND_LR_DETAIL
        {
            get
            {
                return _qryIN_PROVINCE_SITE_SEND_LR_DETAIL;
            }
        }
        /// <summary>
        /// This is the in-province DISP LR name.
        /// </summary>
        private static string _qryIN_PROVINCE_SITE_DISP_LR = "qryIN_PROVINCE_SITE_DISP_LR";
        public static string qryIN_PROVINCE_SITE_DISP_LR
        {
            get
            {
                return _qryIN_PROVINCE_SITE_DISP_LR;
            }
        }
        /// <summary>
        /// This is the _DETAIL form of the name above. The blank lines inside the property body do
        /// not affect it.
        /// </summary>
        private static string _qryIN_PROVINCE_SITE_DISP_LR_DETAIL = "qryIN_PROVINCE_SITE_DISP_LR_DETAIL";
        public static string qryIN_PROVINCE_SITE_DISP_LR_DETAIL
        {


            get
            {
                return _qryIN_PROVINCE_SITE_DISP_LR_DETAIL;
            }
        }
        #endregion
        #region 片区明细中各地市到港票数量相关
        /// <summary>
        /// "ACCOUT" is kept exactly as typed.
        /// </summary>
        private static string _qryCENTER_TO_ALLAREA_ACCOUT_LIST_SUM = "qryCENTER_TO_ALLAREA_ACCOUT_LIST_SUM";
        public static string qryCENTER_TO_ALLAREA_ACCOUT_LIST_SUM
        {
            get
            {
                return _qryCENTER_TO_ALLAREA_ACCOUT_LIST_SUM;
            }
        }

        /// <summary>
        /// "HUANNAN" and "ERVERCITY" are kept exactly as typed.
        /// </summary>
        private static string _qryHUANNAN_TO_ERVERCITY_SUM = "qryHUANNAN_TO_ERVERCITY_SUM";
        public static string qryHUANNAN_TO_ERVERCITY_SUM
        {
            get
            {
                return _qryHUANNAN_TO_ERVERCITY_SUM;
            }
        }
        #endregion

        #region ADVANCE业务量相关

        /// <summary>
        /// This is the province SEND name by DATE, the first of eight province variants.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_SEND_DATE = "qryPROVINCE_BUSINESS_SEND_DATE";
        public static string qryPROVINCE_BUSINESS_SEND_DATE
        {
            get
            {
                return _qryPROVINCE_BUSINESS_SEND_DATE;
            }
        }
        /// <summary>
        /// This is the SEND variant by WEEK.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_SEND_WEEK = "qryPROVINCE_BUSINESS_SEND_WEEK";
        public static string qryPROVINCE_BUSINESS_SEND_WEEK
        {
            get
            {
                return _qryPROVINCE_BUSINESS_SEND_WEEK;
            }
        }
        /// <summary>
        /// This is the SEND variant by QUARTER.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_SEND_QUARTER = "qryPROVINCE_BUSINESS_SEND_QUARTER";
        public static string qryPROVINCE_BUSINESS_SEND_QUARTER
        {
            get
            {
                return _qryPROVINCE_BUSINESS_SEND_QUARTER;
            }
        }
        /// <summary>
        /// This is the SEND variant by MONTH.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_SEND_MONTH = "qryPROVINCE_BUSINESS_SEND_MONTH";
        public static string qryPROVINCE_BUSINESS_SEND_MONTH
        {
            get
            {
                return _qryPROVINCE_BUSINESS_SEND_MONTH;
            }
        }
        /// <summary>
        /// This is the DISP variant by DATE.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_DISP_DATE = "qryPROVINCE_BUSINESS_DISP_DATE";
        public static string qryPROVINCE_BUSINESS_DISP_DATE
        {
            get
            {
                return _qryPROVINCE_BUSINESS_DISP_DATE;
            }
        }
        /// <summary>
        /// This is the DISP variant by WEEK.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_DISP_WEEK = "qryPROVINCE_BUSINESS_DISP_WEEK";
        public static string qryPROVINCE_BUSINESS_DISP_WEEK
        {
            get
            {
                return _qryPROVINCE_BUSINESS_DISP_WEEK;
            }
        }
        /// <summary>
        /// This is the DISP variant by MONTH.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_DISP_MONTH = "qryPROVINCE_BUSINESS_DISP_MONTH";
        public static string qryPROVINCE_BUSINESS_DISP_MONTH
        {
            get
            {
                return _qryPROVINCE_BUSINESS_DISP_MONTH;
            }
        }
        /// <summary>
        /// This is the DISP variant by QUARTER.
        /// </summary>
        private static string _qryPROVINCE_BUSINESS_DISP_QUARTER = "qryPROVINCE_BUSINESS_DISP_QUARTER";
        public static string qryPROVINCE_BUSINESS_DISP_QUARTER
        {
            get
            {
                return _qryPROVINCE_BUSINESS_DISP_QUARTER;
            }
        }
        /// <summary>
        /// This is the in-province SEND variant by DATE.
        /// </summary>
        private static string _qryIN_PROVINCE_BUSINESS_SEND_DATE = "qryIN_PROVINCE_BUSINESS_SEND_DATE";
        public static string qryIN_PROVINCE_BUSINESS_SEND_DATE
        {
            get
            {
                return _qryIN_PROVINCE_BUSINESS_SEND_DATE;
            }
        }
        /// <summary>
        /// This is the in-province SEND variant by WEEK.
        /// </summary>
        private static string _qryIN_PROVINCE_BUSINESS_SEND_WEEK = "qryIN_PROVINCE_BUSINESS_SEND_WEEK";
        public static string qryIN_PROVINCE_BUSINESS_SEND_WEEK
        {
            get
            {
                return _qryIN_PROVINCE_BUSINESS_SEND_WEEK;
            }
        }
        /// <summary>
        /// This is the in-province SEND variant by MONTH.
        /// </summary>
        private static string _qryIN_PROVINCE_BUSINESS_SEND_MONTH = "qryIN_PROVINCE_BUSINESS_SEND_MONTH";
        public static string qryIN_PROVINCE_BUSINESS_SEND_MONTH
        {
            get
            {
                return _qryIN_PROVINCE_BUSINESS_SEND_MONTH;
            }
        }
        /// <summary>
        /// This is the in-province SEND variant by QUARTER.
        /// </summary>
        private static string _qryIN_PROVINCE_BUSINESS_SEND_QUARTER = "qryIN_PROVINCE_BUSINESS_SEND_QUARTER";
        public static string qryIN_PROVINCE_BUSINESS_SEND_QUARTER
        {
            get
            {
                return _qryIN_PROVINCE_BUSINESS_SEND_QUARTER;
            }
        }

        /// <summary>
        /// "Sum" is mixed case at the end of the text.
        /// </summary>
        private static string _qrySITE_DISP_SEND_TAB_ACCOUNT_LISTSum = "qrySITE_DISP_SEND_TAB_ACCOUNT_LISTSum";
        public static string qrySITE_DISP_SEND_TAB_ACCOUNT_LISTSum
        {
            get { return _qrySITE_DISP_SEND_TAB_ACCOUNT_LISTSum; }
        }

        #endregion

        #region T_BASE_TABLES 所有基础数据修改通知表

        /// <summary>
        /// This is the last entry in the class. The region label says T_BASE_TABLES, but the text
        /// is "saveTAB_TABLES".
        /// </summary>
        private static string _saveTAB_TABLES = "saveTAB_TABLES";
        public static string saveTAB_TABLES
        {
            get { return _saveTAB_TABLES; }
        }
        #endregion
        #endregion
    }
}
