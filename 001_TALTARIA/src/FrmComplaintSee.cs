using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 投诉查看：显示打开它的界面当前选中的投诉单
    /// </summary>
    public partial class FrmComplaintSee : XtraForm
    {
        /// <summary>
        /// 打开界面：1 投诉查询，2 被投诉网点回复，3 中心投诉处理，4 中心投诉处理(总部)，5 投诉中心财务处理，6 投诉中心财务处理(总部)
        /// </summary>
        public int type;

        /// <summary>
        /// 总部界面（4、6）的处理、扣款列带后缀“1”
        /// </summary>
        private static readonly string[] hqColumns = { "CENTER_RESULT", "CENTER_MAN", "CENTER_DATE", "CENTER_CHECK_SITE", "CENTER_CHECK_MAN", "CENTER_CHECK_DATE" };

        public FrmComplaintSee()
        {
            InitializeComponent();
        }

        private void FrmComplaintSee_Load(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = GetOwnerRow();
                if (dr == null)
                {
                    return;
                }
                foreach (Control ctl in panelControl1.Controls)
                {
                    if (!(ctl is TextEdit) || ctl.Tag == null) continue;
                    string column = ctl.Tag.ToString();
                    if ((type == 4 || type == 6) && Array.IndexOf(hqColumns, column) >= 0 && dr.Table.Columns.Contains(column + "1"))
                    {
                        column = column + "1";
                    }
                    if (dr.Table.Columns.Contains(column))
                    {
                        ctl.Text = dr[column].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("投诉查看报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 打开界面的选中行
        /// </summary>
        private DataRow GetOwnerRow()
        {
            switch (type)
            {
                case 1: return ((FrmComplaintQuery)this.Owner).GetGridRow();
                case 2: return ((FrmCenterComplaintHandle)this.Owner).GetGridRow();
                case 3: return ((FrmComplaintReply)this.Owner).GetGridRow();
                case 4: return ((FrmComplaintReplyHQ)this.Owner).GetGridRow();
                case 5: return ((FrmComplaintFinanceHandle)this.Owner).GetGridRow();
                case 6: return ((FrmComplaintFinanceHandleHQ)this.Owner).GetGridRow();
            }
            return null;
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
