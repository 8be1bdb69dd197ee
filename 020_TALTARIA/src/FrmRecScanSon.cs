using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 子单扫描录入
    /// </summary>
    public partial class FrmRecScanSon : BaseFrm
    {
        /// <summary>
        /// 主单号
        /// </summary>
        string billCode = string.Empty;
        /// <summary>
        /// 应扫子单数
        /// </summary>
        int subCount = 0;
        /// <summary>
        /// 操作类型：1收件（录单），2到件，3发件
        /// </summary>
        public int OpType = 0;
        /// <summary>
        /// 主界面已扫描的数据
        /// </summary>
        public DataTable DtScanData = null;
        /// <summary>
        /// 已扫描的子单号
        /// </summary>
        public List<string> SubBillList = new List<string>();
        /// <summary>
        /// 子单重量，与子单号一一对应
        /// </summary>
        public List<double> SubBillWeightList = new List<double>();
        /// <summary>
        /// 子单列表
        /// </summary>
        DataTable dt_sub = new DataTable();

        public FrmRecScanSon(string billCode, int subCount)
        {
            InitializeComponent();
            this.billCode = billCode;
            this.subCount = subCount;
        }

        private void FrmRecScanSon_Load(object sender, EventArgs e)
        {
            dt_sub.Columns.Add("SUB_BILL_CODE");
            dt_sub.Columns.Add("WEIGHT");
            gc_SubBill.DataSource = dt_sub;
            txt_BILL_CODE.Text = billCode;
            txt_SUB_COUNT.Text = subCount.ToString();
            //电子秤重量
            double weight = 0;
            double.TryParse(Utility.TempPortStr, out weight);
            txt_WEIGHT.Text = weight.ToString();
            txt_SUB_BILL_CODE.Focus();
        }

        private void txt_SUB_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddSubBill();
            }
        }

        /// <summary>
        /// 增加子单
        /// </summary>
        private void AddSubBill()
        {
            string code = txt_SUB_BILL_CODE.Text.Trim();
            if (string.IsNullOrWhiteSpace(code))
            {
                XtraMessageBox.Show("子单号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_SUB_BILL_CODE.Focus();
                return;
            }
            if (SubBillList.Count >= subCount)
            {
                XtraMessageBox.Show("子单已扫描完成！", "系统提示", MessageBoxButtons.OK);
                txt_SUB_BILL_CODE.Text = string.Empty;
                return;
            }
            bool scanned = DtScanData != null && DtScanData.Columns.Contains("BILL_CODE") && DtScanData.Select("BILL_CODE='" + code.Replace("'", "''") + "'").Length > 0;
            if (code == billCode || SubBillList.Contains(code) || scanned)
            {
                VoiceNewHelper.PlayError();
                XtraMessageBox.Show("子单号已存在！", "系统提示", MessageBoxButtons.OK);
                txt_SUB_BILL_CODE.SelectAll();
                txt_SUB_BILL_CODE.Focus();
                return;
            }
            double weight = 0;
            double.TryParse(txt_WEIGHT.Text, out weight);
            SubBillList.Add(code);
            SubBillWeightList.Add(weight);
            DataRow row = dt_sub.NewRow();
            row["SUB_BILL_CODE"] = code;
            row["WEIGHT"] = weight;
            dt_sub.Rows.Add(row);
            VoiceNewHelper.PlayOK();
            txt_SUB_BILL_CODE.Text = string.Empty;
            txt_SUB_BILL_CODE.Focus();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
