/*
 * Maintains many small reference lists on one Windows Forms screen, one list per page of tabInfo.
 * Each list has its own grid view, its own curDataSourceN and its own integer flagN. The
 * overridden toolbar commands Serach, Add, Modify, Delete, Save and Revocation all read the
 * selected page's Name and switch to that list's grid, data source, Bind method or Save method.
 * Because of this, the case strings in all six switches must stay identical to one another and to
 * the page names. A flag is 0 when idle, 1 after Add and 2 after Modify. Revocation sets it back
 * to 0, and Serach treats any nonzero value as a pending edit that it cancels before reloading. On
 * load, sites are read from the local SQLite store into two site pickers, the columns of every
 * list are built, and the first list is bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 其他资料
    /// </summary>
    public partial class FrmOtherData : BaseFrm
    {
        /// <summary>
        /// 本地数据库
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 网点表
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// 班次表
        /// </summary>
        DataTable dt_class = new DataTable();
        /// <summary>
        /// 班次类型
        /// </summary>
        DataTable dt_class1 = new DataTable();
        /// <summary>
        /// 扫描类型
        /// </summary>
        DataTable dt_scanType = new DataTable();
        /// <summary>
        /// 快件类型
        /// </summary>
        DataTable dt_fastType = new DataTable();
        /// <summary>
        /// 物品类别
        /// </summary>
        DataTable dt_goodsType = new DataTable();
        /// <summary>
        /// 派送方式
        /// </summary>
        DataTable dt_dispAtch = new DataTable();
        /// <summary>
        /// 运单状态
        /// </summary>
        DataTable dt_billState = new DataTable();
        /// <summary>
        /// 付款方
        /// </summary>
        DataTable dt_paySide = new DataTable();
        /// <summary>
        /// 结算方式
        /// </summary>
        DataTable dt_payMode = new DataTable();
        /// <summary>
        /// 货款状态
        /// </summary>
        DataTable dt_goodsBill = new DataTable();
        /// <summary>
        /// 问题类型
        /// </summary>
        DataTable dt_problemType = new DataTable();
        /// <summary>
        /// 留仓件类型
        /// </summary>
        DataTable dt_keepType = new DataTable();
        /// <summary>
        /// 库存品名
        /// </summary>
        DataTable dt_stockGoods = new DataTable();
        /// <summary>
        /// 签收人表
        /// </summary>
        DataTable dt_signMan = new DataTable();
        /// <summary>
        /// 出入库物资名
        /// </summary>
        DataTable dt_stockMaterail = new DataTable();
        /// <summary>
        /// 限制修改时间
        /// </summary>
        DataTable dt_limitModify = new DataTable();
        /// <summary>
        /// 第三方支付账户
        /// </summary>
        DataTable dt_siteAccount = new DataTable();
        /// <summary>
        /// 消息类型
        /// </summary>
        DataTable dt_noticeType = new DataTable();
        /// <summary>
        /// 查询受理类型
        /// </summary>
        DataTable dt_qryType = new DataTable();
        /// <summary>
        /// 车牌号
        /// </summary>
        DataTable dt_truckPlate = new DataTable();

        /// <summary>
        /// Created empty with the form, like the commented tables above; the name is kept as it
        /// stands.
        /// </summary>
        DataTable dt_exceotionType = new DataTable();

        /// <summary>
        /// Created empty with the form, like the other DataTable fields; no handler shown here
        /// assigns it.
        /// </summary>
        DataTable dt_amerce = new DataTable();


        //运输类型的增加修改删除的状态标注
        int flag1 = 0;

        //班次的增加修改删除的状态标注
        int flag2 = 0;

        //扫描类型的增加修改删除的状态标注
        int flag3 = 0;

        //快件类型的增加修改删除的状态标注
        int flag4 = 0;

        //物品类别的增加修改删除的状态标注
        int flag5 = 0;

        //派送方式的增加修改删除的状态标注
        int flag6 = 0;

        //运单状态的增加修改删除的状态标注
        int flag7 = 0;

        //付款方的增加修改删除的状态标注
        int flag8 = 0;

        //结算方式的增加修改删除的状态标注
        int flag9 = 0;

        //货款状态的增加修改删除的状态标注
        int flag10 = 0;

        //问题类型的增加修改删除的状态标注
        int flag11 = 0;

        //留仓件类型的增加修改删除的状态标注
        int flag12 = 0;

        //库存品名的增加修改删除的状态标注
        int flag13 = 0;

        //签收人限制的增加修改删除的状态标注
        int flag14 = 0;

        //出入库物资名的增加修改删除的状态标注
        int flag15 = 0;

        //限制修改时间的增加修改删除的状态标注
        int flag16 = 0;
        //第三方支付账户的增加修改删除的状态标注
        int flag17 = 0;
        //消息类型
        int flag18 = 0;
        //查询受理类型
        int flag19 = 0;
        //车牌号
        int flag20 = 0;
        //投诉理赔类型
        int flag21 = 0;
        //罚款类型
        int flag22 = 0;

        /// <summary>
        /// The form must be hosted as an MDI child of a BaseFrm, because Serach casts MdiParent to
        /// BaseFrm and calls SetMenuStatus on it.
        /// </summary>
        public FrmOtherData()
        {
            // Creates the designer controls, including tabInfo, the gv_ grid views, the
            // curDataSource members and the editors, which every handler below uses directly.
            InitializeComponent();
        }

        /// <summary>
        /// 拉窗体初始化查询数据
        /// </summary>
        private void FrmOtherData_Load(object sender, EventArgs e)
        {
            // Replaces the empty table made at field initialisation with the TAB_SITE rows read
            // through the local SQLite helper.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");


            // The site pickers are configured only when the site table has at least one row; with
            // zero rows both pickers are left as the designer built them.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // The same site table feeds both pickers with LocalDataType.TAB_SITE, so they offer
                // the same list; cbe_SITE_NAME1 is where Add and Modify put the focus on the
                // 第三方支付账户 page.
                cbe_SITE_NAME1.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                cbe_CENTER_NAME5.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }


            // The columns of every list are built before any data is bound, so the bind call below
            // finds its grid already laid out.
            InitMothod();

            // Only the 运输方式 list is filled at load; every other page gets its rows when Serach
            // runs while that page is selected.
            BindClass();
        }



        /// <summary>
        /// Runs each list's column setup once, in a fixed order, and has no dependency between
        /// calls; a new page needs a call here plus a matching case in each of the six switches.
        /// </summary>
        private void InitMothod()
        {
            //初始化运输类型表
            ClassCreateColumn();

            //初始班次类型
            Class1CreateColumn();

            //初始快件类型
            FastTypeCreateColumn();

            //初始扫描类型
            ScanTypeCreateColumn();

            //初始物品类别
            GoodsTypeCreateColumn();

            //初始派送方式
            DispAtchCreateColumn();

            //初始运单状态
            BillStateCreateColumn();

            //初始付款方
            PaySideCreateColumn();

            //初始结算方式
            PayModeCreateColumn();

            //初始货款状态
            GoodsBillCreateColumn();

            //初始问题类型
            ProblemTypeCreateColumn();

            //初始留仓件类型
            KeepTypeCreateColumn();

            //初始库存品名类型
            StockGoodsCreateColumn();

            //初始签收人表
            SignManCreateColumn();

            //出入库物资名类型
            StockMaterailCreateColumn();

            //限制修改时间类型
            LimitModilyCreateColumn();

            //第三方支付列表
            SiteAccountCreateColumn();
            //消息类型
            NoticeTypeCreateColumn();
            //查询受理类型
            QryTypeCreateColumn();
            //车牌号
            TruckPlateCreateColumn();
            //投诉理赔类型
            ExceotionTypeCreateColumn();

            //罚款类型
            AmerceTypeCreateColumn();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // The switch matches the page's Name property, not its caption, so a renamed page
            // silently falls through every case and the command does nothing.
            switch (showTabStr)
            {
                // Like every case below, this one first discards a pending add or modify on the
                // list and then reloads it, so a query always shows stored data.
                case "运输方式":
                    // A nonzero flag means Add (1) or Modify (2) ran on this page and Revocation
                    // has not yet reset it. For example, after Add, flag1 is 1, so the new row is
                    // cancelled before reloading.
                    if (flag1 != 0)
                    {
                        // Revocation switches on the same selected page, so it cancels only this
                        // list's data source and sets flag1 back to 0.
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    // The reload runs whether or not an edit was pending.
                    BindClass();
                    break;
                // Same sequence for 班次, using flag2, Revocation and BindClass1.
                case "班次":
                    if (flag2 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    // BindClass1 serves the 班次 page, while BindClass (the method also called at
                    // load) serves 运输方式.
                    BindClass1();
                    break;
                // 扫描类型 pairs with flag3 and BindScantype.
                case "扫描类型":
                    if (flag3 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindScantype();
                    break;
                // 快件类型 pairs with flag4 and BindFastTypeGrid; bind method names do not follow the
                // page names, so check each pairing when editing.
                case "快件类型":
                    if (flag4 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindFastTypeGrid();
                    break;
                // 物品类别 pairs with flag5 and BindGoodTypeGrid.
                case "物品类别":
                    if (flag5 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindGoodTypeGrid();
                    break;
                // 派送方式 pairs with flag6 and BindSendTypeGrid.
                case "派送方式":
                    if (flag6 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindSendTypeGrid();
                    break;
                // 运单状态 pairs with flag7 and BindBillstate.
                case "运单状态":
                    if (flag7 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindBillstate();
                    break;
                // 付款方 pairs with flag8 and BindPayside.
                case "付款方":
                    if (flag8 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindPayside();
                    break;
                // 结算方式 pairs with flag9 and BindPaymode.
                case "结算方式":
                    if (flag9 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindPaymode();
                    break;
                // 货款状态 pairs with flag10 and BindGoodsBillState.
                case "货款状态":
                    if (flag10 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindGoodsBillState();
                    break;
                // 问题类型 pairs with flag11 and BindProblemtype.
                case "问题类型":
                    if (flag11 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindProblemtype();
                    break;
                // 留仓件类型 pairs with flag12 and BindProkeeptype.
                case "留仓件类型":
                    if (flag12 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindProkeeptype();
                    break;
                // 库存品名 pairs with flag13 and BindStockgoodsname.
                case "库存品名":
                    if (flag13 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindStockgoodsname();
                    break;
                // 签收人限制 pairs with flag14 and BindSignmancontrol.
                case "签收人限制":
                    if (flag14 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindSignmancontrol();
                    break;
                // 出入库物资名 pairs with flag15 and BindStockmaterial.
                case "出入库物资名":
                    if (flag15 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindStockmaterial();
                    break;
                // 限制修改时间 pairs with flag16 and BindLimitmodify.
                case "限制修改时间":
                    if (flag16 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindLimitmodify();
                    break;
                // 第三方支付账户 pairs with flag17 and BindSiteaccount.
                case "第三方支付账户":
                    if (flag17 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindSiteaccount();
                    break;
                // 消息类型 pairs with flag18 and BindNoticetype.
                case "消息类型":
                    if (flag18 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindNoticetype();
                    break;
                // 查询受理类型 pairs with flag19 and BindProqrytype.
                case "查询受理类型":
                    if (flag19 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindProqrytype();
                    break;
                // 车牌号 pairs with flag20 and BindTruckplate.
                case "车牌号":
                    if (flag20 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindTruckplate();
                    break;
                // 投诉理赔类型 pairs with flag21 and BindArbitrationtype.
                case "投诉理赔类型":
                    if (flag21 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindArbitrationtype();
                    break;
                // 罚款类型 pairs with flag22 and BindAmerce; the switch has no default, so an
                // unmatched page name neither cancels nor reloads.
                case "罚款类型":
                    if (flag22 != 0)
                    {
                        Revocation();
                        ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
                    }
                    BindAmerce();
                    break;

            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // Each case sets its flag to 1, starts a new entry through that list's data source,
            // and focuses the first editor so the user can type at once.
            switch (showTabStr)
            {
                case "运输方式":
                    // Setting 1 here is what later makes Serach cancel this unsaved entry before
                    // reloading.
                    flag1 = 1;
                    // A null argument passes no preset values, unlike the dictionary cases below.
                    curDataSource1.AddData(null);
                    // Focus goes to the code editor of the 运输方式 page; each case focuses an editor
                    // on its own page.
                    txt_CLASS_CODE.Focus();
                    break;
                case "班次":
                    flag2 = 1;
                    curDataSource2.AddData(null);
                    txt_CLASS_CODE1.Focus();
                    break;
                case "扫描类型":
                    flag3 = 1;
                    curDataSource3.AddData(null);
                    txt_TYPE_CODE.Focus();
                    break;
                case "快件类型":
                    flag4 = 1;
                    curDataSource4.AddData(null);
                    txt_TYPE_CODE1.Focus();
                    break;
                case "物品类别":
                    flag5 = 1;
                    curDataSource5.AddData(null);
                    txt_GOODS_CODE1.Focus();
                    break;
                case "派送方式":
                    flag6 = 1;
                    curDataSource6.AddData(null);
                    txt_DISPATCH_CODE.Focus();
                    break;
                case "运单状态":
                    flag7 = 1;
                    curDataSource7.AddData(null);
                    txt_STATE_CODE1.Focus();
                    break;
                case "付款方":
                    flag8 = 1;
                    curDataSource8.AddData(null);
                    txt_SIDE_CODE.Focus();
                    break;
                case "结算方式":
                    flag9 = 1;
                    curDataSource9.AddData(null);
                    txt_MODE_CODE.Focus();
                    break;
                case "货款状态":
                    flag10 = 1;
                    curDataSource10.AddData(null);
                    txt_STATE_CODE.Focus();
                    break;
                case "问题类型":
                    flag11 = 1;
                    curDataSource11.AddData(null);
                    txt_PROBLEM_CODE.Focus();
                    break;
                case "留仓件类型":
                    flag12 = 1;
                    curDataSource12.AddData(null);
                    txt_CODE2.Focus();
                    break;
                case "库存品名":
                    flag13 = 1;
                    // Keys are column names and values are strings, even for numeric columns. The
                    // dictionary is passed to AddData instead of null.
                    Dictionary<string, string> dictStockGoodsName = new Dictionary<string, string>();
                    // BL_LIST, UNIT_NUMBER and ALERT_NUMBER are all handed over as the string "0".
                    dictStockGoodsName.Add("BL_LIST", "0");
                    dictStockGoodsName.Add("UNIT_NUMBER", "0");
                    dictStockGoodsName.Add("ALERT_NUMBER", "0");
                    // USE_SITE_NAME is handed over as the fixed text 总部 for every new 库存品名 entry.
                    dictStockGoodsName.Add("USE_SITE_NAME", "总部");
                    curDataSource13.AddData(dictStockGoodsName);
                    txt_GOODS_CODE.Focus();
                    break;
                case "签收人限制":
                    flag14 = 1;
                    curDataSource14.AddData(null);
                    txt_ERR_SIGN_MAN.Focus();
                    break;
                case "出入库物资名":
                    flag15 = 1;
                    curDataSource15.AddData(null);
                    txt_MATERIAL_CODE.Focus();
                    break;
                case "限制修改时间":
                    flag16 = 1;
                    // For this list only a GUID is supplied, so every added 限制修改时间 entry carries
                    // its own key string.
                    Dictionary<string, string> dictParm = new Dictionary<string, string>();
                    // Guid.NewGuid().ToString() yields the 36-character hyphenated form, and a
                    // fresh value is made on each Add.
                    dictParm.Add("GUID", Guid.NewGuid().ToString());
                    curDataSource16.AddData(dictParm);
                    // The focus goes to a date editor rather than a code field, because this list
                    // opens on its limit date.
                    date_EXPENSE_LIMIT_DATE.Focus();
                    break;
                case "第三方支付账户":
                    flag17 = 1;
                    curDataSource17.AddData(null);
                    // The site picker focused here is the one filled from TAB_SITE in the Load
                    // handler.
                    cbe_SITE_NAME1.Focus();
                    break;
                case "消息类型":
                    flag18 = 1;
                    curDataSource18.AddData(null);
                    txt_NOTICE_CODE.Focus();
                    break;
                case "查询受理类型":
                    flag19 = 1;
                    curDataSource19.AddData(null);
                    txt_TYPE_CODE3.Focus();
                    break;
                case "车牌号":
                    flag20 = 1;
                    Dictionary<string, string> dictTruckPlate = new Dictionary<string, string>();
                    // The creation time is stored as text in local time, 24-hour clock; for
                    // example, 2:05:09 PM is written as 14:05:09 after the date part.
                    dictTruckPlate.Add("TRUCK_PLATE_CREATEDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    curDataSource20.AddData(dictTruckPlate);
                    txt_TRUCK_PLATE_CODE.Focus();
                    break;
                case "投诉理赔类型":
                    flag21 = 1;
                    curDataSource21.AddData(null);
                    txt_TYPE_CODE4.Focus();
                    break;
                case "罚款类型":
                    flag22 = 1;
                    Dictionary<string, string> dictAmerce = new Dictionary<string, string>();
                    // The creation time is stored as text in local time, 24-hour clock, in the
                    // "yyyy-MM-dd HH:mm:ss" format that Modify uses for MODIFY_DATE.
                    dictAmerce.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // The creating employee's name and owning site come from
                    // BaseInfoCommon.CurrentUser at the moment Add is pressed.
                    dictAmerce.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    dictAmerce.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    curDataSource22.AddData(dictAmerce);
                    txt_TYPE_CODE5.Focus();
                    break;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // Each case sets its flag to 2 and calls IsGridRowSelectCount with the page's grid
            // view, data source and the text of ButtonState.UPT, then focuses the first editor.
            switch (showTabStr)
            {
                case "运输方式":
                    // The flag becomes 2 before the row check runs, whatever that check decides.
                    flag1 = 2;
                    // ButtonState.UPT.ToString() passes the enum member's name as a string, the
                    // same way Delete passes DEL.
                    IsGridRowSelectCount(gv_Class, curDataSource1, ButtonState.UPT.ToString());
                    txt_CLASS_CODE.Focus();
                    break;
                case "班次":
                    flag2 = 2;
                    IsGridRowSelectCount(gv_Class1, curDataSource2, ButtonState.UPT.ToString());
                    txt_CLASS_CODE1.Focus();
                    break;
                case "扫描类型":
                    flag3 = 2;
                    IsGridRowSelectCount(gv_Scantype, curDataSource3, ButtonState.UPT.ToString());
                    txt_TYPE_CODE.Focus();
                    break;
                case "快件类型":
                    flag4 = 2;
                    IsGridRowSelectCount(gv_Fasttype, curDataSource4, ButtonState.UPT.ToString());
                    txt_TYPE_CODE1.Focus();
                    break;
                case "物品类别":
                    flag5 = 2;
                    IsGridRowSelectCount(gv_Goodtype, curDataSource5, ButtonState.UPT.ToString());
                    txt_GOODS_CODE1.Focus();
                    break;
                case "派送方式":
                    flag6 = 2;
                    IsGridRowSelectCount(gv_Sendtype, curDataSource6, ButtonState.UPT.ToString());
                    txt_DISPATCH_CODE.Focus();
                    break;
                case "运单状态":
                    flag7 = 2;
                    IsGridRowSelectCount(gv_Billstate, curDataSource7, ButtonState.UPT.ToString());
                    txt_STATE_CODE1.Focus();
                    break;
                case "付款方":
                    flag8 = 2;
                    IsGridRowSelectCount(gv_Payside, curDataSource8, ButtonState.UPT.ToString());
                    txt_SIDE_CODE.Focus();
                    break;
                case "结算方式":
                    flag9 = 2;
                    IsGridRowSelectCount(gv_Paymode, curDataSource9, ButtonState.UPT.ToString());
                    txt_MODE_CODE.Focus();
                    break;
                case "货款状态":
                    flag10 = 2;
                    IsGridRowSelectCount(gv_GoodsBillState, curDataSource10, ButtonState.UPT.ToString());
                    txt_STATE_CODE.Focus();
                    break;
                case "问题类型":
                    flag11 = 2;
                    IsGridRowSelectCount(gv_Problemtype, curDataSource11, ButtonState.UPT.ToString());
                    txt_PROBLEM_CODE.Focus();
                    break;
                case "留仓件类型":
                    flag12 = 2;
                    IsGridRowSelectCount(gv_Prokeeptype, curDataSource12, ButtonState.UPT.ToString());
                    txt_CODE2.Focus();
                    break;
                case "库存品名":
                    flag13 = 2;
                    IsGridRowSelectCount(gv_Stockgoodsname, curDataSource13, ButtonState.UPT.ToString());
                    txt_GOODS_CODE.Focus();
                    break;
                case "签收人限制":
                    flag14 = 2;
                    IsGridRowSelectCount(gv_Signmancontrol, curDataSource14, ButtonState.UPT.ToString());
                    txt_ERR_SIGN_MAN.Focus();
                    break;
                case "出入库物资名":
                    flag15 = 2;
                    IsGridRowSelectCount(gv_Stockmaterial, curDataSource15, ButtonState.UPT.ToString());
                    txt_MATERIAL_CODE.Focus();
                    break;
                case "限制修改时间":
                    flag16 = 2;
                    IsGridRowSelectCount(gv_Limitmodify, curDataSource16, ButtonState.UPT.ToString());
                    date_EXPENSE_LIMIT_DATE.Focus();
                    break;
                case "第三方支付账户":
                    flag17 = 2;
                    IsGridRowSelectCount(gv_Siteaccount, curDataSource17, ButtonState.UPT.ToString());
                    cbe_SITE_NAME1.Focus();
                    // GetFocusedDataRow returns null when no data row has focus, for example on an
                    // empty grid; the null check below avoids writing to a missing row.
                    DataRow cuDataRow = gv_Siteaccount.GetFocusedDataRow();
                    if (cuDataRow != null)
                    {
                        // The editor's name, code and site are written straight into the focused
                        // DataRow, so ADO.NET marks that row Modified as soon as Modify is
                        // pressed.
                        cuDataRow["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        cuDataRow["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        cuDataRow["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }
                    break;
                case "消息类型":
                    flag18 = 2;
                    IsGridRowSelectCount(gv_Noticetype, curDataSource18, ButtonState.UPT.ToString());
                    txt_NOTICE_CODE.Focus();
                    break;
                case "查询受理类型":
                    flag19 = 2;
                    IsGridRowSelectCount(gv_Proqrytype, curDataSource19, ButtonState.UPT.ToString());
                    txt_TYPE_CODE3.Focus();
                    break;
                case "车牌号":
                    flag20 = 2;
                    IsGridRowSelectCount(gv_Truckplate, curDataSource20, ButtonState.UPT.ToString());
                    txt_TRUCK_PLATE_CODE.Focus();
                    // Only the 车牌号 list stamps a modify time here; its other fields are left to
                    // the editors.
                    DataRow truckPlatedr = gv_Truckplate.GetFocusedDataRow();
                    if (truckPlatedr != null)
                    {
                        // The modify time uses the same "yyyy-MM-dd HH:mm:ss" text format that Add
                        // uses for TRUCK_PLATE_CREATEDATE.
                        truckPlatedr["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    break;
                case "投诉理赔类型":
                    flag21 = 2;
                    IsGridRowSelectCount(gv_Arbitrationtype, curDataSource21, ButtonState.UPT.ToString());
                    txt_TYPE_CODE4.Focus();
                    break;
                case "罚款类型":
                    flag22 = 2;
                    IsGridRowSelectCount(gv_AMERCE_TYPE, curDataSource22, ButtonState.UPT.ToString());
                    txt_TYPE_CODE5.Focus();
                    // On 罚款类型, Modify stamps who changed the row, when and from which site,
                    // matching the creator fields set in Add.
                    DataRow amercedr = gv_AMERCE_TYPE.GetFocusedDataRow();
                    if (amercedr != null)
                    {
                        amercedr["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        // MODIFY_DATE uses the full "yyyy-MM-dd HH:mm:ss" format, the same
                        // format CREATE_DATE uses in Add.
                        amercedr["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        amercedr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    }
                    break;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // Delete sets no flag, so a later Serach on the same page does not call Revocation
            // because of a delete.
            switch (showTabStr)
            {
                case "运输方式":
                    // Each case passes the page's grid view, its data source and the text of
                    // ButtonState.DEL to IsGridRowSelectCount.
                    IsGridRowSelectCount(gv_Class, curDataSource1, ButtonState.DEL.ToString());
                    break;
                case "班次":
                    IsGridRowSelectCount(gv_Class1, curDataSource2, ButtonState.DEL.ToString());
                    break;
                case "扫描类型":
                    IsGridRowSelectCount(gv_Scantype, curDataSource3, ButtonState.DEL.ToString());
                    break;
                case "快件类型":
                    IsGridRowSelectCount(gv_Fasttype, curDataSource4, ButtonState.DEL.ToString());
                    break;
                case "物品类别":
                    IsGridRowSelectCount(gv_Goodtype, curDataSource5, ButtonState.DEL.ToString());
                    break;
                case "派送方式":
                    IsGridRowSelectCount(gv_Sendtype, curDataSource6, ButtonState.DEL.ToString());
                    break;
                case "运单状态":
                    IsGridRowSelectCount(gv_Billstate, curDataSource7, ButtonState.DEL.ToString());
                    break;
                case "付款方":
                    IsGridRowSelectCount(gv_Payside, curDataSource8, ButtonState.DEL.ToString());
                    break;
                case "结算方式":
                    IsGridRowSelectCount(gv_Paymode, curDataSource9, ButtonState.DEL.ToString());
                    break;
                case "货款状态":
                    IsGridRowSelectCount(gv_GoodsBillState, curDataSource10, ButtonState.DEL.ToString());
                    break;
                case "问题类型":
                    IsGridRowSelectCount(gv_Problemtype, curDataSource11, ButtonState.DEL.ToString());
                    break;
                case "留仓件类型":
                    IsGridRowSelectCount(gv_Prokeeptype, curDataSource12, ButtonState.DEL.ToString());
                    break;
                case "库存品名":
                    IsGridRowSelectCount(gv_Stockgoodsname, curDataSource13, ButtonState.DEL.ToString());
                    break;
                case "签收人限制":
                    IsGridRowSelectCount(gv_Signmancontrol, curDataSource14, ButtonState.DEL.ToString());
                    break;
                case "出入库物资名":
                    IsGridRowSelectCount(gv_Stockmaterial, curDataSource15, ButtonState.DEL.ToString());
                    break;
                case "限制修改时间":
                    IsGridRowSelectCount(gv_Limitmodify, curDataSource16, ButtonState.DEL.ToString());
                    break;
                case "第三方支付账户":
                    IsGridRowSelectCount(gv_Siteaccount, curDataSource17, ButtonState.DEL.ToString());
                    break;
                case "消息类型":
                    IsGridRowSelectCount(gv_Noticetype, curDataSource18, ButtonState.DEL.ToString());
                    break;
                case "查询受理类型":
                    IsGridRowSelectCount(gv_Proqrytype, curDataSource19, ButtonState.DEL.ToString());
                    break;
                case "车牌号":
                    IsGridRowSelectCount(gv_Truckplate, curDataSource20, ButtonState.DEL.ToString());
                    break;
                case "投诉理赔类型":
                    IsGridRowSelectCount(gv_Arbitrationtype, curDataSource21, ButtonState.DEL.ToString());
                    break;
                case "罚款类型":
                    IsGridRowSelectCount(gv_AMERCE_TYPE, curDataSource22, ButtonState.DEL.ToString());
                    break;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // Only the selected page's list is saved; pending edits on other pages stay in their
            // own data sources.
            switch (showTabStr)
            {
                case "运输方式":
                    // This dispatcher leaves flag1 as it is, and so does every case below; only
                    // Revocation in this form sets a flag back to 0.
                    SaveClass();
                    break;
                case "班次":
                    SaveClass1();
                    break;
                case "扫描类型":
                    SaveScantype();
                    break;
                case "快件类型":
                    SaveFasttype();
                    break;
                case "物品类别":
                    SaveGoodtype();
                    break;
                case "派送方式":
                    SaveSendtype();
                    break;
                case "运单状态":
                    SaveBillstate();
                    break;
                case "付款方":
                    SavePayside();
                    break;
                case "结算方式":
                    SavePaymode();
                    break;
                case "货款状态":
                    SaveGoodsBillState();
                    break;
                case "问题类型":
                    SaveProblemtype();
                    break;
                case "留仓件类型":
                    SaveProkeeptype();
                    break;
                case "库存品名":
                    SaveStockgoodsname();
                    break;
                case "签收人限制":
                    SaveSignmancontrol();
                    break;
                case "出入库物资名":
                    SaveStockmaterial();
                    break;
                case "限制修改时间":
                    SaveLimitmodify();
                    break;
                case "第三方支付账户":
                    SaveSiteaccount();
                    break;
                case "消息类型":
                    SaveNoticetype();
                    break;
                case "查询受理类型":
                    SaveProqrytype();
                    break;
                case "车牌号":
                    SaveTruckplate();
                    break;
                case "投诉理赔类型":
                    SaveArbitrationtype();
                    break;
                case "罚款类型":
                    // Saving 罚款类型 goes through SaveAmercetype, while its reload in Serach goes
                    // through BindAmerce.
                    SaveAmercetype();
                    break;

            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            //选中的选项卡
            string showTabStr = tabInfo.SelectedTabPage.Name;
            // Serach calls this while the same page is still selected, so the cancel always hits
            // the list whose flag it just checked.
            switch (showTabStr)
            {
                case "运输方式":
                    // The flag is cleared before CancelData, so the page reads as idle even if the
                    // cancel itself throws.
                    flag1 = 0;
                    // CancelData is called on this page's own data source only.
                    curDataSource1.CancelData();
                    break;
                case "班次":
                    flag2 = 0;
                    curDataSource2.CancelData();
                    break;
                case "扫描类型":
                    flag3 = 0;
                    curDataSource3.CancelData();
                    break;
                case "快件类型":
                    flag4 = 0;
                    curDataSource4.CancelData();
                    break;
                case "物品类别":
                    flag5 = 0;
                    curDataSource5.CancelData();
                    break;
                case "派送方式":
                    flag6 = 0;
                    curDataSource6.CancelData();
                    break;
                case "运单状态":
                    flag7 = 0;
                    curDataSource7.CancelData();
                    break;
                case "付款方":
                    flag8 = 0;
                    curDataSource8.CancelData();
                    break;
                case "结算方式":
                    flag9 = 0;
                    curDataSource9.CancelData();
                    break;
                case "货款状态":
                    flag10 = 0;
                    curDataSource10.CancelData();
                    break;
                case "问题类型":
                    flag11 = 0;
                    curDataSource11.CancelData();
                    break;
                case "留仓件类型":
                    flag12 = 0;
                    curDataSource12.CancelData();
                    break;
                case "库存品名":
                    flag13 = 0;
                    curDataSource13.CancelData();
                    break;
                case "签收人限制":
                    flag14 = 0;
                    curDataSource14.CancelData();
                    break;
                case "出入库物资名":
                    flag15 = 0;
                    curDataSource15.CancelData();
                    break;
                case "限制修改时间":
                    flag16 = 0;
                    curDataSource16.CancelData();
                    break;
                case "第三方支付账户":
                    flag17 = 0;
                    curDataSource17.CancelData();
                    break;
                case "消息类型":
                    flag18 = 0;
                    curDataSource18.CancelData();
                    break;
                case "查询受理类型":
                    flag19 = 0;
                    curDataSource19.CancelData();
                    break;
                case "车牌号":
                    flag20 = 0;
                    curDataSource20.CancelData();
                    break;
                case "投诉理赔类型":
                    flag21 = 0;
                    curDataSource21.CancelData();
                    break;
                case "罚款类型":
                    flag22 = 0;
                    // This is the last case; like the other switches, this one has no default, so
                    // an unknown page name leaves every flag and data source untouched.
                    curDataSource22.CancelData();
                    break;




            }
        }
    }
}
