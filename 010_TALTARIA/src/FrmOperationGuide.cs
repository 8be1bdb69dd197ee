/*
 * Drives a guide form whose backstage buttons and tab pages lead to other screens. Load treats the
 * first backstage button as clicked through BindData, opens the daily-operations tab, sets the
 * date editor to yesterday and hides the download tab for one user type. A picture or label click
 * reads its Tag as 'type!assembly!caption' and loads that assembly by name. It then asks
 * GetAuthority for the permitted keys, and ShowForm either creates the form as a sibling MDI child
 * or activates the one already open. GetAuthority keeps its result in the shared dsResult field,
 * and isAgain makes the fourth tab's load run only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Threading;
using System.Reflection;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace TALTARIA
{
    public partial class FrmOperationGuide : BaseFrm
    {
        /// <summary>
        /// Holds the last permission DataSet built by GetAuthority; every call replaces it, and
        /// ShowFrom disposes it after checking a menu key.
        /// </summary>
        private DataSet dsResult = new DataSet();

        /// <summary>
        /// Local SQLite access that GetAuthority uses to read the authority, role and role-relation
        /// tables.
        /// </summary>
        SQLiteBusiness sqlhelper = new SQLiteBusiness();
        private DataTable SDdt = new DataTable();
        private DataTable SDdt1 = new DataTable();
        private DataTable SDdt2 = new DataTable();
        private DataTable SDdt3 = new DataTable();
        private DataTable SCANdt = new DataTable();
        private DataTable dt_notice = new DataTable();//公告表
        private DataTable dt_notice1 = new DataTable();
        DataTable dt_first = new DataTable();
        private DataTable dt_site = new DataTable();
        DataTable Dt_girr = new DataTable();
        private string guid = string.Empty;
        private string TITLE = string.Empty;
        /// <summary>
        /// Both dates are set once, when the form is constructed. Formatting to yyyy-MM-dd and
        /// parsing back drops the time of day, so an instance made at 15:30 gets today at 00:00 in
        /// date4 and 00:00 seven days earlier in date3.
        /// </summary>
        private DateTime date3 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddDays(-7);
        private DateTime date4 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
        string a = string.Empty;
        /// <summary>
        /// Stays true until the first backstage click that leaves the fourth tab page selected;
        /// that click clears it and runs Serach1, and later clicks skip the call.
        /// </summary>
        bool isAgain = true;
        /// <summary>
        /// listBvb is rebuilt by every BindData call and holds the backstage buttons that were not
        /// clicked. The field i is hidden by a local of the same name in the backstage click
        /// handler.
        /// </summary>
        List<BackstageViewButtonItem> listBvb = new List<BackstageViewButtonItem>(); int i = 1;
        private DataTable dtInfo = new DataTable();
        public FrmOperationGuide()
        {
            InitializeComponent();
        }
        #region 事件

        private void FrmOperationGuide_Load(object sender, EventArgs e)
        {
            // Treats the first backstage button as clicked, so the page linked to it is set up
            // before anything else; unlike a real click, the fourth-tab check in the click handler
            // is not applied here.
            BindData(backstageViewButtonItem1);
            xtraTabControl1.SelectedTabPage = 日常操作;
            // The default query date is yesterday, written into the editor as yyyy-MM-dd text.
            dateEdit1.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            // Users whose TYPE is 二级网点 do not get the resource-download tab page.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                资源下载.PageVisible = false;
            }
            // SerachNoSee and GuideOperation run last, after the tab selection and page visibility
            // above are in place.
            SerachNoSee();
            GuideOperation();
        }

        /// <summary>
        /// The same routine serves any PictureEdit or LabelControl whose Tag carries a menu link.
        /// </summary>
        private void pe_page_Click(object sender, EventArgs e)
        {
            ShowFrom(sender);
        }
        #endregion

        #region 打开菜单页面

        /// <summary>
        /// Opens the screen named in the clicked control's Tag. The Tag is split on '!' and needs
        /// at least three parts: part 0 is the full type name, used both for reflection and as the
        /// A_KEY permission key, part 1 is the assembly name, and part 2 is the window caption. For
        /// 'Ns.FrmX!Asm!Caption' it loads Asm, looks for A_KEY='Ns.FrmX' and shows Ns.FrmX titled
        /// Caption. A sender of another type, a blank Tag or fewer than three parts returns
        /// quietly; a null Tag throws and lands in the catch.
        /// </summary>
        private void ShowFrom(object sender)
        {
            try
            {
                string href = "";
                if (sender is PictureEdit)
                {
                    var picEdit = sender as PictureEdit;
                    href = picEdit.Tag.ToString();
                }
                else if (sender is LabelControl)
                {
                    var linkLabel = sender as LabelControl;
                    href = linkLabel.Tag.ToString();
                }
                if (string.IsNullOrWhiteSpace(href))
                {
                    return;
                }
                string[] arryMenuInfo = href.Split('!');
                if (arryMenuInfo.Length < 3)
                {
                    return;
                }
                // The wait indicator is shown only after the Tag passes these checks, so every
                // exit below must call CloseWait itself.
                ShowWait();
                string fullNamespace = arryMenuInfo[0];
                string assemblyName = arryMenuInfo[1];
                string linkUrl = fullNamespace;
                // LoadAssembly already logs and shows a message when loading throws; this null
                // check adds a log line for the menu click and stops.
                Assembly loadAssembly = LoadAssembly(assemblyName);
                if (loadAssembly == null)
                {
                    CloseWait();
                    LogHelper.Error(string.Format("PC端主页面菜单点击事件-加载程序集{0}错误日志记录:", assemblyName));
                    return;
                }
                //判断权限
                var dsResult = GetAuthority();
                // Permission is granted only when the DataSet has rows and one of them has an
                // A_KEY equal to the type name; an empty result and a missing key both lead to the
                // same refusal message.
                if (Utility.GetRowCount(dsResult) > 0)
                {
                    DataRow[] drs = dsResult.Tables[0].Select(string.Format("A_KEY='{0}'", linkUrl));
                    if (drs.Length > 0)
                    {
                        // CloseWait runs only after ShowForm returns, so the wait indicator stays
                        // up while the new form is constructed and shown.
                        ShowForm(href, fullNamespace, loadAssembly);
                        CloseWait();
                    }
                    else
                    {
                        CloseWait();
                        XtraMessageBox.Show("您没有该页面操作权限", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("您没有该页面操作权限", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The local name refers to the same DataSet that GetAuthority stored in the field,
                // so this Dispose applies to that shared object.
                dsResult.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception from the permission query, the server call or reflection ends
                // here. The wait indicator is closed, the error is logged and its message is shown
                // to the user.
                CloseWait();
                LogHelper.Error(" PC端主页面菜单点击事件错误日志记录:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// 加载指定程序集
        private Assembly LoadAssembly(string assemblyName)
        {
            // Loads an assembly by its name and returns it. If loading throws, it closes the wait
            // indicator, logs the error, tells the user that system files are missing or damaged,
            // and returns null for ShowFrom to handle.
            try
            {
                Assembly loadAssembly = Assembly.Load(assemblyName);
                if (loadAssembly == null)
                {
                    LogHelper.WarnFormat("加载程序集:{0}失败错误日志记录:", assemblyName);
                }
                return loadAssembly;
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error(string.Format("加载程序集:{0}错误日志记录:", assemblyName), ex);
                XtraMessageBox.Show("系统文件缺失或被破坏,请检查升级！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //权限验证
        private DataSet GetAuthority()
        {
            // Builds the set of permitted menu keys, starting from the local authority rows linked
            // to the roles in T_BASE_ROLEREL. For every employee code except one fixed code, it
            // then asks the business server for the site's open balance account. If that account
            // is locked, it replaces the set with the authorities of the arrears roles for the
            // user's type. The result is stored in dsResult and also returned.
            dsResult = sqlhelper.GetSqliteDataSet("T_BASE_AUTHORITY", " and a_id in (select A_id from t_base_authorityrel where r_id in (Select R_ID From T_BASE_ROLEREL))");
            if (!BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.Equals("ztdadmin"))
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // A finance-centre user is looked up under the centre name 总部; every other type
                // uses the user's superior finance centre.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                {
                    dic.Add("CENTER_NAME", "总部");
                }
                else
                {
                    dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }
                dic.Add("BL_OPEN", "1");
                // The dictionary becomes a JSON table named TAB_BALANCE_ACCOUNT_QRY and is sent to
                // the business server; a failed transfer or an empty result keeps the role-based
                // set.
                string header = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                DataSet dsres = HttpHelper.TransData(ServerName.BusinessServer, MethodName.qryTAB_BALANCE_ACCOUNT, header);
                if (Utility.IsTranOK(dsres))
                {
                    if (Utility.GetRowCount(dsres) > 0)
                    {
                        decimal closeMoney = 0;
                        decimal WatchMoney = 0;
                        decimal CurMoney = 0;
                        // Only the first returned row is read. TryParse leaves a value at 0 when
                        // the text is empty or not a number, and that 0 then takes part in the
                        // comparison below.
                        decimal.TryParse(dsres.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out closeMoney);
                        decimal.TryParse(dsres.Tables[0].Rows[0]["WATCH_MONEY"].ToString(), out WatchMoney);
                        decimal.TryParse(dsres.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out CurMoney);
                        if (WatchMoney >= CurMoney)//预警
                        {
                        }
                        // The lock applies when the current money is at or below the close
                        // threshold and BL_LOCK is "1". With CLOSE_MONEY 0, CUR_MONEY -50 and
                        // BL_LOCK 1 the account is locked; with CUR_MONEY 100 it is not.
                        if (closeMoney >= CurMoney && dsres.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")//锁死
                        {
                            string type = string.Empty;
                            // Maps the user's TYPE to the role type stored in T_BASE_ROLE, and
                            // both outlet levels map to 网点. A type not listed leaves the string
                            // empty, so the query then matches R_TYPE=''.
                            switch (BaseInfoCommon.CurrentUser.TYPE)
                            {
                                case "财务中心":
                                    type = "财务中心";
                                    break;
                                case "中心":
                                    type = "分拨中心";
                                    break;
                                case "一级网点":
                                    type = "网点";
                                    break;
                                case "二级网点":
                                    type = "网点";
                                    break;
                                case "总部":
                                    type = "总部";
                                    break;
                            }
                            // The arrears-role set replaces the role-based set built above rather
                            // than narrowing it.
                            dsResult = sqlhelper.GetSqliteDataSet("T_BASE_AUTHORITY", " and a_id in (select A_id from t_base_authorityrel where r_id in (Select R_ID From T_BASE_ROLE where R_BLARREARAGE=1 and R_TYPE='" + type + "'))");
                        }
                    }
                }
            }
            return dsResult;
        }


        //打开一个窗体
        private void ShowForm(string sb, string fullNamespace, Assembly assembly)
        {
            //非多窗口
            if (!ContainMDIChild(fullNamespace))
            {
                // With no open child of this type, a new one is made. CreateInstance is called
                // with ignoreCase true, the caption comes from part 2 of the Tag string, and the
                // form joins this form's MDI parent rather than this form itself.
                string[] tabs = sb.Split('!');
                object o = assembly.CreateInstance(fullNamespace, true);
                if (o != null)
                {
                    Form f = o as Form;
                    f.Text = tabs[2];
                    f.MdiParent = this.MdiParent;
                    f.Show();
                }
                else
                {
                    CloseWait();
                    LogHelper.Error(string.Format("PC端主页面菜单点击事件-反射窗体{0}错误日志记录:", fullNamespace));
                    XtraMessageBox.Show("系统文件缺失或被破坏,请检查升级！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // A child of this type is already open, so it is brought to the front instead of a
                // second copy being opened; this loop matches the type name with exact case.
                Form[] fs = this.MdiParent.MdiChildren;
                foreach (Form f in fs)
                {
                    if (f.GetType().ToString() == fullNamespace)
                    {
                        f.Activate();
                    }

                }
            }
        }

        #region 查看当前窗口是否已存在
        //如果存在就激活定位这个窗口
        private bool ContainMDIChild(string ChildTypeString)
        {
            // Reports whether any MDI sibling has the given full type name, ignoring case, and the
            // first match ends the search. It reads this.MdiParent.MdiChildren, so this form must
            // itself be an MDI child when a menu link is clicked.
            Form frmExits = null;

            foreach (Form frm in this.MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    frmExits = frm;
                    break;
                }
            }

            if (frmExits != null) return true;

            return false;
        }
        #endregion
        #endregion

        private void backstageViewButtonItem1_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Every backstage button click rebinds the page; only the fourth tab page has extra
            // work, and that work runs once.
            BindData(sender);
            // This local i hides the field i and holds the tab index selected after BindData has
            // run.
            int i = xtraTabControl1.SelectedTabPageIndex;
            switch (i)
            {
                case 3:
                    if (isAgain == true)
                    {
                        isAgain = false;
                        Serach1();
                    }
                    break;
 
                default:
                    break;
            }

        }

        private void BindData(object sender)
        {
            // Collects every backstage button item except the clicked one into listBvb, and passes
            // them to SetCleckPage together with the clicked item and its Tag. The list is cleared
            // first so it reflects only this click, and separators are left out by the type check.
            // The sender must be a BackstageViewButtonItem, or the cast throws.
            var bvb = (BackstageViewButtonItem)sender;
            listBvb.Clear();
            foreach (var obj in bvControl.Items)
            {
                if (obj.Equals(bvb))
                {
                    continue;
                }
                if (obj is BackstageViewButtonItem)
                {
                    listBvb.Add(obj as BackstageViewButtonItem);
                }
            }
            SetCleckPage(bvb, listBvb, bvb.Tag);

        }

        #region 控件

        /// <summary>
        /// The control fields below back the designer layout; the Chinese-named tab pages are used
        /// by name in the load handler.
        /// </summary>
        private IContainer components = null;
        private PanelControl pc_top;
        private BackstageViewControl bvControl;
        private BackstageViewButtonItem backstageViewButtonItem1;
        private BackstageViewItemSeparator backstageViewItemSeparator1;
        private BackstageViewButtonItem backstageViewButtonItem2;
        private BackstageViewItemSeparator backstageViewItemSeparator2;
        private PanelControl panelControl1;
        private BackstageViewButtonItem backstageViewButtonItem3;
        private BackstageViewItemSeparator backstageViewItemSeparator3;
        private BackstageViewButtonItem backstageViewButtonItem4;
        private BackstageViewItemSeparator backstageViewItemSeparator4;
        private System.Windows.Forms.Timer timer_serach;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage 日常操作;
        private XtraTabPage 财务结算;
        private LabelControl labelControl26;
        private PictureEdit pictureEdit11;
        private LabelControl labelControl24;
        private PictureEdit pictureEdit4;
        private LabelControl labelControl7;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit10;
        private LabelControl labelControl19;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit27;
        private PictureEdit pictureEdit26;
        private PictureEdit pictureEdit12;
        private PictureEdit pe_page;
        private LabelControl labelControl4;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit7;
        private PictureEdit pictureEdit9;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit6;
        private PictureEdit pictureEdit5;
        private PanelControl panelControl12;
        private LabelControl labelControl74;
        private LabelControl labelControl78;
        private LabelControl labelControl77;
        private LabelControl labelControl81;
        private LabelControl labelControl76;
        private LabelControl labelControl14;
        private LabelControl labelControl75;
        private LabelControl labelControl16;
        private LabelControl labelControl73;
        private LabelControl labelControl17;
        private LabelControl labelControl72;
        private LabelControl labelControl71;
        private PanelControl panelControl11;
        private LabelControl lbl_cengbaoqu;
        private LabelControl lbl_jiesuan;
        private LabelControl labelControl84;
        private PanelControl panelControl10;
        private LabelControl labelControl42;
        private LabelControl labelControl36;
        private LabelControl labelControl40;
        private LabelControl labelControl80;
        private LabelControl labelControl48;
        private LabelControl labelControl60;
        private LabelControl labelControl59;
        private LabelControl labelControl56;
        private LabelControl labelControl53;
        private LabelControl labelControl70;
        private LabelControl labelControl69;
        private LabelControl labelControl68;
        private LabelControl labelControl79;
        private PictureEdit pictureEdit21;
        private PictureEdit pictureEdit23;
        private PictureEdit pictureEdit28;
        private PictureEdit pictureEdit29;
        private PictureEdit pictureEdit30;
        private PictureEdit pictureEdit31;
        private LabelControl labelControl82;
        private LabelControl labelControl83;
        private LabelControl labelControl85;
        private PictureEdit pictureEdit32;
        private LabelControl labelControl86;
        private LabelControl labelControl87;
        private PictureEdit pictureEdit13;
        private LabelControl labelControl28;
        private PictureEdit pictureEdit18;
        private PictureEdit pictureEdit16;
        private PictureEdit pe_SettlementDetail;
        private PictureEdit pictureEdit15;
        private PictureEdit pe_page1;
        private PictureEdit pictureEdit22;
        private PictureEdit pictureEdit24;
        private PictureEdit pictureEdit14;
        private LabelControl labelControl13;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        private PictureEdit pe_sitePrepaid;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private XtraTabPage 资源下载;
        private XtraScrollableControl pc_NoticeBottom;
        private TableLayoutPanel tableLayoutPanel3;
        private GroupControl groupControl9;
        private GroupControl groupControl8;
        private GroupControl groupControl6;
        private GroupControl groupControl5;
        private GroupControl groupControl4;
        private GroupControl groupControl3;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private PanelControl pc_NoticeTop0;
        private PanelControl pc_NoticeTop1;
        private PictureBox pictureBox4;
        private LabelControl labelControl67;
        private PictureBox pictureBox3;
        private PanelControl pc_NoticeTop2;
        private LabelControl lbl_Notice;
        private CurDataSource curDataSource1;
        private GridControl gc1;
        private GridView gv1;
        private GridColumn UPLOAD_SITE;
        private GridColumn NAME;
        private GridColumn UPLOAD_DATE;
        private GridColumn UPLOAD_MAN;
        private GridColumn GUID;
        private GridColumn PATH;
        private GridControl gc2;
        private GridView gv2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridControl gc3;
        private GridView gv3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn27;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridControl gc4;
        private GridView gv4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn26;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridControl gc5;
        private GridView gv5;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn25;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridControl gc6;
        private GridView gv6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn24;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridControl gc7;
        private GridView gv7;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridControl gc8;
        private GridView gv8;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private XtraTabPage 数据参谋;
        private XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// The load handler fills this editor with yesterday's date.
        /// </summary>
        private DateEdit dateEdit1;
        private TableLayoutPanel tableLayoutPanel2;
        private PanelControl panelControl6;
        private LabelControl labelControl37;
        private LabelControl labelControl25;
        private LabelControl labelControl38;
        private LabelControl labelControl55;
        private LabelControl labelControl57;
        private LabelControl labelControl58;
        private PanelControl panelControl5;
        private LabelControl labelControl23;
        private LabelControl labelControl22;
        private LabelControl labelControl27;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private LabelControl labelControl35;
        private PanelControl panelControl4;
        private LabelControl labelControl29;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private PanelControl panelControl3;
        private LabelControl labelControl61;
        private LabelControl labelControl62;
        private LabelControl labelControl63;
        private LabelControl labelControl64;
        private LabelControl labelControl65;
        private LabelControl labelControl66;
        private PanelControl panelControl13;
        private GroupControl groupControl10;
        private ChartControl chartControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private PanelControl panelControl2;
        private Label lbl_SendCount;
        private Label lbl_S_PPanking;
        private Label lbl_S_QPanking;
        private Label label1;
        private Label label2;
        private Label label9;
        private PictureBox pictureBox1;
        private PanelControl panelControl9;
        private Label lbl_DispCount;
        private Label lbl_D_PPanking;
        private Label lbl_D_QPanking;
        private Label label4;
        private Label label3;
        private Label label10;
        private PictureBox pictureBox2;
        private CurDataSource curDataSource2;
        private GridControl gc_Problem1;
        private GridView gv_Problem1;
        private GridColumn BILL_CODE;
        private GridColumn SEND_SITE;
        private GridColumn TAKE_PIECE_EMPLOYEE;
        private GridColumn SEND_OWNER_RANGE;
        private GridColumn PROBLEM_CAUSE;
        private GridColumn REVERSION;
        private GridColumn REVERSION_MAN;
        private GridColumn REVERSION_DATE;
        private GridColumn PROVIDE_SITE;
        private GridColumn TYPE;
        private GridColumn REGISTER_SITE;
        private GridColumn REGISTER_MAN;
        private GridColumn REGISTER_DATE;
        private GridColumn REGISTER_MAN_DEPARTMENT;
        private GridColumn CALSTATUS;
        private GridColumn BL_SEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn STATE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private GridColumn BL_CHECKOK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn BL_DEAL;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn BILL_SEND_SITE;
        private GridColumn SEND_MAN;
        private GridColumn PM_STATE;
        private GridColumn Edit;
        private GridColumn Handled;
        private CurDataSource curDataSource3;
        private PanelControl panelControl7;
        private GroupControl groupControl7;
        private LabelControl labelControl39;
        private PictureEdit pictureEdit17;
        private TreeList tree_GG;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private CurDataSource curDataSource4;
        private LabelControl labelControl43;
        private LabelControl labelControl41;

        #endregion
    }
}
