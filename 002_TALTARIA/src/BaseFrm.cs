/*
 * Gives forms a shared DevExpress base: menu actions such as add, modify, delete, search, save,
 * print, import and export are empty virtual methods for subclasses to override, and only Exit
 * does anything by closing the form. The static Istool and FrmName properties keep one value for
 * the whole process, while SerachParam belongs to each form. DoSerach passes control to
 * AfterSerach on the form's own thread. ShowWait and CloseWait put a splash wait form around long
 * work, and the caption and description helpers write to that wait form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace TALTARIA
{
    public class BaseFrm : XtraForm
    {
        /// <summary>
        /// 类型： 列表还是模块
        /// </summary>
        private static bool _istool = true;
        /// <summary>
        /// 按钮控制状态
        /// </summary>
        protected enum MenuStatus
        {
            //增加
            Add = 0,
            //修改
            Modify = 1,
            //保存
            Save = 2,
            //删除
            Delete = 3,
            //取消
            Cancel = 4,
            //查找
            Search = 5,
            //关闭
            Close= 6,
            //初始
            Init = 7,
            //激活
            Activate = 8,
            //全部
            All = 9,
            //各窗体使用的其它状态名称
            Edited, Copy, Edit, New, Query, 修改, 新增, btnEdit,
            /// <summary>
            /// These names and those on the line above take implicit values counting on from All =
            /// 9, so Edited is 10, Copy 11 and View 18. Adding or reordering a name shifts every
            /// later value. Names that differ only in case, such as Edit and EDIT or Save and SAVE,
            /// are separate members because C# identifiers are case-sensitive.
            /// </summary>
            View, EDIT, 查询, 可用, 保存, MODIFY, Browse, copy,
            Normal, NEW, 明细, 复制报价, 刷新, leaf_add, append, Update,
            Selected, Select, SAVE, Revocation, OnEdit, OnCopy, None, LOAD,
            KeepPace, EXPORT, CopyQprice, Clear, Check, COPY, AddWorkList, AddV,
            ADD, 读档, 编辑, 查看, 有结果, 更改, 暂存, 新建,
            删除, 列表, update, save, queryBegin, modify, leaf_edit, _SELECT,
            UnSaved, UNSEARCH, UNLOAD, Submited, Serach, SearchPrivV, Saved, SaveOK,
            SaveCompleted, SUCCEED, SHOWQUERY, Refersh, ReadOnly, Qry, Print, PageChange,
            PAS, Open, OK, NotEdit, NextAdd, Modified, Maintain, LIMIT_OPERATE2,
            IsSearch, Invalid, INIT, FrmSave, FirstStatus, Finished, EntryInPutNow, Empty,
            Editing, Default, Data, Change, CanSave, CLOSENEW, BrowseData, Browsable,
            BatchChange, BROWSE, AddRow, AddFirst
        }

        /// <summary>
        /// 窗体编辑状态
        /// </summary>
        public enum FrmState
        {
            /// <summary>
            /// Numbering starts at 1, so default(FrmState), which is 0, matches no named member.
            /// </summary>
            Add = 1,
            Edit = 2
        }

        /// <summary>
        /// 查询或刷新 数据库时 使用
        /// </summary>
        public delegate void DelegateQuery();

        /// <summary>
        /// 根据菜单名称判断菜单是否开启
        /// </summary>
        private static string _frmName;
        /// <summary>
        /// 点击菜单上的 查询按钮时保存 查询的条件
        /// </summary>
        public object SerachParam = null;
        #region 菜单增删改查方法
        //增加菜单
        /// <summary>
        /// 增加
        /// </summary>
        public virtual void Add()
        {
        }
        //修改菜单
        /// <summary>
        /// 修改
        /// </summary>
        public virtual void Modify()
        {
        }
        //删除菜单
        /// <summary>
        /// 删除
        /// </summary>
        public virtual void Delete()
        {
        }
        //搜索菜单
        /// <summary>
        /// 查找
        /// </summary>
        public virtual void Serach()
        {
        }
        //保存菜单
        /// <summary>
        /// 保存
        /// </summary>
        public virtual void Save()
        {
        }
        //取消菜单
        /// <summary>
        /// 取消
        /// </summary>
        public virtual void Revocation()
        {
        }
        //打印菜单
        /// <summary>
        /// 打印
        /// </summary>
        public virtual void Print()
        {
        }
        //退出
        /// <summary>
        /// 退出
        /// </summary>
        public virtual void Exit()
        {
            // A subclass that overrides Exit without calling base leaves the form open.
            this.Close();
        }
        /// <summary>
        /// 导入
        /// </summary>
        public virtual void Import()
        {
        }
        /// <summary>
        /// 导出
        /// </summary>
        public virtual void Export()
        {
        }
        /// <summary>
        /// 执行查询
        /// </summary>
        public virtual void DoSerach(object obj)
        {
            // The obj argument is not used here; subclasses that override DoSerach decide what to
            // do with it.
            DelegateQuery work = new DelegateQuery(AfterSerach);
            // Control.Invoke runs AfterSerach on the thread that owns the form's handle and blocks
            // until it returns, so DoSerach can be called from a worker thread; the form's handle
            // must already exist.
            base.Invoke(work);
        }

        public virtual void AfterSerach()
        {
            IsExe = true;
        }
        private bool IsExe = true;
        #endregion
        /// <summary>
        /// The constructor only applies the fixed layout in InitializeComponent, so each subclass
        /// adds its own controls after base construction.
        /// </summary>
        public BaseFrm()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// Static, so one value is shared by every BaseFrm and subclass instance, and setting it
        /// from any form changes it for all of them.
        /// </summary>
        public static bool Istool
        {
            get { return _istool; }
            set { _istool = value; }
        }
        /// <summary>
        /// Also process-wide through the static _frmName, not per form.
        /// </summary>
        public static string FrmName
        {
            get { return _frmName; }
            set { _frmName = value; }
        }
        #region 设置菜单的状态
        //设置菜单的状态
        /// <summary>
        /// 设置菜单的状态
        /// </summary>
        public virtual void SetMenuStatus(string FrmName, string Status)
        {
        }
        #endregion

        /// <summary>
        /// 打开窗口显示等待状态
        /// </summary>
        protected void ShowWait()
        {
            // The three false arguments turn off fade-in and fade-out and stop an error if a wait
            // form is already open. The caption and description are set afterwards because they go
            // to the form that ShowForm has just opened.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1),false, false, false);
            SetWaitCaption("请稍候");
            SetWaitDescription("加载中...");
        }
        /// <summary>
        /// 关闭窗口显示等待状态
        /// </summary>
        protected void CloseWait()
        {
            // Passing false means no exception is thrown when no wait form is open, so an extra
            // CloseWait does no harm.
            SplashScreenManager.CloseForm(false);
        }
        /// <summary>
        /// 设置等待窗口的 提示 信息
        /// </summary>
        /// <param name="Description"></param>
        protected static void SetWaitDescription(string Description)
        {
            // SetWaitDescription and SetWaitCaption act on the active splash manager, so call them
            // between ShowWait and CloseWait.
            SplashScreenManager.Default.SetWaitFormDescription(Description);
        }
        /// <summary>
        /// 设置等待窗口的 标题 信息
        /// </summary>
        /// <param name="Caption"></param>
        protected static void SetWaitCaption(string Caption)
        {
            SplashScreenManager.Default.SetWaitFormCaption(Caption);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the
            // finalizer; XtraForm then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a 284×262 client area with AutoScaleMode.None, so the form is not rescaled for font
        /// or DPI. ResumeLayout(false) applies these settings without forcing an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "BaseFrm";
            this.Text = "BaseFrm";
            this.ResumeLayout(false);
        }
        
    }
}
