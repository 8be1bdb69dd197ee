/*
 * Saves each of the eleven reference lists on this screen through the same pipeline. First the
 * list's grid is focused and its pending cell edit is committed. If that list's flag is nonzero,
 * its row validation runs. Its curDataSource then commits the rows to a named table through a
 * named server method, passing the key field or fields. The returned DataSet decides the outcome:
 * null means nothing changed, a successful transaction resets the data source and clears the flag,
 * and otherwise error code "00001" is reported as a duplicate and any other result as a plain
 * failure. Every save that does not succeed sets the shared Istool field to false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository; 

namespace TALTARIA
{
    public partial class FrmOtherData : BaseFrm
    {
        //快件类型-------
        public void SaveFasttype()
        {
            // Focus comes first so the later row lookup works. These two grid calls sit outside
            // the try block, so an exception from them goes to the caller without being logged or
            // shown.
            gv_Fasttype.Focus();//findrow需要聚焦
            // Committing the in-progress cell edit here lets validation and CommitData both see
            // the value the user just typed. Without it, the last edited cell could be left out of
            // the save.
            gv_Fasttype.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag4 only decides whether validation runs. When it is 0, validation is skipped
                // but CommitData is still called, and the null-result branch below reports that
                // nothing changed.
                if (flag4 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = FastTypeValidateRow();
                    // The validator returns an empty string when all rows pass. Any other text is
                    // the message to show, and the save stops before anything is sent.
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Istool is cleared on every path that does not save. No method in this
                        // file sets it back to true, so after a call it only tells the caller that
                        // this save did not go through.
                        Istool = false;
                        return;
                    }
                }
                // The arguments are the target table, the server method to call, and the key field
                // name used for the duplicate check, here TYPE_CODE alone.
                DataSet ds = curDataSource4.CommitData("TAB_FAST_TYPE", MethodName.saveTAB_FAST_TYPE, "TYPE_CODE");//保存，传的是要验证的字段
                // A null DataSet is treated as "no changes", not as an error. Focus returns to the
                // code editor, and flag4 and the data source are left as they were.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_TYPE_CODE1.Focus();
                    Istool = false;
                    return;
                }
                // Only a successful transaction calls SucceedData and resets flag4 to 0. A failed
                // save keeps the flag set, so the next attempt validates again.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource4.SucceedData(); //成功以后恢复待更改的数据来源
                    flag4 = 0;
                }
                else
                {
                    // The && short-circuits, so when the count is 0 the ErrorList row is never
                    // read. If the DataSet has no ErrorList table, Tables returns null, and the
                    // resulting NullReferenceException is handled by the catch below.
                    int RowCount = Utility.GetRowCount(ds);
                    // Only error code "00001" in the first ErrorList row is reported as a
                    // duplicate. For example, a count of 2 whose first row holds "00002" shows the
                    // generic failure message instead.
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("快件编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Focus moves to the code editor so the user can correct the clashing code
                        // straight away.
                        txt_TYPE_CODE1.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                // Any exception from validation, commit or result handling is logged with a label
                // for this list. Its raw message is then shown, and flag4 and curDataSource4 keep
                // their pending state.
                LogHelper.Error("快件类型保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }


        //物品类型---------
        public void SaveGoodtype()
        {
            // Same focus-then-commit order as the shipment type save. gv_Goodtype must finish its
            // edit before GoodTypeValidateRow reads the rows.
            gv_Goodtype.Focus();//findrow需要聚焦
            gv_Goodtype.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // Each list has its own flag and data source (flag5 with curDataSource5 here).
                // Saving one list never clears another list's pending state.
                if (flag5 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = GoodTypeValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Duplicates are checked on GOODS_CODE in TAB_GOODS_TYPE. The stock goods name
                // list uses the same field name, but with a different table, server method and
                // data source.
                DataSet ds = curDataSource5.CommitData("TAB_GOODS_TYPE", MethodName.saveTAB_GOODS_TYPE, "GOODS_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // txt_GOODS_CODE1 is the editor for this list. The stock goods name save
                    // focuses txt_GOODS_CODE instead.
                    txt_GOODS_CODE1.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData runs before flag5 is cleared. If it throws, the catch runs with
                    // flag5 still set, so the next save validates again.
                    curDataSource5.SucceedData(); //成功以后恢复待更改的数据来源
                    flag5 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    // Only the first ErrorList row is inspected, and any further rows are ignored
                    // when choosing the message.
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("物品类型编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_GOODS_CODE1.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                // The failure is logged under the goods type label, and the user sees the
                // exception text with an error icon.
                LogHelper.Error("物品类型保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }


        //派送方式----------
        public void SaveSendtype()
        {
            gv_Sendtype.Focus();//findrow需要聚焦
            // The dispatch mode grid is committed here. A row still in edit mode would otherwise
            // be skipped by SendTypeValidateRow and by CommitData.
            gv_Sendtype.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // With flag6 at 0, unsaved rows reach CommitData without validation.
                if (flag6 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = SendTypeValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Dispatch modes are committed to TAB_DISPATCH_MODE with DISPATCH_CODE as the key
                // field.
                DataSet ds = curDataSource6.CommitData("TAB_DISPATCH_MODE", MethodName.saveTAB_DISPATCH_MODE, "DISPATCH_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Both the no-change path and the duplicate path return focus to
                    // txt_DISPATCH_CODE.
                    txt_DISPATCH_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource6.SucceedData(); //成功以后恢复待更改的数据来源
                    // Clearing flag6 ends the pending state for this list only. The other lists'
                    // flags are untouched.
                    flag6 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    // Any result other than a first-row code of "00001", including an empty error
                    // list, falls through to the generic failure message.
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("派送方式编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_DISPATCH_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                // Exceptions here are logged under the dispatch mode label and never rethrown, so
                // the caller only sees Istool set to false.
                LogHelper.Error("派送方式保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }


        //运单状态--------
        public void SaveBillstate()
        {
            // The waybill state grid is focused and its current row committed before validation,
            // matching the other lists.
            gv_Billstate.Focus();//findrow需要聚焦
            gv_Billstate.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag7 controls validation for the waybill state list.
                if (flag7 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = BillStateValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // TAB_BILL_STATE is keyed on STATE_CODE. The goods bill state list uses the same
                // key name, but it commits through curDataSource10 to TAB_GOODSBILL_STATE.
                DataSet ds = curDataSource7.CommitData("TAB_BILL_STATE", MethodName.saveTAB_BILL_STATE, "STATE_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The editor here is txt_STATE_CODE1. The goods bill state save uses
                    // txt_STATE_CODE, so keep the two apart when changing focus targets.
                    txt_STATE_CODE1.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A successful transaction resets curDataSource7's pending data, and then
                    // flag7 is cleared.
                    curDataSource7.SucceedData(); //成功以后恢复待更改的数据来源
                    flag7 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("运单状态编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a duplicate, focus goes back to the waybill state code editor.
                        txt_STATE_CODE1.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("运单状态保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //付款方式
        public void SavePayside()
        {
            // The payment side grid goes through the same focus and commit-edit step before any
            // reading.
            gv_Payside.Focus();//findrow需要聚焦
            gv_Payside.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // Validation runs only while flag8 is nonzero.
                if (flag8 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = PaySideValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Rows go to TAB_PAY_SIDE through saveTAB_PAY_SIDE, with duplicates judged on
                // SIDE_CODE.
                DataSet ds = curDataSource8.CommitData("TAB_PAY_SIDE", MethodName.saveTAB_PAY_SIDE, "SIDE_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_SIDE_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success curDataSource8 is reset and flag8 returns to 0, ending this
                    // list's pending state.
                    curDataSource8.SucceedData(); //成功以后恢复待更改的数据来源
                    flag8 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    // Both the error count and the first row's code must match before the
                    // duplicate message is chosen.
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("付款方式编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_SIDE_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("付款方式保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //结算方式
        public void SavePaymode()
        {
            // The payment terms grid must finish its edit so PayModeValidateRow and CommitData
            // read the latest values.
            gv_Paymode.Focus();//findrow需要聚焦
            gv_Paymode.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag9 is the validation switch for payment terms.
                if (flag9 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = PayModeValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Payment terms are committed to TAB_PAY_MODE with MODE_CODE as the key field.
                DataSet ds = curDataSource9.CommitData("TAB_PAY_MODE", MethodName.saveTAB_PAY_MODE, "MODE_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_MODE_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // flag9 is cleared only after a successful transaction.
                    curDataSource9.SucceedData(); //成功以后恢复待更改的数据来源
                    flag9 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("结算方式编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Focus returns to txt_MODE_CODE for correcting the duplicate.
                        txt_MODE_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("结算方式保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //货款状态
        public void SaveGoodsBillState()
        {
            // The goods bill state grid is focused and its edit committed ahead of validation.
            gv_GoodsBillState.Focus();//findrow需要聚焦
            gv_GoodsBillState.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag10 gates GoodsBillStateValidateRow.
                if (flag10 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = GoodsBillStateValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // TAB_GOODSBILL_STATE also uses STATE_CODE as its key field, but its data source
                // and server method are separate from the waybill state list.
                DataSet ds = curDataSource10.CommitData("TAB_GOODSBILL_STATE", MethodName.saveTAB_GOODSBILL_STATE, "STATE_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_STATE_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success curDataSource10 is reset, then flag10 is set to 0.
                    curDataSource10.SucceedData(); //成功以后恢复待更改的数据来源
                    flag10 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("货款状态编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Both the no-change and duplicate paths focus txt_STATE_CODE.
                        txt_STATE_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("货款状态保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //问题件类型
        public void SaveProblemtype()
        {
            // The problem type grid commits its current row here so no edit in progress is lost.
            gv_Problemtype.Focus();//findrow需要聚焦
            gv_Problemtype.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag11 decides whether ProblemTypeValidateRow runs.
                if (flag11 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = ProblemTypeValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // Unlike the other lists, three field names are passed as one comma-separated
                // string: PROBLEM_CODE, PROBLEM and PROBLEM1.
                DataSet ds = curDataSource11.CommitData("TAB_PROBLEM_TYPE", MethodName.saveTAB_PROBLEM_TYPE, "PROBLEM_CODE,PROBLEM,PROBLEM1");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_PROBLEM_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData resets curDataSource11 once the server reports success, and the
                    // flag is cleared after it.
                    curDataSource11.SucceedData(); //成功以后恢复待更改的数据来源
                    flag11 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        // One message covers a duplicate in any of the three key fields, since the
                        // error list only carries a code.
                        XtraMessageBox.Show("问题件类型编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_PROBLEM_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("问题件类型保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //留仓件类型
        public void SaveProkeeptype()
        {
            // The held-item type grid is focused and its edit committed before validation.
            gv_Prokeeptype.Focus();//findrow需要聚焦
            gv_Prokeeptype.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag12 gates ProkeepTypeValidateRow.
                if (flag12 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = ProkeepTypeValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // TAB_LC_TYPE is keyed on a single field named CODE, and the editor focused
                // afterwards is txt_CODE2.
                DataSet ds = curDataSource12.CommitData("TAB_LC_TYPE", MethodName.saveTAB_LC_TYPE, "CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_CODE2.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource12.SucceedData(); //成功以后恢复待更改的数据来源
                    flag12 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        // Only one key field is passed for this list, so the duplicate message
                        // names just the code.
                        XtraMessageBox.Show("留仓件类型编号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_CODE2.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("留仓件类型保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //库存品名
        public void SaveStockgoodsname()
        {
            // The stock goods name grid commits its current edit before the rows are read.
            gv_Stockgoodsname.Focus();//findrow需要聚焦
            gv_Stockgoodsname.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag13 gates StockGoodsNameValidateRow.
                if (flag13 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = StockGoodsNameValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // TAB_STOCK_GOODS_NAME is keyed on GOODS_CODE, and the editor focused afterwards
                // is txt_GOODS_CODE.
                DataSet ds = curDataSource13.CommitData("TAB_STOCK_GOODS_NAME", MethodName.saveTAB_STOCK_GOODS_NAME, "GOODS_CODE");//保存，传的是要验证的字段
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_GOODS_CODE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Here the flag is cleared before SucceedData runs, the reverse of every other
                    // list. If SucceedData throws, flag13 is already 0 when the catch runs.
                    flag13 = 0;
                    curDataSource13.SucceedData(); //成功以后恢复待更改的数据来源
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("库存品名编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a duplicate, focus returns to the stock goods code editor.
                        txt_GOODS_CODE.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                LogHelper.Error("库存品名保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        //错误签收人
        public void SaveSignmancontrol()
        {
            // The wrong-signer grid is focused and its pending cell edit committed, as in every
            // other save.
            gv_Signmancontrol.Focus();//findrow需要聚焦
            gv_Signmancontrol.UpdateCurrentRow();//完成当前行数据的编辑，并刷新网格数据
            try
            {
                // flag14 gates SignManValidateRow.
                if (flag14 != 0)
                {
                    //验证表体数据是否存在可放空的字段（验证不为空，非空白）
                    string _vmsg = SignManValidateRow();
                    if (!_vmsg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(_vmsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // The key field is ERR_SIGN_MAN itself, so the signer name is what is checked for
                // duplicates. That is why the duplicate message mentions only the name.
                DataSet ds = curDataSource14.CommitData("TAB_SIGN_MAN_CONTROL", MethodName.saveTAB_SIGN_MAN_CONTROL, "ERR_SIGN_MAN");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_ERR_SIGN_MAN.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Success resets curDataSource14 and then clears flag14.
                    curDataSource14.SucceedData(); //成功以后恢复待更改的数据来源
                    flag14 = 0;
                }
                else
                {
                    int RowCount = Utility.GetRowCount(ds);
                    if (RowCount > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("错误签收人名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Focus returns to txt_ERR_SIGN_MAN so the clashing name can be edited.
                        txt_ERR_SIGN_MAN.Focus();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Istool = false;
                }
            }
            catch (Exception E)
            {
                // Exceptions from this last save are logged under the wrong-signer label and shown
                // to the user. Istool is cleared, as on every other failure path.
                LogHelper.Error("错误签收人保存报错：", E);
                XtraMessageBox.Show(E.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
    }
}
