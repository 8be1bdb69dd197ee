/*
 * The form's entry modes switch here: Add clears the panels and fills defaults for a new waybill,
 * Modify unlocks the panels to edit the bill on screen, and Revocation cancels either one and puts
 * the panels back to read-only display. The flag field holds the mode: 1 for add, 2 for modify and
 * 0 for browse. Revocation writes the carry-over checkbox states and each field's Enabled state
 * into dtEnable as a single row, and saves it through sqlitehelper as TAB_CONTRACTENABLE. Add
 * reads that row back to restore the same checkboxes and field locks. MarkMan and type are
 * one-shot values: Add consumes them and resets them to 0.
 */
namespace TALTARIA
{
	#region Using Directives

	using DevExpress.XtraEditors;
	using System;
	using System.Data;
	using System.Windows.Forms;

	#endregion

  public partial class FrmContractWayBillEntry : BaseFrm
  {
    /// <summary>
    /// Enters add mode: navigation is disabled, flag becomes 1, all seven panels are cleared and
    /// made editable, and then a fixed set of controls is disabled again. Later steps in this
    /// method can re-enable some of those controls, because the saved settings at the end run last
    /// and override earlier Enabled assignments for every control they touch.
    /// </summary>
    public override void Add()
    {
      this.nav.Enabled = false;
      this.flag = 1;
      this.Clear(this.pc_DetailBillInfo.Controls);
      this.Clear(this.pc_DetailSendInfo.Controls);
      this.Clear(this.pc_DetailRecInfo.Controls);
      this.Clear(this.pc_Fee.Controls);
      this.Clear(this.pc_Type3.Controls);
      this.Clear(this.pc_isu.Controls);
      this.Clear(this.pc_Remark.Controls);
      Utility.SetReadOnly(this.pc_DetailBillInfo.Controls, false);
      Utility.SetReadOnly(this.pc_DetailSendInfo.Controls, false);
      Utility.SetReadOnly(this.pc_DetailRecInfo.Controls, false);
      Utility.SetReadOnly(this.pc_Fee.Controls, false);
      Utility.SetReadOnly(this.pc_Type3.Controls, false);
      Utility.SetReadOnly(this.pc_isu.Controls, false);
      Utility.SetReadOnly(this.pc_Remark.Controls, false);
      this.ube_TAKE_PIECE_EMPLOYEE.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
      this.memo_BL_BILLCODESUB.Enabled = false;
      this.cur_DISPATCH_SITE.Enabled = false;
      this.txt_REAL_VALUE.Enabled = false;
      this.txt_INSURANCE.Enabled = false;
      this.ube_BL_SENDSITENAME.Enabled = false;
      this.txt_SEND_ADDRESS.Enabled = false;
      this.ube_TAKE_PIECE_EMPLOYEE.Enabled = false;
      this.txt_ClearFee.Enabled = false;
      this.txt_ClearMoney.Enabled = false;
      this.txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
      this.txt_BL_INSURE.Enabled = false;
      this.txt_OTHER_FEE.Enabled = false;
      ((Control) this.txt_BL_CODE).Focus();
      // Default values for a new bill: one piece, with zero weight, freight and to-payment. For
      // the numeric editors both Text and Value are set, so the displayed text and the numeric
      // value both start at zero.
      this.txt_PIECE_NUMBER.Text = "1";
      this.txt_SETTLEMENT_WEIGHT.Text = "0";
      this.txt_SETTLEMENT_WEIGHT.Value = 0M;
      this.txt_FREIGHT.Text = "0";
      this.txt_FREIGHT.Value = 0M;
      this.txt_TOPAYMENT.Text = "0";
      this.cb_TBCode.Text = "淘宝物流号";
      this.cb_FREIGHT_CURRENCY.Text = "现金";
      this.cb_GOODS_PAYMENT_CURRENCY.Text = "现金";
      this.lue_GOODS_TYPE.Text = "货样";
      this.lue_DISPATCH_MODE.Text = "派送";
      this.lue_SOON_PIECE_TYPE.Text = "汽运";
      this.luo_INSURE_CURRENCY.Text = "人民币";
      this.luo_CLASS_TYPE.ItemIndex = 0;
      this.luo_CLASS_TYPE.EditValue = "--全部--";
      // The send site defaults to the current user's owner site. That value is also the lookup key
      // for the send address below.
      this.ube_BL_SENDSITENAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
      if (this.ds_destination != null && this.ds_destination.Tables.Count > 0)
      {
        // Single quotes in the site name are doubled so the name stays a valid string literal in
        // the DataTable filter. For example, a site named O'Neil becomes the filter
        // SITE_NAME='O''Neil'.
        DataRow[] dr = this.ds_destination.Tables[0].Select("SITE_NAME='" + this.ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
        // CopyToDataTable throws when given no rows, so the Length check must come before it. When
        // no destination matches, the send address stays empty.
        if (dr.Length > 0)
        {
          DataTable dt = dr.CopyToDataTable<DataRow>();
          if (Utility.GetRowCount(dt) > 0)
          {
            // The send-address editor receives every matching destination row as its choices, and
            // the first row's DESTINATION_NAME becomes the default text.
            this.txt_SEND_ADDRESS.SetButtonEditConfig(dt, LocalDataType.TAB_DESTINATION);
            this.txt_SEND_ADDRESS.Text = dt.Rows[0]["DESTINATION_NAME"].ToString();
          }
        }
      }
      // Each checked carry-over box copies its stored selete_ value into a control that was just
      // cleared. An unchecked box leaves that control empty. The destination box carries two
      // values, the destination and the dispatch site.
      if (this.select_Cus.Checked)
        this.cur_CUSTOMER_NAME.Text = this.selete_cus;
      if (this.select_Maker.Checked)
        this.ube_MARKET_MAN.Text = this.selete_maker;
      if (this.select_Phone.Checked)
        this.txt_BL_SENDTEL.Text = this.selete_phone;
      if (this.select_type.Checked)
        this.luo_PAYMENT_TYPE.Text = this.selete_type;
      if (this.select_des.Checked)
      {
        this.ube_BL_DESTINATION.Text = this.selete_des;
        this.cur_DISPATCH_SITE.Text = this.select_dispsite;
      }
      if (this.select_Sendman.Checked)
        this.txt_BL_SENDMAN.Text = this.selete_sendman;
      if (this.select_SendAdree.Checked)
        this.memo_BL_SENDADDRESS.Text = this.selete_adree;
      // When type is 1, the payment type is forced after any carried-over value has been applied.
      // Resetting type to 0 limits the effect to this one Add.
      if (this.type == 1)
        this.luo_PAYMENT_TYPE.Text = "现金";
      this.type = 0;
      if (this.MarkMan == 1)
        this.ube_MARKET_MAN.Enabled = false;
      this.MarkMan = 0;
      ((Control) this.txt_BL_CODE).Select();
      ((Control) this.txt_BL_CODE).Focus();
      // The saved settings are loaded. If there are no rows, an empty table is built with the
      // columns Revocation writes, so its dr[...] assignments find every column. In that case no
      // checkbox or Enabled state is changed here.
      this.dtEnable = this.sqlitehelper.GetSqliteData("TAB_CONTRACTENABLE");
      if (Utility.GetRowCount(this.dtEnable) <= 0)
      {
        this.dtEnable = new DataTable();
        this.dtEnable.Columns.Add("SEND_MAN");
        this.dtEnable.Columns.Add("CUSTOMER_NAME");
        this.dtEnable.Columns.Add("SEND_MAN_PHONE");
        this.dtEnable.Columns.Add("SEND_MAN_COMPANY");
        this.dtEnable.Columns.Add("SEND_MAN_ADDRESS");
        this.dtEnable.Columns.Add("ACCEPT_MAN_PHONE");
        this.dtEnable.Columns.Add("ACCEPT_MAN");
        this.dtEnable.Columns.Add("ACCEPT_MAN_COMPANY");
        this.dtEnable.Columns.Add("ACCEPT_MAN_ADDRESS");
        this.dtEnable.Columns.Add("DISPATCH_CENTER_REC_POUNDAGE");
        this.dtEnable.Columns.Add("TOPAYMENT");
        this.dtEnable.Columns.Add("OTHERFEE_NAME");
        this.dtEnable.Columns.Add("OTHER_FEE");
        this.dtEnable.Columns.Add("GOODS_PAYMENT");
        this.dtEnable.Columns.Add("GOODS_PAYMENT_CURRENCY");
        this.dtEnable.Columns.Add("R_BILLCODE");
        this.dtEnable.Columns.Add("GOODS_NAME");
        this.dtEnable.Columns.Add("BAR_CODE");
        this.dtEnable.Columns.Add("CUSTOMS_PRICE");
        this.dtEnable.Columns.Add("CUSTOMS_VALUE");
        this.dtEnable.Columns.Add("REAL_VALUE");
        this.dtEnable.Columns.Add("INSURANCE");
        this.dtEnable.Columns.Add("VOLUME_WEIGHT");
        this.dtEnable.Columns.Add("FEE_WEIGHT");
        this.dtEnable.Columns.Add("MARKET_MAN");
        this.dtEnable.Columns.Add("TRANSFER_CODE");
        this.dtEnable.Columns.Add("ENABLE_ID");
        this.dtEnable.Columns.Add("SELECTSENDADREE");
        this.dtEnable.Columns.Add("SELECTCUS");
        this.dtEnable.Columns.Add("SELECTMAKER");
        this.dtEnable.Columns.Add("SELECTSENDPHONE");
        this.dtEnable.Columns.Add("SELECTPAYTYPE");
        this.dtEnable.Columns.Add("SELECTDES");
        this.dtEnable.Columns.Add("SELECTSENDMAN");
        this.dtEnable.Columns.Add("SELECTQUMAN");
      }
      else
      {
        if (!this.dtEnable.Columns.Contains("SELECTSENDADREE"))
          this.dtEnable.Columns.Add("SELECTSENDADREE");
        // Only row 0 is read. A value of exactly "1" checks the box or enables the control, and
        // any other value, empty included, unchecks or disables it. Each column here matches the
        // one Revocation writes for the same control.
        if (this.dtEnable.Rows[0]["SELECTCUS"].ToString() == "1")
          this.select_Cus.Checked = true;
        else
          this.select_Cus.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTMAKER"].ToString() == "1")
          this.select_Maker.Checked = true;
        else
          this.select_Maker.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTSENDPHONE"].ToString() == "1")
          this.select_Phone.Checked = true;
        else
          this.select_Phone.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTPAYTYPE"].ToString() == "1")
          this.select_type.Checked = true;
        else
          this.select_type.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTDES"].ToString() == "1")
          this.select_des.Checked = true;
        else
          this.select_des.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTSENDMAN"].ToString() == "1")
          this.select_Sendman.Checked = true;
        else
          this.select_Sendman.Checked = false;
        if (this.dtEnable.Rows[0]["SELECTSENDADREE"].ToString() == "1")
          this.select_SendAdree.Checked = true;
        else
          this.select_SendAdree.Checked = false;
        // From here on, each column holds the saved Enabled state of one field, so the fields that
        // were locked at the last cancel are locked again for the new bill.
        if (this.dtEnable.Rows[0]["SEND_MAN"].ToString() == "1")
          this.txt_BL_SENDMAN.Enabled = true;
        else
          this.txt_BL_SENDMAN.Enabled = false;
        if (this.dtEnable.Rows[0]["CUSTOMER_NAME"].ToString() == "1")
          this.cur_CUSTOMER_NAME.Enabled = true;
        else
          this.cur_CUSTOMER_NAME.Enabled = false;
        if (this.dtEnable.Rows[0]["SEND_MAN_PHONE"].ToString() == "1")
          this.txt_BL_SENDTEL.Enabled = true;
        else
          this.txt_BL_SENDTEL.Enabled = false;
        if (this.dtEnable.Rows[0]["SEND_MAN_COMPANY"].ToString() == "1")
          this.txt_BL_SENDCOMPANY.Enabled = true;
        else
          this.txt_BL_SENDCOMPANY.Enabled = false;
        if (this.dtEnable.Rows[0]["SEND_MAN_ADDRESS"].ToString() == "1")
          this.memo_BL_SENDADDRESS.Enabled = true;
        else
          this.memo_BL_SENDADDRESS.Enabled = false;
        if (this.dtEnable.Rows[0]["ACCEPT_MAN_PHONE"].ToString() == "1")
          this.txt_ACCEPT_MAN_PHONE.Enabled = true;
        else
          this.txt_ACCEPT_MAN_PHONE.Enabled = false;
        if (this.dtEnable.Rows[0]["ACCEPT_MAN"].ToString() == "1")
          this.txt_ACCEPT_MAN.Enabled = true;
        else
          this.txt_ACCEPT_MAN.Enabled = false;
        if (this.dtEnable.Rows[0]["ACCEPT_MAN_COMPANY"].ToString() == "1")
          this.txt_ACCEPT_MAN_COMPANY.Enabled = true;
        else
          this.txt_ACCEPT_MAN_COMPANY.Enabled = false;
        if (this.dtEnable.Rows[0]["ACCEPT_MAN_ADDRESS"].ToString() == "1")
          this.memo_ACCEPT_MAN_ADDRESS.Enabled = true;
        else
          this.memo_ACCEPT_MAN_ADDRESS.Enabled = false;
        if (this.dtEnable.Rows[0]["DISPATCH_CENTER_REC_POUNDAGE"].ToString() == "1")
          this.txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
        else
          this.txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
        if (this.dtEnable.Rows[0]["TOPAYMENT"].ToString() == "1")
          this.txt_TOPAYMENT.Enabled = true;
        else
          this.txt_TOPAYMENT.Enabled = false;
        if (this.dtEnable.Rows[0]["OTHERFEE_NAME"].ToString() == "1")
          this.txt_BL_INSURE.Enabled = false;
        else
          this.txt_BL_INSURE.Enabled = false;
        if (this.dtEnable.Rows[0]["OTHER_FEE"].ToString() == "1")
          this.txt_OTHER_FEE.Enabled = false;
        else
          this.txt_OTHER_FEE.Enabled = false;
        if (this.dtEnable.Rows[0]["GOODS_PAYMENT"].ToString() == "1")
          this.txt_GOODS_PAYMENT.Enabled = true;
        else
          this.txt_GOODS_PAYMENT.Enabled = false;
        if (this.dtEnable.Rows[0]["GOODS_PAYMENT_CURRENCY"].ToString() == "1")
          this.cb_GOODS_PAYMENT_CURRENCY.Enabled = true;
        else
          this.cb_GOODS_PAYMENT_CURRENCY.Enabled = false;
        if (this.dtEnable.Rows[0]["R_BILLCODE"].ToString() == "1")
          this.txt_R_BILLCODE.Enabled = true;
        else
          this.txt_R_BILLCODE.Enabled = false;
        if (this.dtEnable.Rows[0]["GOODS_NAME"].ToString() == "1")
          this.txt_GOODS_NAME.Enabled = true;
        else
          this.txt_GOODS_NAME.Enabled = false;
        if (this.dtEnable.Rows[0]["BAR_CODE"].ToString() == "1")
          this.txt_BAR_CODE.Enabled = true;
        else
          this.txt_BAR_CODE.Enabled = false;
        if (this.dtEnable.Rows[0]["CUSTOMS_PRICE"].ToString() == "1")
          this.txt_ClearFee.Enabled = true;
        else
          this.txt_ClearFee.Enabled = false;
        if (this.dtEnable.Rows[0]["CUSTOMS_VALUE"].ToString() == "1")
          this.txt_ClearMoney.Enabled = true;
        else
          this.txt_ClearMoney.Enabled = false;
        if (this.dtEnable.Rows[0]["VOLUME_WEIGHT"].ToString() == "1")
          this.txt_VOLUME_WEIGHT.Enabled = true;
        else
          this.txt_VOLUME_WEIGHT.Enabled = false;
        if (this.dtEnable.Rows[0]["FEE_WEIGHT"].ToString() == "1")
          this.txt_FEE_WEIGHT.Enabled = true;
        else
          this.txt_FEE_WEIGHT.Enabled = false;
        if (this.dtEnable.Rows[0]["MARKET_MAN"].ToString() == "1")
          this.ube_MARKET_MAN.Enabled = true;
        else
          this.ube_MARKET_MAN.Enabled = false;
        if (this.dtEnable.Rows[0]["TRANSFER_CODE"].ToString() == "1")
          this.txt_TRANSFER_CODE.Enabled = true;
        else
          this.txt_TRANSFER_CODE.Enabled = false;
      }
    }

		/// <summary>
		/// Enters modify mode for the bill on screen. Unlike Add, nothing is cleared and no saved
		/// settings are read, so controls not named here keep their current Enabled state. When
		/// ds_first has no rows, the method shows a message, sets BaseFrm.Istool to false and
		/// leaves flag and navigation unchanged.
		/// </summary>
		public override void Modify()
		{
			if (Utility.GetRowCount(this.ds_first) < 1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("没有数据需要修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				BaseFrm.Istool = false;
			}
			else
			{
				this.flag = 2;
				this.nav.Enabled = false;
				// The receipt bill code and the bill code are captured before any edit, so they
				// hold the values the bill had when editing started.
				this.goodscode = this.txt_R_BILLCODE.Text;
				this.billcode = this.txt_BL_CODE.Text;
				Utility.SetReadOnly(this.pc_DetailBillInfo.Controls, false);
				Utility.SetReadOnly(this.pc_DetailSendInfo.Controls, false);
				Utility.SetReadOnly(this.pc_DetailRecInfo.Controls, false);
				Utility.SetReadOnly(this.pc_Fee.Controls, false);
				Utility.SetReadOnly(this.pc_Type3.Controls, false);
				Utility.SetReadOnly(this.pc_isu.Controls, false);
				Utility.SetReadOnly(this.pc_Remark.Controls, false);
				this.memo_BL_BILLCODESUB.Enabled = false;
				this.cur_DISPATCH_SITE.Enabled = false;
				this.txt_ClearFee.Enabled = false;
				this.txt_ClearMoney.Enabled = false;
				this.txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
				this.txt_BL_INSURE.Enabled = false;
				this.txt_OTHER_FEE.Enabled = false;
				// The actual-value and insurance fields can be edited only while the insurance box
				// is checked.
				if (this.ck_Insurance.Checked)
				{
					this.txt_REAL_VALUE.Enabled = true;
					this.txt_INSURANCE.Enabled = true;
				}
				else
				{
					this.txt_REAL_VALUE.Enabled = false;
					this.txt_INSURANCE.Enabled = false;
				}
				this.ube_BL_SENDSITENAME.Enabled = false;
				this.txt_SEND_ADDRESS.Enabled = false;
				this.ube_TAKE_PIECE_EMPLOYEE.Enabled = false;
				// code holds the trimmed bill code as it was when modify mode began.
				this.code = this.txt_BL_CODE.Text.Trim();
			}
		}

		/// <summary>
		/// Cancels add or modify mode. It first records the market-man lock in MarkMan for the next
		/// Add. It then saves the current settings row, but only while the bill-code field is
		/// enabled. Last, it returns the form to read-only browse mode on the current bill.
		/// </summary>
		public override void Revocation()
		{
			if (!ube_MARKET_MAN.Enabled)
			{
				MarkMan = 1;
			}
			if (txt_BL_CODE.Enabled && txt_BL_CODE.Enabled)
			{
				// Clearing dtEnable before adding one new row leaves exactly one row in the saved
				// table, which is the shape Add expects when it reads Rows[0]. dtEnable here is
				// the table Add loaded or built, so the columns named below exist.
				dtEnable.Clear();
				DataRow dr = dtEnable.NewRow();
				// Each carry-over checkbox is stored as "1" when checked and "0" when not. Add
				// reads these back into the same boxes.
				if (select_Cus.Checked)
				{
					dr["SELECTCUS"] = "1";
				}
				else
				{
					dr["SELECTCUS"] = "0";
				}
				if (select_Maker.Checked)
				{
					dr["SELECTMAKER"] = "1";
				}
				else
				{
					dr["SELECTMAKER"] = "0";
				}
				if (select_Phone.Checked)
				{
					dr["SELECTSENDPHONE"] = "1";
				}
				else
				{
					dr["SELECTSENDPHONE"] = "0";
				}
				if (select_type.Checked)
				{
					dr["SELECTPAYTYPE"] = "1";
				}
				else
				{
					dr["SELECTPAYTYPE"] = "0";
				}
				if (select_des.Checked)
				{
					dr["SELECTDES"] = "1";
				}
				else
				{
					dr["SELECTDES"] = "0";
				}
				if (select_Sendman.Checked)
				{
					dr["SELECTSENDMAN"] = "1";
				}
				else
				{
					dr["SELECTSENDMAN"] = "0";
				}
				if (select_SendAdree.Checked)
				{
					dr["SELECTSENDADREE"] = "1";
				}
				else
				{
					dr["SELECTSENDADREE"] = "0";
				}
				// Each field's current Enabled state is stored as "1" or "0". For example, if
				// txt_BL_SENDMAN is disabled now, SEND_MAN is saved as "0" and the next Add
				// disables that field again.
				if (txt_BL_SENDMAN.Enabled)
				{
					dr["SEND_MAN"] = "1";
				}
				else
				{
					dr["SEND_MAN"] = "0";
				}
				if (cur_CUSTOMER_NAME.Enabled)
				{
					dr["CUSTOMER_NAME"] = "1";
				}
				else
				{
					dr["CUSTOMER_NAME"] = "0";
				}
				if (txt_BL_SENDTEL.Enabled)
				{
					dr["SEND_MAN_PHONE"] = "1";
				}
				else
				{
					dr["SEND_MAN_PHONE"] = "0";
				}
				if (txt_BL_SENDCOMPANY.Enabled)
				{
					dr["SEND_MAN_COMPANY"] = "1";
				}
				else
				{
					dr["SEND_MAN_COMPANY"] = "0";
				}
				if (memo_BL_SENDADDRESS.Enabled)
				{
					dr["SEND_MAN_ADDRESS"] = "1";
				}
				else
				{
					dr["SEND_MAN_ADDRESS"] = "0";
				}
				if (txt_ACCEPT_MAN_PHONE.Enabled)
				{
					dr["ACCEPT_MAN_PHONE"] = "1";
				}
				else
				{
					dr["ACCEPT_MAN_PHONE"] = "0";
				}
				if (txt_ACCEPT_MAN.Enabled)
				{
					dr["ACCEPT_MAN"] = "1";
				}
				else
				{
					dr["ACCEPT_MAN"] = "0";
				}
				if (txt_ACCEPT_MAN_COMPANY.Enabled)
				{
					dr["ACCEPT_MAN_COMPANY"] = "1";
				}
				else
				{
					dr["ACCEPT_MAN_COMPANY"] = "0";
				}
				if (memo_ACCEPT_MAN_ADDRESS.Enabled)
				{
					dr["ACCEPT_MAN_ADDRESS"] = "1";
				}
				else
				{
					dr["ACCEPT_MAN_ADDRESS"] = "0";
				}
				if (txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled)
				{
					dr["DISPATCH_CENTER_REC_POUNDAGE"] = "1";
				}
				else
				{
					dr["DISPATCH_CENTER_REC_POUNDAGE"] = "0";
				}
				if (txt_TOPAYMENT.Enabled)
				{
					dr["TOPAYMENT"] = "1";
				}
				else
				{
					dr["TOPAYMENT"] = "0";
				}
				if (txt_BL_INSURE.Enabled)
				{
					dr["OTHERFEE_NAME"] = "1";
				}
				else
				{
					dr["OTHERFEE_NAME"] = "0";
				}
				if (txt_OTHER_FEE.Enabled)
				{
					dr["OTHER_FEE"] = "1";
				}
				else
				{
					dr["OTHER_FEE"] = "0";
				}
				if (txt_GOODS_PAYMENT.Enabled)
				{
					dr["GOODS_PAYMENT"] = "1";
				}
				else
				{
					dr["GOODS_PAYMENT"] = "0";
				}
				if (cb_GOODS_PAYMENT_CURRENCY.Enabled)
				{
					dr["GOODS_PAYMENT_CURRENCY"] = "1";
				}
				else
				{
					dr["GOODS_PAYMENT_CURRENCY"] = "0";
				}
				if (txt_R_BILLCODE.Enabled)
				{
					dr["R_BILLCODE"] = "1";
				}
				else
				{
					dr["R_BILLCODE"] = "0";
				}
				if (txt_GOODS_NAME.Enabled)
				{
					dr["GOODS_NAME"] = "1";
				}
				else
				{
					dr["GOODS_NAME"] = "0";
				}
				if (txt_BAR_CODE.Enabled)
				{
					dr["BAR_CODE"] = "1";
				}
				else
				{
					dr["BAR_CODE"] = "0";
				}
				if (txt_ClearFee.Enabled)
				{
					dr["CUSTOMS_PRICE"] = "1";
				}
				else
				{
					dr["CUSTOMS_PRICE"] = "0";
				}
				if (txt_ClearMoney.Enabled)
				{
					dr["CUSTOMS_VALUE"] = "1";
				}
				else
				{
					dr["CUSTOMS_VALUE"] = "0";
				}
				if (txt_VOLUME_WEIGHT.Enabled)
				{
					dr["VOLUME_WEIGHT"] = "1";
				}
				else
				{
					dr["VOLUME_WEIGHT"] = "0";
				}
				if (txt_FEE_WEIGHT.Enabled)
				{
					dr["FEE_WEIGHT"] = "1";
				}
				else
				{
					dr["FEE_WEIGHT"] = "0";
				}
				if (ube_MARKET_MAN.Enabled)
				{
					dr["MARKET_MAN"] = "1";
				}
				else
				{
					dr["MARKET_MAN"] = "0";
				}
				if (txt_TRANSFER_CODE.Enabled)
				{
					dr["TRANSFER_CODE"] = "1";
				}
				else
				{
					dr["TRANSFER_CODE"] = "0";
				}
				dtEnable.Rows.Add(dr);
				// The row is saved under the same table name that Add loads with GetSqliteData.
				sqlitehelper.AddNewTable(dtEnable, "TAB_CONTRACTENABLE");
			}
			// Back to browse mode: flag and Ctrl_Key are reset and navigation is enabled. billcode
			// takes the bill code on screen before ShowDetail(null) refreshes the display.
			flag = 0;
			Ctrl_Key = 0;
			nav.Enabled = true;
			billcode = txt_BL_CODE.Text;
			ShowDetail(null);
			// All panels become read-only again, and the controls that are always locked outside
			// editing are disabled on top of that.
			Utility.SetReadOnly(pc_DetailBillInfo.Controls, true);
			Utility.SetReadOnly(pc_DetailSendInfo.Controls, true);
			Utility.SetReadOnly(pc_DetailRecInfo.Controls, true);
			Utility.SetReadOnly(pc_Fee.Controls, true);
			Utility.SetReadOnly(pc_Type3.Controls, true);
			Utility.SetReadOnly(pc_isu.Controls, true);
			Utility.SetReadOnly(pc_Remark.Controls, true);
			memo_BL_BILLCODESUB.Enabled = false;
			cur_DISPATCH_SITE.Enabled = false;
			ube_BL_SENDSITENAME.Enabled = false;
			txt_SEND_ADDRESS.Enabled = false;
			ube_TAKE_PIECE_EMPLOYEE.Enabled = false;
			txt_DISPATCH_CENTER_REC_POUNDAGE.Enabled = false;
			txt_BL_INSURE.Enabled = false;
			txt_OTHER_FEE.Enabled = false;
			// The tracking-number selector is reset to the same default text that Add sets.
			cb_TBCode.Text = "淘宝物流号";
		}
  }
}
