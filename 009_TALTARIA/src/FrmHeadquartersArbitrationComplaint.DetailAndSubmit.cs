using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
	public partial class FrmHeadquartersArbitrationComplaint : BaseFrm
	{
		private bool Validate()
		{
			string text = date_Start.Text;
			string text2 = date_End.Text;
			if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(text2))
			{
				XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
				((Control)date_Start).Focus();
				return false;
			}
			if (Convert.ToDateTime(text2) < Convert.ToDateTime(text))
			{
				XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
				((Control)date_End).Focus();
				return false;
			}
			if ((Convert.ToDateTime(text2) - Convert.ToDateTime(text)).Days >= 31)
			{
				XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
				((Control)date_End).Focus();
				return false;
			}
			return true;
		}

		private void bandedGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		}

		private void BillCodeDetailQry(DataRow row)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("select * from TAB_EXCEPTION1 where EXCEPTIONID='" + Convert.ToString(row["EXCEPTIONID"]).Replace("'", "''") + "'");
			dictionary.Add("SQL", stringBuilder.ToString());
			string json = JsonConvertHelper.DicToTableJson(dictionary, "ARBITRATION_QRY");
			DataSet dataSet = HttpHelper.TransData(ServerName.REPORT, MethodName.qryARBITRATION_INTERFACE, json);
			if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0 && dataSet.Tables[0].Columns.Contains("CHECKS") && dataSet.Tables[0].Rows[0]["CHECKS"].ToString().Equals("1"))
			{
				txt_daishoujine.Text = dataSet.Tables[0].Rows[0]["PACK_TYPES"].ToString();
				textEdit6.Text = dataSet.Tables[0].Rows[0]["VOLUMES"].ToString();
				txt_SEND_SITE.Text = dataSet.Tables[0].Rows[0]["SEND_SITES"].ToString();
				txt_DISPATCH_SITE.Text = dataSet.Tables[0].Rows[0]["DISPATCH_SITES"].ToString();
				txt_PIECE_NUMBER.Text = dataSet.Tables[0].Rows[0]["PIECE_NUMBERS"].ToString();
				txt_WEIGHT.Text = dataSet.Tables[0].Rows[0]["WEIGHTS"].ToString();
				txt_GOODSNAME.Text = dataSet.Tables[0].Rows[0]["GOODS_NAMES"].ToString();
				txt_GOODS_PAYMENT.Text = dataSet.Tables[0].Rows[0]["INSURE_VALUE"].ToString();
				txt_SENDINFO.Text = dataSet.Tables[0].Rows[0]["SEND_INFOS"].ToString();
				txt_DISPATCH_INFO.Text = dataSet.Tables[0].Rows[0]["DISPATCH_INFOS"].ToString();
			}
			else
			{
				string text = Convert.ToString(row["BILL_CODE"]);
				if (!string.IsNullOrWhiteSpace(text))
				{
					Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
					dictionary2.Add("BILL_CODE", text);
					string json2 = JsonConvertHelper.DicToTableJson(dictionary2, "TAB_BILL_QRY");
					DataSet dataSet2 = HttpHelper.TransData(ServerName.REPORT, MethodName.qryTAB_BILL, json2);
					if (Utility.IsTranOK(dataSet2) && Utility.GetRowCount(dataSet2) > 0)
					{
						DataTable dataTable = dataSet2.Tables["TAB_BILL"];
						DataRow dataRow = dataTable.Rows[0];
						txt_Bill_Code.Text = text;
						txt_SEND_SITE.Text = dataRow["SEND_SITE"].ToString();
						txt_DISPATCH_SITE.Text = dataRow["DISPATCH_SITE"].ToString();
						txt_PIECE_NUMBER.Text = dataRow["PIECE_NUMBER"].ToString();
						txt_GOODS_PAYMENT.Text = dataRow["INSURE_VALUE"].ToString();
						txt_WEIGHT.Text = dataRow["SETTLEMENT_WEIGHT"].ToString();
						txt_GOODSNAME.Text = dataRow["GOODS_NAME"].ToString();
						txt_daishoujine.Text = dataRow["PACK_TYPE"].ToString();
						textEdit6.Text = dataRow["VOLUME"].ToString();
						txt_SENDINFO.Text = "寄件人:" + dataRow["SEND_MAN"].ToString() + " " + ("寄件人电话:" + dataRow["SEND_MAN_PHONE"].ToString()) + " " + ("寄件人地址:" + dataRow["SEND_MAN_ADDRESS"].ToString());
						txt_DISPATCH_INFO.Text = "收件人:" + dataRow["ACCEPT_MAN"].ToString() + " " + ("收件人电话:" + dataRow["ACCEPT_MAN_PHONE"].ToString()) + " " + ("收件人地址:" + dataRow["ACCEPT_MAN_ADDRESS"].ToString());
					}
				}
			}
		}

		private void ShowDetail(DataTable dt, DataRow row, PanelControl panel)
		{
			Utility.BindControl(dt, row, panel.Controls);
		}

		private void simpleButton4_Click(object sender, EventArgs e)
		{
			if (!Convert.ToString(row["BEANTI_RESULT_MAN"]).Equals(""))
			{
				txtEXCEPT_APPEAL_MAN.Text = row["BEANTI_RESULT_MAN"].ToString();
				txtEXCEPT_APPEAL_DATE.Text = row["BEANTI_RESULT_DATE"].ToString();
				memoEXCEPTIONSITE_APPEAL.Text = row["BEANTI_RESULT"].ToString();
			}
			else
			{
				txtEXCEPT_APPEAL_MAN.Text = "";
				txtEXCEPT_APPEAL_DATE.Text = "";
				memoEXCEPTIONSITE_APPEAL.Text = "";
			}
		}

		private void simpleButton5_Click(object sender, EventArgs e)
		{
			if (!Convert.ToString(row["EXCEPT_SITE_APPEAL_MAN"]).Equals(""))
			{
				txtEXCEPT_APPEAL_MAN.Text = row["EXCEPT_SITE_APPEAL_MAN"].ToString();
				txtEXCEPT_APPEAL_DATE.Text = row["EXCEPT_SITE_APPEAL_DATE"].ToString();
				memoEXCEPTIONSITE_APPEAL.Text = row["EXCEPTIONSITE_SITE_APPEAL"].ToString();
			}
			else
			{
				txtEXCEPT_APPEAL_MAN.Text = "";
				txtEXCEPT_APPEAL_DATE.Text = "";
				memoEXCEPTIONSITE_APPEAL.Text = "";
			}
		}

		private void simpleButton6_Click(object sender, EventArgs e)
		{
			if (!Convert.ToString(row["EXCEPT_APPEAL_MAN"]).Equals(""))
			{
				txtEXCEPT_APPEAL_MAN.Text = row["EXCEPT_APPEAL_MAN"].ToString();
				txtEXCEPT_APPEAL_DATE.Text = row["EXCEPT_APPEAL_DATE"].ToString();
				memoEXCEPTIONSITE_APPEAL.Text = row["EXCEPTIONSITE_APPEAL"].ToString();
			}
			else
			{
				txtEXCEPT_APPEAL_MAN.Text = "";
				txtEXCEPT_APPEAL_DATE.Text = "";
				memoEXCEPTIONSITE_APPEAL.Text = "";
			}
		}

		public override void Save()
		{
			if (ValidateSubmit())
			{
				Dictionary<string, string> submitData = GetSubmitData();
				string json = JsonConvertHelper.DicToTableJson(submitData, "TAB_EXCEPTION1_UPT");
				DataSet dataSet = HttpHelper.TransData(ServerName.REPORT, MethodName.saveTAB_EXCEPTION1, json);
				if (Utility.IsTranOK(dataSet))
				{
					XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					xtraTabControl1.SelectedTabPage = xtraTabPage2;
					Serach();
				}
			}
		}

		private Dictionary<string, string> GetSubmitData()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add(txtEXCEPTIONID.Tag.ToString(), txtEXCEPTIONID.Text.Trim());
			dictionary.Add(txtEXCEPTIONSITE_SIDE.Tag.ToString(), txtEXCEPTIONSITE_SIDE.Text.Trim());
			if (ckBL_AGREE1.Checked || ckBL_NO_AGREE1.Checked)
			{
				string text;
				if (ckBL_AGREE1.Checked)
				{
					dictionary.Add(ckBL_AGREE1.Tag.ToString(), "1");
					dictionary.Add(ckBL_NO_AGREE1.Tag.ToString(), "0");
					text = "关于总部初审同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_RESULT_1.Text);
				}
				else
				{
					dictionary.Add(ckBL_AGREE1.Tag.ToString(), "0");
					dictionary.Add(ckBL_NO_AGREE1.Tag.ToString(), "1");
					text = "关于总部初审驳回仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_RESULT_1.Text);
				}
				dictionary.Add(txtCENTER_MAN_1.Tag.ToString(), txtCENTER_MAN_1.Text.Trim());
				dictionary.Add("CENTER_DATE_1", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				dictionary.Add(memoCENTER_RESULT_1.Tag.ToString(), memoCENTER_RESULT_1.Text.Trim());
			}
			if (ckBL_AGREE2.Checked || ckBL_NO_AGREE2.Checked)
			{
				string text2;
				if (ckBL_AGREE2.Checked)
				{
					dictionary.Add(ckBL_AGREE2.Tag.ToString(), "1");
					dictionary.Add(ckBL_NO_AGREE2.Tag.ToString(), "0");
					text2 = "关于总部处理同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text2, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_RESULT_2.Text.Trim());
				}
				else
				{
					dictionary.Add(ckBL_AGREE2.Tag.ToString(), "0");
					dictionary.Add(ckBL_NO_AGREE2.Tag.ToString(), "1");
					text2 = "关于总部未处理同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text2, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_RESULT_2.Text.Trim());
				}
				dictionary.Add(txtCENTER_MAN_2.Tag.ToString(), txtCENTER_MAN_2.Text.Trim());
				dictionary.Add("CENTER_DATE_2", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				dictionary.Add(memoCENTER_RESULT_2.Tag.ToString(), memoCENTER_RESULT_2.Text.Trim());
			}
			if (ckBL_CHECK.Checked || ckBL_NO_CHECK.Checked)
			{
				string text3;
				if (ckBL_CHECK.Checked)
				{
					dictionary.Add(ckBL_CHECK.Tag.ToString(), "1");
					dictionary.Add(ckBL_NO_CHECK.Tag.ToString(), "0");
					text3 = "关于总部仲裁处罚成立投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text3, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_CHECK_RESULT.Text);
				}
				else
				{
					dictionary.Add(ckBL_CHECK.Tag.ToString(), "0");
					dictionary.Add(ckBL_NO_CHECK.Tag.ToString(), "1");
					text3 = "关于总部仲裁处罚不成立投诉通知：单号:" + txt_Bill_Code.Text;
					fs(text3, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_CHECK_RESULT.Text);
				}
				dictionary.Add(txtCENTER_CHECK_MAN.Tag.ToString(), txtCENTER_CHECK_MAN.Text.Trim());
				dictionary.Add(txtCENTER_CHECK_Date.Tag.ToString(), txtCENTER_CHECK_Date.Text.Trim());
				dictionary.Add(memoCENTER_CHECK_RESULT.Tag.ToString(), memoCENTER_CHECK_RESULT.Text.Trim());
				if (!string.IsNullOrWhiteSpace(curPAY_SITE.Text))
				{
					dictionary.Add(curPAY_SITE.Tag.ToString(), curPAY_SITE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(curMINUS_SITE.Text))
				{
					dictionary.Add(curMINUS_SITE.Tag.ToString(), curMINUS_SITE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_SITE2.Text))
				{
					dictionary.Add(txtMINUS_SITE2.Tag.ToString(), txtMINUS_SITE2.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(curMINUS_SITE3.Text))
				{
					dictionary.Add(curMINUS_SITE3.Tag.ToString(), curMINUS_SITE3.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtPAY_FEE.Text))
				{
					dictionary.Add(txtPAY_FEE.Tag.ToString(), txtPAY_FEE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_FEE.Text))
				{
					dictionary.Add(txtMINUS_FEE.Tag.ToString(), txtMINUS_FEE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_FEE2.Text))
				{
					dictionary.Add(txtMINUS_FEE2.Tag.ToString(), txtMINUS_FEE2.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtFree4.Text))
				{
					dictionary.Add(txtFree4.Tag.ToString(), txtFree4.Text.Trim());
				}
			}
			return dictionary;
		}

		private bool ValidateSubmit()
		{
			row = bandedGridView2.GetFocusedDataRow();
			if (!Convert.ToString(row["BL_AUDIT"]).Equals("") && Convert.ToUInt64(row["BL_AUDIT"]) == 1)
			{
				XtraMessageBox.Show("该投诉总部财务已经审核，不能进行修改！", "系统提示", MessageBoxButtons.OK);
				return false;
			}
			if (!ckBL_AGREE1.Checked && !ckBL_NO_AGREE1.Checked)
			{
				XtraMessageBox.Show("请初审！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if ((ckBL_AGREE1.Checked || ckBL_NO_AGREE1.Checked) && string.IsNullOrWhiteSpace(memoCENTER_RESULT_1.Text))
			{
				XtraMessageBox.Show("请填写总部初审意见！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (Convert.ToInt64(row["BL_AGREE1"]) != 1L && Convert.ToInt64(row["BL_NO_AGREE1"]) != 1L && !ckBL_AGREE1.Checked && !ckBL_NO_AGREE1.Checked)
			{
				XtraMessageBox.Show("该投诉还未进行初审，不允许处理！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if ((ckBL_AGREE2.Checked || ckBL_NO_AGREE2.Checked) && string.IsNullOrWhiteSpace(memoCENTER_RESULT_2.Text))
			{
				XtraMessageBox.Show("请填写总部处理意见！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if ((Convert.ToInt64(row["BL_AGREE1"]) == 1L || Convert.ToInt64(row["BL_NO_AGREE1"]) == 1L) && (ckBL_CHECK.Checked || ckBL_NO_CHECK.Checked) && !ckBL_AGREE2.Checked && !ckBL_NO_AGREE2.Checked)
			{
				XtraMessageBox.Show("该投诉还未进行处理，不允许仲裁！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if ((ckBL_CHECK.Checked || ckBL_NO_CHECK.Checked) && string.IsNullOrWhiteSpace(memoCENTER_CHECK_RESULT.Text))
			{
				XtraMessageBox.Show("请填写总部仲裁意见！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (Convert.ToInt32(row["BL_NO_CHECK"]) == 1)
			{
				XtraMessageBox.Show("仲裁驳回！流程终止！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			memoBLL_CODE.Text = string.Empty;
		}

		private void ckBL_AGREE1_CheckedChanged(object sender, EventArgs e)
		{
			if (ckBL_AGREE1.Checked)
			{
				txtCENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
				ckBL_NO_AGREE1.Checked = false;
			}
			else
			{
				txtCENTER_MAN_1.Text = string.Empty;
			}
		}

		private void ckBL_AGREE2_CheckedChanged(object sender, EventArgs e)
		{
			if (ckBL_AGREE2.Checked)
			{
				ckBL_NO_AGREE2.Checked = false;
				txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
			}
			else
			{
				txtCENTER_MAN_2.Text = string.Empty;
			}
		}

		private void ckBL_CHECK_CheckedChanged(object sender, EventArgs e)
		{
			if (ckBL_CHECK.Checked)
			{
				if (ckBL_NO_CHECK.Checked)
				{
					ckBL_NO_CHECK.Checked = false;
				}
				txtCENTER_CHECK_Date.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				txtCENTER_CHECK_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
				txtCENTER_CHECK_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
			}
			else
			{
				txtCENTER_CHECK_Date.Text = string.Empty;
				txtCENTER_CHECK_MAN.Text = string.Empty;
				txtCENTER_CHECK_SITE.Text = string.Empty;
			}
		}

		public override void Exit()
		{
			this.Close();
		}

		public override void Export()
		{
			curDataSource1.ExportData(this.Name);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			DataRow dataRow = bandedGridView2.GetFocusedDataRow();
			if (dataRow == null)
			{
				XtraMessageBox.Show("请选中行！", "系统提示", MessageBoxButtons.OK);
				return;
			}
			string text = dataRow["FILE_PATH"].ToString();
			if (!string.IsNullOrWhiteSpace(text))
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.FileName = Path.GetFileName(text);
				saveFileDialog.Title = "请选择附件保存的位置";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = saveFileDialog.FileName;
					if (!string.IsNullOrEmpty(fileName))
					{
						BussHelper.DownloadFileNew(text, fileName);
					}
				}
			}
			else
			{
				XtraMessageBox.Show("没有附件！", "系统提示", MessageBoxButtons.OK);
			}
		}

		private void bandedGridView1_RowClick(object sender, RowClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
			{
				row = bandedGridView2.GetFocusedDataRow();
				if (row != null)
				{
					Utility.ClearForm(panelControl4.Controls);
					ShowDetail(dtEXCEPTION, row, panelControl4);
					BillCodeDetailQry(row);
					if (row["BL_AGREE2"].ToString().Equals("1") || row["BL_NO_AGREE2"].ToString().Equals("1"))
					{
						Utility.SetReadOnly(panelControl5.Controls, true);
					}
					else
					{
						Utility.SetReadOnly(groupControl4.Controls, false);
					}
					txtEXCEPTIONSITE_SIDE.Enabled = true;
					memoQUESTION.Enabled = true;
					((BaseEdit)memoQUESTION).Properties.ReadOnly = true;
					txt_Bill_Code.Enabled = true;
					((BaseEdit)txt_Bill_Code).Properties.ReadOnly = true;
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage2;
				SetReadOnly(panelControl3.Controls, false);
				if (row != null && !Convert.ToString(row["BEANTI_RESULT_MAN"]).Equals(""))
				{
					txtEXCEPT_APPEAL_MAN.Text = row["BEANTI_RESULT_MAN"].ToString();
					txtEXCEPT_APPEAL_DATE.Text = row["BEANTI_RESULT_DATE"].ToString();
					memoEXCEPTIONSITE_APPEAL.Text = row["BEANTI_RESULT"].ToString();
				}
			}
		}

		public static void SetReadOnly(Control.ControlCollection controls, bool flg)
		{
			foreach (Control control in controls)
			{
				if (control is GroupControl || control is PanelControl)
				{
					SetReadOnly(control.Controls, flg);
					continue;
				}
				if (control is TextEdit)
				{
					TextEdit textEdit = (TextEdit)control;
					((BaseEdit)textEdit).Properties.ReadOnly = flg;
					continue;
				}
				if (control is CheckEdit)
				{
					CheckEdit checkEdit = (CheckEdit)control;
					((BaseEdit)checkEdit).Properties.ReadOnly = flg;
					continue;
				}
				if (control is LookUpEdit)
				{
					LookUpEdit lookUpEdit = (LookUpEdit)control;
					((BaseEdit)lookUpEdit).Properties.ReadOnly = flg;
					continue;
				}
				if (control is ComboBoxEdit)
				{
					ComboBoxEdit comboBoxEdit = control as ComboBoxEdit;
					((BaseEdit)comboBoxEdit).Properties.ReadOnly = flg;
					continue;
				}
			}
		}

		private void ckBL_NO_AGREE1_CheckedChanged(object sender, EventArgs e)
		{
			if (ckBL_NO_AGREE1.Checked && ckBL_AGREE1.Checked)
			{
				ckBL_AGREE1.Checked = false;
			}
			if (ckBL_NO_AGREE1.Checked)
			{
				txtCENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
			}
			else if (!ckBL_AGREE1.Checked)
			{
				txtCENTER_MAN_1.Text = string.Empty;
			}
		}

		private void ckBL_NO_AGREE2_CheckedChanged(object sender, EventArgs e)
		{
			if (ckBL_NO_AGREE2.Checked && ckBL_AGREE2.Checked)
			{
				ckBL_AGREE2.Checked = false;
			}
			if (ckBL_NO_AGREE2.Checked)
			{
				txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
			}
			else
			{
				txtCENTER_MAN_2.Text = string.Empty;
			}
		}
	}
}
