using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// Part 016 (helper b): the head-office, upstairs and trunk-line quote screens (FrmHead*, Frm*UpStairsFee,
    /// FrmTrunkLineFee). They share one shape: the quote grids (using / out of date), the quote editors, the formula
    /// editor and the helper buttons, each screen with its own copy of the same code (other names and values); so each
    /// job is tested on a representative screen, and on the screens whose code for it takes another path.
    /// </summary>
    public class Part016bTests
    {
        static readonly Type[] Screens =
        {
            typeof(FrmHeadComePayFee), typeof(FrmHeadPayDispFee), typeof(FrmHeadPayLongFee), typeof(FrmHeadPayReturnBillFee),
            typeof(FrmHeadPayTranFee), typeof(FrmHeadPayTransFreight), typeof(FrmHeadPayUpStairsFee), typeof(FrmHeadPayWeightFee),
            typeof(FrmHeadRecDispAddendFreight), typeof(FrmHeadRecDispFee), typeof(FrmHeadRecLongFee), typeof(FrmHeadRecReturnBillFee),
            typeof(FrmHeadRecSendAddendFreight), typeof(FrmHeadRecTranFee), typeof(FrmHeadRecTransFreight), typeof(FrmHeadRecTurnFee),
            typeof(FrmHeadRecUpStairsFee), typeof(FrmHeadRecWeightFee), typeof(FrmPayUpStairsFee), typeof(FrmRecUpStairsFee),
            typeof(FrmSitePayUpStairsFee), typeof(FrmSiteRecUpStairsFee), typeof(FrmTrunkLineFee),
        };

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>The representative screen.</summary>
        static readonly Type Head = typeof(FrmHeadPayDispFee);

        /// <summary>The given screens that have all the given members.</summary>
        static IEnumerable<object[]> With(Type[] screens, params string[] members) =>
            screens.Where(t => members.All(m => t.GetMember(m, Any).Length > 0)).Select(t => new object[] { t });

        /// <summary>Besides the representative: the come pay fee screen (no 新增/修改; its own short formula code), the
        /// receive weight fee screen (its own short save), the trunk line fee screen (loads a quote's details otherwise)
        /// and an upstairs fee screen (查询).</summary>
        public static IEnumerable<object[]> All => With(new[] { Head, typeof(FrmHeadComePayFee), typeof(FrmHeadRecWeightFee), typeof(FrmTrunkLineFee), typeof(FrmPayUpStairsFee) });
        public static IEnumerable<object[]> Saving => With(new[] { Head, typeof(FrmHeadRecWeightFee) });
        public static IEnumerable<object[]> Modifying => With(new[] { Head, typeof(FrmHeadRecWeightFee), typeof(FrmHeadComePayFee) });
        public static IEnumerable<object[]> Searching => With(new[] { typeof(FrmPayUpStairsFee) });
        public static IEnumerable<object[]> Formulas => With(new[] { Head, typeof(FrmHeadComePayFee) });
        public static IEnumerable<object[]> Unfinished => With(new[] { typeof(FrmHeadPayTranFee), typeof(FrmHeadPayWeightFee), typeof(FrmHeadPayUpStairsFee), typeof(FrmHeadPayTransFreight) });
        public static IEnumerable<object[]> Symbols => With(new[] { Head, typeof(FrmHeadComePayFee) });
        public static IEnumerable<object[]> LeadingSpace => With(new[] { typeof(FrmHeadRecUpStairsFee), typeof(FrmHeadRecWeightFee), typeof(FrmPayUpStairsFee), typeof(FrmRecUpStairsFee),
            typeof(FrmSitePayUpStairsFee), typeof(FrmSiteRecUpStairsFee), typeof(FrmHeadComePayFee), typeof(FrmHeadPayDispFee), typeof(FrmHeadPayLongFee),
            typeof(FrmHeadPayReturnBillFee), typeof(FrmHeadPayTranFee), typeof(FrmHeadPayTransFreight), typeof(FrmHeadPayUpStairsFee), typeof(FrmHeadPayWeightFee),
            typeof(FrmHeadRecDispAddendFreight), typeof(FrmHeadRecDispFee), typeof(FrmHeadRecLongFee), typeof(FrmHeadRecReturnBillFee),
            typeof(FrmHeadRecSendAddendFreight), typeof(FrmHeadRecTranFee), typeof(FrmHeadRecTransFreight), typeof(FrmHeadRecTurnFee), typeof(FrmTrunkLineFee) });
        public static IEnumerable<object[]> SoonType => With(new[] { typeof(FrmHeadRecUpStairsFee), typeof(FrmPayUpStairsFee), typeof(FrmHeadPayUpStairsFee),
            typeof(FrmRecUpStairsFee), typeof(FrmSitePayUpStairsFee), typeof(FrmSiteRecUpStairsFee) });
        public static IEnumerable<object[]> DispSites => With(new[] { Head, typeof(FrmHeadRecWeightFee) });
        public static IEnumerable<object[]> One => With(new[] { Head });
        public static IEnumerable<object[]> DispAreaPicked => With(new[] { typeof(FrmHeadPayUpStairsFee), typeof(FrmHeadRecUpStairsFee), typeof(FrmPayUpStairsFee),
            typeof(FrmRecUpStairsFee), typeof(FrmSitePayUpStairsFee), typeof(FrmSiteRecUpStairsFee) });

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        static void Call(object o, string name, object sender = null) =>
            o.GetType().GetMethod(name, Any).Invoke(o, new object[] { sender ?? o, EventArgs.Empty });

        /// <summary>Opens the screen from the main window's menu entry as a new window (the screens left open by earlier
        /// tests are closed first; their closing may still be pending).</summary>
        static BaseFrm Open(Type t)
        {
            TestEnv.Login();
            return TestEnv.Ui(() =>
            {
                List<Form> old = TestEnv.Main.MdiChildren.Where(f => Screens.Contains(f.GetType())).ToList();
                foreach (Form f in old) f.Close();
                TestEnv.Main.OpenForm(t.FullName, t.Assembly.GetName().Name, t.Name);
                return (BaseFrm)TestEnv.Main.MdiChildren.Single(f => f.GetType() == t && !old.Contains(f));
            });
        }

        static GridView Quotes(BaseFrm frm) => Field<GridView>(frm, "gv_UsingQprice");

        static GridView FormulaRows(BaseFrm frm) => Field<GridView>(frm, "gv_Formulas");

        static string Fee(BaseFrm frm) => Field<string>(frm, "strFeeType");

        /// <summary>Answers the next modal dialog of that type with the action (which closes it).</summary>
        static void OnDialog<T>(Action<T> answer) where T : Form
        {
            TestEnv.OnDialog = f =>
            {
                if (!(f is T)) return false;
                TestEnv.OnDialog = null;
                answer((T)f);
                return true;
            };
        }

        static string Unique(string what) => what + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>Types a value into an editor and leaves it (its binding writes the value into the row).</summary>
        static void Input(BaseEdit editor, object value)
        {
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>Focuses a quote row as a click does.</summary>
        static void FocusRow(BaseFrm frm, int handle) => Quotes(frm).FocusedRowHandle = handle;

        /// <summary>Focuses the quote row that matches.</summary>
        static void Focus(BaseFrm frm, Func<DataRow, bool> match)
        {
            GridView view = Quotes(frm);
            FocusRow(frm, Enumerable.Range(0, view.RowCount).First(h => match(view.GetDataRow(h))));
        }

        static IEnumerable<DataRow> Rows(GridView view) => Enumerable.Range(0, view.RowCount).Select(h => view.GetDataRow(h));

        /// <summary>The server's rows of a table that match the fields.</summary>
        static DataRow[] Stored(string table, string field, string value) =>
            HttpHelper.TransData(ServerName.BMPService, "qry" + table,
                JsonConvertHelper.DicToTableJson(new Dictionary<string, string> { { field, value } }, table + "_QRY"))
                .Tables[0].Rows.Cast<DataRow>().ToArray();

        static DataRow[] Stored(string name) => Stored("T_FINANCE_QPRICE", "QE_NAME", name);

        /// <summary>Adds a quote with its name and first send area, as a user fills the editors.</summary>
        static void AddQuote(BaseFrm frm, string name)
        {
            frm.Add();
            Input(Field<TextEdit>(frm, "txt_QE_NAME"), name);
            LookUpEdit send = Field<LookUpEdit>(frm, "txt_SendArea");
            Input(send, ((DataTable)send.Properties.DataSource).Rows.Cast<DataRow>().Last()["QSR_ID"]);
            Call(frm, "txt_SendArea_Leave");
            foreach (string date in new[] { "date_QE_STARTDATE", "date_QE_ENDDATE" })
                if (Field<DateEdit>(frm, date).Text == "")
                    Input(Field<DateEdit>(frm, date), date == "date_QE_STARTDATE" ? DateTime.Today : DateTime.Today.AddYears(1));
        }


        [Theory]
        [MemberData(nameof(All))]
        public void ScreenOpensFromTheMenuWithItsQuotesAndTheirFormulas(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                GridView view = Quotes(frm);
                Assert.True(view.RowCount >= 2);
                Assert.All(Rows(view), r => Assert.Equal(Fee(frm), r["QE_FEETYPE"]));
                DataRow first = view.GetFocusedDataRow();
                Assert.Equal(first["QE_NAME"], Field<TextEdit>(frm, "txt_QE_NAME").Text);
                Assert.Equal(new[] { first["QE_ID"], first["QE_ID"] }, Rows(FormulaRows(frm)).Select(r => r["FM_QEID"]));
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Theory]
        [MemberData(nameof(All))]
        public void ChangingTheQuoteRowLoadsItsFormulasAndDispatchSites(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FocusRow(frm, 1);
                DataRow second = Quotes(frm).GetFocusedDataRow();
                Assert.Equal(second["QE_NAME"], Field<TextEdit>(frm, "txt_QE_NAME").Text);
                Assert.All(Rows(FormulaRows(frm)), r => Assert.Equal(second["QE_ID"], r["FM_QEID"]));
                Assert.Equal(2, FormulaRows(frm).RowCount);
                Assert.Contains("广州", second["QDR_RELATIONSITE"].ToString());
            });
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void AddAndSaveStoresTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("新报价");
            TestEnv.Ui(() =>
            {
                int before = Quotes(frm).RowCount;
                AddQuote(frm, name);
                Assert.Equal(before + 1, Quotes(frm).RowCount);
                frm.Save();
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                DataRow saved = Stored(name).Single();
                Assert.Equal(Fee(frm), saved["QE_FEETYPE"]);
                Assert.Equal("总部", saved["QE_USERSITENAME"]);
                Assert.NotEqual("", saved["QE_ID"].ToString());
            });
        }

        [Theory]
        [MemberData(nameof(Modifying))]
        public void ModifyAndSaveUpdatesTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("改名报价");
            TestEnv.Ui(() =>
            {
                FocusRow(frm, 1);
                string id = Quotes(frm).GetFocusedDataRow()["QDA_QDRID"].ToString();
                frm.Modify();
                Input(Field<TextEdit>(frm, "txt_QE_NAME"), name);
                frm.Save();
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Equal(id, Stored(name).Single()["QDA_QDRID"]);
            });
        }

        [Theory]
        [MemberData(nameof(SoonType))]
        public void TwoAddedQuotesAreSavedEachWithItsOwnDispatchType(Type screen)
        {
            BaseFrm frm = Open(screen);
            string first = Unique("航空报价"), second = Unique("铁路报价");
            TestEnv.Ui(() =>
            {
                AddQuote(frm, first);
                Input(Field<ComboBoxEdit>(frm, "comboBoxEdit1"), "航空");
                AddQuote(frm, second);
                Input(Field<ComboBoxEdit>(frm, "comboBoxEdit1"), "铁路");
                frm.Save();
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Equal("航空", Stored(first).Single()["QE_SOONTYPE"]);
                Assert.Equal("铁路", Stored(second).Single()["QE_SOONTYPE"]);
            });
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void DeleteAndSaveRemovesTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("删除报价");
            TestEnv.Ui(() =>
            {
                AddQuote(frm, name);
                frm.Save();
                Assert.Single(Stored(name));
                Focus(frm, r => r["QE_NAME"].ToString() == name);
                int before = Quotes(frm).RowCount;
                frm.Delete();
                Assert.Equal(before - 1, Quotes(frm).RowCount);
                frm.Save();
                Assert.Empty(Stored(name));
            });
        }

        [Theory]
        [MemberData(nameof(DispAreaPicked))]
        public void DeletingANewQuoteWithAPickedAreaLeavesTheSeededQuotesArea(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("上楼报价");
            TestEnv.Ui(() =>
            {
                string area = Quotes(frm).GetFocusedDataRow()["QDA_QDRID"].ToString();
                AddQuote(frm, name);
                LookUpEdit disp = Field<LookUpEdit>(frm, "txt_DispArea");
                Input(disp, ((DataTable)disp.Properties.DataSource).Rows.Cast<DataRow>().First(r => r["QDR_ID"].ToString() == area)["QDR_ID"]);
                Call(frm, "txt_DispArea_Leave");
                frm.Save();
                Focus(frm, r => r["QE_NAME"].ToString() == name);
                frm.Delete();
                frm.Save();
                Assert.Empty(Stored(name));
                Assert.Contains(Stored("T_FINANCE_DISAREA", "QDA_QDRID", area), r => r["QDA_SITE"].ToString() == "上海");
                Assert.All(Stored("T_FINANCE_DISPRELATION", "QDR_FEETYPE", Fee(frm)), r => Assert.NotEqual("", r["QDR_RELATIONNAME"].ToString()));
            });
        }

        /// <summary>A dispatch area chosen on the out-of-date tab is not written into the in-use quote.</summary>
        [Theory]
        [InlineData(typeof(FrmRecUpStairsFee))]
        [InlineData(typeof(FrmSitePayUpStairsFee))]
        [InlineData(typeof(FrmSiteRecUpStairsFee))]
        [InlineData(typeof(FrmHeadPayUpStairsFee))]
        [InlineData(typeof(FrmHeadRecUpStairsFee))]
        [InlineData(typeof(FrmPayUpStairsFee))]
        public void DispatchAreaOnTheOutOfDateTabLeavesTheInUseQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Quotes(frm).GetFocusedDataRow();
                string before = row["QDR_RELATIONNAME"].ToString();
                Field<DevExpress.XtraTab.XtraTabControl>(frm, "tabInfo").SelectedTabPageIndex = 1;
                LookUpEdit disp = Field<LookUpEdit>(frm, "txt_DispArea");
                Input(disp, ((DataTable)disp.Properties.DataSource).Rows.Cast<DataRow>().First(r => r["QDR_ID"].ToString() != "0" && r["QDR_RELATIONNAME"].ToString() != before)["QDR_ID"]);
                Call(frm, "txt_DispArea_Leave");
                Assert.Equal(before, row["QDR_RELATIONNAME"].ToString());
                frm.Revocation();
            });
        }

        /// <summary>A send area chosen on the out-of-date tab is not written into the in-use quote.</summary>
        [Theory]
        [InlineData(typeof(FrmHeadPayTransFreight))]
        public void SendAreaOnTheOutOfDateTabLeavesTheInUseQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Quotes(frm).GetFocusedDataRow();
                string before = row["QSR_RELATIONNAME"].ToString();
                Field<DevExpress.XtraTab.XtraTabControl>(frm, "tabInfo").SelectedTabPageIndex = 1;
                LookUpEdit send = Field<LookUpEdit>(frm, "txt_SendArea");
                Input(send, ((DataTable)send.Properties.DataSource).Rows.Cast<DataRow>().Last()["QSR_ID"]);
                Assert.NotEqual(before, send.Text);
                Call(frm, "txt_SendArea_Leave");
                Assert.Equal(before, row["QSR_RELATIONNAME"].ToString());
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void RevocationDropsTheUnsavedQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                int before = Quotes(frm).RowCount;
                AddQuote(frm, "撤销的报价");
                frm.Revocation();
                Assert.Equal(before, Quotes(frm).RowCount);
                Assert.Empty(TestEnv.Messages);
            });
        }

        /// <summary>总部付上楼费 right after opening: its quotes count as unchanged, so 关闭 asks nothing.</summary>
        [Fact]
        public void UpStairsFeeRightAfterOpeningClosesWithoutAsking()
        {
            BaseFrm frm = Open(typeof(FrmHeadPayUpStairsFee));
            TestEnv.Ui(() =>
            {
                frm.Exit();
                Assert.True(frm.IsDisposed);
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void ExitAsksBeforeClosingAnUnsavedQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            try
            {
                TestEnv.Answer = DialogResult.Cancel;
                TestEnv.Ui(() =>
                {
                    frm.Add();
                    frm.Exit();
                    Assert.False(frm.IsDisposed);
                    Assert.Equal(new[] { "有数据未保存，确定关闭吗？" }, TestEnv.Messages);
                });
                TestEnv.Answer = DialogResult.OK;
                TestEnv.Ui(() =>
                {
                    frm.Exit();
                    Assert.True(frm.IsDisposed);
                });
            }
            finally { TestEnv.Answer = DialogResult.OK; }
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void SaveRefusesAQuoteWithoutNameOrEndingBeforeItStarts(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("日期错误");
            TestEnv.Ui(() =>
            {
                AddQuote(frm, "");
                frm.Save();
                Assert.Equal(new[] { "报价名称不能为空！" }, TestEnv.Messages);
                TestEnv.Messages.Clear();
                Input(Field<TextEdit>(frm, "txt_QE_NAME"), name);
                Input(Field<DateEdit>(frm, "date_QE_STARTDATE"), new DateTime(2031, 1, 1));
                Input(Field<DateEdit>(frm, "date_QE_ENDDATE"), new DateTime(2030, 1, 1));
                frm.Save();
                Assert.Equal(new[] { "启用时间不能大于结束时间！" }, TestEnv.Messages);
                Assert.Empty(Stored(name));
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Searching))]
        public void SerachShowsTheQuotesStoredMeanwhile(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("查询报价");
            TestEnv.Ui(() =>
            {
                DataRow row = Stored("T_FINANCE_QPRICE", "QE_FEETYPE", Fee(frm)).First();
                row["QE_NAME"] = name;
                row["QDA_QDRID"] = "0" + name;
                DataTable add = row.Table.Clone();
                add.ImportRow(row);
                add.TableName = "T_FINANCE_QPRICE_ADD";
                DataSet ds = new DataSet();
                ds.Tables.Add(add);
                Assert.True(Utility.IsTranOK(HttpHelper.TransData(ServerName.BMPService, MethodName.saveQpriceAndDisareaAndDisprelation, JsonConvertHelper.MassDataSetConvertJson(ds))));
                frm.Serach();
                Assert.Contains(Rows(Quotes(frm)), r => r["QE_NAME"].ToString() == name);
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaAddSaveAndDeleteReachTheServer(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FocusRow(frm, 1);
                string qe = Quotes(frm).GetFocusedDataRow()["QE_ID"].ToString();
                Call(frm, "btn_AddFormulas_Click");
                Assert.Equal(3, FormulaRows(frm).RowCount);
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                Assert.Equal("5<w≤", range.Text);
                Input(range, "5<w≤10");
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), "w*1+6");
                Call(frm, "btn_SaveFormulas_Click");
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Contains(Stored("T_FINANCE_FORMULAS", "FM_QEID", qe), r => r["FM_EXPRESSION"].ToString() == "5<w≤10" && r["FM_ENDWEIGHT"].ToString() == "10");

                TestEnv.Messages.Clear();
                FormulaRows(frm).FocusedRowHandle = 2;
                Call(frm, "btn_DeleteFormulas_Click");
                Call(frm, "btn_SaveFormulas_Click");
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Equal(2, Stored("T_FINANCE_FORMULAS", "FM_QEID", qe).Length);
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaSaveRefusesAnEmptyOrMalformedRangeAndWaitsForTheQuoteToBeSaved(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string qe = Quotes(frm).GetFocusedDataRow()["QE_ID"].ToString();
                Call(frm, "btn_AddFormulas_Click");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), "w*1+6");
                foreach (var input in new[] { new { Range = "", Message = "重量范围不能为空" }, new { Range = "5到10", Message = "重量范围输入格式错误" } })
                {
                    TestEnv.Messages.Clear();
                    Input(range, input.Range);
                    Call(frm, "btn_SaveFormulas_Click");
                    Assert.Equal(new[] { input.Message }, TestEnv.Messages);
                }
                Assert.Equal(2, Stored("T_FINANCE_FORMULAS", "FM_QEID", qe).Length);
                Call(frm, "btn_Cancel_Click");
                Assert.Equal(2, FormulaRows(frm).RowCount);

                TestEnv.Messages.Clear();
                frm.Add();
                Call(frm, "btn_AddFormulas_Click");
                Assert.Equal(new[] { "详细：请先保存左边的数据！！！" }, TestEnv.Messages);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Unfinished))]
        public void FormulaSaveRefusesAnUnfinishedRangeLeftInAnotherRow(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Call(frm, "btn_AddFormulas_Click");
                Input(Field<TextEdit>(frm, "txt_FM_EXPRESSION"), "5<w");
                FormulaRows(frm).FocusedRowHandle = 0;
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), "w*2+4");
                TestEnv.Messages.Clear();
                Call(frm, "btn_SaveFormulas_Click");
                Assert.Equal(new[] { "重量范围输入格式错误" }, TestEnv.Messages);
                Call(frm, "btn_Cancel_Click");
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void CopyAddsACopyOfTheQuoteWithItsFormulas(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow first = Quotes(frm).GetFocusedDataRow();
                string name = first["QE_NAME"].ToString();
                int before = Quotes(frm).RowCount;
                Call(frm, "sb_Copy_Click");
                Assert.Equal(before + 1, Quotes(frm).RowCount);
                DataRow copy = Rows(Quotes(frm)).Last();
                Assert.Equal(first["QE_ID"], copy["QE_OLD_ID"]);
                Assert.NotEqual(name, copy["QE_NAME"]);
                Assert.StartsWith(name, copy["QE_NAME"].ToString());
                Assert.Equal(2, FormulaRows(frm).RowCount);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void BatchDatesChangeTheSelectedQuotesAndSave(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string name = Quotes(frm).GetFocusedDataRow()["QE_NAME"].ToString();
                Field<CheckEdit>(frm, "ck_End").Checked = true;
                Field<DateEdit>(frm, "date_End").EditValue = new DateTime(2039, 6, 30);
                Call(frm, "sb_AllDate_Click");
                Assert.Equal(new[] { "是否进行批量修改选中报价的启用、截止时间", "修改成功" }, TestEnv.Messages);
                Assert.Equal(new DateTime(2039, 6, 30), Convert.ToDateTime(Quotes(frm).GetFocusedDataRow()["QE_ENDDATE"]));
                frm.Save();
                Assert.Equal(new DateTime(2039, 6, 30), Convert.ToDateTime(Stored(name).Single()["QE_ENDDATE"]));
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void BatchEnablingPausesTheSelectedQuotesAndSaves(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FocusRow(frm, 1);
                string name = Quotes(frm).GetFocusedDataRow()["QE_NAME"].ToString();
                Field<ComboBoxEdit>(frm, "cbe_QE_STARTUP").EditValue = "暂停";
                Call(frm, "sbt_QE_STARTUP_Click");
                Assert.Equal("修改成功", TestEnv.Messages.Last());
                Assert.Equal("0", Quotes(frm).GetFocusedDataRow()["QE_STARTUP"].ToString());
                frm.Save();
                Assert.Equal("0", Stored(name).Single()["QE_STARTUP"].ToString());
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void BatchCopyAddsACopyOfEachSelectedQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string name = Quotes(frm).GetFocusedDataRow()["QE_NAME"].ToString();
                int before = Quotes(frm).RowCount;
                Call(frm, "sb_AllCopy_Click");
                Assert.Equal(before + Quotes(frm).GetSelectedRows().Length, Quotes(frm).RowCount);
                Assert.Contains(Rows(Quotes(frm)), r => r["QE_NAME"].ToString() != name && r["QE_NAME"].ToString().StartsWith(name) && r["QE_COPY_INDEX"].ToString() == "1");
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void SelectShowsTheQuotesFoundWithTheSearchDialog(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string name = Rows(Quotes(frm)).Last(r => r["QE_NAME"].ToString().EndsWith("标准报价"))["QE_NAME"].ToString();
                OnDialog<FrmSelectPrice>(d =>
                {
                    Field<TextEdit>(d, "txt_QE_NAME").Text = name;
                    Call(d, "sb_Serach_Click");
                });
                Call(frm, "sb_Select_Click");
                Assert.Equal(new[] { name }, Rows(Quotes(frm)).Select(r => r["QE_NAME"].ToString()));
            });
        }

        [Theory]
        [MemberData(nameof(Symbols))]
        public void SymbolButtonsWriteIntoTheRangeAndTheFormula(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION"), text = Field<TextEdit>(frm, "txt_FM_TEXT");
                range.Focus();
                range.Text = "0w1";
                range.SelectionStart = 1;
                Call(frm, "btn_LessThan_Click", Field<SimpleButton>(frm, "btn_LessThan"));
                Assert.Equal("0<w1", range.Text);
                text.Focus();
                text.Text = "w2";
                text.SelectionStart = 1;
                Call(frm, "btn_Plus_Click", Field<SimpleButton>(frm, "btn_Multiplication"));
                Assert.Equal("w*2", text.Text);
            });
        }

        [Theory]
        [MemberData(nameof(Symbols))]
        public void SymbolButtonAfterATrailingSpaceWritesAtTheEnd(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                range.Focus();
                range.Text = "1w ";
                range.SelectionStart = 3;
                Call(frm, "btn_LessThan_Click", Field<SimpleButton>(frm, "btn_LessThan"));
                Assert.Equal("1w<", range.Text);
            });
        }

        /// <summary>A quote table whose number column holds an empty value is copied (the columns not made text keep their values).</summary>
        [Fact]
        public void QuoteTableCopyKeepsAnEmptyNumber()
        {
            DataTable quotes = new DataTable();
            quotes.Columns.Add("QE_STARTUP", typeof(decimal));
            quotes.Columns.Add("QE_LEASTPRICE", typeof(decimal));
            quotes.Rows.Add(1m, 5m);
            quotes.Rows.Add(0m, DBNull.Value);
            DataTable copy = OfferHelper.DtClone(quotes, new List<string> { "QE_STARTUP" });
            Assert.Equal(new object[] { "1", 5m }, copy.Rows[0].ItemArray);
            Assert.Equal(new object[] { "0", DBNull.Value }, copy.Rows[1].ItemArray);
        }

        [Theory]
        [MemberData(nameof(LeadingSpace))]
        public void SymbolButtonAfterALeadingSpaceWritesAtTheCaret(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION"), text = Field<TextEdit>(frm, "txt_FM_TEXT");
                range.Focus();
                range.Text = " 1w";
                range.SelectionStart = 2;
                Call(frm, "btn_LessThan_Click", Field<SimpleButton>(frm, "btn_LessThan"));
                Assert.Equal("1<w", range.Text);
                text.Focus();
                text.Text = "  w2";
                text.SelectionStart = 3;
                Call(frm, "btn_Plus_Click", Field<SimpleButton>(frm, "btn_Multiplication"));
                Assert.Equal("w*2", text.Text);
            });
        }

        [Theory]
        [MemberData(nameof(DispSites))]
        public void DispatchSitesChosenInTheDialogGoIntoTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                OnDialog<FrmDispTreeSite>(d =>
                {
                    d.dt_result = OfferHelper.TurnDataTable("上海;北京");
                    d.Close();
                });
                Call(frm, "btn_AddDisArea_Click");
                Assert.Equal("上海;北京", Field<MemoEdit>(frm, "me_SiteText").Text);
                Assert.Equal("上海;北京", Quotes(frm).GetFocusedDataRow()["QDR_RELATIONSITE"]);
                Assert.Empty(TestEnv.Messages);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void AddSendAreaOpensTheSendAreaDialogAndReloadsTheAreas(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                LookUpEdit send = Field<LookUpEdit>(frm, "txt_SendArea");
                object area = send.EditValue;
                bool shown = false;
                OnDialog<FrmSendAreaMaintain>(d => { shown = true; d.Close(); });
                Call(frm, "btn_AddSendSite_Click");
                Assert.True(shown);
                Assert.Equal(area, send.EditValue);
                Assert.True(((DataTable)send.Properties.DataSource).Rows.Count >= 2);
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void AppendAndRemoveDispatchSitesOfTheQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                foreach (bool add in new[] { true, false })
                {
                    OnDialog<FrmAddSendSite>(d =>
                    {
                        Field<TextEdit>(d, "txtSendSite").Text = "北京";
                        d.GetType().GetMethod("textEdit1_Validating", Any).Invoke(d, new object[] { d, new System.ComponentModel.CancelEventArgs() });
                        ((IButtonControl)Field<SimpleButton>(d, "simpleButton1")).PerformClick();
                    });
                    Call(frm, add ? "btn_AddPlus_Click" : "btn_DelLess_Click");
                    Assert.All(Quotes(frm).GetSelectedRows().Select(h => Quotes(frm).GetDataRow(h)),
                        r => Assert.Equal(add, r["QDR_RELATIONSITE"].ToString().Contains("北京")));
                }
                Assert.Contains("上海", Quotes(frm).GetDataRow(0)["QDR_RELATIONSITE"].ToString());
                frm.Revocation();
            });
        }

        /// <summary>The screens whose 列表增加 works on the selected quotes.</summary>
        public static IEnumerable<object[]> SelectedSites => With(new[] { typeof(FrmHeadRecSendAddendFreight), typeof(FrmHeadRecDispAddendFreight) });

        [Theory]
        [MemberData(nameof(SelectedSites))]
        public void RemovingASiteLeavesTheQuotesThatAreNotSelected(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FocusRow(frm, 0);
                DataRow other = Quotes(frm).GetDataRow(1);
                string site = Stored("T_FINANCE_DISAREA", "QDA_QDRID", other["QDA_QDRID"].ToString()).First()["QDA_SITE"].ToString();
                object sites = other["QDR_RELATIONSITE"], loaded = other["ISLOAD"];
                OnDialog<FrmAddSendSite>(d =>
                {
                    Field<TextEdit>(d, "txtSendSite").Text = site;
                    d.GetType().GetMethod("textEdit1_Validating", Any).Invoke(d, new object[] { d, new System.ComponentModel.CancelEventArgs() });
                    ((IButtonControl)Field<SimpleButton>(d, "simpleButton1")).PerformClick();
                });
                Call(frm, "btn_DelLess_Click");
                Assert.Equal(new[] { 0 }, Quotes(frm).GetSelectedRows());
                Assert.Equal(sites, other["QDR_RELATIONSITE"]);
                Assert.Equal(loaded, other["ISLOAD"]);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void AppendingASiteAQuoteHasKeepsItOnce(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                OnDialog<FrmAddSendSite>(d =>
                {
                    Field<TextEdit>(d, "txtSendSite").Text = "上海;广州";
                    d.GetType().GetMethod("textEdit1_Validating", Any).Invoke(d, new object[] { d, new System.ComponentModel.CancelEventArgs() });
                    ((IButtonControl)Field<SimpleButton>(d, "simpleButton1")).PerformClick();
                });
                Call(frm, "btn_AddPlus_Click");
                Assert.All(Rows(Quotes(frm)).Select(r => r["QDR_RELATIONSITE"].ToString().Split(';').Where(s => s != "").ToList()),
                    sites => Assert.Equal(sites.Distinct(), sites));
                Assert.Contains("广州", Quotes(frm).GetDataRow(1)["QDR_RELATIONSITE"].ToString());
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(One))]
        public void PrintSiteCodePreviewsTheSitesAndRefusesNone(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Call(frm, "sb_PrintSiteCode_Click");
                Assert.Empty(TestEnv.Messages);
                Application.OpenForms.Cast<Form>().Single(f => f.Text == "XrReportCenterBigGoods").Close();
                Field<MemoEdit>(frm, "me_SiteText").Text = "";
                Call(frm, "sb_PrintSiteCode_Click");
                Assert.Equal(new[] { "详细:没有可打印数据" }, TestEnv.Messages);
            });
        }
    }
}
