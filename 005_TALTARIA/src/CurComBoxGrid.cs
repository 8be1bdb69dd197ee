/*
 * A DevExpress ButtonEdit that works as a searchable drop-down. It places a hidden GridControl on
 * an owner control just under the editor and binds it to a DataTable's default view. SetControl
 * stores the table, panel, owner and column list, then builds the grid through AddGrid. As the
 * user types, OnTextChanged rewrites the view's RowFilter and shows the grid. Enter, a row click
 * or leaving the editor copies the focused row, or an exact text match, into ResultRow and the
 * shown text into saveTxt. The isExe flag skips one filtering pass when the code sets Text itself,
 * and isMouseOver stops the leave handlers while the pointer is over the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace TALTARIA
{
    /// <summary>
    /// 描述：设置下拉框架
    /// </summary>
    public class CurComBoxGrid : ButtonEdit
    {
        #region  Public Declare

        /// <summary>
        /// Popup grid. Each AddGrid call recreates it and adds it to _Owner's Controls. It stays
        /// hidden until typing, the arrow keys, Alt+Right or the editor button shows it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Grid_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView Grid_View;
        /// <summary>
        /// Created in InitializeComponent and given one editor button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit fProperties;
        /// <summary>
        /// Receives the grid as a child control. If it is null, AddGrid's Controls.Add throws, and
        /// the catch there swallows the exception, so no grid appears.
        /// </summary>
        private Control _Owner = null;
        /// <summary>
        /// Optional. AddGrid adds its location to the editor's position, so that editor coordinates
        /// relative to the panel become grid coordinates relative to the owner.
        /// </summary>
        private Control _Panel = null;
        /// <summary>
        /// A value of zero or less keeps the editor's own width for the grid.
        /// </summary>
        private int _ControlWidth = 300;
        /// <summary>
        /// A value of zero or less leaves the GridControl's default height.
        /// </summary>
        private int _ControlHeight = 220;
        private bool _ClearText = true;
        private bool _IsEnterMoveNextControl = true;
        private DataRow _ResultRow;
        /// <summary>
        /// Each entry reads "Caption;FieldName[;Width]". A '*' on the field name marks the column
        /// whose value becomes the editor text.
        /// </summary>
        private List<String> _GridList;
        /// <summary>
        /// The DataTable's DefaultView. Setting RowFilter here also filters every other binding
        /// that uses the same table's DefaultView.
        /// </summary>
        private DataView dv = null;
        private DataTable dt=null;
        /// <summary>
        /// Appended directly after the closing parenthesis of each generated filter, so it must be
        /// empty or start with a connector. For example, " AND STATUS=1" gives "( 1&lt;&gt;1 or ...
        /// ) AND STATUS=1".
        /// </summary>
        private string _Condition;
        /// <summary>
        /// True while the pointer is outside the grid. Both leave handlers do their work only when
        /// it is true, so clicking into the grid does not hide it.
        /// </summary>
        private bool isMouseOver = true;
        /// <summary>
        /// The last text confirmed from a data row. When Text differs from it and ClearText is on,
        /// the text counts as unconfirmed and is cleared.
        /// </summary>
        private string saveTxt = string.Empty;
        /// <summary>
        /// The column copied into the editor text: the starred column, or the only column when the
        /// list has a single entry. When it is empty, column 0 is used.
        /// </summary>
        private string txtName = string.Empty;
        /// <summary>
        /// When false, the next OnTextChanged skips filtering. OnTextChanged sets it back to true
        /// at its end, and entering the control also resets it.
        /// </summary>
        private bool isExe = true;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region  Construstor
        public CurComBoxGrid()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Event

        [Category("Owner")]
        [Description("容器")]
        public Control Owner
        {
            get { return _Owner; }
            set
            { _Owner = value; }
        }

        [Category("Panel")]
        [Description("控件面板")]
        public Control Panel
        {
            get { return _Panel; }
            set
            { _Panel = value; }
        }

        [Category("ResultRow")]
        [Description("返回行")]
        public DataRow ResultRow
        {
            get { return _ResultRow; }
            set
            { _ResultRow = value; }
        }

        [Category("ControlWidth")]
        [Description("设置Grid宽度")]
        public int ControlWidth
        {
            get { return _ControlWidth; }
            set
            { _ControlWidth = value; }
        }

        [Category("ControlHeight")]
        [Description("设置Grid高度")]
        public int ControlHeight
        {
            get { return _ControlHeight; }
            set
            { _ControlHeight = value; }
        }

        [Category("GridList")]
        [Description("设置Grid列")]
        public List<string> GridList
        {
            get { return _GridList; }
            set
            { _GridList = value; }
        }

        [Category("ClearText")]
        [Description("未找到对应行时是否清空文本")]
        public bool ClearText
        {
            get { return _ClearText; }
            set
            { _ClearText = value; }
        }

        [Category("IsEnterMoveNextControl")]
        [Description("回车操作是否默认触发跳转到下一控件")]
        public bool IsEnterMoveNextControl
        {
            get { return _IsEnterMoveNextControl; }
            set
            { _IsEnterMoveNextControl = value; }
        }

        [Category("Condition")]
        [Description("数据源固定条件")]
        public string Condition
        {
            get { return _Condition; }
            set
            { _Condition = value; }
        }
        #endregion

        #region  Private Method
       /// <summary>
       /// 设置Control
       /// </summary>
       /// <param name="dt">数据源</param>
       /// <param name="panel">控件面板</param>
       /// <param name="owner">容器</param>
       /// <param name="list">需要展现的字段</param>
        public void SetControl(DataTable dt, Control panel, Control owner, List<string> list)
        {
            // The DefaultView is taken from the table here, so AddGrid and the filter code always
            // work on the view of the current table.
            this.dt = dt;
            this.dv = dt == null ? null : dt.DefaultView;
            this._Panel = panel;
            this._Owner = owner;
            this._GridList = list;

            // Clearing the row stops a selection from an earlier table from surviving a rebind.
            this._ResultRow = null;
            // Rebuilds the grid from the new list. txtName is not reset, so a list without a star
            // and with several entries keeps the previous text column.
            this.AddGrid();
        }
       /// <summary>
       /// 设置Control
       /// </summary>
       /// <param name="dt">数据源</param>
       /// <param name="panel">控件面板</param>
       /// <param name="owner">容器</param>
       /// <param name="type">需要展现的字段</param>
        public void SetControl(DataTable dt,Control panel,Control owner,LocalDataType type)
        {
            this.dt = dt;
            this.dv = dt == null ? null : dt.DefaultView;
            this._Panel = panel;
            this._Owner = owner;
            this._ResultRow = null;
            // Must run before AddGrid, which reads GridList to build the columns.
            this.SetGridType(type);
            this.AddGrid();
        }
        #endregion

        #region IniaGrid

        /// <summary>
        /// 添加表格
        /// </summary>
        private void AddGrid()
        {
            //表格控件
            try
            {
                if (null != this.Grid_Info)
                {
                    // Disposing a WinForms control also removes it from its parent, so a rebind
                    // leaves only one grid on the owner.
                    this.Grid_Info.Dispose();
                }
                this.Grid_Info = new DevExpress.XtraGrid.GridControl();
                this.Grid_View = new DevExpress.XtraGrid.Views.Grid.GridView();
                //表格横轴
                this.Grid_Info.MainView = this.Grid_View;
                this.Grid_Info.Name = "Grid_Info";
                this.Grid_Info.TabIndex = 0;
                // Starts hidden. Only user input makes it visible.
                this.Grid_Info.Visible = false;

                //相对父容器的距离
                if (null != this._Panel)
                {
                    // Example: an editor at Left 10 and Bottom 30 inside a panel at (100,50) gives
                    // a grid at (110,80), directly under the editor.
                    this.Grid_Info.Left = base.Left + this._Panel.Location.X;
                    this.Grid_Info.Top = base.Bottom + this._Panel.Location.Y;
                }
                else
                {
                    this.Grid_Info.Left = base.Left;
                    this.Grid_Info.Top = base.Bottom;
                }
                //控制宽度
                this.Grid_Info.Width = this.Width;
                //如果传入需要的宽度  替换原宽
                if (this._ControlWidth > 0)
                {
                    // The default of 300 replaces the editor width unless ControlWidth is set to
                    // zero or less.
                    this.Grid_Info.Width = this._ControlWidth;
                }
                //如果传入需要的高度  替换原高
                if (this._ControlHeight > 0)
                {
                    this.Grid_Info.Height = this._ControlHeight;
                }

                this.Grid_Info.TabStop = false;
                //construct其属性
                this.Grid_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Grid_View});
                // Example: "网点名称;SITE_NAME*" gives a column whose FieldName and Name are SITE_NAME
                // and sets txtName to SITE_NAME. An entry without ';' makes columns[1] throw, and
                // the catch leaves the grid off the owner.
                for (int i = 0; i < this._GridList.Count; i++)
                {
                    DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
                    //设置显示列头  以及占几列
                    string[] columns = this._GridList[i].Split(';');
                    gc.Caption = columns[0];
                    if (columns[1].Contains("*"))
                    {
                        gc.FieldName = columns[1].Replace("*", "");
                        gc.Name = columns[1].Replace("*", "");
                        // If several entries are starred, the last one wins.
                        this.txtName = columns[1].Replace("*", "");
                    }
                    else
                    {
                        gc.FieldName = columns[1];
                        gc.Name = columns[1];
                        // With several unstarred entries, txtName keeps its earlier value, which
                        // starts empty and then falls back to column 0.
                        if (this._GridList.Count == 1)
                        {
                            this.txtName = columns[1];
                        }
                    }
                    gc.VisibleIndex = i;//从0开始

                    // Example: "Code;CODE;120" gives width 120. A missing, non-numeric or
                    // non-positive third part gives 60.
                    if (columns.Length == 3)
                    {
                        int cwidth = 0;
                        int.TryParse(columns[2], out cwidth);
                        if (cwidth > 0)
                        {
                            gc.Width = cwidth;
                        }
                        else
                        {
                            gc.Width = 60;
                        }
                    }
                    else
                    {
                        gc.Width = 60;
                    }
                    this.Grid_View.Columns.Add(gc);
                }
                this.Grid_View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                this.Grid_View.GridControl = this.Grid_Info;
                this.Grid_View.Name = "Grid_View";
                this.Grid_View.OptionsBehavior.Editable = false;
                this.Grid_View.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.Grid_View.OptionsCustomization.AllowFilter = false;
                this.Grid_View.OptionsCustomization.AllowGroup = false;
                this.Grid_View.OptionsMenu.EnableColumnMenu = false;
                this.Grid_View.OptionsMenu.EnableFooterMenu = false;
                this.Grid_View.OptionsMenu.EnableGroupPanelMenu = false;
                this.Grid_View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                this.Grid_View.OptionsView.ShowGroupPanel = false;
                // While the pointer is inside the grid, isMouseOver is false, so the editor's
                // OnLeave and the grid's Leave do nothing. This lets a row click reach
                // RowCellClick before anything hides the grid.
                this.Grid_View.MouseEnter += new System.EventHandler(this.Grid_ViewMouseEnter);
                this.Grid_View.MouseLeave += new System.EventHandler(this.Grid_ViewMouseLeave);
                this.Grid_Info.Leave += new EventHandler(Grid_Leave);
                this.Grid_View.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(Grid_View_RowCellClick);
                // A null view leaves the grid empty, and the keyboard and text handlers then skip
                // filtering.
                this.Grid_Info.DataSource = this.dv;
                this._Owner.Controls.Add(this.Grid_Info);
                // Brings the grid to the front so it draws over sibling controls on the owner.
                this.Grid_Info.BringToFront();
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        #region Event Method
        /// <summary>
        /// Grid控件失去焦点
        /// </summary>
        private void Grid_Leave(object sender, EventArgs e)
        {
            // Runs when focus moves off the grid while the pointer is outside it.
            if (isMouseOver)
            {
                this.Grid_Info.Visible = false;
                //如果失去焦点时没有获取对应的数据 则清空文本
                if (_ClearText)
                {
                    if (this.Text != saveTxt)
                    {
                        // isExe is cleared first so that blanking the text does not run the filter
                        // again.
                        this.isExe = false;
                        this.Text = "";
                        this.ResultRow = null;
                    }
                }
            }
        }

        private void Grid_ViewMouseEnter(object sender, EventArgs e)
        {
            // Pointer is over the grid, so the leave handlers hold off.
            isMouseOver = false;
        }

        private void Grid_ViewMouseLeave(object sender, EventArgs e)
        {
            isMouseOver = true;
        }

        private void Grid_View_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A single click on any cell selects that row, the same as pressing Enter.
            GetSelectRow();
        }
        #endregion

        #region Override Method

        /// <summary>
        /// 离开焦点事件  
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(System.EventArgs e)
        {
            // Skipped while the pointer is over the grid. In that case the editor loses focus to
            // the grid, and the grid's own handlers take over.
            if (isMouseOver)
            {
                if (null != this.Grid_Info)
                {
                    if (_ClearText)
                    {
                        if (!string.IsNullOrWhiteSpace(this.Text))
                        {
                            // The focused row of the filtered view wins over a text lookup. After
                            // typing, this is usually the first match.
                            DataRow dr = Grid_View.GetFocusedDataRow();
                            if (null != dr)
                            {
                                this.ResultRow = dr;
                                this.saveTxt = string.IsNullOrWhiteSpace(txtName) ? dr[0].ToString() : dr[txtName].ToString();
                            }
                            else
                            {
                                // Fallback is an exact match on the text column, or on the table's
                                // first column when none is set. Example: the text A'B becomes the
                                // filter "SITE_NAME='A''B'".
                                string col = (string.IsNullOrWhiteSpace(txtName) && null != dt && dt.Columns.Count > 0) ? dt.Columns[0].ColumnName : txtName;
                                DataRow[] drs = null == dt ? new DataRow[0] : dt.Select(col + "='" + this.Text.Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    this.ResultRow = drs[0];
                                    this.saveTxt = drs[0][col].ToString();
                                }
                                else
                                {
                                    // With no matching row, everything is blanked. isExe is
                                    // cleared first so the blank text does not trigger filtering.
                                    isExe = false;
                                    this.saveTxt = "";
                                    this.Text = "";
                                    this.ResultRow = null;
                                }    
                            }
                        }
                        else
                        {
                            // Whitespace-only text is treated as no selection.
                            isExe = false;
                            this.saveTxt = "";
                            this.Text = "";
                            this.ResultRow = null;
                        }
                    }
                    // Hidden whether or not ClearText is on. With ClearText off, ResultRow is left
                    // as it was.
                    this.Grid_Info.Visible = false;
                }
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // With the grid open, Enter picks the focused row, and GetSelectRow sends Tab itself.
            // With the grid closed, Enter only confirms or clears the text and then moves on.
            if (e.KeyCode == Keys.Enter)
            {
                if (Grid_Info != null)
                {
                    if (Grid_Info.Visible)
                    {
                        GetSelectRow();
                    }
                    else
                    {
                        if (_ClearText)
                        {
                            // Text typed but never confirmed by a row is dropped.
                            if (this.Text != saveTxt)
                            {
                                isExe = false;
                                this.Text = "";
                                this.ResultRow = null;
                            }
                        }
                        if (_IsEnterMoveNextControl)
                            SendKeys.Send("{Tab}");
                    }
                }
                else
                {
                    if (_IsEnterMoveNextControl)
                        SendKeys.Send("{Tab}");
                }
            }
            // Alt+Right opens the grid with the current filter. The early return keeps this key
            // from reaching base handling and KeyDown subscribers.
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Right)
            {
                if (this.Grid_Info != null)
                {
                    this.Grid_Info.Visible = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 组合按键处理
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                // Tab re-arms the leave handlers, in case the pointer last entered the grid and
                // never left it.
                this.isMouseOver = true;
            }
            //键盘下箭头
            if (keyData == Keys.Down)
            {
                // Down and Up move the focused grid row and return true to consume the key, so the
                // caret in the editor does not move.
                if (dv != null)
                {
                    this.Grid_Info.Visible = true;
                    this.Grid_View.MoveNext();
                    return true;
                }
            }
            //键盘上
            else if (keyData == Keys.Up)
            {
                if (dv != null)
                {
                    this.Grid_Info.Visible = true;
                    this.Grid_View.MovePrev();
                    return true;
                }
            }
            // Every other key goes on to normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 改变文本事件
        /// </summary>
        /// <param name="e"></param>d
        protected override void OnTextChanged(EventArgs e)
        {
            // Filtering runs only for user edits on an enabled control. Code paths that set Text
            // clear isExe first.
            if (isExe&&this.Enabled)
            {
                //为空文本直接返回
                string txt = this.Text;
                if (!string.IsNullOrWhiteSpace(txt))
                {
                    // Single quotes are doubled so the text stays inside the quoted literal of the
                    // DataView filter.
                    txt = txt.Replace("'", "''");
                    //如果展现的字段为零 直接返回
                    if (null != Grid_Info && Utility.GetRowCount(dt) > 0)
                    {
                        Grid_Info.Visible = true;
                        // Starts from a false term so that each column can append "or ...".
                        // Example: for SITE_CODE and SITE_NAME and the text ab, the result is "(
                        // 1<>1  or SITE_CODE like '%ab%' or SITE_NAME like '%ab%')".
                        string filterStr = "( 1<>1 ";
                        for (int i = 0; i < GridList.Count; i++)
                        {
                            string[] column = _GridList[i].Split(';');
                            // Double columns cannot use LIKE, so they add an equality term, and
                            // only when the text parses as an invariant-culture number. Otherwise
                            // that column adds nothing.
                            if (dt.Columns[column[1].Replace("*", "")].DataType.Name == "Double")
                            {
                                double num;
                                if (double.TryParse(txt, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num))
                                    filterStr += " or " + column[1].Replace("*", "") + " = '" + txt + "'";
                            }
                            else
                            {
                                // Wildcard characters typed by the user are escaped so they match
                                // literally.
                                filterStr += " or " + column[1].Replace("*", "") + " like '%" + EscapeLikeValue(txt) + "%'";
                            }
                        }
                        // Each keystroke replaces the whole filter. No earlier filter is kept,
                        // apart from Condition.
                        dv.RowFilter = filterStr + ")" + this._Condition;
                    }
                }
                else
                {
                    if (null != Grid_Info && null != dv)
                    {
                        Grid_Info.Visible = false;
                        // Empty text restores the full list limited by Condition, hides the grid
                        // and drops any selection.
                        dv.RowFilter = " 1=1 " + this._Condition;
                    }
                    ResultRow = null;
                }
            }
            // Re-armed after every change, so a suppression covers exactly one text change.
            isExe = true;
            base.OnTextChanged(e);
        }


        /// <summary>
        /// 获取选中行
        /// </summary>
        private void GetSelectRow()
        {
            // Set before Text is assigned, so showing the chosen value does not refilter the grid.
            isExe = false;
            if (null!=Grid_Info)
            {
                // The focused row of the filtered view. It is null when the view has no rows.
                ResultRow = Grid_View.GetFocusedDataRow();
                if (null != ResultRow)
                {
                    if (string.IsNullOrWhiteSpace(txtName))
                    {
                        // Without a text column, the row's first column supplies the text.
                        this.saveTxt = ResultRow[0].ToString();
                    }
                    else
                    {
                        this.saveTxt = ResultRow[txtName].ToString();
                    }
                    this.Text = this.saveTxt;
                }
                else
                {
                    if (_ClearText)
                        this.Text = "";
                }
                // Focus returns to the editor before the grid is hidden, so a following Tab starts
                // from the editor.
                this.Focus();
                Grid_Info.Visible = false;
            }
            // Tab is sent even when no grid exists, matching the Enter path in OnKeyDown.
            if (_IsEnterMoveNextControl)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// The DataColumn expression LIKE treats '*' and '%' as wildcards. Putting a character in
        /// brackets makes it literal. Example: "50%" becomes "50[%]", and "]" becomes "[]]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="txt"></param>
        public void SetTextValue(string txt)
        {
            // Sets the text from code without filtering, then looks up the row whose text column
            // equals it exactly.
            isExe = false;
            if (null!=this.Grid_Info)
            {
                DataRow[] drs = null;
                if (null != dt)
                    drs = dt.Select(txtName + "='" + (txt ?? "").Replace("'", "''") + "'");
                // The text is set even when no row matches.
                this.Text = txt;
                if (null != drs && drs.Length > 0)
                {
                    this.ResultRow = drs[0];
                    this.saveTxt = drs[0][txtName].ToString();
                }
                else
                {
                    // With no match, saveTxt stays empty. If ClearText is on, a later Enter with
                    // the grid closed treats the text as unconfirmed and clears it.
                    saveTxt = "";
                    this.ResultRow = null;
                   
                }
                this.Grid_Info.Visible = false;
            }
        }

        /// <summary>
        /// Builds GridList for a fixed set of lookup tables. Each entry pairs a caption with a
        /// field name, and the starred field supplies the editor text.
        /// </summary>
        private void SetGridType(LocalDataType type)
        {
            this.GridList = new List<string>();
         
            // A type with no case leaves GridList empty, so AddGrid builds a grid with no columns
            // and txtName keeps its earlier value.
            switch (type)
            {
                case LocalDataType.TAB_SITE:
                    this.GridList.Add("网点编号;SITE_CODE");
                    this.GridList.Add("网点名称;SITE_NAME*");
                    break;
                case LocalDataType.TAB_EMPLOYEE:
                    this.GridList.Add("员工编号;EMPLOYEE_CODE");
                    this.GridList.Add("员工姓名;EMPLOYEE_NAME*");
                    break;
                case LocalDataType.TAB_CUSTOMER:
                    this.GridList.Add("客户编号;CUSTOMER_CODE");
                    this.GridList.Add("客户名称;CUSTOMER_NAME*");
                    break;
                case LocalDataType.T_FINANCE_ACCOUNT:
                    this.GridList.Add("账套编号;BK_CODE");
                    this.GridList.Add("账套名称;BK_NAME*");
                    break;
                case LocalDataType.TAB_CLASS:
                    this.GridList.Add("方式编号;CLASS_CODE");
                    this.GridList.Add("运输方式;CLASS_NAME*");
                    break;
                case LocalDataType.TAB_DEPT:
                    this.GridList.Add("部门编号;DEPT_CODE");
                    this.GridList.Add("部门名称;DEPT_NAME*");
                    break;
                case LocalDataType.TAB_DESTINATION:
                    this.GridList.Add("目的地编号;DESTINATION_CODE");
                    this.GridList.Add("目的地名称;DESTINATION_NAME*");
                    break;
                case LocalDataType.TAB_PROVINCE:
                    // Here the first column, PROVINCE, is the starred text column rather than the
                    // second.
                    this.GridList.Add("片区名称;PROVINCE*");
                    this.GridList.Add("所属省份;AREA_NAME");
                    break;
                case LocalDataType.TAB_PROVINCE1:
                    this.GridList.Add("省份名称;PROVINCE*");
                    this.GridList.Add("省份ID;PROVINCE_ID");
                    break;
                case LocalDataType.TAB_TRUCK_WAY:
                    this.GridList.Add("车线编号;TRUCK_WAY_CODE");
                    this.GridList.Add("车线名称;TRUCK_WAY_NAME*");
                    break;
                case LocalDataType.TAB_CITY:
                    // Three-column layouts widen the search. OnTextChanged adds a LIKE term for
                    // every listed field.
                    this.GridList.Add("城市名称;CITY_NAME*");
                    this.GridList.Add("省份名称;PROVINCE");
                    this.GridList.Add("国家名称;COUNTRY_NAME");
                    break;
                case LocalDataType.TAB_CITY1:
                    this.GridList.Add("城市名称;CITY_NAME*");
                    this.GridList.Add("省份名称;PROVINCE");
                    break;
                case LocalDataType.TAB_AREA:
                    this.GridList.Add("省份名称;AREA_NAME*");
                    this.GridList.Add("省份ID;ID");
                    break;
                case LocalDataType.TAB_PAY_MODE:
                    this.GridList.Add("编号;MODE_CODE");
                    this.GridList.Add("名称;MODE_NAME*");
                    break;
                case LocalDataType.TAB_RANGE:
                    this.GridList.Add("区域名称;RANGE_NAME*");
                    this.GridList.Add("所属省份;AREA_NAME");
                    break;
                case LocalDataType.TAB_TOWN:
                    this.GridList.Add("市区名称;TOWN_NAME*");
                    this.GridList.Add("所属城市;CITY_NAME");
                    this.GridList.Add("所属省份;AREA_NAME");
                    break;
                case LocalDataType.TAB_TOWN1:
                    this.GridList.Add("市区名称;TOWN_NAME*");
                    this.GridList.Add("所属城市;CITY_NAME");
                    this.GridList.Add("所属省份;PROVINCE");   
                    break;
                case LocalDataType.TAB_GOODS_CODES:
                    this.GridList.Add("物品编号;GOODS_CODE");
                    this.GridList.Add("物品名称;GOODS_NAME*");   
                    break;
                case LocalDataType.TAB_TRUCK_PLATE:
                    this.GridList.Add("车牌序号;TRUCK_PLATE_CODE");
                    this.GridList.Add("车牌号;TRUCK_PLATE_NAME*");
                    break;
                case LocalDataType.TAB_TRUCK_SECOND_MANAGE:
                    this.GridList.Add("班车编号;CARD_NO");
                    this.GridList.Add("班车名称;TRUCK_NAME*");
                    this.GridList.Add("所属网点;OWNER_SITE");
                    break;
                case LocalDataType.TAB_CLASS1:
                    this.GridList.Add("班车编号;CLASS_CODE");
                    this.GridList.Add("班车名称;CLASS_NAME*");
                    break;
                case LocalDataType.TAB_DISPATCH_MODE:
                    this.GridList.Add("派送编号;DISPATCH_CODE");
                    this.GridList.Add("派送名称;DISPATCH_NAME*");
                    break;
                case LocalDataType.TAB_DRIVER_INFORMATION:
                    this.GridList.Add("司机编号;DRIVER_CODE");
                    this.GridList.Add("司机名称;DRIVER_NAME*");
                    break;
                case LocalDataType.TAB_PAY_SIDE:
                    this.GridList.Add("付款方编号;SIDE_CODE");
                    this.GridList.Add("付款方名称;SIDE_NAME*");
                    break;
                case LocalDataType.TAB_FAST_TYPE:
                    this.GridList.Add("类型编号;TYPE_CODE");
                    this.GridList.Add("类型名称;TYPE_NAME*");
                    break;
                case LocalDataType.TAB_BILL_TYPE:
                    this.GridList.Add("类型编号;BILL_CODE");
                    this.GridList.Add("类型名称;BILL_NAME*");
                    break;
                case LocalDataType.TAB_STOCK_GOODS_PRICE:
                    this.GridList.Add("物料编号;GOODS_CODE");
                    this.GridList.Add("物料名称;GOODS_NAME*");
                    this.GridList.Add("物料金额;SELL_PRICE1");
                    break;
            }
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            // Only a closed grid is opened. Clicking the button while the grid is visible does
            // nothing and skips base handling.
            if (null != this.Grid_Info&&!this.Grid_Info.Visible)
            {
                if (dv != null)
                    this.dv.RowFilter = "1=1 " + this._Condition;
                this.Grid_Info.Visible = true;
                base.OnClickButton(buttonInfo);
            }
        }

        #endregion

        private void CurComBoxGrid_Enter(object sender, EventArgs e)
        {
            // Each entry into the control re-arms filtering, in case a code path cleared isExe
            // without a following text change.
            this.isExe = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the repository item with one editor button and wires the Enter handler that
        /// resets isExe.
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fProperties.Name = "fProperties";
            this.Enter += new System.EventHandler(this.CurComBoxGrid_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
