/*
 * Shows a complaint record chosen in the grid and submits the headquarters decisions on it.
 * Double-clicking a row stores the focused record in the shared field row, binds it into the
 * detail panel, fetches waybill details from the server and sets which controls can be edited. The
 * record holds three decision stages: first review, processing and arbitration. Each stage has a
 * pair of check boxes that clear each other and fill in the current user. Save checks the record
 * and the boxes, builds a payload keyed by control Tags and posts it. On success it sends the
 * notices gathered during the build and reruns the search.
 */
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
		/// <summary>
		/// Both date boxes must hold text that Convert.ToDateTime can parse, or it throws a
		/// FormatException. The span is measured in whole days and must be under 31. For example, 1
		/// Jan to 31 Jan gives 30 days and passes, while 1 Jan to 1 Feb gives 31 and is rejected.
		/// </summary>
		private bool Validate()
		{
			string startTime = date_Start.Text;
			string endTime = date_End.Text;
			if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
			{
				XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
				((Control)date_Start).Focus();
				return false;
			}
			if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
			{
				XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
				((Control)date_End).Focus();
				return false;
			}
			if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(startTime)).Days >= 31)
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

		/// <summary>
		/// Fills the waybill text boxes for a record by trying two server queries. It first asks
		/// for a prepared summary from the exception table and uses it only when the first row has
		/// a CHECKS column equal to "1". Otherwise it looks the waybill up by BILL_CODE. If the
		/// bill code is blank or that lookup returns no rows, the boxes keep whatever they held
		/// before.
		/// </summary>
		private void BillCodeDetailQry(DataRow row)
		{
			Dictionary<string, string> dicc = new Dictionary<string, string>();
			StringBuilder sb = new StringBuilder();
			// Single quotes in the id are doubled so that the value stays inside the quoted SQL
			// literal.
			sb.Append("select * from TAB_EXCEPTION1 where EXCEPTIONID='" + Convert.ToString(row["EXCEPTIONID"]).Replace("'", "''") + "'");
			dicc.Add("SQL", sb.ToString());
			string jsonstring = JsonConvertHelper.DicToTableJson(dicc, "ARBITRATION_QRY");
			DataSet dataset = HttpHelper.TransData(ServerName.REPORT, MethodName.qryARBITRATION_INTERFACE, jsonstring);
			// This branch does not set txt_Bill_Code; only the fallback lookup below writes it.
			if (dataset != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows.Count > 0 && dataset.Tables[0].Columns.Contains("CHECKS") && dataset.Tables[0].Rows[0]["CHECKS"].ToString().Equals("1"))
			{
				txt_daishoujine.Text = dataset.Tables[0].Rows[0]["PACK_TYPES"].ToString();
				textEdit6.Text = dataset.Tables[0].Rows[0]["VOLUMES"].ToString();
				txt_SEND_SITE.Text = dataset.Tables[0].Rows[0]["SEND_SITES"].ToString();
				txt_DISPATCH_SITE.Text = dataset.Tables[0].Rows[0]["DISPATCH_SITES"].ToString();
				txt_PIECE_NUMBER.Text = dataset.Tables[0].Rows[0]["PIECE_NUMBERS"].ToString();
				txt_WEIGHT.Text = dataset.Tables[0].Rows[0]["WEIGHTS"].ToString();
				txt_GOODSNAME.Text = dataset.Tables[0].Rows[0]["GOODS_NAMES"].ToString();
				txt_GOODS_PAYMENT.Text = dataset.Tables[0].Rows[0]["INSURE_VALUE"].ToString();
				txt_SENDINFO.Text = dataset.Tables[0].Rows[0]["SEND_INFOS"].ToString();
				txt_DISPATCH_INFO.Text = dataset.Tables[0].Rows[0]["DISPATCH_INFOS"].ToString();
			}
			else
			{
				string billCode = Convert.ToString(row["BILL_CODE"]);
				if (!string.IsNullOrWhiteSpace(billCode))
				{
					Dictionary<string, string> dic = new Dictionary<string, string>();
					dic.Add("BILL_CODE", billCode);
					string str = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
					DataSet objdt = HttpHelper.TransData(ServerName.REPORT, MethodName.qryTAB_BILL, str);
					if (Utility.IsTranOK(objdt) && Utility.GetRowCount(objdt) > 0)
					{
						DataTable dt = objdt.Tables["TAB_BILL"];
						DataRow dr = dt.Rows[0];
						txt_Bill_Code.Text = billCode;
						txt_SEND_SITE.Text = dr["SEND_SITE"].ToString();
						txt_DISPATCH_SITE.Text = dr["DISPATCH_SITE"].ToString();
						txt_PIECE_NUMBER.Text = dr["PIECE_NUMBER"].ToString();
						txt_GOODS_PAYMENT.Text = dr["INSURE_VALUE"].ToString();
						txt_WEIGHT.Text = dr["SETTLEMENT_WEIGHT"].ToString();
						txt_GOODSNAME.Text = dr["GOODS_NAME"].ToString();
						txt_daishoujine.Text = dr["PACK_TYPE"].ToString();
						textEdit6.Text = dr["VOLUME"].ToString();
						// The sender and receiver boxes join each name, phone and address behind a
						// label, because the bill table stores them as separate columns.
						txt_SENDINFO.Text = "寄件人:" + dr["SEND_MAN"].ToString() + " " + ("寄件人电话:" + dr["SEND_MAN_PHONE"].ToString()) + " " + ("寄件人地址:" + dr["SEND_MAN_ADDRESS"].ToString());
						txt_DISPATCH_INFO.Text = "收件人:" + dr["ACCEPT_MAN"].ToString() + " " + ("收件人电话:" + dr["ACCEPT_MAN_PHONE"].ToString()) + " " + ("收件人地址:" + dr["ACCEPT_MAN_ADDRESS"].ToString());
					}
				}
			}
		}

		private void ShowDetail(DataTable dt, DataRow row, PanelControl panel)
		{
			Utility.BindControl(dt, row, panel.Controls);
		}

		/// <summary>
		/// simpleButton4, simpleButton5 and simpleButton6 each copy one of three appeal records
		/// from row into the same three shared boxes. Emptiness is judged by the person column
		/// alone. Convert.ToString turns DBNull into an empty string, so a null person also clears
		/// the boxes. These handlers need row to have been set by a row double-click or a save
		/// attempt first.
		/// </summary>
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

		/// <summary>
		/// Nothing is posted unless ValidateSubmit passes. Notices go out only after the server
		/// reports success, and then the form moves to the detail tab and refreshes the search
		/// results.
		/// </summary>
		public override void Save()
		{
			if (ValidateSubmit())
			{
				Dictionary<string, string> pram = GetSubmitData();
				string tabInfoJson = JsonConvertHelper.DicToTableJson(pram, "TAB_EXCEPTION1_UPT");
				DataSet ds = HttpHelper.TransData(ServerName.REPORT, MethodName.saveTAB_EXCEPTION1, tabInfoJson);
				if (Utility.IsTranOK(ds))
				{
					// Each entry is read as three strings. GetSubmitData clears the list before it
					// builds, so only entries added during that build are sent.
					foreach (string[] n in notices) fs(n[0], n[1], n[2]);
					XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					xtraTabControl1.SelectedTabPage = xtraTabPage2;
					Serach();
				}
			}
		}

		/// <summary>
		/// Builds the save payload, using each control's Tag as the key. A stage whose two boxes
		/// are both unchecked adds no keys at all. Dictionary.Add throws if two Tags repeat, so
		/// every Tag used here must be distinct and not null. For example, with only ckBL_AGREE1
		/// checked, the keys are the id, the side, AGREE1=1, NO_AGREE1=0, the reviewer,
		/// CENTER_DATE_1 and the first-review opinion.
		/// </summary>
		private Dictionary<string, string> GetSubmitData()
		{
			notices.Clear();
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(txtEXCEPTIONID.Tag.ToString(), txtEXCEPTIONID.Text.Trim());
			dic.Add(txtEXCEPTIONSITE_SIDE.Tag.ToString(), txtEXCEPTIONSITE_SIDE.Text.Trim());
			if (ckBL_AGREE1.Checked || ckBL_NO_AGREE1.Checked)
			{
				string noticeTitle;
				if (ckBL_AGREE1.Checked)
				{
					// Both flags of a pair are always written, one "1" and one "0", so the stored
					// pair stays mutually exclusive.
					dic.Add(ckBL_AGREE1.Tag.ToString(), "1");
					dic.Add(ckBL_NO_AGREE1.Tag.ToString(), "0");
					noticeTitle = "关于总部初审同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					// An agree decision passes txtEXCEPTIONSITE_SIDE to Notice, while a reject
					// passes txtEXCEPTIONSITE.
					Notice(ckBL_AGREE1, noticeTitle, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_RESULT_1.Text);
				}
				else
				{
					dic.Add(ckBL_AGREE1.Tag.ToString(), "0");
					dic.Add(ckBL_NO_AGREE1.Tag.ToString(), "1");
					noticeTitle = "关于总部初审驳回仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					Notice(ckBL_NO_AGREE1, noticeTitle, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_RESULT_1.Text);
				}
				dic.Add(txtCENTER_MAN_1.Tag.ToString(), txtCENTER_MAN_1.Text.Trim());
				// The first two stages are stamped with the time of submission. The arbitration
				// stage instead sends the date that ckBL_CHECK_CheckedChanged wrote into
				// txtCENTER_CHECK_Date.
				dic.Add("CENTER_DATE_1", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				dic.Add(memoCENTER_RESULT_1.Tag.ToString(), memoCENTER_RESULT_1.Text.Trim());
			}
			if (ckBL_AGREE2.Checked || ckBL_NO_AGREE2.Checked)
			{
				string noticeTitle;
				if (ckBL_AGREE2.Checked)
				{
					dic.Add(ckBL_AGREE2.Tag.ToString(), "1");
					dic.Add(ckBL_NO_AGREE2.Tag.ToString(), "0");
					noticeTitle = "关于总部处理同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					Notice(ckBL_AGREE2, noticeTitle, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_RESULT_2.Text.Trim());
				}
				else
				{
					dic.Add(ckBL_AGREE2.Tag.ToString(), "0");
					dic.Add(ckBL_NO_AGREE2.Tag.ToString(), "1");
					noticeTitle = "关于总部未处理同意仲裁投诉通知：单号:" + txt_Bill_Code.Text;
					Notice(ckBL_NO_AGREE2, noticeTitle, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_RESULT_2.Text.Trim());
				}
				dic.Add(txtCENTER_MAN_2.Tag.ToString(), txtCENTER_MAN_2.Text.Trim());
				dic.Add("CENTER_DATE_2", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				dic.Add(memoCENTER_RESULT_2.Tag.ToString(), memoCENTER_RESULT_2.Text.Trim());
			}
			if (ckBL_CHECK.Checked || ckBL_NO_CHECK.Checked)
			{
				string noticeTitle;
				if (ckBL_CHECK.Checked)
				{
					dic.Add(ckBL_CHECK.Tag.ToString(), "1");
					dic.Add(ckBL_NO_CHECK.Tag.ToString(), "0");
					noticeTitle = "关于总部仲裁处罚成立投诉通知：单号:" + txt_Bill_Code.Text;
					Notice(ckBL_CHECK, noticeTitle, txtEXCEPTIONSITE_SIDE.Text.Trim(), memoCENTER_CHECK_RESULT.Text);
				}
				else
				{
					dic.Add(ckBL_CHECK.Tag.ToString(), "0");
					dic.Add(ckBL_NO_CHECK.Tag.ToString(), "1");
					noticeTitle = "关于总部仲裁处罚不成立投诉通知：单号:" + txt_Bill_Code.Text;
					Notice(ckBL_NO_CHECK, noticeTitle, txtEXCEPTIONSITE.Text.Trim(), memoCENTER_CHECK_RESULT.Text);
				}
				dic.Add(txtCENTER_CHECK_MAN.Tag.ToString(), txtCENTER_CHECK_MAN.Text.Trim());
				dic.Add(txtCENTER_CHECK_Date.Tag.ToString(), txtCENTER_CHECK_Date.Text.Trim());
				dic.Add(memoCENTER_CHECK_RESULT.Tag.ToString(), memoCENTER_CHECK_RESULT.Text.Trim());
				// The fee and site amounts are optional. Blank ones are left out of the payload
				// rather than sent as empty strings.
				if (!string.IsNullOrWhiteSpace(curPAY_SITE.Text))
				{
					dic.Add(curPAY_SITE.Tag.ToString(), curPAY_SITE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(curMINUS_SITE.Text))
				{
					dic.Add(curMINUS_SITE.Tag.ToString(), curMINUS_SITE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_SITE2.Text))
				{
					dic.Add(txtMINUS_SITE2.Tag.ToString(), txtMINUS_SITE2.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(curMINUS_SITE3.Text))
				{
					dic.Add(curMINUS_SITE3.Tag.ToString(), curMINUS_SITE3.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtPAY_FEE.Text))
				{
					dic.Add(txtPAY_FEE.Tag.ToString(), txtPAY_FEE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_FEE.Text))
				{
					dic.Add(txtMINUS_FEE.Tag.ToString(), txtMINUS_FEE.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtMINUS_FEE2.Text))
				{
					dic.Add(txtMINUS_FEE2.Tag.ToString(), txtMINUS_FEE2.Text.Trim());
				}
				if (!string.IsNullOrWhiteSpace(txtFree4.Text))
				{
					dic.Add(txtFree4.Tag.ToString(), txtFree4.Text.Trim());
				}
			}
			return dic;
		}

		/// <summary>
		/// Refreshes row from the focused grid row, then applies the checks in order and stops at
		/// the first one that fails, showing a message. A record that finance has already audited
		/// is refused. The first-review choice and its opinion are required. Arbitration needs a
		/// processing choice when a first review is already stored. Each stage that is ticked needs
		/// its opinion. A record whose stored BL_NO_CHECK is 1 is refused. The Int64 and Int32
		/// conversions require those columns to hold numbers.
		/// </summary>
		private bool ValidateSubmit()
		{
			row = bandedGridView2.GetFocusedDataRow();
			// An empty BL_AUDIT is treated as not audited and skips the numeric conversion.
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
			// This check reads the stored value, not the check box, so it blocks any resubmission
			// once an arbitration rejection has been saved.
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

		/// <summary>
		/// Ticking ckBL_AGREE1 fills the reviewer and then unticks ckBL_NO_AGREE1, which fires that
		/// box's handler. That handler sees ckBL_AGREE1 still ticked, so its else-if branch leaves
		/// the reviewer name in place.
		/// </summary>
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

		/// <summary>
		/// The order here matters. ckBL_NO_AGREE2 is unticked before the name is set, because its
		/// handler always clears txtCENTER_MAN_2 when it becomes unticked.
		/// </summary>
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

		/// <summary>
		/// Ticking the box stamps the date, the reviewer and the reviewer's site. Unticking clears
		/// all three, and GetSubmitData later sends the date as it stands in the box.
		/// </summary>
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

		/// <summary>
		/// Exports curDataSource1, using the form's Name as the argument.
		/// </summary>
		public override void Export()
		{
			curDataSource1.ExportData(this.Name);
		}

		/// <summary>
		/// Downloads the attachment of the focused record of bandedGridView2. The save dialog
		/// starts with the file name taken from the stored path, and cancelling the dialog or
		/// choosing an empty name does nothing.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
			DataRow focusedRow = bandedGridView2.GetFocusedDataRow();
			if (focusedRow == null)
			{
				XtraMessageBox.Show("请选中行！", "系统提示", MessageBoxButtons.OK);
				return;
			}
			string filepath = focusedRow["FILE_PATH"].ToString();
			if (!string.IsNullOrWhiteSpace(filepath))
			{
				SaveFileDialog saveDialog = new SaveFileDialog();
				saveDialog.FileName = Path.GetFileName(filepath);
				saveDialog.Title = "请选择附件保存的位置";
				if (saveDialog.ShowDialog() == DialogResult.OK)
				{
					string newPath = saveDialog.FileName;
					if (!string.IsNullOrEmpty(newPath))
					{
						BussHelper.DownloadFileNew(filepath, newPath);
					}
				}
			}
			else
			{
				XtraMessageBox.Show("没有附件！", "系统提示", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Acts only on a left double-click on a data row; grid rows that are not data rows have
		/// negative handles. The record loaded is the focused row of bandedGridView2.
		/// </summary>
		private void bandedGridView1_RowClick(object sender, RowClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
			{
				row = bandedGridView2.GetFocusedDataRow();
				if (row != null)
				{
					// The form is cleared before binding, so no values from the previous record
					// stay in boxes that this record or the waybill query leaves unset.
					Utility.ClearForm(panelControl4.Controls);
					ShowDetail(dtEXCEPTION, row, panelControl4);
					BillCodeDetailQry(row);
					// Once a processing decision is stored, panelControl5 is locked; otherwise
					// groupControl4 is unlocked.
					if (row["BL_AGREE2"].ToString().Equals("1") || row["BL_NO_AGREE2"].ToString().Equals("1"))
					{
						Utility.SetReadOnly(panelControl5.Controls, true);
					}
					else
					{
						Utility.SetReadOnly(groupControl4.Controls, false);
					}
					// These boxes are enabled but set read-only, so the user can select and copy
					// their text without editing it.
					txtEXCEPTIONSITE_SIDE.Enabled = true;
					memoQUESTION.Enabled = true;
					((BaseEdit)memoQUESTION).Properties.ReadOnly = true;
					txt_Bill_Code.Enabled = true;
					((BaseEdit)txt_Bill_Code).Properties.ReadOnly = true;
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage2;
				SetReadOnly(panelControl3.Controls, false);
				// By default the appeal boxes show the BEANTI_RESULT record, the same one
				// simpleButton4 shows.
				if (row != null && !Convert.ToString(row["BEANTI_RESULT_MAN"]).Equals(""))
				{
					txtEXCEPT_APPEAL_MAN.Text = row["BEANTI_RESULT_MAN"].ToString();
					txtEXCEPT_APPEAL_DATE.Text = row["BEANTI_RESULT_DATE"].ToString();
					memoEXCEPTIONSITE_APPEAL.Text = row["BEANTI_RESULT"].ToString();
				}
			}
		}

		/// <summary>
		/// Sets ReadOnly on editors, descending into GroupControl and PanelControl children. Only
		/// TextEdit, CheckEdit, LookUpEdit and ComboBoxEdit controls are changed. Any other
		/// control, including other kinds of container, is skipped without looking at its children.
		/// </summary>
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

		/// <summary>
		/// When ckBL_NO_AGREE1 is ticked while ckBL_AGREE1 is ticked, it unticks ckBL_AGREE1, whose
		/// handler clears the reviewer; the name is then set again here. When this box is unticked,
		/// the reviewer is cleared only if ckBL_AGREE1 is not ticked.
		/// </summary>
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

		/// <summary>
		/// Unlike ckBL_NO_AGREE1_CheckedChanged, unticking this box clears txtCENTER_MAN_2 without
		/// checking ckBL_AGREE2. For that reason ckBL_AGREE2_CheckedChanged unticks this box before
		/// it sets the name.
		/// </summary>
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
