using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace TALTARIA
{
    /// <summary>
    /// 富文本编辑控件：内容在 RichEditControl 中编辑
    /// </summary>
    public partial class UserRichEdit : XtraUserControl
    {
        public UserRichEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑区
        /// </summary>
        public RichEditControl RichEditControl
        {
            get { return richEditControl1; }
        }

        public new bool Focus()
        {
            return richEditControl1.Focus();
        }

        private RichEditControl richEditControl1;

        private void InitializeComponent()
        {
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            // 
            // richEditControl1
            // 
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Location = new System.Drawing.Point(0, 0);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Size = new System.Drawing.Size(400, 300);
            this.richEditControl1.TabIndex = 0;
            // 
            // UserRichEdit
            // 
            this.Controls.Add(this.richEditControl1);
            this.Name = "UserRichEdit";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
    }
}
