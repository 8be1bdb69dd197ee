/*
 * Lets a user pick one row of a DataTable in a DevExpress button editor and shows that row as
 * text. A row can become the Result in several ways. BindText matches a given string, Enter or
 * leaving the box matches the typed text against the Searchcolumn columns, Up and Down step
 * through the rows by a stored index, and the editor button or a key combination opens
 * FrmCutSearchCombox with SourceData and Config. Each path that picks a row writes the text the
 * same way: either the Showtextcolumn value, or the ConnectTxt columns joined with '.'.
 * SetButtonEditConfig fills per-table defaults before it assigns SourceData and builds the
 * autocomplete list, which reads Showtextcolumn, so that order matters. Filter strings for Enter
 * and for leaving are built in a static StringBuilder that all instances share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Drawing;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// Editor whose state is the source table, the caption map, the column-name settings, the
    /// chosen row and an arrow-key index; the key, click and leave overrides update Result and Text
    /// together so the text shown matches the row held.
    /// </summary>
    public class CurButtonEdit : ButtonEdit
    {
        #region properties

        /// <summary>
        /// 数据来源
        /// </summary>
        [Category("Source")]
        [Description("数据来源")]
        public DataTable SourceData
        {
            get
            {
                return _SourceData;
            }
            set
            {
                // The autocomplete list is not rebuilt here, so after replacing the table call
                // SetAutoComplete(true), or SetButtonEditConfig, to refresh the suggestions.
                _SourceData = value;
                // Resets the Up/Down browse position so the next arrow key starts from row 0 of
                // the new table, not from an index that may lie beyond its rows.
                MoveNumber = 0;
            }
        }
        /// <summary>
        /// 配置来源
        /// </summary>
        [Category("Source")]
        [Description("数据显示列")]
        public Dictionary<string, string> Config
        {
            // Maps a caption string to a column name; OnKeyUp and OnClickButton pass this map,
            // together with SourceData, to FrmCutSearchCombox.
            get
            {
                return _config;
            }
            set
            {
                // Replaces the whole map; SetButtonEditConfig assigns its per-table default only
                // while this is still null, so a map set before that call is kept.
                _config = value;
            }
        }
        /// <summary>
        /// 显示文本列（同时也是新增保存或修改保存的列名）
        /// </summary>
        [Description("文本显示列")]
        [Category("Source")]
        public string Showtextcolumn
        {
            // Names the column whose value becomes the text when ConnectTxt is empty; BindText
            // filters on it, SetAutoComplete reads its values, and the Enter and leave lookups run
            // only when Searchcolumn contains this name.
            get { return _showtextcolumn; }
            // SetButtonEditConfig writes a default here only when the current value is null, empty
            // or whitespace.
            set { _showtextcolumn = value; }
        }
        /// <summary>
        /// 结果数据行
        /// </summary>
        [Category("Result")]
        [Description("返回数据行")]
        public DataRow Result
        {
            get
            {
                // Holds the last row chosen by any path; many failing paths reset it to null, so
                // callers should test for null before reading its columns.
                return _result;
            }
            set
            {
                // Assigning here changes neither Text nor the display; only the internal paths set
                // the row and the text together.
                _result = value;
            }
        }
        /// <summary>
        /// 显示多列隐藏文本（为了传输至数据库，设定该隐藏文本内容）
        /// 支持自动读取列。“，”分开列名
        /// </summary>
        [Description("显示多列文本")]
        [Category("ConnectTxt")]
        public string ConnectTxt
        {
            // Comma-separated column names, split without trimming, so spaces after a comma become
            // part of the next column name.
            get { return _connectTxt; }
            // When non-empty, each picked row is shown as these column values joined with '.', and
            // the Enter and leave lookups then compare only the part of the text before the first
            // '.'.
            set { _connectTxt = value; }
        }
        /// <summary>
        /// 搜寻字段(用于导入数据，“，”分开列名)
        /// </summary>
        [Category("Source")]
        [Description("搜寻列")]
        public string Searchcolumn
        {
            // Comma-separated columns compared with the typed text on Enter and on leaving; a row
            // matches if any one of these columns equals the text exactly.
            get { return _searchcolumn; }
            // Must contain Showtextcolumn as a substring. Without it the Enter lookup is skipped
            // and leaving the box clears Text and Result.
            set { _searchcolumn = value; }
        }

        #endregion

        #region Private
        /// <summary>
        /// 数据来源
        /// </summary>
        private DataTable _SourceData;
        /// <summary>
        /// 配置来源
        /// </summary>
        private Dictionary<string, string> _config;
        /// <summary>
        /// 显示文本列
        /// </summary>
        private string _showtextcolumn;
        /// <summary>
        /// 结果
        /// </summary>
        private DataRow _result;
        /// <summary>
        /// 连接字段
        /// </summary>
        private string _connectTxt;
        /// <summary>
        /// 搜索字段
        /// </summary>
        private string _searchcolumn;
        #endregion

        /// <summary>
        /// 输入列
        /// </summary>
        AutoCompleteStringCollection collection = null;
        /// <summary>
        /// 记录键盘浏览滚动位置
        /// </summary>
        private int MoveNumber = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates only the designer container; there is no source, no column settings and no
        /// autocomplete until SetButtonEditConfig or the properties supply them.
        /// </summary>
        public CurButtonEdit()
        {
            InitializeComponent();
        }

        #region methods
        /// <summary>
        /// 加载智能提示功能,isControl = true 自动重构自动智能提示词汇
        /// </summary>
        public void SetAutoComplete(bool isControl)
        {
            // With false the call does nothing and leaves any earlier autocomplete setup in place.
            if (isControl)
            {
                // With no table nothing changes, and the inner MaskBox keeps its previous
                // suggestion settings.
                if (SourceData != null)
                {
                    // Field<string> reads the Showtextcolumn value of every row in table order, so
                    // that column must hold strings; a DBNull cell comes back as null.
                    var texts = SourceData.AsEnumerable().Select(x => x.Field<string>(Showtextcolumn)).ToArray();

                    // A new collection is built on each call, so the suggestions reflect the table
                    // as it is now; rows added later appear only after this runs again.
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();

                    source.AddRange(texts);

                    // MaskBox is the inner text box of the DevExpress editor; CustomSource with
                    // SuggestAppend makes it propose values from the list assigned below and
                    // complete them inline.
                    MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;

                    MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                    MaskBox.AutoCompleteCustomSource = source;
                }
            }
        }

        /// <summary>
        /// 指定文本，自动绑定文本（返回相应位数的文本）
        /// </summary>
        public bool BindText(string Text)
        {
            // Finds the first row whose Showtextcolumn equals the argument exactly, shows it, and
            // returns true. Blank input, a null table, a blank Showtextcolumn or no match each
            // clear Result and Text and return false. Inside this method the parameter named Text
            // hides the control property, which is why the control text is written as this.Text.
            if (!string.IsNullOrWhiteSpace(Text))
            {
                if (SourceData != null)
                {
                    if (!string.IsNullOrWhiteSpace(Showtextcolumn))
                    {
                        // Builds a DataTable filter expression such as SITE_NAME = 'O''Brien';
                        // doubling each single quote keeps the value inside its quoted literal.
                        DataRow[] rows = _SourceData.Select(string.Format("{0} = '{1}'", _showtextcolumn, Text.Replace("'", "''")));
                        // Several rows may match; only the first one Select returns is used.
                        if (rows.Length > 0)
                        {
                            _result = rows[0];

                            if (!string.IsNullOrWhiteSpace(_connectTxt))
                            {
                                // Example: with ConnectTxt 'SITE_CODE,SITE_NAME' and values 'A01'
                                // and 'North', the loop builds 'A01.North.' and the trailing dot
                                // is trimmed to give 'A01.North'. TrimEnd removes every trailing
                                // dot, so empty values at the end disappear: 'A01' followed by an
                                // empty value gives 'A01'.
                                string[] connectColumns = _connectTxt.Split(',');

                                if (connectColumns.Length > 0)
                                {
                                    string result = "";

                                    for (int i = 0; i < connectColumns.Length; i++)
                                    {
                                        result = result + _result[connectColumns[i]].ToString() + ".";
                                    }

                                    this.Text = result.TrimEnd('.');
                                }
                            }
                            else
                            {
                                // Without ConnectTxt the text is the plain display value, the same
                                // string that was searched for, in the form stored in the row.
                                this.Text = _result[this.Showtextcolumn].ToString();
                            }

                            // Repaints the editor so the new text shows at once.
                            this.Refresh();

                            return true;
                        }
                        else
                        {
                            // No exact match: result and text are both cleared, so a failed bind
                            // leaves no earlier row paired with the new text.
                            _result = null;
                            this.Text = string.Empty;
                            this.Refresh();

                            return false;
                        }
                    }
                    else
                    {
                        // A blank Showtextcolumn leaves no column to filter on, so the bind fails
                        // and clears the selection.
                        _result = null;
                        this.Text = string.Empty;
                        this.Refresh();

                        return false;
                    }
                }
                else
                {
                    // No table has been assigned, so there is nothing to match and the selection
                    // is cleared.
                    _result = null;
                    this.Text = string.Empty;
                    this.Refresh();

                    return false;
                }
            }
            else
            {
                // Blank or whitespace input is treated as clearing the editor rather than as a
                // value to look up.
                _result = null;
                this.Text = string.Empty;
                this.Refresh();

                return false;
            }
        }

        /// <summary>
        /// 指定数据来源
        /// </summary>
        public void SetButtonEditConfig(DataTable data, LocalDataType type)
        {
            // This local hides the Config property. It is always null at this point, so each case
            // builds its default map, and that map is used only if the property is still null.
            Dictionary<string, string> Config = null;

            // Each case supplies three defaults for one table type: a caption-to-column map for
            // the search dialog, the display column, and the search columns. Every default
            // Searchcolumn contains its default Showtextcolumn, which the Enter and leave lookups
            // require. A type with no case leaves all three as they were and still assigns the
            // table.
            switch (type)
            {
                // Site table: the name is displayed, and Enter can match either the name or the
                // code.
                case LocalDataType.TAB_SITE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("网点编号", "SITE_CODE");

                        Config.Add("网点名称", "SITE_NAME");
                    }

                    // Fills Config only when no map was set, so a map assigned before this call
                    // survives.
                    if (this.Config == null)
                        this.Config = Config;

                    // Values set before the call, for example in the designer, take precedence
                    // over these defaults.
                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "SITE_NAME";

                    // The order in the list only affects the order of the OR conditions; any one
                    // of them matching is enough.
                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "SITE_NAME,SITE_CODE";

                    break;

                // Employee table: the name is displayed, and the name and code are both
                // searchable.
                case LocalDataType.TAB_EMPLOYEE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("员工编号", "EMPLOYEE_CODE");

                        Config.Add("员工姓名", "EMPLOYEE_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "EMPLOYEE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "EMPLOYEE_NAME,EMPLOYEE_CODE";

                    break;

                // Customer table: same layout as the site case, with customer columns.
                case LocalDataType.TAB_CUSTOMER:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("客户编号", "CUSTOMER_CODE");

                        Config.Add("客户名称", "CUSTOMER_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "CUSTOMER_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CUSTOMER_NAME,CUSTOMER_CODE";

                    break;

                // Account table: BK_NAME is displayed, and BK_NAME and BK_CODE are searched.
                case LocalDataType.T_FINANCE_ACCOUNT:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("账套编号", "BK_CODE");

                        Config.Add("账套名称", "BK_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "BK_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "BK_NAME,BK_CODE";

                    break;

                // CLASS table: the name is displayed and searched first, then the code.
                case LocalDataType.TAB_CLASS:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("方式编号", "CLASS_CODE");

                        Config.Add("运输方式", "CLASS_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "CLASS_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CLASS_NAME,CLASS_CODE";

                    break;
                // Department table: the name is displayed, and the name and code are both
                // searched.
                case LocalDataType.TAB_DEPT:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("部门编号", "DEPT_CODE");

                        Config.Add("部门名称", "DEPT_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "DEPT_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "DEPT_NAME,DEPT_CODE";

                    break;

                // The dialog map includes SITE_NAME as well, but the default search uses only
                // SITE_CODE and DESTINATION_NAME.
                case LocalDataType.TAB_DESTINATION:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("网点编号", "SITE_CODE");

                        Config.Add("网点名称", "SITE_NAME");

                        Config.Add("目的地", "DESTINATION_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "DESTINATION_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "SITE_CODE,DESTINATION_NAME";

                    break;

                // PROVINCE is displayed, and PROVINCE and AREA_NAME are both searched.
                case LocalDataType.TAB_PROVINCE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("片区名称", "PROVINCE");

                        Config.Add("所属省份", "AREA_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "PROVINCE";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "PROVINCE,AREA_NAME";

                    break;

                // Single-column variant: the map, the display column and the search list all use
                // PROVINCE alone.
                case LocalDataType.TAB_PROVINCE1:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("省份名称", "PROVINCE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "PROVINCE";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "PROVINCE";

                    break;

                // Code is searched before name here; the name is still what is displayed.
                case LocalDataType.TAB_TRUCK_WAY:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("车线编号", "TRUCK_WAY_CODE");

                        Config.Add("车线名称", "TRUCK_WAY_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TRUCK_WAY_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TRUCK_WAY_CODE,TRUCK_WAY_NAME";

                    break;

                // Three dialog columns; the search list covers all three mapped columns in a
                // different order.
                case LocalDataType.TAB_CITY:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("城市名称", "CITY_NAME");

                        Config.Add("区域名称", "RANGE_NAME");

                        Config.Add("省份名称", "AREA_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "CITY_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CITY_NAME,AREA_NAME,RANGE_NAME";

                    break;

                // Like TAB_CITY but with PROVINCE in place of AREA_NAME and without RANGE_NAME.
                case LocalDataType.TAB_CITY1:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("城市名称", "CITY_NAME");

                        Config.Add("省份名称", "PROVINCE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "CITY_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CITY_NAME,PROVINCE";

                    break;

                // Single-column variant: AREA_NAME serves as the map, the display column and the
                // search column.
                case LocalDataType.TAB_AREA:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("省份名称", "AREA_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "AREA_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "AREA_NAME";

                    break;

                // Payment-mode table: MODE_NAME is displayed, and MODE_NAME and MODE_CODE are
                // searched.
                case LocalDataType.TAB_PAY_MODE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("编号", "MODE_CODE");

                        Config.Add("名称", "MODE_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "MODE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "MODE_NAME,MODE_CODE";

                    break;

                // RANGE_NAME is displayed, and RANGE_NAME and AREA_NAME are searched.
                case LocalDataType.TAB_RANGE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("区域名称", "RANGE_NAME");

                        Config.Add("所属省份", "AREA_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "RANGE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "RANGE_NAME,AREA_NAME";

                    break;

                // Three mapped columns, all searchable, with TOWN_NAME displayed.
                case LocalDataType.TAB_TOWN:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("市区名称", "TOWN_NAME");

                        Config.Add("所属城市", "CITY_NAME");

                        Config.Add("所属省份", "AREA_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TOWN_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TOWN_NAME,CITY_NAME,AREA_NAME";

                    break;

                // Like TAB_TOWN but with PROVINCE in place of AREA_NAME.
                case LocalDataType.TAB_TOWN1:
                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("市区名称", "TOWN_NAME");

                        Config.Add("所属城市", "CITY_NAME");

                        Config.Add("所属省份", "PROVINCE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TOWN_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TOWN_NAME,CITY_NAME,PROVINCE";

                    break;

                // Goods table: the code is searched before the name, and the name is displayed.
                case LocalDataType.TAB_GOODS_CODES:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("物品编号", "GOODS_CODE");

                        Config.Add("物品名称", "GOODS_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "GOODS_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "GOODS_CODE,GOODS_NAME";

                    break;

                // TRUCK_PLATE_NAME is displayed, and both plate columns are searched.
                case LocalDataType.TAB_TRUCK_PLATE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("车牌序号", "TRUCK_PLATE_CODE");

                        Config.Add("车牌号", "TRUCK_PLATE_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TRUCK_PLATE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TRUCK_PLATE_CODE,TRUCK_PLATE_NAME";

                    break;

                // TRUCK_NAME is displayed; Enter can also match CARD_NO or OWNER_SITE.
                case LocalDataType.TAB_TRUCK_SECOND_MANAGE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("班车编号", "CARD_NO");

                        Config.Add("班车名称", "TRUCK_NAME");

                        Config.Add("所属网点", "OWNER_SITE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TRUCK_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CARD_NO,TRUCK_NAME,OWNER_SITE";

                    break;

                // Uses the same columns as TAB_CLASS with different captions, and searches the
                // code before the name.
                case LocalDataType.TAB_CLASS1:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("班车编号", "CLASS_CODE");

                        Config.Add("班车名称", "CLASS_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "CLASS_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "CLASS_CODE,CLASS_NAME";

                    break;

                // Dispatch-mode table: DISPATCH_NAME is displayed, and DISPATCH_CODE and
                // DISPATCH_NAME are searched.
                case LocalDataType.TAB_DISPATCH_MODE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("派送编号", "DISPATCH_CODE");

                        Config.Add("派送名称", "DISPATCH_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "DISPATCH_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "DISPATCH_CODE,DISPATCH_NAME";

                    break;

                // Driver table: DRIVER_NAME is displayed, and DRIVER_CODE and DRIVER_NAME are
                // searched.
                case LocalDataType.TAB_DRIVER_INFORMATION:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("司机编号", "DRIVER_CODE");

                        Config.Add("司机名称", "DRIVER_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "DRIVER_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "DRIVER_CODE,DRIVER_NAME";

                    break;

                // SIDE_NAME is displayed, and SIDE_CODE and SIDE_NAME are searched.
                case LocalDataType.TAB_PAY_SIDE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("付款方编号", "SIDE_CODE");

                        Config.Add("付款方名称", "SIDE_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "SIDE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "SIDE_CODE,SIDE_NAME";

                    break;

                // TYPE_NAME is displayed, and TYPE_CODE and TYPE_NAME are searched.
                case LocalDataType.TAB_FAST_TYPE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("类型编号", "TYPE_CODE");

                        Config.Add("类型名称", "TYPE_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TYPE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TYPE_CODE,TYPE_NAME";

                    break;

                // BILL_NAME is displayed, and BILL_CODE and BILL_NAME are searched.
                case LocalDataType.TAB_BILL_TYPE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("类型编号", "BILL_CODE");

                        Config.Add("类型名称", "BILL_NAME");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "BILL_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "BILL_CODE,BILL_NAME";

                    break;

                // The display column is SUBJECT_TYPE, which is also the second search column.
                case LocalDataType.TAB_EXPENSE_SUBJECT_TYPE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("类型编号", "SUBJECT_CODE");

                        Config.Add("类型名称", "SUBJECT_TYPE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "SUBJECT_TYPE";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "SUBJECT_CODE,SUBJECT_TYPE";

                    break;

                // Three mapped columns; TYPE_NAME is displayed, and SUBJECT_TYPE is searchable as
                // well.
                case LocalDataType.TAB_EXPENSE:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("科目编号", "TYPE_CODE");

                        Config.Add("科目名称", "TYPE_NAME");

                        Config.Add("所属类型", "SUBJECT_TYPE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TYPE_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TYPE_CODE,TYPE_NAME,SUBJECT_TYPE";

                    break;

                // Four dialog columns; CLASS_FEE appears in the dialog but is not among the search
                // columns.
                case LocalDataType.TAB_TRUCK_INFO:

                    if (Config == null)
                    {
                        Config = new Dictionary<string, string>();

                        Config.Add("班车名称", "TRUCK_NAME");

                        Config.Add("发车分拨", "SEND_CENTER_NAME");

                        Config.Add("到车分拨", "COME_CENTER_NAME");

                        Config.Add("班车费", "CLASS_FEE");
                    }

                    if (this.Config == null)
                        this.Config = Config;

                    if (string.IsNullOrWhiteSpace(Showtextcolumn))
                        Showtextcolumn = "TRUCK_NAME";

                    if (string.IsNullOrWhiteSpace(Searchcolumn))
                        Searchcolumn = "TRUCK_NAME,SEND_CENTER_NAME,COME_CENTER_NAME";

                    break;
            }

            // Assigned after the defaults and through the property, which resets MoveNumber.
            // SetAutoComplete must come after this because it reads both SourceData and
            // Showtextcolumn.
            this.SourceData = data;

            // Passing true rebuilds the suggestion list from the table just assigned.
            SetAutoComplete(true);
        }

        #endregion

        #region Events

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Compares the whole KeyData with the combined Keys flags written in the condition. An
            // exact match opens the search dialog; any other key goes on to the Enter check.
            if (e.KeyData == (Keys.LButton | Keys.MButton | Keys.Control | Keys.Back | Keys.Control))
            {
                // The dialog receives the current table and caption map; only its DialogResult and
                // its Result row are read back here.
                FrmCutSearchCombox frm = new FrmCutSearchCombox(SourceData, Config);

                frm.StartPosition = FormStartPosition.CenterScreen;

                // Cancel, or any result other than OK, leaves Text and Result unchanged.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // A chosen row whose Showtextcolumn is DBNull is ignored, and the earlier
                        // selection stays.
                        if (!frm.Result.IsNull(Showtextcolumn))
                        {
                            _result = frm.Result;

                            if (!string.IsNullOrWhiteSpace(_connectTxt))
                            {
                                string[] connectColumns = _connectTxt.Split(',');

                                if (connectColumns.Length > 0)
                                {
                                    string result = "";

                                    for (int i = 0; i < connectColumns.Length; i++)
                                    {
                                        result = result + _result[connectColumns[i]].ToString() + ".";
                                    }

                                    Text = result.TrimEnd('.');
                                }
                            }
                            else
                            {
                                Text = _result[this.Showtextcolumn].ToString();
                            }

                            this.Refresh();
                        }
                    }
                }

                // The form is closed and disposed on every path through this branch, whether or
                // not a row was taken.
                frm.Close();
                frm.Dispose();
            }
            else
            {
                // Enter looks up the typed text exactly, as leaving the box does, except that a
                // null or empty table leaves everything unchanged here.
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrWhiteSpace(Searchcolumn))
                    {
                        // A plain substring test on the comma list: with Showtextcolumn 'NAME', a
                        // list holding 'SITE_NAME' also passes.
                        if (Searchcolumn.Contains(Showtextcolumn))
                        {
                            // Splits on commas; the pattern has no letters, so IgnoreCase changes
                            // nothing. Blank entries, such as the one after a trailing comma, are
                            // skipped below.
                            string[] searchcolumns = Regex.Split(Searchcolumn, ",", RegexOptions.IgnoreCase);

                            if (searchcolumns.Length > 0)
                            {
                                // sb and isfirst are static and shared by every instance, so both
                                // are reset before each filter is built.
                                sb.Clear();
                                isfirst = false;

                                foreach (var item in searchcolumns)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        // Without ConnectTxt the whole trimmed text is compared
                                        // with each search column. Example: columns
                                        // 'SITE_NAME,SITE_CODE' and text 'North' give SITE_NAME =
                                        // 'North' or SITE_CODE = 'North'.
                                        if (string.IsNullOrWhiteSpace(_connectTxt))
                                        {
                                            if (!isfirst)
                                            {
                                                sb.Append(item + " = '" + this.Text.Trim().Replace("'", "''") + "'");

                                                isfirst = true;
                                            }
                                            else
                                            {
                                                sb.Append(" or " + item + " = '" + this.Text.Trim().Replace("'", "''") + "'");
                                            }
                                        }
                                        else
                                        {
                                            // With ConnectTxt the shown text was built by joining
                                            // columns with '.', so only the part before the first
                                            // '.' is matched. Example: 'A01.North' searches for
                                            // 'A01' in every search column.
                                            string[] searchtexts = this.Text.Trim().Split('.');

                                            if (searchtexts.Length > 0)
                                            {
                                                if (!isfirst)
                                                {
                                                    sb.Append(item + " = '" + searchtexts[0].Replace("'", "''") + "'");

                                                    isfirst = true;
                                                }
                                                else
                                                {
                                                    sb.Append(" or " + item + " = '" + searchtexts[0].Replace("'", "''") + "'");
                                                }
                                            }
                                        }
                                    }
                                }

                                // A null or empty table skips the search and leaves Text and
                                // Result as they are.
                                if (SourceData != null && SourceData.Rows.Count > 0)
                                {
                                    // Returns the rows matching any of the OR-ed conditions; the
                                    // first one becomes the result.
                                    var rows = SourceData.Select(sb.ToString());

                                    if (rows.Length > 0)
                                    {
                                        _result = rows[0];

                                        // The match is shown in the display format, so typing a
                                        // code can turn the text into the joined or display value
                                        // of that row.
                                        if (!string.IsNullOrWhiteSpace(_connectTxt))
                                        {
                                            string[] connectColumns = _connectTxt.Split(',');

                                            if (connectColumns.Length > 0)
                                            {
                                                string result = "";

                                                for (int i = 0; i < connectColumns.Length; i++)
                                                {
                                                    result = result + _result[connectColumns[i]].ToString() + ".";
                                                }

                                                Text = result.TrimEnd('.');
                                            }
                                        }
                                        else
                                        {
                                            Text = _result[this.Showtextcolumn].ToString();
                                        }

                                        this.Refresh();
                                    }
                                    else
                                    {
                                        // No match clears the box, so unmatched text is not left
                                        // showing beside an earlier Result.
                                        _result = null;
                                        Text = string.Empty;
                                        this.Refresh();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Base handling runs after the lookup for every key, including the dialog combination.
            base.OnKeyUp(e);
        }

        /// <summary>
        /// 提供用户浏览数据功能
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Up steps back through SourceData.Rows using MoveNumber. It ignores the search
            // columns and the current text, except that blank text restarts the index at row 0.
            if (e.KeyCode == Keys.Up)
            {
                if (SourceData != null && SourceData.Rows.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(Showtextcolumn))
                    {
                        // An emptied box resets the index, so browsing starts again from the first
                        // row.
                        if (string.IsNullOrWhiteSpace(this.Text.Trim()))
                        {
                            MoveNumber = 0;
                        }

                        // At index 0, Up stays on row 0 and shows it again instead of going
                        // negative.
                        if (MoveNumber == 0)
                        {
                            _result = SourceData.Rows[MoveNumber];

                            if (!string.IsNullOrWhiteSpace(_connectTxt))
                            {
                                string[] connectColumns = _connectTxt.Split(',');

                                if (connectColumns.Length > 0)
                                {
                                    string result = "";

                                    for (int i = 0; i < connectColumns.Length; i++)
                                    {
                                        result = result + _result[connectColumns[i]].ToString() + ".";
                                    }

                                    Text = result.TrimEnd('.');
                                }
                            }
                            else
                            {
                                Text = _result[this.Showtextcolumn].ToString();
                            }

                            this.Refresh();

                            // SelectAll highlights the whole new text, so typing replaces it.
                            this.SelectAll();
                        }
                        else
                        {
                            // Example: MoveNumber 3 becomes 2 and row 2 is shown. The index comes
                            // from earlier arrow presses, not from the row a lookup or the dialog
                            // placed in Result.
                            MoveNumber--;

                            _result = SourceData.Rows[MoveNumber];

                            if (!string.IsNullOrWhiteSpace(_connectTxt))
                            {
                                string[] connectColumns = _connectTxt.Split(',');

                                if (connectColumns.Length > 0)
                                {
                                    string result = "";

                                    for (int i = 0; i < connectColumns.Length; i++)
                                    {
                                        result = result + _result[connectColumns[i]].ToString() + ".";
                                    }

                                    Text = result.TrimEnd('.');
                                }
                            }
                            else
                            {
                                Text = _result[this.Showtextcolumn].ToString();
                            }

                            this.Refresh();

                            this.SelectAll();
                        }
                    }
                    else
                    {
                        // Without a display column the index, the result and the text are all
                        // reset.
                        MoveNumber = 0;

                        _result = null;
                        Text = string.Empty;
                        this.Refresh();
                    }
                }
                else
                {
                    // With no rows to browse, the index, result and text are reset the same way.
                    MoveNumber = 0;

                    _result = null;
                    Text = string.Empty;
                    this.Refresh();
                }
            }
            else
            {
                // Down moves forward through the same MoveNumber index that Up uses, so the two
                // keys share one position.
                if (e.KeyCode == Keys.Down)
                {
                    if (SourceData != null && SourceData.Rows.Count > 0)
                    {
                        if (!string.IsNullOrWhiteSpace(Showtextcolumn))
                        {
                            // From an empty box, Down shows row 0 and the index stays on it.
                            if (string.IsNullOrWhiteSpace(this.Text.Trim()))
                            {
                                MoveNumber = 0;

                                _result = SourceData.Rows[MoveNumber];

                                if (!string.IsNullOrWhiteSpace(_connectTxt))
                                {
                                    string[] connectColumns = _connectTxt.Split(',');

                                    if (connectColumns.Length > 0)
                                    {
                                        string result = "";

                                        for (int i = 0; i < connectColumns.Length; i++)
                                        {
                                            result = result + _result[connectColumns[i]].ToString() + ".";
                                        }

                                        Text = result.TrimEnd('.');
                                    }
                                }
                                else
                                {
                                    Text = _result[this.Showtextcolumn].ToString();
                                }

                                this.Refresh();

                                this.SelectAll();
                            }
                            else
                            {
                                // Increments only while the index is below the last one. Example:
                                // with 5 rows and MoveNumber 4 the index stays 4 and row 4 is
                                // shown again, so Down stops at the last row.
                                if (SourceData.Rows.Count - 1 > MoveNumber)
                                {
                                    MoveNumber++;
                                }

                                // Shows the row at MoveNumber only when that index lies within the
                                // table.
                                if (SourceData.Rows.Count - 1 >= MoveNumber)
                                {
                                    _result = SourceData.Rows[MoveNumber];

                                    if (!string.IsNullOrWhiteSpace(_connectTxt))
                                    {
                                        string[] connectColumns = _connectTxt.Split(',');

                                        if (connectColumns.Length > 0)
                                        {
                                            string result = "";

                                            for (int i = 0; i < connectColumns.Length; i++)
                                            {
                                                result = result + _result[connectColumns[i]].ToString() + ".";
                                            }

                                            Text = result.TrimEnd('.');
                                        }
                                    }
                                    else
                                    {
                                        Text = _result[this.Showtextcolumn].ToString();
                                    }

                                    this.Refresh();

                                    this.SelectAll();
                                }
                            }
                        }
                        else
                        {
                            // Without a display column the index, the result and the text are
                            // reset, as for Up.
                            MoveNumber = 0;

                            _result = null;
                            Text = string.Empty;
                            this.Refresh();
                        }
                    }
                    else
                    {
                        MoveNumber = 0;

                        _result = null;
                        Text = string.Empty;
                        this.Refresh();
                    }
                }
            }

            // e.Handled is left unchanged, and the key goes to the base editor after the custom
            // handling.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Any editor button opens the search dialog. This follows the same flow as the key
        /// combination in OnKeyUp, but reads the text from frm.Result directly.
        /// </summary>
        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            FrmCutSearchCombox frm = new FrmCutSearchCombox(SourceData, Config);

            frm.StartPosition = FormStartPosition.CenterScreen;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frm.Result != null)
                {
                    // A row with DBNull in Showtextcolumn is rejected, and the previous selection
                    // is kept.
                    if (!frm.Result.IsNull(Showtextcolumn))
                    {
                        _result = frm.Result;

                        if (!string.IsNullOrWhiteSpace(_connectTxt))
                        {
                            string[] connectColumns = _connectTxt.Split(',');

                            if (connectColumns.Length > 0)
                            {
                                string result = "";

                                for (int i = 0; i < connectColumns.Length; i++)
                                {
                                    // frm.Result here is the same row just stored in _result, so
                                    // both hold one selection.
                                    result = result + frm.Result[connectColumns[i]].ToString() + ".";
                                }

                                Text = result.TrimEnd('.');
                            }
                        }
                        else
                        {
                            Text = frm.Result[this.Showtextcolumn].ToString();
                        }

                        this.Refresh();
                    }
                }
            }

            // The form is released on every path, including cancel.
            frm.Close();
            frm.Dispose();

            // The base click handling runs only after the dialog has closed.
            base.OnClickButton(buttonInfo);
        }

        /// <summary>
        /// Leaving the editor checks the text: it runs the same OR filter as Enter and keeps the
        /// text only if a row matches. Unlike Enter, each failed precondition (blank Searchcolumn,
        /// Showtextcolumn not in it, no table, no rows) clears Text and Result, so leaving with
        /// unmatched text empties the box.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Searchcolumn))
            {
                if (Searchcolumn.Contains(Showtextcolumn))
                {
                    if (SourceData != null)
                    {
                        if (SourceData.Rows.Count > 0)
                        {
                            string[] searchcolumns = Regex.Split(Searchcolumn, ",", RegexOptions.IgnoreCase);

                            if (searchcolumns.Length > 0)
                            {
                                // Resets the shared static builder and the first-condition flag
                                // before building the filter.
                                sb.Clear();
                                isfirst = false;

                                foreach (var item in searchcolumns)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                    {
                                        if (string.IsNullOrWhiteSpace(_connectTxt))
                                        {
                                            if (!isfirst)
                                            {
                                                sb.Append(item + " = '" + this.Text.Trim().Replace("'", "''") + "'");

                                                isfirst = true;
                                            }
                                            else
                                            {
                                                sb.Append(" or " + item + " = '" + this.Text.Trim().Replace("'", "''") + "'");
                                            }
                                        }
                                        else
                                        {
                                            // With ConnectTxt, only the segment before the first
                                            // '.' is compared, which matches the first joined
                                            // column of the displayed text.
                                            string[] searchtexts = this.Text.Trim().Split('.');

                                            if (searchtexts.Length > 0)
                                            {
                                                if (!isfirst)
                                                {
                                                    sb.Append(item + " = '" + searchtexts[0].Replace("'", "''") + "'");

                                                    isfirst = true;
                                                }
                                                else
                                                {
                                                    sb.Append(" or " + item + " = '" + searchtexts[0].Replace("'", "''") + "'");
                                                }
                                            }
                                        }
                                    }
                                }

                                // The table was already checked for rows above, so the filter runs
                                // directly here.
                                var rows = SourceData.Select(sb.ToString());

                                if (rows.Length > 0)
                                {
                                    _result = rows[0];

                                    if (!string.IsNullOrWhiteSpace(_connectTxt))
                                    {
                                        string[] connectColumns = _connectTxt.Split(',');

                                        if (connectColumns.Length > 0)
                                        {
                                            string result = "";

                                            for (int i = 0; i < connectColumns.Length; i++)
                                            {
                                                // rows[0] is the same row just stored in _result.
                                                result = result + rows[0][connectColumns[i]].ToString() + ".";
                                            }

                                            Text = result.TrimEnd('.');
                                        }
                                    }
                                    else
                                    {
                                        Text = rows[0][this.Showtextcolumn].ToString();
                                    }

                                    this.Refresh();
                                }
                                else
                                {
                                    // No matching row: the free text is discarded together with
                                    // any earlier result.
                                    _result = null;
                                    Text = string.Empty;
                                    this.Refresh();
                                }
                            }
                        }
                        else
                        {
                            // An empty table can hold no match, so the text is cleared.
                            _result = null;
                            Text = string.Empty;
                            this.Refresh();
                        }
                    }
                    else
                    {
                        // A null table clears the selection in the same way.
                        _result = null;
                        Text = string.Empty;
                        this.Refresh();
                    }
                }
                else
                {
                    // When Showtextcolumn is missing from Searchcolumn, no lookup is tried and the
                    // selection is cleared.
                    _result = null;
                    Text = string.Empty;
                    this.Refresh();
                }
            }
            else
            {
                // With no search columns configured, leaving the box always clears it.
                _result = null;
                Text = string.Empty;
                this.Refresh();
            }

            // The base leave handling runs after Text has been set to its final value.
            base.OnLeave(e);
        }

        #endregion

        #region 释放资源

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when managed resources are being released; the
            // base editor then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


        #endregion

        /// <summary>
        /// Shared by all instances of the editor. Each lookup clears it, fills it and passes the
        /// finished filter to Select within the same call.
        /// </summary>
        private static StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Shared flag telling the filter loop whether a condition has already been written, so
        /// that later conditions get an " or " prefix; it is reset before each filter is built.
        /// </summary>
        private static bool isfirst = false;

    }
}
