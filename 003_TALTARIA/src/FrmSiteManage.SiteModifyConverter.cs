/*
 * Turns one site DataRow into a field dictionary for a site update. Every result holds the row's
 * SITE_CODE plus the current user's name, code and owning site, and the modify-type string adds at
 * most one flag.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    ///部门管理
    /// </summary>
    public partial class FrmSiteManage : BaseFrm
    {
        /// <summary>
        /// 根据修改类型，生成（批量）启用禁用结算目的地或允许到付的修改内容
        /// </summary>
        private static Converter<DataRow, Dictionary<string, string>> CreateSiteModifyConverter(string modifyType)
        {
            // The delegate captures modifyType, so one converter applies the same change to every
            // row it is given.
            return delegate(DataRow r)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                values.Add("SITE_CODE", r["SITE_CODE"].ToString());
                values.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                values.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                values.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // If the type matches no case, no flag is added and only the four identity fields
                // are returned.
                switch (modifyType)
                {
                    case "批量启用结算目的地":
                        values.Add("ENABLE_ACCOUNT_PURPOSE", "1");
                        break;
                    case "批量启用允许到付":
                        values.Add("BL_ALLOW_TOPAYMENT", "1");
                        break;
                    // Disabling writes "0" to the same key that enabling sets to "1".
                    case "批量停用结算目的地":
                        values.Add("ENABLE_ACCOUNT_PURPOSE", "0");
                        break;
                }
                return values;
            };
        }
    }
}
