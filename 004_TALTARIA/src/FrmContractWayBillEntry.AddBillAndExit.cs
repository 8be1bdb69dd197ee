/*
 * Saves one contract waybill from the entry form into the local SQLite store, and handles closing
 * the form. AddBill checks the input and builds a row for dt_add, filling each column named by a
 * control's Tag. It then writes the row to T_CONTRACT_BILL and stores the recipient in
 * BASE_CUSTOMER_DISP and in the in-memory dtSystemDiap. After that it reloads ds_first for the
 * current site, binds it to the navigator and resets the form to its defaults. The flag field
 * controls the save: 0 blocks it, and 2 replaces the bill held in code. Exit uses ds_first to warn
 * about bills that have not been uploaded before it closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using System.Management;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using DevExpress.XtraEditors.Controls;
using System.Data.Odbc;
using DevExpress.XtraBars;
namespace TALTARIA
{
    public partial class FrmContractWayBillEntry : BaseFrm
    {
        #region 按钮事件

        #region 保存

        /// <summary>
        /// 保存数据  
        /// </summary>
        public void AddBill()
        {

            // MarkMan is set to 1 when the market-man box is disabled; nothing in this method sets
            // it back.
            if (ube_MARKET_MAN.Enabled == false)
            {
                MarkMan = 1;
            }
            // The row takes dt_add's schema, but it only reaches the table if every check below
            // passes and the save completes.
            DataRow row = dt_add.NewRow();
            // A failed ValiDateBox saves nothing and leaves SaveUpl at 1; only the end of a
            // successful save puts it back to 0.
            if (ValiDateBox() == false)
            {
                SaveUpl = 1;
            }
            else
            {
                // A bill code that is blank or only spaces goes to the else branch, which warns
                // and refocuses the code box.
                if (!string.IsNullOrEmpty(txt_BL_CODE.Text.Trim()))
                {
                    // flag 0 is the revoked state, where saving is refused until the modify button
                    // is used.
                    if (flag == 0)
                    {
                        XtraMessageBox.Show("当前处于撤销状态，点击修改按钮才能保存数据到本地！", "系统提示", MessageBoxButtons.OK);
                    }
                    else
                    {

                        // In flag 2 the stored bill whose BILL_CODE equals code is deleted first,
                        // so the row saved below replaces it instead of sitting beside it. flag
                        // then drops to 1.
                        if (flag == 2)
                        {
                            int b = sqlitehelper.DeleteData(code, "T_CONTRACT_BILL", "BILL_CODE");
                            // Every query on REGISTER_SITE doubles single quotes so the site name
                            // stays a valid SQL literal.
                            ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'");
                            flag = 1;
                        }


                        // Each control's Tag holds its target column name, so changing a Tag moves
                        // where that value is stored.
                        row[txt_BL_CODE.Tag.ToString()] = txt_BL_CODE.Text.Trim();//添加行数据
                        row[date_BL_SENDDATE.Tag.ToString()] = date_BL_SENDDATE.Text;
                        row[ube_BL_SENDSITENAME.Tag.ToString()] = ube_BL_SENDSITENAME.Text;//寄件站点匹配站点编号存入数据库
                        DataRow[] drSendName, drSendNamef;
                        // Site names are turned into site codes and superior finance centers. When
                        // a name has no match, those columns stay untouched.
                        if (Utility.GetRowCount(ds_siteall) > 0)
                        {
                            drSendName = ds_siteall.Tables[0].Select("SITE_NAME='" + ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
                            if (drSendName.Length > 0)
                            {
                                row["SEND_SITE_BILL"] = drSendName[0]["SITE_CODE"].ToString();
                                row["SEND_FINANCE_CENTER"] = drSendName[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                                // sendcenter1 changes only on a match, so an unmatched name leaves
                                // the value from an earlier save.
                                sendcenter1 = drSendName[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }

                            // The dispatch site is looked up by name in the same table to fill the
                            // PATCH and DISPATCH columns.
                            drSendNamef = ds_siteall.Tables[0].Select("SITE_NAME='" + cur_DISPATCH_SITE.Text.Replace("'", "''") + "'");
                            if (drSendNamef.Length > 0)
                            {
                                row["PATCH_SITE_BILL"] = drSendNamef[0]["SITE_CODE"].ToString();
                                row["DISPATCH_FINANCE_CENTER"] = drSendNamef[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                            }
                        }
                        row[txt_SEND_ADDRESS.Tag.ToString()] = txt_SEND_ADDRESS.Text;//发件地点
                        row[txt_BL_SENDMAN.Tag.ToString()] = txt_BL_SENDMAN.Text;
                        row[cur_CUSTOMER_NAME.Tag.ToString()] = cur_CUSTOMER_NAME.Text;//客户名称
                        row[txt_BL_SENDTEL.Tag.ToString()] = txt_BL_SENDTEL.Text;
                        // Check boxes are stored as 1.0 or 0.0 instead of a boolean.
                        row[ck_message.Tag.ToString()] = Convert.ToDouble(ck_message.Checked == true ? "1" : "0"); ;
                        row[txt_BL_SENDCOMPANY.Tag.ToString()] = txt_BL_SENDCOMPANY.Text;
                        row[memo_BL_SENDADDRESS.Tag.ToString()] = memo_BL_SENDADDRESS.Text;
                        row[ube_BL_DESTINATION.Tag.ToString()] = ube_BL_DESTINATION.Text;
                        row[cur_DISPATCH_SITE.Tag.ToString()] = cur_DISPATCH_SITE.Text;
                        row[txt_ACCEPT_MAN_PHONE.Tag.ToString()] = txt_ACCEPT_MAN_PHONE.Text;
                        row[txt_ACCEPT_MAN.Tag.ToString()] = txt_ACCEPT_MAN.Text;
                        row[txt_ACCEPT_MAN_COMPANY.Tag.ToString()] = txt_ACCEPT_MAN_COMPANY.Text;
                        row[memo_ACCEPT_MAN_ADDRESS.Tag.ToString()] = memo_ACCEPT_MAN_ADDRESS.Text;

                        row[txt_FREIGHT.Tag.ToString()] = Convert.ToDouble(txt_FREIGHT.Text);
                        row[txt_DISPATCH_CENTER_REC_POUNDAGE.Tag.ToString()] = Convert.ToDouble(txt_DISPATCH_CENTER_REC_POUNDAGE.Text);
                        row[txt_TOPAYMENT.Tag.ToString()] = Convert.ToDouble(txt_TOPAYMENT.Text);
                        row[cb_FREIGHT_CURRENCY.Tag.ToString()] = cb_FREIGHT_CURRENCY.Text;
                        row[txt_OTHER_FEE.Tag.ToString()] = Convert.ToDouble(txt_OTHER_FEE.Text);
                        row[txt_GOODS_PAYMENT.Tag.ToString()] = Convert.ToDouble(txt_GOODS_PAYMENT.Text);
                        row[ck_BL_INDENTURE.Tag.ToString()] = Convert.ToDouble(ck_BL_INDENTURE.Checked == true ? "1" : "0");
                        row[cb_GOODS_PAYMENT_CURRENCY.Tag.ToString()] = cb_GOODS_PAYMENT_CURRENCY.Text;
                        row[txt_R_BILLCODE.Tag.ToString()] = txt_R_BILLCODE.Text;
                        row[lue_GOODS_TYPE.Tag.ToString()] = lue_GOODS_TYPE.Text;
                        row[txt_GOODS_NAME.Tag.ToString()] = txt_GOODS_NAME.Text;
                        row[txt_BAR_CODE.Tag.ToString()] = txt_BAR_CODE.Text;

                        row[ck_Insurance.Tag.ToString()] = Convert.ToDouble(ck_Insurance.Checked == true ? "1" : "0");
                        row[txt_ClearFee.Tag.ToString()] = Convert.ToDouble(txt_ClearFee.Text);
                        row[txt_ClearMoney.Tag.ToString()] = Convert.ToDouble(txt_ClearMoney.Text);
                        row[txt_REAL_VALUE.Tag.ToString()] = Convert.ToDouble(txt_REAL_VALUE.Text);
                        row[txt_INSURANCE.Tag.ToString()] = Convert.ToDouble(txt_INSURANCE.Text);
                        row[txt_PIECE_NUMBER.Tag.ToString()] = Convert.ToDouble(txt_PIECE_NUMBER.Text);
                        row[txt_SETTLEMENT_WEIGHT.Tag.ToString()] = Convert.ToDouble(txt_SETTLEMENT_WEIGHT.Text);
                        // BILL_WEIGHT gets the same value as the settlement weight column.
                        row["BILL_WEIGHT"] = Convert.ToDouble(txt_SETTLEMENT_WEIGHT.Text);
                        row[txt_VOLUME_WEIGHT.Tag.ToString()] = Convert.ToDouble(txt_VOLUME_WEIGHT.Text);
                        row[txt_FEE_WEIGHT.Tag.ToString()] = Convert.ToDouble(txt_FEE_WEIGHT.Text);
                        row[lue_DISPATCH_MODE.Tag.ToString()] = lue_DISPATCH_MODE.Text;
                        row[lue_SOON_PIECE_TYPE.Tag.ToString()] = lue_SOON_PIECE_TYPE.Text;
                        row[luo_PAYMENT_TYPE.Tag.ToString()] = luo_PAYMENT_TYPE.Text;
                        row[ube_TAKE_PIECE_EMPLOYEE.Tag.ToString()] = ube_TAKE_PIECE_EMPLOYEE.Text.Trim();
                        row["TAKE_PIECE_EMPLOYEE"] = ube_TAKE_PIECE_EMPLOYEE.Text;

                        row[ube_MARKET_MAN.Tag.ToString()] = ube_MARKET_MAN.Text;
                        row[txt_TRANSFER_CODE.Tag.ToString()] = txt_TRANSFER_CODE.Text;
                        row[memo_BL_BILLCODESUB.Tag.ToString()] = memo_BL_BILLCODESUB.Text;
                        row[txt_CodeType.Tag.ToString()] = txt_CodeType.Text;
                        // Registration fields record the current user's site and name, with local
                        // time formatted as yyyy-MM-dd HH:mm:ss.
                        row["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        // The customs and insurance columns are filled only when the insurance box
                        // is checked; otherwise they keep the new row's defaults.
                        if (ck_Insurance.Checked)
                        {
                            row[txt_CUSTOMS_MAN.Tag.ToString()] = txt_CUSTOMS_MAN.Text;
                            row[txt_GOODS_NAME2.Tag.ToString()] = txt_GOODS_NAME2.Text;
                            row[txt_GOODS_TYPE2.Tag.ToString()] = txt_GOODS_TYPE2.Text;
                            row[luo_PACK_TYPE.Tag.ToString()] = luo_PACK_TYPE.Text;
                            row[txt_GOODS_COUNT.Tag.ToString()] = Convert.ToDouble(txt_GOODS_COUNT.Text);

                            // The "--全部--" (all) entry counts as no selection, so the class type
                            // is not written.
                            if (!"--全部--".Equals(luo_CLASS_TYPE.Text))
                            {
                                row[luo_CLASS_TYPE.Tag.ToString()] = luo_CLASS_TYPE.Text;
                            }

                            row[txt_CLASS_NAME.Tag.ToString()] = txt_CLASS_NAME.Text;
                            row[luo_INSURE_CURRENCY.Tag.ToString()] = luo_INSURE_CURRENCY.Text;
                            row[txt_INSURE_REMARK.Tag.ToString()] = txt_INSURE_REMARK.Text;

                        }


                        // These five fee types are requested for every bill. Each GetFee call gets
                        // the row and the fee type name.
                        GetFee(row, "派件费");
                        GetFee(row, "网管费");
                        GetFee(row, "中转费");
                        GetFee(row, "扫描费");
                        GetFee(row, "发展基金");

                        // Handling fees for goods payment apply only to a positive amount. For
                        // example, "0" skips both calls and "15.5" adds both.
                        if (!string.IsNullOrWhiteSpace(txt_GOODS_PAYMENT.Text))
                        {
                            if (Convert.ToDecimal(txt_GOODS_PAYMENT.Text) > 0)
                            {
                                GetFee(row, "收货款手续费");
                                GetFee(row, "付货款手续费");
                            }
                        }
                        // The to-pay handling fees follow the same rule, based on the to-pay
                        // amount.
                        if (!string.IsNullOrWhiteSpace(txt_TOPAYMENT.Text))
                        {
                            if (Convert.ToDecimal(txt_TOPAYMENT.Text) > 0)
                            {
                                GetFee(row, "收到付款手续费");
                                GetFee(row, "付到付款手续费");
                            }
                        }
                        // A recipient with a phone number is cached both in memory and in
                        // BASE_CUSTOMER_DISP, with the phone as the key.
                        if (!string.IsNullOrWhiteSpace(txt_ACCEPT_MAN_PHONE.Text))
                        {
                            // dt_DisCus becomes an empty copy of dtSystemDiap's schema that holds
                            // only this recipient, so just one row gets inserted.
                            dt_DisCus = null;
                            dt_DisCus = dtSystemDiap.Clone();
                            DataRow dtRow = dt_DisCus.NewRow();
                            DataRow dtRow1 = dtSystemDiap.NewRow();

                            dtRow["ACCEPT_MAN_PHONE"] = txt_ACCEPT_MAN_PHONE.Text;
                            dtRow["ACCEPT_MAN"] = txt_ACCEPT_MAN.Text;
                            dtRow["ACCEPT_MAN_COMPANY"] = txt_ACCEPT_MAN_COMPANY.Text;
                            dtRow["ACCEPT_MAN_ADDRESS"] = memo_ACCEPT_MAN_ADDRESS.Text;
                            dtRow["USE_SITE"] = ube_BL_SENDSITENAME.Text;

                            dtRow1["ACCEPT_MAN_PHONE"] = txt_ACCEPT_MAN_PHONE.Text;
                            dtRow1["ACCEPT_MAN"] = txt_ACCEPT_MAN.Text;
                            dtRow1["ACCEPT_MAN_COMPANY"] = txt_ACCEPT_MAN_COMPANY.Text;
                            dtRow1["ACCEPT_MAN_ADDRESS"] = memo_ACCEPT_MAN_ADDRESS.Text;
                            dtRow1["USE_SITE"] = ube_BL_SENDSITENAME.Text;

                            dt_DisCus.Rows.Add(dtRow);
                            // Rows with the same phone are removed before the new one is added,
                            // keeping one entry per phone. Select returns an array, so removing
                            // rows inside the loop is allowed.
                            foreach (DataRow oldRow in dtSystemDiap.Select("ACCEPT_MAN_PHONE='" + txt_ACCEPT_MAN_PHONE.Text.Replace("'", "''") + "'"))
                            {
                                dtSystemDiap.Rows.Remove(oldRow);
                            }
                            dtSystemDiap.Rows.Add(dtRow1);

                            // Stored rows with this phone are deleted before the insert, which
                            // keeps the local table to one row per phone.
                            int m = sqlitehelper.DeleteData(txt_ACCEPT_MAN_PHONE.Text, "BASE_CUSTOMER_DISP", "ACCEPT_MAN_PHONE");//收件方电话号码
                            if (Utility.GetRowCount(dt_DisCus) > 0)
                            {
                                // When ValidateIsTable reports CNT "0", AddNewTable is used;
                                // otherwise rows are appended with TableInsert.
                                DataTable dtDis = sqlitehelper.ValidateIsTable("BASE_CUSTOMER_DISP");
                                if (dtDis.Rows[0]["CNT"].ToString() == "0")
                                {
                                    //如果表格没有 插入数据
                                    sqlitehelper.AddNewTable(dt_DisCus, "BASE_CUSTOMER_DISP");
                                }
                                else
                                {
                                    sqlitehelper.TableInsert(dt_DisCus, "BASE_CUSTOMER_DISP");
                                }
                                //收件方表格显示数据
                                dv_recInfo = null;
                                // The recipient grid is bound again to dtSystemDiap's view so the
                                // new or replaced entry shows.
                                dv_recInfo = dtSystemDiap.DefaultView;
                                gc_recInfo.DataSource = dv_recInfo;
                            }
                            else
                            {
                                //客户数据无数据 清空客户表格
                                gc_recInfo.DataSource = null;
                            }
                        }
                        // The saved row's customer, sender and payment values are copied into
                        // these fields before the form is cleared, so they outlast the reset
                        // below.
                        selete_cus = row["CUSTOMER_NAME"].ToString();
                        selete_maker = row["MARKET_MAN"].ToString();
                        selete_phone = row["SEND_MAN_PHONE"].ToString();
                        selete_type = row["PAYMENT_TYPE"].ToString();
                        selete_des = row["DESTINATION"].ToString();
                        selete_sendman = row["SEND_MAN"].ToString();
                        select_dispsite = row["DISPATCH_SITE"].ToString();
                        selete_adree = row["SEND_MAN_ADDRESS"].ToString();
                        // The row is added only now, after every column is set, so a conversion
                        // failure above leaves dt_add unchanged.
                        dt_add.Rows.Add(row);
                        // This check counts only bills from the current site. With none, the save
                        // goes through AddNewTable, and otherwise through TableInsert.
                        DataSet dsbll = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'");//查询本地是否有数据
                        if (Utility.GetRowCount(dsbll) > 0)
                        {
                            //如果表格有数据 添加新行
                            sqlitehelper.TableInsert(dt_add, "T_CONTRACT_BILL");
                        }
                        else
                        {
                            //如果表格没有 插入数据
                            sqlitehelper.AddNewTable(dt_add, "T_CONTRACT_BILL");
                        }
                        // dt_add is emptied so the next save writes only its own row.
                        dt_add.Clear();

                        // ds_first is reloaded after the insert; the navigator and Exit's
                        // unsaved-data prompt both read it.
                        ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'");
                        if (ds_first != null && ds_first.Tables.Count > 0)
                        {
                            //navcontrol 赋值
                            nav.DataSource = ds_first.Tables[0];
                        }

                        // The detail panels are cleared before the defaults are restored.
                        Clear(pc_DetailBillInfo.Controls);
                        Clear(pc_DetailSendInfo.Controls);
                        Clear(pc_DetailRecInfo.Controls);
                        Clear(pc_Type3.Controls);
                        Clear(pc_Fee.Controls);
                        Clear(pc_Type3.Controls);
                        Clear(pc_isu.Controls);
                        Clear(pc_Remark.Controls);

                        //添加网点信息

                        ube_BL_SENDSITENAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;

                        // The default send place comes from ds_site, not ds_siteall, and is
                        // matched on the user's own site name.
                        DataRow[] drSendNamers;//寄件站点匹配默认寄件地点
                        drSendNamers = ds_site.Tables[0].Select("SITE_NAME='" + ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
                        if (drSendNamers.Length > 0)
                        {
                            txt_SEND_ADDRESS.Text = drSendNamers[0]["DEFAULT_SEND_PLACE"].ToString();//默认寄件地点
                        }

                        // Currency, goods type, dispatch mode and transport mode are reset to
                        // their fixed default texts.
                        cb_FREIGHT_CURRENCY.Text = "现金";//运费结算币制
                        cb_GOODS_PAYMENT_CURRENCY.Text = "现金";
                        lue_GOODS_TYPE.Text = "货样";//物品种类
                        lue_DISPATCH_MODE.Text = "派送";
                        lue_SOON_PIECE_TYPE.Text = "汽运";//运输方式

                        txt_PIECE_NUMBER.Text = "1";
                        txt_SETTLEMENT_WEIGHT.Text = "0";
                        // Text and Value are both set so the editor's display and its numeric
                        // value agree at zero.
                        txt_SETTLEMENT_WEIGHT.Value = 0;
                        txt_FREIGHT.Text = "0";
                        txt_FREIGHT.Value = 0;
                        txt_TOPAYMENT.Text = "0";

                        // By this point a flag of 2 has already been lowered to 1, so either way
                        // Add readies the form for the next bill.
                        if (flag == 1 || flag == 2)
                        {
                            Add();
                        }
                        // Ctrl_Key is cleared after each successful save.
                        if (Ctrl_Key == 1)
                        {
                            Ctrl_Key = 0;
                        }
                        // SaveUpl goes back to 0 and focus returns to the bill code box, ready for
                        // the next entry.
                        SaveUpl = 0;
                        txt_BL_CODE.Focus();
                    }
                }
                else
                {
                    // The box is reset to empty because text made only of spaces also lands here.
                    XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_BL_CODE.Text = string.Empty;
                    txt_BL_CODE.Focus();
                }
            }
        }



        #endregion


        #region 关闭按钮
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {

            // Revocation runs before the pending-data check, so ds_first is read in the state
            // Revocation leaves.
            Revocation();
            //退出窗体时如果有没有上传的数据则提示
            if (Utility.GetRowCount(ds_first) > 0)
            {
                // Choosing Cancel returns early, which leaves the form open and the timer still
                // running.
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // The TAB_CUSTOMER_DISP table is removed through DelTable only when no site bills
                // are pending.
                sqlitehelper.DelTable("TAB_CUSTOMER_DISP");
            }

            // The timer is disposed before the form closes.
            timer1.Dispose();
            this.Close();
        }

        #endregion
        #endregion
    }
}
