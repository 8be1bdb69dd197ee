/*
 * Saves eight tables in this form: stock materials, edit time limits, site payment accounts,
 * notice types, enquiry types, truck plates, claim types and fine types. It also checks the
 * focused grid row of many other tables for blank required fields. Each Save method follows the
 * same path: it pushes the grid's pending edit into its DataRow, runs the matching ValidateRow
 * method while that table's flag is non-zero, then passes the changed rows to its curDataSource
 * CommitData with a table name, a save method name and usually a column list. It then branches on
 * the returned DataSet: null means nothing changed, a successful transaction promotes the rows and
 * clears the flag, and an ErrorList code of 00001 is reported as a duplicate. Every non-success
 * path, including a caught exception that is also logged, sets Istool to false, while validators
 * return an empty string on pass or the message for the first blank field after focusing its
 * editor.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Runtime.Remoting.Messaging;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;

namespace TALTARIA
{
    public partial class FrmOtherData : BaseFrm
    {

        #region 物资基础资料
        /// <summary>
        /// Saves TAB_STOCK_MATERIAL from curDataSource15. The check, commit and result handling
        /// below are repeated with small changes by every Save method in this form, so a change to
        /// one branch usually belongs in all of them.
        /// </summary>
        public void SaveStockmaterial()
        {
            // Moving focus to the grid and then calling UpdateCurrentRow writes a value still held
            // in an editor into the focused DataRow. This lets StockMaterialValidateRow and
            // CommitData see what the user just typed rather than the last posted value.
            gv_Stockmaterial.Focus();
            gv_Stockmaterial.UpdateCurrentRow();

            // Validation, commit and result handling all sit inside this try, so any exception
            // they raise ends in the catch below with a log entry and Istool set to false.
            try
            {
                //数据检查
                if (flag15 != 0)
                {
                    // Validation runs only while flag15 is non-zero, and a successful save sets it
                    // back to 0. A later call made while the flag is still 0 goes straight to
                    // CommitData. An empty string means the focused row passed; any other text is
                    // the message for the first blank field, whose editor the validator has
                    // already focused.
                    string result = StockMaterialValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        // The save stops here with nothing committed and flag15 unchanged, so the
                        // user can fill the field and save again.
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource15.CommitData("TAB_STOCK_MATERIAL", MethodName.saveTAB_STOCK_MATERIAL, "MATERIAL_CODE");
                //返回值检查
                if (ds == null)
                {
                    // A null DataSet from CommitData is treated as having no pending change. Focus
                    // goes back to the material code box, and Istool is cleared just as on a
                    // failure.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_MATERIAL_CODE.Focus();
                    Istool = false;
                    return;
                }

                // IsTranOK decides success from the returned DataSet. Only on success are the rows
                // promoted and the flag cleared, so a failed save leaves flag15 non-zero and the
                // next attempt validates again.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource15.SucceedData(); //将新行改为旧行
                    // Cleared only after SucceedData, so the following call skips
                    // StockMaterialValidateRow until flag15 becomes non-zero again.
                    flag15 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Reached when the transaction failed, GetRowCount is above zero and the first
                    // ErrorList row has ErrorCode 00001. The message reports a repeated material
                    // code, the MATERIAL_CODE column handed to CommitData, and focus returns to
                    // that box so it can be changed.
                    XtraMessageBox.Show("物资编号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_MATERIAL_CODE.Focus();
                    Istool = false;
                }
                else
                {
                    // Any other failed result, including an ErrorList whose first code is not
                    // 00001, gets the general failure message.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to LogHelper, while the dialog shows only ex.Message.
                LogHelper.Error("出入物资保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        #endregion

        #region 限制修改时间

        /// <summary>
        /// Saves TAB_LIMIT_MODIFY from curDataSource16, guarded by flag16 and
        /// LimitModifyValidateRow. CommitData gets no column list here, and there is no duplicate
        /// branch, so every failed transaction falls to the general failure message.
        /// </summary>
        public void SaveLimitmodify()
        {
            // Same posting step as in SaveStockmaterial: the pending grid edit must reach the
            // DataRow before validation reads it.
            gv_Limitmodify.Focus();
            gv_Limitmodify.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag16 != 0)
                {
                    // LimitModifyValidateRow follows the same contract as the other validators:
                    // empty string on pass, otherwise a message with the offending editor already
                    // focused.
                    string result = LimitModifyValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource16.CommitData("TAB_LIMIT_MODIFY", MethodName.saveTAB_LIMIT_MODIFY);
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // With nothing to save, focus goes to the expense limit date editor.
                    date_EXPENSE_LIMIT_DATE.Focus();
                    Istool = false;
                    return;
                }

                // On failure flag16 stays set, so the next save validates the focused row again.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource16.SucceedData(); //将新行改为旧行
                    flag16 = 0;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("限制修改时间保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        #endregion

        #region 第三方支付账户

        /// <summary>
        /// Saves TAB_SITE_ACCOUNT from curDataSource17 under flag17. The column list passed to
        /// CommitData holds two columns, SITE_NAME and PAYMENT_TYPE, and the duplicate message
        /// below names that same pair.
        /// </summary>
        public void SaveSiteaccount()
        {
            gv_Siteaccount.Focus();
            gv_Siteaccount.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag17 != 0)
                {
                    // SiteAccountValidateRow is gated by flag17 in the same way flag15 gates the
                    // stock material check.
                    string result = SiteAccountValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource17.CommitData("TAB_SITE_ACCOUNT", MethodName.saveTAB_SITE_ACCOUNT, "SITE_NAME,PAYMENT_TYPE");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // cbe_SITE_NAME1 takes focus on both the no-change path and the duplicate
                    // path.
                    cbe_SITE_NAME1.Focus();
                    Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource17.SucceedData(); //将新行改为旧行
                    flag17 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Only the first ErrorList row is read. Code 00001 there maps to the site name
                    // and payment type duplicate message; anything else falls to the general
                    // failure below.
                    XtraMessageBox.Show("网点名称和支付方式重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cbe_SITE_NAME1.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("第三方支付账户保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        #endregion

        #region 消息类型
        /// <summary>
        /// Saves TAB_NOTICE_TYPE from curDataSource18 under flag18. The column list
        /// NOTICE_CODE,NOTICE_NAME matches the code-and-name duplicate message shown below.
        /// </summary>
        public void SaveNoticetype()
        {
            gv_Noticetype.Focus();
            gv_Noticetype.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag18 != 0)
                {
                    // NoticeTypeValidateRow runs only while flag18 is non-zero, and a successful
                    // save below clears it.
                    string result = NoticeTypeValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource18.CommitData("TAB_NOTICE_TYPE", MethodName.saveTAB_NOTICE_TYPE, "NOTICE_CODE,NOTICE_NAME");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_NOTICE_CODE.Focus();
                    Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource18.SucceedData(); //将新行改为旧行
                    flag18 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Reached on code 00001 in the first ErrorList row; focus goes to
                    // txt_NOTICE_CODE so the user can change the clashing values.
                    XtraMessageBox.Show("消息编号和名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_NOTICE_CODE.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("消息类型保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }
        #endregion

        #region 受理类型
        /// <summary>
        /// Saves TAB_PRO_QRY_TYPE from curDataSource19 under flag19, using QryTypeValidateRow. Only
        /// TYPE_CODE is passed as the column list, and txt_TYPE_CODE3 takes focus on the no-change
        /// and duplicate paths.
        /// </summary>
        public void SaveProqrytype()
        {
            gv_Proqrytype.Focus();
            gv_Proqrytype.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag19 != 0)
                {
                    string result = QryTypeValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource19.CommitData("TAB_PRO_QRY_TYPE", MethodName.saveTAB_PRO_QRY_TYPE, "TYPE_CODE");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_TYPE_CODE3.Focus();
                    Istool = false;
                    return;
                }

                // Success clears flag19 only after SucceedData has promoted the rows.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource19.SucceedData(); //将新行改为旧行
                    flag19 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("受理编号或名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TYPE_CODE3.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("受理类型保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        #endregion

        #region 车牌号管理
        /// <summary>
        /// Saves TAB_TRUCK_PLATE from curDataSource20 under flag20, with TRUCK_PLATE_CODE as the
        /// column list. txt_TRUCK_PLATE_CODE takes focus when nothing changed or the code is
        /// reported as a duplicate.
        /// </summary>
        public void SaveTruckplate()
        {
            gv_Truckplate.Focus();
            gv_Truckplate.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag20 != 0)
                {
                    // TruckPlateValidateRow checks the focused gv_Truckplate row; a non-empty
                    // result stops the save before anything is sent.
                    string result = TruckPlateValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource20.CommitData("TAB_TRUCK_PLATE", MethodName.saveTAB_TRUCK_PLATE, "TRUCK_PLATE_CODE");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_TRUCK_PLATE_CODE.Focus();
                    Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource20.SucceedData(); //将新行改为旧行
                    flag20 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("车牌序号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TRUCK_PLATE_CODE.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("车牌号保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }
        #endregion

        #region 理赔类型
        /// <summary>
        /// Saves claim types into TAB_EXCEPTION_TYPE from curDataSource21 under flag21. The table
        /// name and save method name must match each other, and here both use TAB_EXCEPTION_TYPE
        /// rather than a name built from the method name.
        /// </summary>
        public void SaveArbitrationtype()
        {
            gv_Arbitrationtype.Focus();
            gv_Arbitrationtype.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag21 != 0)
                {
                    // ArbitrationTypeValidateRow runs only while flag21 is non-zero.
                    string result = ArbitrationTypeValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource21.CommitData("TAB_EXCEPTION_TYPE", MethodName.saveTAB_EXCEPTION_TYPE, "TYPE_CODE");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_TYPE_CODE4.Focus();
                    Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource21.SucceedData(); //将新行改为旧行
                    flag21 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Code 00001 in the first ErrorList row is shown as a repeated claim type
                    // code; the column list passed above is TYPE_CODE alone.
                    XtraMessageBox.Show("理赔类型编号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TYPE_CODE4.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("理赔类型保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }
        #endregion

        #region 罚款类型
        /// <summary>
        /// Saves TAB_AMERCE_TYPE from curDataSource22 under flag22. Three columns, TYPE_CODE,
        /// TYPE_NAME and CENTER_NAME, go to CommitData, and the duplicate message below names all
        /// three together.
        /// </summary>
        public void SaveAmercetype()
        {
            gv_AMERCE_TYPE.Focus();
            gv_AMERCE_TYPE.UpdateCurrentRow();

            try
            {
                //数据检查
                if (flag22 != 0)
                {
                    // AmerceTypeValidateRow runs only while flag22 is non-zero; on success flag22
                    // is reset to 0 below.
                    string result = AmerceTypeValidateRow();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Istool = false;
                        return;
                    }
                }

                //提交数据
                DataSet ds = curDataSource22.CommitData("TAB_AMERCE_TYPE", MethodName.saveTAB_AMERCE_TYPE, "TYPE_CODE,TYPE_NAME,CENTER_NAME");
                //返回值检查
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_TYPE_CODE5.Focus();
                    Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource22.SucceedData(); //将新行改为旧行
                    flag22 = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    // Reached on ErrorCode 00001; focus returns to txt_TYPE_CODE5, the same box
                    // used for the no-change case.
                    XtraMessageBox.Show("罚款类型编号和罚款类型名称和所属中心重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TYPE_CODE5.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("罚款类型保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        #endregion

        #region 运输方式
        /// <summary>
        /// Checks the focused gv_Class row. CLASS_CODE is tested before CLASS_NAME, and only the
        /// first blank field is reported, with its editor focused. With no focused row, or both
        /// fields filled, the empty string comes back, which callers treat as passing.
        /// </summary>
        private string ClassValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Class.GetFocusedDataRow();

            if (row != null)
            {
                // ToString on a DBNull cell gives an empty string, so an unset cell fails this
                // test just like blanks or spaces. Example: CLASS_CODE "K1" with CLASS_NAME "  "
                // skips this branch and returns the name message with txt_CLASS_NAME focused.
                if (string.IsNullOrWhiteSpace(row["CLASS_CODE"].ToString()))
                {
                    returnValue = "运输方式编号不能为空！";
                    // Focus moves inside the validator, so a caller only has to show the returned
                    // text.
                    txt_CLASS_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["CLASS_NAME"].ToString()))
                {
                    returnValue = "运输方式名称不能为空！";
                    txt_CLASS_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 班次管理
        /// <summary>
        /// Runs the same two-step check on gv_Class1. It reads the same CLASS_CODE and CLASS_NAME
        /// columns but focuses the txt_CLASS_CODE1 and txt_CLASS_NAME1 editors.
        /// </summary>
        private string Class1ValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Class1.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["CLASS_CODE"].ToString()))
                {
                    returnValue = "班次编号不能为空！";
                    txt_CLASS_CODE1.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["CLASS_NAME"].ToString()))
                {
                    returnValue = "班次名称不能为空！";
                    txt_CLASS_NAME1.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 报障类型
        /// <summary>
        /// Checks TYPE_CODE and then TYPE_NAME on the focused gv_Scantype row. gv_Fasttype uses the
        /// same column names, so the grid read here, not the columns, decides which table is
        /// checked.
        /// </summary>
        private string ScanTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Scantype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["TYPE_CODE"].ToString()))
                {
                    returnValue = "类型编号不能为空！";
                    txt_TYPE_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["TYPE_NAME"].ToString()))
                {
                    returnValue = "类型名称不能为空！";
                    txt_TYPE_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion


        #region 报件类型
        /// <summary>
        /// Mirrors ScanTypeValidateRow for gv_Fasttype, focusing the editors numbered 1.
        /// </summary>
        private string FastTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Fasttype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["TYPE_CODE"].ToString()))
                {
                    returnValue = "类型编号不能为空！";
                    txt_TYPE_CODE1.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["TYPE_NAME"].ToString()))
                {
                    returnValue = "类型名称不能为空！";
                    txt_TYPE_NAME1.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 报件货物类别
        /// <summary>
        /// Checks GOODS_CODE and then GOODS_NAME on gv_Goodtype. StockGoodsNameValidateRow reads
        /// the same column names from a different grid and focuses the unnumbered editors.
        /// </summary>
        private string GoodTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Goodtype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["GOODS_CODE"].ToString()))
                {
                    returnValue = "类别编号不能为空！";
                    txt_GOODS_CODE1.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["GOODS_NAME"].ToString()))
                {
                    returnValue = "类别名称不能为空！";
                    txt_GOODS_NAME1.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 出发方式
        /// <summary>
        /// DISPATCH_CODE is checked before DISPATCH_NAME, so a row blank in both gets only the code
        /// message.
        /// </summary>
        private string SendTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Sendtype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["DISPATCH_CODE"].ToString()))
                {
                    returnValue = "方式编号不能为空！";
                    txt_DISPATCH_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["DISPATCH_NAME"].ToString()))
                {
                    returnValue = "方式名称不能为空！";
                    txt_DISPATCH_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion


        #region 报件状态
        /// <summary>
        /// Shares its STATE_CODE and STATE_NAME columns and its messages with
        /// GoodsBillStateValidateRow, but reads gv_Billstate and focuses the editors numbered 1.
        /// </summary>
        private string BillStateValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Billstate.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["STATE_CODE"].ToString()))
                {
                    returnValue = "状态编号不能为空！";
                    txt_STATE_CODE1.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["STATE_NAME"].ToString()))
                {
                    returnValue = "状态名称不能为空！";
                    txt_STATE_NAME1.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion


        #region 付款方
        /// <summary>
        /// Checks SIDE_CODE and then SIDE_NAME on gv_Payside. The empty string is returned when no
        /// row is focused, so an empty grid passes.
        /// </summary>
        private string PaySideValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Payside.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["SIDE_CODE"].ToString()))
                {
                    returnValue = "付款方编号不能为空！";
                    txt_SIDE_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["SIDE_NAME"].ToString()))
                {
                    returnValue = "付款方名称不能为空！";
                    txt_SIDE_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 结算方式
        /// <summary>
        /// Checks MODE_CODE and then MODE_NAME on gv_Paymode, with the same empty-string-on-pass
        /// contract.
        /// </summary>
        private string PayModeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Paymode.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["MODE_CODE"].ToString()))
                {
                    returnValue = "结算方式编号不能为空！";
                    txt_MODE_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["MODE_NAME"].ToString()))
                {
                    returnValue = "结算方式名称不能为空！";
                    txt_MODE_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 货物单状态
        /// <summary>
        /// Reads gv_GoodsBillState and focuses the unnumbered txt_STATE_CODE and txt_STATE_NAME
        /// editors.
        /// </summary>
        private string GoodsBillStateValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_GoodsBillState.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["STATE_CODE"].ToString()))
                {
                    returnValue = "状态编号不能为空！";
                    txt_STATE_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["STATE_NAME"].ToString()))
                {
                    returnValue = "状态名称不能为空！";
                    txt_STATE_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 超时问题原因
        /// <summary>
        /// Checks PROBLEM_CODE first. The name column read here is PROBLEM, focused through
        /// txt_PROBLEM.
        /// </summary>
        private string ProblemTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Problemtype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["PROBLEM_CODE"].ToString()))
                {
                    returnValue = "问题类型编号不能为空！";
                    txt_PROBLEM_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["PROBLEM"].ToString()))
                {
                    returnValue = "问题类型名称不能为空！";
                    txt_PROBLEM.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion


        #region 库存物资

        /// <summary>
        /// Used by SaveStockmaterial while flag15 is non-zero. Checks MATERIAL_CODE and then
        /// MATERIAL_NAME; MATERIAL_CODE is also the column list that SaveStockmaterial passes to
        /// CommitData.
        /// </summary>
        private string StockMaterialValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Stockmaterial.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["MATERIAL_CODE"].ToString()))
                {
                    returnValue = "物资编号不能为空！";
                    txt_MATERIAL_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["MATERIAL_NAME"].ToString()))
                {
                    returnValue = "物资名称不能为空！";
                    txt_MATERIAL_NAME.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 留仓件类型
        /// <summary>
        /// Reads the CODE and NAME columns of gv_Prokeeptype and focuses txt_CODE2 or txt_NAME2.
        /// </summary>
        private string ProkeepTypeValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Prokeeptype.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["CODE"].ToString()))
                {
                    returnValue = "留仓件类型编号不能为空！";
                    txt_CODE2.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["NAME"].ToString()))
                {
                    returnValue = "留仓件类型名称不能为空！";
                    txt_NAME2.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 库存添加字典_物资品名
        /// <summary>
        /// Checks four fields in a fixed order: GOODS_CODE, GOODS_NAME, UNIT_NUMBER, ALERT_NUMBER.
        /// The two numbers are only tested for being blank, not parsed, so any non-blank text
        /// passes here.
        /// </summary>
        private string StockGoodsNameValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Stockgoodsname.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["GOODS_CODE"].ToString()))
                {
                    returnValue = "品名编号不能为空！";
                    txt_GOODS_CODE.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["GOODS_NAME"].ToString()))
                {
                    returnValue = "品名名称不能为空！";
                    txt_GOODS_NAME.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["UNIT_NUMBER"].ToString()))
                {
                    // Example: code "P01", a name, UNIT_NUMBER "10" and an empty ALERT_NUMBER pass
                    // this branch and stop at the next one, which returns the alert number message
                    // with txt_ALERT_NUMBER focused.
                    returnValue = "单位数目不能为空！";
                    txt_UNIT_NUMBER.Focus();
                    return returnValue;
                }
                else if (string.IsNullOrWhiteSpace(row["ALERT_NUMBER"].ToString()))
                {
                    returnValue = "预警数目不能为空！";
                    txt_ALERT_NUMBER.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion

        #region 签收人管控管理
        /// <summary>
        /// Only ERR_SIGN_MAN is required. When it is filled, or when no row is focused, the result
        /// is the empty string.
        /// </summary>
        private string SignManValidateRow()
        {
            string returnValue = string.Empty;
            DataRow row = gv_Signmancontrol.GetFocusedDataRow();

            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["ERR_SIGN_MAN"].ToString()))
                {
                    returnValue = "错误签收人不能为空！";
                    txt_ERR_SIGN_MAN.Focus();
                    return returnValue;
                }
            }

            return returnValue;
        }
        #endregion
    }
}
