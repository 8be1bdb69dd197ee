// Stand-in additions for DevExpress (served by no registry) that part 004 relies on, written from its callers:
// a SpinEdit whose text is cleared shows its value 0 (004 FrmContractWayBillEntry clears its spin editors with
// Text = "" and then reads them with Convert.ToDouble(spin.Text)); a RadioGroup's Text is the description of
// the chosen item (004 FrmContractBillQuery compares ry_type.Text with "运单编号").
namespace DevExpress.XtraEditors
{
    public partial class SpinEdit
    {
        public override string Text
        {
            get => base.Text;
            set => base.Text = string.IsNullOrWhiteSpace(value) ? "0" : value;
        }
    }

    public partial class RadioGroup
    {
        public override string Text
        {
            get => SelectedIndex < 0 ? "" : Properties.Items[SelectedIndex].Description;
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Properties.Items[i].Description == value) SelectedIndex = i;
            }
        }
    }
}
