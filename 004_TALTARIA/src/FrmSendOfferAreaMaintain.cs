namespace TALTARIA
{
    /// <summary>
    /// 发件报价特殊区域维护：报价窗口打开的寄件区域维护，只维护该报价费用类型的寄件区域，关闭时返回选中的区域 rowSel
    /// </summary>
    public class FrmSendOfferAreaMaintain : FrmAllSendAreaMaintain
    {
        public FrmSendOfferAreaMaintain(string FeeType, string ID)
            : base(FeeType, ID)
        {
            this.Text = "发件报价特殊区域维护";
        }
    }

    /// <summary>
    /// 承包区报价的发件特殊区域维护
    /// </summary>
    public class FrmSendOfferAreaMaintainContract : FrmAllSendAreaMaintain
    {
        public FrmSendOfferAreaMaintainContract(string FeeType, string ID)
            : base(FeeType, ID)
        {
            this.Text = "承包区发件报价特殊区域维护";
        }
    }
}
