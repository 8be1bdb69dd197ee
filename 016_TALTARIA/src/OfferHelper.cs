/*
 * Loads and shapes the DataTables behind quote-price editing screens by sending query parameters
 * to the BMP service and adjusting what comes back. Each query builds a string dictionary, wraps
 * it with JsonConvertHelper.DicToTableJson under a query-table name, and posts it through
 * HttpHelper.TransData. The dictionary is scoped by the current user's OWNER_SITE, or by
 * SUPERIOR_FINANCE_CENTER for destinations. The price loaders add client-side columns, then pass
 * the table through DtClone so QE_STARTUP becomes text; when no rows are reported they build an
 * empty table with a fixed schema so a grid can still bind. TurnDataTable and DataSiteToString
 * convert between a semicolon-separated destination list and rows from GetDesSite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Static helpers with no fields of their own; the only shared state they read is
    /// BaseInfoCommon.CurrentUser, so a user must be set before any query method is called.
    /// </summary>
    public class OfferHelper
    {
        /// <summary>
        /// gets the send area.
        /// </summary>
        /// <param name="strFeeType">type of the string fee.</param>
        /// <returns>the send area</returns>
        public static DataTable GetSendArea(string strFeeType)
        {
            // The try covers the request and the reading of the result, so any exception is shown
            // as a message box and turned into a null return; callers must check for null rather
            // than catch.
            try
            {
                // This empty table is replaced on success and is never returned on the failure
                // paths.
                DataTable dtModel = new DataTable();
                //发件范围查询
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                // The filter keys carry the QSR_ prefix used by the send-relation query, and
                // QSR_USESITE limits results to the current user's site.
                dicList.Add("UPDATESTATUS", "1");
                dicList.Add("QSR_FEETYPE", strFeeType);
                dicList.Add("QSR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // The dictionary is serialized as the table T_FINANCE_SENDRELATION_QRY, the name
                // the qryT_FINANCE_SENDRELATION call is given here.
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_SENDRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_SENDRELATION, strTableJson);
                // Both checks must pass: a call reported as successful that lacks a table named
                // T_FINANCE_SENDRELATION is handled as a failure and shows the same message.
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_SENDRELATION"))
                {
                    // The table returned is the one held inside ds, not a copy, and it is returned
                    // without any column changes.
                    dtModel = ds.Tables["T_FINANCE_SENDRELATION"];
                    return dtModel;
                }
                else
                {
                    // Shows the fixed server-failure text as an informational box, then returns
                    // null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// gets the disp area.
        /// </summary>
        /// <param name="strFeeType">type of the string fee.</param>
        /// <returns>the disp area</returns>
        public static DataTable GetDispArea(string strFeeType)
        {
            // Same request pattern as GetSendArea but with QDR_ keys; unlike GetSendArea, a failed
            // call or a missing table returns null without showing any message.
            try
            {
                DataTable dtModel = new DataTable();
                //派件范围查询
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                dicList.Add("UPDATESTATUS", "1");
                dicList.Add("QDR_FEETYPE", strFeeType);
                dicList.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_DISPRELATION, strTableJson);
                // The result must contain a table named T_FINANCE_DISPRELATION; otherwise control
                // falls through to the silent null return.
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dtModel = ds.Tables["T_FINANCE_DISPRELATION"];
                    // When the returned table has no columns, the full QDR_ schema is defined here
                    // so the grid can bind and AddDispRelation can later set QDR_ID, QDR_USESITE,
                    // QDR_USESITECODE, QDR_FEETYPE and QDR_RELATIONID.
                    if (dtModel.Columns.Count <= 0)
                    {
                        dtModel.Columns.Add("QDR_ID");
                        dtModel.Columns.Add("QDR_QEID");
                        dtModel.Columns.Add("QDR_RELATIONID");
                        dtModel.Columns.Add("QDR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_USESITE");
                        dtModel.Columns.Add("QDR_FEETYPE");
                        dtModel.Columns.Add("QDR_USESITEID");
                        dtModel.Columns.Add("QDR_USESITECODE");
                        dtModel.Columns.Add("QDR_NEW_USESITE");
                        dtModel.Columns.Add("QDR_NEW_USESITECODE");
                        dtModel.Columns.Add("QDR_NEW_USESITEID");
                        // DISPSITENAME is a client-side display column added in both branches, so
                        // the returned table always has it.
                        dtModel.Columns.Add("DISPSITENAME");
                    }
                    else
                    {
                        // If the server's table already has a DISPSITENAME column, Columns.Add
                        // throws DuplicateNameException; the catch below then shows it and returns
                        // null.
                        dtModel.Columns.Add("DISPSITENAME");
                    }
                    // Marks any loaded rows as unchanged, so later change tracking on the table
                    // reflects only the user's edits.
                    dtModel.AcceptChanges();
                    return dtModel;
                }
                return null;

            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// binds the using qprice.
        /// </summary>
        /// <param name="strFeeType">type of the string fee.</param>
        /// <returns>the using qprice</returns>
        public static DataTable BindUsingQprice(string strFeeType)
        {
            // Loads price entries with QRY_TYPE 1 and CREATEPOSTID 0 for the current site and fee
            // type; the two-argument overload differs only in sending CREATEPOSTID 1.
            try
            {
                DataTable dtModel = new DataTable();
                //report detailed search
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                //query type
                dicList.Add("QRY_TYPE", "1");
                //status
                dicList.Add("UPDATESTATUS", "1");
                //original quote is same as to the office
                dicList.Add("CREATEPOSTID", "0");
                //current station
                dicList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                //charging type
                dicList.Add("QE_FEETYPE", strFeeType);
                //Converted into a JSON string
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_QPRICE_QRY");
                // The whole parameter set goes to qryT_FINANCE_QPRICE as the single table
                // T_FINANCE_QPRICE_QRY.
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_QPRICE, strTableJson);
                //determine if a valid query succeed result set
                if (Utility.IsTranOK(ds))
                {
                    // A successful call with no rows takes the else branch and gets a locally
                    // built empty schema instead of the server's table.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Takes the first table in the result by position, whatever its name.
                        dtModel = ds.Tables[0];
                        // These client-side columns are added before DtClone so they are carried
                        // into the clone; any of them already present in the server table makes
                        // Columns.Add throw, ending in the catch and a null return.
                        dtModel.Columns.Add("QDR_RELATIONSITE");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("HINT_INDEX");
                        // QE_STARTUP is retyped to string in a copy of the table; if the result
                        // has no QE_STARTUP column, DtClone dereferences a null column, and the
                        // exception ends in the catch below.
                        List<string> lst = new List<string>();
                        lst.Add("QE_STARTUP");
                        dtModel = DtClone(dtModel, lst);
                        // DtClone adds every row in the Added state; AcceptChanges resets them to
                        // Unchanged so the freshly loaded data is not treated as pending inserts.
                        dtModel.AcceptChanges();
                    }
                    else
                    {
                        // Fallback schema of untyped (string) columns for an empty result, so
                        // bindings and later row additions find the columns they expect;
                        // QE_STARTUP is a string here as well, matching the cloned branch.
                        dtModel.Columns.Add("QE_ID");
                        dtModel.Columns.Add("QE_NAME");
                        dtModel.Columns.Add("QE_USERSITENAME");
                        dtModel.Columns.Add("QE_USERSITEID");
                        dtModel.Columns.Add("QE_USERSITECODE");
                        dtModel.Columns.Add("QE_SITECENTER");
                        dtModel.Columns.Add("QE_SITECENTERCODE");
                        dtModel.Columns.Add("QE_SITECENTERID");
                        dtModel.Columns.Add("QE_STARTUP");
                        dtModel.Columns.Add("QE_WEIGHTTYPE");
                        dtModel.Columns.Add("QE_CLASS");
                        dtModel.Columns.Add("QE_GOODSTYPE");
                        dtModel.Columns.Add("QE_SOONTYPE");
                        dtModel.Columns.Add("QE_TIMELIMITED");
                        dtModel.Columns.Add("QE_FEETYPE");
                        dtModel.Columns.Add("QE_PRICETYPE");
                        dtModel.Columns.Add("QE_LEASTPRICE");
                        dtModel.Columns.Add("QE_STARTDATE");
                        dtModel.Columns.Add("QE_ENDDATE");
                        dtModel.Columns.Add("QSA_QSRID");
                        dtModel.Columns.Add("QDA_QDRID");
                        dtModel.Columns.Add("QE_CARRIESNUM");
                        dtModel.Columns.Add("QE_DISCARDSNUM");
                        dtModel.Columns.Add("QSR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONSITE");

                        // The UPDATE* audit columns and the client-side columns such as QE_OLD_ID,
                        // QE_COPY_INDEX, HINT_INDEX and ISLOAD are added here too, so an empty
                        // table carries the same extra columns as a loaded one.
                        dtModel.Columns.Add("UPDATEMAN");
                        dtModel.Columns.Add("UPDATEMANCODE");
                        dtModel.Columns.Add("UPDATESITE");
                        dtModel.Columns.Add("UPDATESITECODE");
                        dtModel.Columns.Add("UPDATETIME");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("CREATEPOSTID");
                        dtModel.AcceptChanges();

                    }
                    // Returned on both the loaded and the empty branch; null is returned only when
                    // the call fails or throws.
                    return dtModel;
                }
                // Reached only when Utility.IsTranOK reports failure.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;

            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        /// <summary>
        /// Binds the using qprice.
        /// </summary>
        /// <param name="strFeeType">Type of the string fee.</param>
        /// <param name="flag">The flag.</param>
        /// <returns>the using qprice</returns>
        public static DataTable BindUsingQprice(string strFeeType, int flag)
        {
            // Same flow as BindUsingQprice(string); choosing this overload changes only the
            // CREATEPOSTID filter from 0 to 1.
            try
            {
                DataTable dtModel = new DataTable();
                //report detailed search
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                //query type
                dicList.Add("QRY_TYPE", "1");
                //status
                dicList.Add("UPDATESTATUS", "1");
                //original quote is same as to the office
                dicList.Add("CREATEPOSTID", "1");
                //current station
                dicList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                //charging type
                dicList.Add("QE_FEETYPE", strFeeType);
                //Converted into a JSON string
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_QPRICE_QRY");
                // The request goes to the same qryT_FINANCE_QPRICE call as the one-argument
                // overload, with CREATEPOSTID 1 in place of 0.
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_QPRICE, strTableJson);
                //determine if a valid query succeed result set
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The first table in the result is taken by position, extended with the
                        // same five client-side columns and retyped through DtClone.
                        dtModel = ds.Tables[0];
                        dtModel.Columns.Add("QDR_RELATIONSITE");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("HINT_INDEX");
                        List<string> lst = new List<string>();
                        lst.Add("QE_STARTUP");
                        dtModel = DtClone(dtModel, lst);
                        dtModel.AcceptChanges();
                        dtModel.AcceptChanges();
                    }
                    else
                    {
                        // The empty-result schema matches the one-argument overload column for
                        // column, including QE_PRICETYPE and QE_LEASTPRICE.
                        dtModel.Columns.Add("QE_ID");
                        dtModel.Columns.Add("QE_NAME");
                        dtModel.Columns.Add("QE_USERSITENAME");
                        dtModel.Columns.Add("QE_USERSITEID");
                        dtModel.Columns.Add("QE_USERSITECODE");
                        dtModel.Columns.Add("QE_SITECENTER");
                        dtModel.Columns.Add("QE_SITECENTERCODE");
                        dtModel.Columns.Add("QE_SITECENTERID");
                        dtModel.Columns.Add("QE_STARTUP");
                        dtModel.Columns.Add("QE_WEIGHTTYPE");
                        dtModel.Columns.Add("QE_CLASS");
                        dtModel.Columns.Add("QE_GOODSTYPE");
                        dtModel.Columns.Add("QE_SOONTYPE");
                        dtModel.Columns.Add("QE_TIMELIMITED");
                        dtModel.Columns.Add("QE_FEETYPE");
                        dtModel.Columns.Add("QE_PRICETYPE");
                        dtModel.Columns.Add("QE_LEASTPRICE");
                        dtModel.Columns.Add("QE_STARTDATE");
                        dtModel.Columns.Add("QE_ENDDATE");
                        dtModel.Columns.Add("QSA_QSRID");
                        dtModel.Columns.Add("QDA_QDRID");
                        dtModel.Columns.Add("QE_CARRIESNUM");
                        dtModel.Columns.Add("QE_DISCARDSNUM");
                        dtModel.Columns.Add("QSR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONSITE");

                        dtModel.Columns.Add("UPDATEMAN");
                        dtModel.Columns.Add("UPDATEMANCODE");
                        dtModel.Columns.Add("UPDATESITE");
                        dtModel.Columns.Add("UPDATESITECODE");
                        dtModel.Columns.Add("UPDATETIME");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("CREATEPOSTID");
                        dtModel.AcceptChanges();

                    }
                    return dtModel;
                }
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;

            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Binds the over due qprice.
        /// </summary>
        /// <param name="strFeeType">type of the string fee.</param>
        /// <returns>the over due qprice</returns>
        public static DataTable BindOverDueQprice(string strFeeType)
        {
            // Loads price entries with QRY_TYPE 2 and CREATEPOSTID 0, passing the current local
            // time as QE_ENDDATE along with the site and fee type.
            try
            {
                DataTable dtModel = new DataTable();
                //report detailed search
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                dicList.Add("QRY_TYPE", "2");
                dicList.Add("UPDATESTATUS", "1");
                dicList.Add("CREATEPOSTID", "0");
                dicList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicList.Add("QE_FEETYPE", strFeeType);
                // The time is formatted on a 24-hour clock, so 3:05:07 PM is sent with the time
                // part 15:05:07; the value is taken once per call.
                dicList.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_QPRICE, strTableJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Same shaping as BindUsingQprice, except that HINT_INDEX is added before
                        // ISLOAD, which changes only the column order.
                        dtModel = ds.Tables[0];
                        dtModel.Columns.Add("QDR_RELATIONSITE");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        List<string> lst = new List<string>();
                        lst.Add("QE_STARTUP");
                        // Replaces dtModel with the clone in which QE_STARTUP is a string;
                        // empty-string values stand in for nulls in every string column.
                        dtModel = DtClone(dtModel, lst);
                        dtModel.AcceptChanges();
                        dtModel.AcceptChanges();
                    }
                    else
                    {
                        // Unlike the BindUsingQprice fallback, this empty schema has no
                        // QE_PRICETYPE or QE_LEASTPRICE column, so code that reads those columns
                        // must not assume they exist on an empty overdue table.
                        dtModel.Columns.Add("QE_ID");
                        dtModel.Columns.Add("QE_NAME");
                        dtModel.Columns.Add("QE_USERSITENAME");
                        dtModel.Columns.Add("QE_USERSITEID");
                        dtModel.Columns.Add("QE_USERSITECODE");
                        dtModel.Columns.Add("QE_SITECENTER");
                        dtModel.Columns.Add("QE_SITECENTERCODE");
                        dtModel.Columns.Add("QE_SITECENTERID");
                        dtModel.Columns.Add("QE_STARTUP");
                        dtModel.Columns.Add("QE_WEIGHTTYPE");
                        dtModel.Columns.Add("QE_CLASS");
                        dtModel.Columns.Add("QE_GOODSTYPE");
                        dtModel.Columns.Add("QE_SOONTYPE");
                        dtModel.Columns.Add("QE_TIMELIMITED");
                        dtModel.Columns.Add("QE_FEETYPE");
                        dtModel.Columns.Add("QE_STARTDATE");
                        dtModel.Columns.Add("QE_ENDDATE");
                        dtModel.Columns.Add("QSA_QSRID");
                        dtModel.Columns.Add("QDA_QDRID");
                        dtModel.Columns.Add("QE_CARRIESNUM");
                        dtModel.Columns.Add("QE_DISCARDSNUM");
                        dtModel.Columns.Add("QSR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONSITE");

                        dtModel.Columns.Add("UPDATEMAN");
                        dtModel.Columns.Add("UPDATEMANCODE");
                        dtModel.Columns.Add("UPDATESITE");
                        dtModel.Columns.Add("UPDATESITECODE");
                        dtModel.Columns.Add("UPDATETIME");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("CREATEPOSTID");
                        dtModel.AcceptChanges();

                    }
                    // Returned on both the loaded and the empty branch; null is returned only
                    // after a failure message.
                    return dtModel;
                }
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Binds the over due qprice.
        /// </summary>
        /// <param name="strFeeType">Type of the string fee.</param>
        /// <param name="flag">The flag.</param>
        /// <returns>the over due qprice</returns>
        public static DataTable BindOverDueQprice(string strFeeType, int flag)
        {
            // Same as BindOverDueQprice(string) except that CREATEPOSTID is sent as 1.
            try
            {
                DataTable dtModel = new DataTable();
                //report detailed search
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                dicList.Add("QRY_TYPE", "2");
                dicList.Add("UPDATESTATUS", "1");
                dicList.Add("CREATEPOSTID", "1");
                dicList.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicList.Add("QE_FEETYPE", strFeeType);
                // Current local time on a 24-hour clock, the same as in the one-argument overload.
                dicList.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryT_FINANCE_QPRICE, strTableJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Rows present: take the first table, add the client columns in the same
                        // order as the one-argument overload, then convert QE_STARTUP to string
                        // through DtClone.
                        dtModel = ds.Tables[0];
                        dtModel.Columns.Add("QDR_RELATIONSITE");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        List<string> lst = new List<string>();
                        lst.Add("QE_STARTUP");
                        dtModel = DtClone(dtModel, lst);
                        dtModel.AcceptChanges();
                        dtModel.AcceptChanges();
                    }
                    else
                    {
                        // This empty schema also lacks QE_PRICETYPE and QE_LEASTPRICE, matching
                        // the other overdue overload.
                        dtModel.Columns.Add("QE_ID");
                        dtModel.Columns.Add("QE_NAME");
                        dtModel.Columns.Add("QE_USERSITENAME");
                        dtModel.Columns.Add("QE_USERSITEID");
                        dtModel.Columns.Add("QE_USERSITECODE");
                        dtModel.Columns.Add("QE_SITECENTER");
                        dtModel.Columns.Add("QE_SITECENTERCODE");
                        dtModel.Columns.Add("QE_SITECENTERID");
                        dtModel.Columns.Add("QE_STARTUP");
                        dtModel.Columns.Add("QE_WEIGHTTYPE");
                        dtModel.Columns.Add("QE_CLASS");
                        dtModel.Columns.Add("QE_GOODSTYPE");
                        dtModel.Columns.Add("QE_SOONTYPE");
                        dtModel.Columns.Add("QE_TIMELIMITED");
                        dtModel.Columns.Add("QE_FEETYPE");
                        dtModel.Columns.Add("QE_STARTDATE");
                        dtModel.Columns.Add("QE_ENDDATE");
                        dtModel.Columns.Add("QSA_QSRID");
                        dtModel.Columns.Add("QDA_QDRID");
                        dtModel.Columns.Add("QE_CARRIESNUM");
                        dtModel.Columns.Add("QE_DISCARDSNUM");
                        dtModel.Columns.Add("QSR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONNAME");
                        dtModel.Columns.Add("QDR_RELATIONSITE");

                        dtModel.Columns.Add("UPDATEMAN");
                        dtModel.Columns.Add("UPDATEMANCODE");
                        dtModel.Columns.Add("UPDATESITE");
                        dtModel.Columns.Add("UPDATESITECODE");
                        dtModel.Columns.Add("UPDATETIME");
                        dtModel.Columns.Add("QE_OLD_ID");
                        dtModel.Columns.Add("QE_COPY_INDEX");
                        dtModel.Columns.Add("HINT_INDEX");
                        dtModel.Columns.Add("ISLOAD");
                        dtModel.Columns.Add("CREATEPOSTID");
                        dtModel.AcceptChanges();

                    }
                    return dtModel;
                }
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            catch (Exception Errs)
            {
                XtraMessageBox.Show(Errs.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// adds a new dispatch relation row with a fresh id
        /// </summary>
        /// <param name="dtDisp">dispatch table</param>
        /// <param name="strFeeType">charging type</param>
        /// <returns>the new relation id, or null when the server could not be reached</returns>
        public static string AddDispRelation(DataTable dtDisp, string strFeeType)
        {
            // The row is created from dtDisp's schema before the id is requested but is added only
            // at the end, so when the request fails the caller's table is left unchanged.
            DataRow rowDisp = dtDisp.NewRow();
            // If the sequence call succeeds but returns no rows, id stays empty and the row is
            // still added with an empty QDR_ID, and the empty string is returned.
            string id = string.Empty;
            //Analysis of ID
            try
            {
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                // Asks the sequence service for the next SEQUENCE_DISPRELATION value for
                // T_FINANCE_DISPRELATION, so the id comes from the server rather than being made
                // up locally.
                dicList.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//TABLE NAME 
                dicList.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//ID
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "TAB_SEQUENCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryTAB_SEQUENCE, strTableJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Only the first row's SEQUENCE_VALUE is used, converted to its string
                        // form.
                        id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            // These assignments sit outside the try, so if dtDisp lacks any of these QDR_ columns
            // the resulting ArgumentException reaches the caller; the schema from GetDispArea has
            // all of them.
            rowDisp["QDR_ID"] = id;
            rowDisp["QDR_USESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            rowDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            rowDisp["QDR_FEETYPE"] = strFeeType;
            rowDisp["QDR_RELATIONID"] = "1";//事业部外部
            // The new row is in the Added state, so it shows up in the table's pending changes.
            dtDisp.Rows.Add(rowDisp);
            return id;
        }

        /// <summary>
        /// turns the data table.
        /// </summary>
        /// <param name="strDate">the string date.</param>
        /// <returns></returns>
        public static DataTable TurnDataTable(string strDate)
        {
            // Every call makes a server round trip through GetDesSite; Clone gives an empty table
            // with the same columns for the matches.
            DataTable dtAll = GetDesSite();
            DataTable dt = dtAll.Clone();
            // A null strDate throws here, outside any try. Whitespace is trimmed first, then
            // leading and trailing semicolons, so " A;B;A; " becomes "A;B;A".
            string strDesSite = strDate.Trim();
            strDesSite = strDesSite.Trim(';');
            // An empty list, or a destination table without DESTINATION_NAME (as when GetDesSite
            // fails and returns a table with no columns), yields the empty clone.
            if (!string.IsNullOrWhiteSpace(strDesSite) && dtAll.Columns.Contains("DESTINATION_NAME"))
            {
                // Distinct drops exact repeats while keeping first-seen order: "A;B;A" gives
                // ["A","B"]. Inner segments are not trimmed, so "A; B" keeps " B", which will not
                // match a row named B.
                string[] strDesSiteArray = strDesSite.Split(';').Distinct().ToArray();

                for (int i = 0; i < strDesSiteArray.Length; i++)
                {
                    string site = strDesSiteArray[i];
                    // Single quotes are doubled so the name can sit inside a quoted Select
                    // expression: O'Hare becomes 'O''Hare'. An empty segment from "A;;B" searches
                    // for an empty DESTINATION_NAME.
                    DataRow[] rowSelect = dtAll.Select(" DESTINATION_NAME='" + site.Replace("'", "''") + "'");
                    if (rowSelect != null && rowSelect.Length > 0)
                    {
                        // Only the first matching row is copied, and names with no match are
                        // dropped silently, so the output can have fewer rows than the input list
                        // had names.
                        dt.ImportRow(rowSelect[0]);
                    }
                }

            }
            return dt;
        }

        /// <summary>
        /// data site to string.
        /// </summary>
        /// <param name="dt">the dt.</param>
        /// <returns></returns>
        public static string DataSiteToString(DataTable dt)
        {
            // Works as the reverse of TurnDataTable: rows A and B give "A;B". The table must have
            // a DESTINATION_NAME column once it has rows.
            string strDestSite = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dtRow in dt.Rows)
                {
                    // A separator is added only after a non-blank prefix, so leading blank names
                    // leave no separator: rows "", "B" give "B", while "A", "", "B" give "A;;B".
                    if (!string.IsNullOrWhiteSpace(strDestSite))
                    {
                        strDestSite += ";";
                    }
                    strDestSite += dtRow["DESTINATION_NAME"].ToString();
                }
            }
            return strDestSite;
        }

        /// <summary>
        /// gets the des site.
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDesSite()
        {
            //destination information
            DataTable dt = new DataTable();
            // Unlike the other queries, the filter is the user's SUPERIOR_FINANCE_CENTER rather
            // than OWNER_SITE. A failed call or zero rows returns the empty, column-less table
            // without a message; only an exception shows one.
            try
            {
                //query to the destination
                Dictionary<string, string> dicList = new Dictionary<string, string>();
                dicList.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dicList.Add("UPDATESTATUS", "1");
                string strTableJson = JsonConvertHelper.DicToTableJson(dicList, "TAB_DESTINATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BMPService, MethodName.qryTAB_DESTINATION, strTableJson);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // Copy gives a standalone table with rows, so the result does not belong to
                    // the response DataSet.
                    dt = ds.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return dt;
        }

        /// <summary>
        /// create disp site
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDispSite()
        {
            // Builds, without any server call, an empty table of ten untyped (string) QDA_ columns
            // for dispatch-site rows.
            DataTable dtDispSite = new DataTable();
            dtDispSite.Columns.Add("QDA_ID");
            dtDispSite.Columns.Add("QDA_QEID");
            dtDispSite.Columns.Add("QDA_SITEID");
            dtDispSite.Columns.Add("QDA_SITECODE");
            dtDispSite.Columns.Add("QDA_SITE");
            dtDispSite.Columns.Add("QDA_DISCENTERID");
            dtDispSite.Columns.Add("QDA_DISCENTERCODE");
            dtDispSite.Columns.Add("QDA_DISCENTER");
            dtDispSite.Columns.Add("QDA_AREA");
            dtDispSite.Columns.Add("QDA_QDRID");
            return dtDispSite;
        }

        /// <summary>
        /// Dts the clone.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <param name="lst">The LST.</param>
        /// <returns></returns>
        public static DataTable DtClone(DataTable dt, List<string> lst)
        {
            // Clone copies only the schema; the types are changed while the clone holds no rows,
            // because ADO.NET does not allow changing a column's DataType once the column holds
            // data.
            DataTable dtnew = dt.Clone();
            foreach (string model in lst)
            {
                // Each name in lst must be a column of dt; an unknown name returns a null column
                // here and throws NullReferenceException.
                dtnew.Columns[model].DataType = System.Type.GetType("System.String");
            }
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drnew = dtnew.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    // String-typed columns, including retyped ones, receive the source value's
                    // ToString, so DBNull becomes "" and a numeric 1 becomes "1"; other columns
                    // copy the value unchanged.
                    drnew[col.ColumnName] = dtnew.Columns[col.ColumnName].DataType == typeof(string) ? (object)dr[col.ColumnName].ToString() : dr[col.ColumnName];
                }
                // Rows are added in the Added state; the callers above call AcceptChanges
                // afterwards.
                dtnew.Rows.Add(drnew);
            }
            return dtnew;
        }
    }
}
