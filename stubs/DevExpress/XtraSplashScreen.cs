// Stand-in for DevExpress.XtraSplashScreen / XtraWaitForm (DevExpress is served by no registry): SplashScreenManager
// shows a wait form over its owner, on the UI thread; only the members the TALTARIA parts call.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption and a description, one above the other.</summary>
    public partial class ProgressPanel : UserControl
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.BottomCenter, Text = "Please Wait" };
        readonly Label description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter, Text = "Loading ..." };
        public ProgressPanel()
        {
            caption.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(description);
            Controls.Add(caption);
        }
        public string Caption { get => caption.Text; set { caption.Text = value; caption.Update(); } }
        public string Description { get => description.Text; set { description.Text = value; description.Update(); } }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public int ImageHorzOffset { get; set; }
    }

    /// <summary>A wait form; a subclass overrides SetCaption/SetDescription to show the texts.</summary>
    public partial class WaitForm : DevExpress.XtraSplashScreen.SplashFormBase
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashFormBase : DevExpress.XtraEditors.XtraForm
    {
        public SplashFormBase() { FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; ShowInTaskbar = false; }
    }

    /// <summary>Shows one wait form at a time (non-modal, over its owner) and passes texts to it.</summary>
    public partial class SplashScreenManager
    {
        static WaitForm form;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (form != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened");
                return;
            }
            form = (WaitForm)Activator.CreateInstance(splashFormType);
            Form owner = parentForm == null ? null : parentForm.MdiParent ?? parentForm;
            form.StartPosition = FormStartPosition.Manual;
            if (parentForm != null && parentForm.Visible)
            {
                Rectangle r = parentForm.RectangleToScreen(parentForm.ClientRectangle);
                form.Location = new Point(r.Left + (r.Width - form.Width) / 2, r.Top + (r.Height - form.Height) / 2);
            }
            else form.StartPosition = FormStartPosition.CenterScreen;
            if (owner != null && owner.Visible) form.Show(owner); else form.Show();
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (form == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed");
                return;
            }
            WaitForm f = form;
            form = null;
            f.Close();
            f.Dispose();
        }

        public void SetWaitFormCaption(string caption) { if (form != null) { form.SetCaption(caption); form.Refresh(); } }
        public void SetWaitFormDescription(string description) { if (form != null) { form.SetDescription(description); form.Refresh(); } }
    }
}
