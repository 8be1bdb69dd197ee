/*
 * Loads the form's reference lists from the BASEDATA server and saves three editable lists:
 * transport modes, shifts and scan types. Each Bind method builds a JSON request from a dictionary
 * and a request table name, then calls HttpHelper.TransData and checks the result with
 * Utility.IsTranOK. On success it either empties its dt_ field or points the field at the returned
 * table, then rebinds the matching curDataSource and calls AcceptChanges. Each Save method posts
 * the grid's pending edit and, if its flag is set, validates the row. It then commits through its
 * curDataSource and turns the outcome into a success, "nothing changed", duplicate or failure
 * message. Every failure path clears the shared Istool flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmOtherData : BaseFrm
    {
        #region 付款方设置

        //付款方设置查询
        public void BindPayside()
        {
            try
            {
                // With an empty dictionary the request carries no conditions, so the whole payer
                // list is requested. The second argument to DicToTableJson names the request table
                // the JSON is built under.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_PAY_SIDE_QRY");
                // TransData returns the DataSet directly, so the form waits for the server before
                // any of the steps below run.
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_PAY_SIDE, PARAM);
                // Only a successful transfer reaches the rebinding steps. On failure the method
                // returns early, so the grid keeps whatever rows it showed before this call.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // When the server returns no rows, the existing dt_paySide object is kept
                        // and only its rows are removed. Its columns stay as they were, rather
                        // than the field being swapped for the empty server table.
                        dt_paySide.Rows.Clear();
                    }
                    else
                    {
                        // The field now refers to the server's first table, a different DataTable
                        // object from before. Anything still holding the old table does not see
                        // the new rows, which is why the source is reassigned below.
                        dt_paySide = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is set to false on every failure path in this file and is never set
                    // back to true by these methods.
                    Istool = false;
                    return;
                }
                // The filter is removed before the new table is assigned, so the freshly loaded
                // list starts unfiltered.
                curDataSource8.RemoveFilter();
                curDataSource8.DataSource = dt_paySide;
                // AcceptChanges marks every loaded row Unchanged. Rows that just came from the
                // server are then not reported as added rows by anything that later asks the table
                // for its changes.
                dt_paySide.AcceptChanges();

            }
            catch (Exception ex)
            {
                // Exceptions from building the request, the server call or the binding steps all
                // end here. They are logged under the payer label and the message is shown. If the
                // throw came before the rebinding, the grid keeps its old binding.
                Istool = false;
                LogHelper.Error("付款方查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 结算方式

        //结算方式查询
        public void BindPaymode()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Same flow as BindPayside, with the settlement-method request table and an empty
                // condition set.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_PAY_MODE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_PAY_MODE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty reply keeps the dt_payMode object and its columns and removes
                        // only the rows.
                        dt_payMode.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty reply replaces dt_payMode with the server table, so
                        // curDataSource9 must be reassigned below to show it.
                        dt_payMode = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // Returning here skips the rebinding, so curDataSource9 keeps showing the
                    // previous settlement methods.
                    return;
                }
                curDataSource9.RemoveFilter();
                curDataSource9.DataSource = dt_payMode;
                // Accepting changes after binding leaves the loaded rows in the Unchanged state.
                dt_payMode.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("结算方式查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 货款状态

        //货款状态查询
        public void BindGoodsBillState()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Cargo payment states are requested with no conditions, so every state the server
                // holds comes back.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODSBILL_STATE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_GOODSBILL_STATE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // No rows: only the rows of the current dt_goodsBill are removed, and the
                        // object stays the same.
                        dt_goodsBill.Rows.Clear();
                    }
                    else
                    {
                        dt_goodsBill = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // A failed transfer leaves curDataSource10 bound as it was, and Istool is
                    // cleared.
                    return;
                }
                curDataSource10.RemoveFilter();
                curDataSource10.DataSource = dt_goodsBill;
                // Marks the cargo payment state rows Unchanged once they are bound.
                dt_goodsBill.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("货款状态查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 问题类型

        //问题类型查询
        public void BindProblemtype()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Problem types are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_PROBLEM_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_PROBLEM_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_problemType.Rows.Clear();
                    }
                    else
                    {
                        // The returned table replaces dt_problemType; an empty reply instead takes
                        // the Rows.Clear branch above.
                        dt_problemType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // Early return: the problem type grid is neither filtered off nor rebound.
                    return;
                }
                curDataSource11.RemoveFilter();
                curDataSource11.DataSource = dt_problemType;
                // Rows loaded here start with no pending changes.
                dt_problemType.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("问题类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 留仓件类型

        //留仓件类型查询
        public void BindProkeeptype()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The request table name sent for this list is TAB_LC_TYPE_QRY, and the server
                // method is qryTAB_LC_TYPE.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_LC_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_LC_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_keepType.Rows.Clear();
                    }
                    else
                    {
                        // dt_keepType is replaced by the server table only when it has at least
                        // one row.
                        dt_keepType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Filter removal, rebinding and AcceptChanges follow the same order as in
                // BindPayside. The source is assigned before AcceptChanges, so the bound table is
                // the one whose rows are marked Unchanged.
                curDataSource12.RemoveFilter();
                curDataSource12.DataSource = dt_keepType;
                dt_keepType.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("留仓件类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 库存品名

        //库存品名查询
        public void BindStockgoodsname()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                 // This is the only query in this file that sends a condition. USE_SITE_NAME is
                 // set to a fixed site name, so only the stock items for that one site are
                 // requested rather than every site's.
                 dic.Add("USE_SITE_NAME", "总部");
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_NAME_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_STOCK_GOODS_NAME, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // If the fixed site has no stock items, the existing table is emptied and
                        // the grid shows no rows.
                        dt_stockGoods.Rows.Clear();
                    }
                    else
                    {
                        dt_stockGoods = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // On a failed transfer the previous stock item list stays on screen.
                    return;
                }
                curDataSource13.RemoveFilter();
                curDataSource13.DataSource = dt_stockGoods;
                // The loaded stock items are marked Unchanged.
                dt_stockGoods.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("库存品名查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 电子签名人限制

        //电子签名人限制查询
        public void BindSignmancontrol()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The signer-control list is requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_MAN_CONTROL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_SIGN_MAN_CONTROL, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_signMan.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty reply replaces dt_signMan with the server table.
                        dt_signMan = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource14.RemoveFilter();
                curDataSource14.DataSource = dt_signMan;
                dt_signMan.AcceptChanges();

            }
            catch (Exception ex)
            {
                // The log label here reads differently from the region title; both refer to the
                // same query above.
                Istool = false;
                LogHelper.Error("签收人限制查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 出入库物资名

        //出入库物资名查询
        public void BindStockmaterial()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Stock materials are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_MATERIAL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_STOCK_MATERIAL, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_stockMaterail.Rows.Clear();
                    }
                    else
                    {
                        // The field name dt_stockMaterail is used as it stands; it is replaced by
                        // the server's first table when rows come back.
                        dt_stockMaterail = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // curDataSource15 is rebound only after a successful transfer.
                curDataSource15.RemoveFilter();
                curDataSource15.DataSource = dt_stockMaterail;
                dt_stockMaterail.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("出入库物资名查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 限制修改时间

        //限制修改时间设置查询
        public void BindLimitmodify()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // The edit-time limit settings are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_LIMIT_MODIFY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_LIMIT_MODIFY, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_limitModify.Rows.Clear();
                    }
                    else
                    {
                        // dt_limitModify now holds whatever rows the server returned for the
                        // settings.
                        dt_limitModify = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // Failure leaves the limit settings grid unchanged.
                    return;
                }
                curDataSource16.RemoveFilter();
                curDataSource16.DataSource = dt_limitModify;
                dt_limitModify.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("限制修改时间查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 第三方支付账户

        //第三方支付账户设置查询
        public void BindSiteaccount()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Third-party payment accounts are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_ACCOUNT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_SITE_ACCOUNT, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_siteAccount.Rows.Clear();
                    }
                    else
                    {
                        // The server table replaces dt_siteAccount.
                        dt_siteAccount = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource17.RemoveFilter();
                curDataSource17.DataSource = dt_siteAccount;
                // Marks the loaded accounts Unchanged.
                dt_siteAccount.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("第三方支付账户查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 消息类型

        //消息类型查询
        public void BindNoticetype()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Message types are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_NOTICE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_NOTICE_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_noticeType.Rows.Clear();
                    }
                    else
                    {
                        // dt_noticeType is replaced by the server table only when it has rows.
                        dt_noticeType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // curDataSource18 is unfiltered and rebound to the current dt_noticeType.
                curDataSource18.RemoveFilter();
                curDataSource18.DataSource = dt_noticeType;
                dt_noticeType.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("消息类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 受理类型

        //受理类型查询
        public void BindProqrytype()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Acceptance types are requested with no conditions.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_PRO_QRY_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_PRO_QRY_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_qryType.Rows.Clear();
                    }
                    else
                    {
                        // The returned table replaces dt_qryType.
                        dt_qryType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Rebinding happens only after a successful transfer.
                curDataSource19.RemoveFilter();
                curDataSource19.DataSource = dt_qryType;
                dt_qryType.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("受理类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 车牌号

        //车牌号查询
        public void BindTruckplate()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Vehicle plates are requested with no conditions, so the full plate list is
                // loaded in one call.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_TRUCK_PLATE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_TRUCK_PLATE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_truckPlate.Rows.Clear();
                    }
                    else
                    {
                        // dt_truckPlate now refers to the server's table of plates.
                        dt_truckPlate = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // curDataSource20 is unfiltered and rebound to the current plate table.
                curDataSource20.RemoveFilter();
                curDataSource20.DataSource = dt_truckPlate;
                dt_truckPlate.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("车牌号查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 投诉理赔类型

        //投诉理赔类型查询
        public void BindArbitrationtype()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Complaint and claim types use the exception-type request table and server
                // method.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_EXCEPTION_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_exceotionType.Rows.Clear();
                    }
                    else
                    {
                        // The field name dt_exceotionType is used as it stands; it takes the
                        // server table when rows come back.
                        dt_exceotionType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // Rebinding and AcceptChanges follow only a successful transfer.
                curDataSource21.RemoveFilter();
                curDataSource21.DataSource = dt_exceotionType;
                dt_exceotionType.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("投诉理赔类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //罚款类型查询
        public void BindAmerce()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Fine types are requested with no conditions. This method sits in the same region
                // as the claim types but loads into its own table and source.
                string PARAM = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_AMERCE_TYPE, PARAM);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_amerce.Rows.Clear();
                    }
                    else
                    {
                        // dt_amerce is replaced by the server table when it has rows.
                        dt_amerce = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // curDataSource22 is unfiltered and rebound to the fine types.
                curDataSource22.RemoveFilter();
                curDataSource22.DataSource = dt_amerce;
                dt_amerce.AcceptChanges();

            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("罚款类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 运输方式

        //运输方式保存
        public void SaveClass()
        {
            // Focusing the grid and calling UpdateCurrentRow posts the row being edited into the
            // bound data, so a cell still open in an editor is part of the commit. Both calls sit
            // outside the try, so an exception from them reaches the caller instead of the catch
            // below.
            gv_Class.Focus();
            gv_Class.UpdateCurrentRow();

            try
            {
                // Row validation runs only when flag1 is nonzero. A successful save below resets
                // flag1 to 0, so the next save skips validation until flag1 is set again.
                if (flag1 != 0)
                {
                    string errorinfo = ClassValidateRow();
                    // ClassValidateRow returns an empty string when the row passes; any other text
                    // is shown as the reason and stops the save before anything is sent.
                    if (!errorinfo.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(errorinfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                // CommitData gets the table name TAB_CLASS, the save method and the column name
                // CLASS_CODE, and returns the server's reply as a DataSet.
                DataSet ds = curDataSource1.CommitData("TAB_CLASS", MethodName.saveTAB_CLASS, "CLASS_CODE");
                // A null result is treated as "nothing changed", so no server outcome is checked.
                // Focus moves to the code box, and flag1 is left as it was.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_CLASS_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a successful save, SucceedData is called on the source and flag1
                    // returns to 0.
                    curDataSource1.SucceedData();
                    flag1 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // This branch runs when the transfer is not OK, GetRowCount(ds) is above zero
                    // and the first ErrorList row has ErrorCode "00001". Because of the &&,
                    // ErrorList is read only after the count check passes. For example, "00001"
                    // shows the duplicate code-or-name message and focuses the code box, while
                    // "00002" falls through to the generic failure.
                    XtraMessageBox.Show("运输方式编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_CLASS_CODE.Focus();
                    Istool = false;
                    return;
                }
                else
                {
                    // Any other failed reply gets a generic message. flag1 is not reset, so the
                    // next save validates again.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, the commit or the reply checks are logged, shown,
                // and followed by clearing Istool.
                LogHelper.Error("运输方式保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        #endregion

        #region 班次

        //班次保存
        public void SaveClass1()
        {
            // The grid's pending edit is posted before the commit, so the shift being typed is
            // included. As with the transport modes, these calls are outside the try.
            gv_Class1.Focus();
            gv_Class1.UpdateCurrentRow();

            try
            {
                // flag2 controls validation for shifts the same way flag1 does for transport
                // modes.
                if (flag2 != 0)
                {
                    string errorinfo = Class1ValidateRow();
                    if (!errorinfo.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(errorinfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                // Shifts are committed as TAB_CLASS1 but use CLASS_CODE as the column name, the
                // same name the transport modes use.
                DataSet ds = curDataSource2.CommitData("TAB_CLASS1", MethodName.saveTAB_CLASS1, "CLASS_CODE");
                if (ds == null)
                {
                    // A null result means no change is sent, and focus goes to the shift code box.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_CLASS_CODE1.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Success calls SucceedData on curDataSource2 and resets flag2.
                    curDataSource2.SucceedData();
                    flag2 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Error code "00001" in the first ErrorList row is reported as a duplicate
                    // shift code or name.
                    XtraMessageBox.Show("班次编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_CLASS_CODE1.Focus();
                    Istool = false;
                    return;
                }
                else
                {
                    // Any other failed reply keeps flag2 set, so validation runs on the next
                    // attempt.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under the shift label before the message is shown.
                LogHelper.Error("班次保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        #endregion

        #region 扫描类型

        //扫描类型保存
        public void SaveScantype()
        {
            // Posts the scan type row being edited to the data source before anything is validated
            // or sent.
            gv_Scantype.Focus();
            gv_Scantype.UpdateCurrentRow();

            try
            {
                // flag3 controls whether ScanTypeValidateRow runs. It is reset to 0 only after a
                // successful save.
                if (flag3 != 0)
                {
                    string errorinfo = ScanTypeValidateRow();
                    if (!errorinfo.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(errorinfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                // Scan types use TYPE_CODE as the column name passed to CommitData, unlike the two
                // lists above.
                DataSet ds = curDataSource3.CommitData("TAB_SCAN_TYPE", MethodName.saveTAB_SCAN_TYPE, "TYPE_CODE");
                if (ds == null)
                {
                    // A null result means there was nothing to save, and focus returns to the scan
                    // type code box.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_TYPE_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData is called on curDataSource3 only after IsTranOK accepts the
                    // reply.
                    curDataSource3.SucceedData();
                    flag3 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // The duplicate message appears only for error code "00001". For any other
                    // code, or a reply whose row count is zero, the generic failure below is
                    // shown.
                    XtraMessageBox.Show("扫描类型编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_TYPE_CODE.Focus();
                    Istool = false;
                    return;
                }
                else
                {
                    // The generic failure leaves flag3 unchanged and clears Istool.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are logged under the scan type label, shown to the user, and
                // followed by clearing Istool.
                LogHelper.Error("扫描类型保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        #endregion
    }
}
