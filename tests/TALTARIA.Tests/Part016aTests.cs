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
    /// Part 016 (helper a): the center and contract-area quote screens (FrmCenter*, FrmContract*). They share one
    /// shape: the quote grids (using / out of date), the quote editors, the formula editor and the helper buttons,
    /// each screen with its own copy of the same code (other names and values); so each job is tested on a center and a
    /// contract-area screen, and on the screens whose code for it takes another path.
    /// </summary>
    public class Part016aTests
    {
        static readonly Type[] Screens =
        {
            typeof(FrmCenterDiscountLineFee), typeof(FrmCenterDiscountTransFreight), typeof(FrmCenterDispFee), typeof(FrmCenterIncomingService),
            typeof(FrmCenterRecDispAddendFreight), typeof(FrmCenterRecOptationFee), typeof(FrmCenterRecSendAddendFreight), typeof(FrmCenterRecTransXFreight),
            typeof(FrmCenterTrunkLineFee), typeof(FrmContractComePayFee), typeof(FrmContractDispFee), typeof(FrmContractOptationFee),
            typeof(FrmContractPayDispFee), typeof(FrmContractPayLongFee), typeof(FrmContractPayReturnBillFee), typeof(FrmContractPayWeightFee),
            typeof(FrmContractRecReturnBillFee), typeof(FrmContractRecWeightFee), typeof(FrmContractTransFreight), typeof(FrmContractTrunkLine),
            typeof(FrmCenterRecDispFee), typeof(FrmCenterRecTransFreight), typeof(FrmContractRecLongFee),
        };

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        /// <summary>The representative center and contract-area screens.</summary>
        static readonly Type Center = typeof(FrmCenterDiscountLineFee), Contract = typeof(FrmContractDispFee);

        /// <summary>The given screens that have all the given members.</summary>
        static IEnumerable<object[]> With(Type[] screens, params string[] members) =>
            screens.Where(t => members.All(m => t.GetMember(m, Any).Length > 0)).Select(t => new object[] { t });

        /// <summary>Besides the two representatives: the screens that load a quote's details otherwise (dispatch fee,
        /// option fee), the one with a direction (come pay fee), the one without 保存 (pay weight fee) and the special-area
        /// screen (its Load adds a quote).</summary>
        public static IEnumerable<object[]> All => With(new[] { Center, Contract, typeof(FrmCenterDispFee), typeof(FrmCenterRecOptationFee),
            typeof(FrmContractComePayFee), typeof(FrmContractPayWeightFee), typeof(FrmCenterRecTransXFreight) });
        /// <summary>The come pay fee screen stores a quote's sites by its direction.</summary>
        public static IEnumerable<object[]> Saving => With(new[] { Center, Contract, typeof(FrmContractComePayFee) });

        /// <summary>The formulas are edited alike on every screen that has them (not on the contract-area pay weight fee
        /// screen, which has no 保存 for its quotes).</summary>
        public static IEnumerable<object[]> Formulas => With(new[] { Center, Contract });

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, Any).Invoke(o, new object[] { o, EventArgs.Empty });

        /// <summary>Opens the screen from the menu (the other screens of these tests closed). The special-area quote screen starts with a new quote (its Load adds
        /// one); it is dropped with 撤销 so that every screen starts alike.</summary>
        static BaseFrm Open(Type t)
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.Where(f => Screens.Contains(f.GetType())).ToArray()) f.Close();
            });
            BaseFrm frm = (BaseFrm)typeof(TestEnv).GetMethod("Open").MakeGenericMethod(t).Invoke(null, new object[] { "ZB001" });
            if (t == typeof(FrmCenterRecTransXFreight)) TestEnv.Ui(() => frm.Revocation());
            return frm;
        }

        /// <summary>Focuses the quote row that matches.</summary>
        static DataRow Focus(BaseFrm frm, Func<DataRow, bool> match)
        {
            GridView view = Quotes(frm);
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => match(view.GetDataRow(h)));
            return view.GetFocusedDataRow();
        }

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

        static GridView Quotes(BaseFrm frm) => Field<GridView>(frm, "gv_UsingQprice");

        static string Fee(BaseFrm frm) => Field<string>(frm, "strFeeType");

        /// <summary>Types a value into an editor and leaves it (its binding writes the value into the row).</summary>
        static void Input(BaseEdit editor, object value)
        {
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>The server's rows of the table whose field has that value.</summary>
        static DataRow[] Rows(string table, string field, object value) =>
            HttpHelper.TransData(ServerName.BMPService, "qry" + table,
                JsonConvertHelper.DicToTableJson(new Dictionary<string, string> { { field, value.ToString() } }, table + "_QRY"))
                .Tables[0].Rows.Cast<DataRow>().ToArray();

        /// <summary>The server's quote rows of that name.</summary>
        static DataRow[] Stored(string name) => Rows("T_FINANCE_QPRICE", "QE_NAME", name);

        /// <summary>Clicks the screen's button (through the handler its designer wires).</summary>
        static void Click(Form frm, string button) => ((IButtonControl)Field<SimpleButton>(frm, button)).PerformClick();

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

        static string Unique(string what) => what + Guid.NewGuid().ToString("N").Substring(0, 6);

        [Theory]
        [MemberData(nameof(All))]
        public void ScreenOpensFromTheMenuWithItsQuotesAndTheirFormulas(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                GridView view = Quotes(frm);
                Assert.True(view.RowCount >= 2);
                Assert.All(Enumerable.Range(0, view.RowCount), h => Assert.Equal(Fee(frm), view.GetDataRow(h)["QE_FEETYPE"]));
                DataRow first = view.GetFocusedDataRow();
                Assert.Equal(first["QE_NAME"], Field<TextEdit>(frm, "txt_QE_NAME").Text);
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                Assert.Equal(2, formulas.RowCount);
                Assert.Equal(first["QE_ID"], formulas.GetDataRow(0)["FM_QEID"]);
                Assert.Empty(TestEnv.Messages);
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
                GridView view = Quotes(frm);
                Assert.Contains(Enumerable.Range(0, view.RowCount), h => view.GetDataRow(h)["QE_NAME"].ToString() == name);
            });
        }

        [Theory]
        [MemberData(nameof(Saving))]
        public void ModifyAndSaveUpdatesTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("改名报价");
            TestEnv.Ui(() =>
            {
                Quotes(frm).FocusedRowHandle = 1;
                string id = Quotes(frm).GetFocusedDataRow()["QDA_QDRID"].ToString();
                frm.Modify();
                Input(Field<TextEdit>(frm, "txt_QE_NAME"), name);
                frm.Save();
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Equal(id, Stored(name).Single()["QDA_QDRID"]);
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
                string id = AddFormula(frm, "w*3", r => r["QE_NAME"].ToString() == name);
                Assert.NotEmpty(Rows("T_FINANCE_FORMULAS", "FM_QEID", id));
                int before = Quotes(frm).RowCount;
                frm.Delete();
                Assert.Equal(before - 1, Quotes(frm).RowCount);
                frm.Save();
                Assert.Equal(new[] { "保存成功", "你确定要删除选中的数据吗？", "保存成功" }, TestEnv.Messages);
                Assert.Empty(Stored(name));
                Assert.Empty(Rows("T_FINANCE_FORMULAS", "FM_QEID", id));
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

        /// <summary>中心付派费 right after opening: its quotes count as unchanged, so a formula can be added and 关闭 asks nothing.</summary>
        [Fact]
        public void DispatchFeeRightAfterOpeningAddsAFormulaAndClosesWithoutAsking()
        {
            BaseFrm frm = Open(typeof(FrmCenterDispFee));
            TestEnv.Ui(() =>
            {
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                int before = formulas.RowCount;
                Click(frm, "btn_AddFormulas");
                Assert.Equal(before + 1, formulas.RowCount);
                Click(frm, "btn_Cancel");
                frm.Exit();
                Assert.True(frm.IsDisposed);
                Assert.Empty(TestEnv.Messages);
            });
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

        public static IEnumerable<object[]> Tabs => With(new[] { Center });

        [Theory]
        [MemberData(nameof(Tabs))]
        public void OutOfDateTabBindsTheEditorsToItsQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Field<DevExpress.XtraTab.XtraTabControl>(frm, "tabInfo").SelectedTabPageIndex = 1;
                Assert.Null(Field<CurDataSource>(frm, "curDataSource1").CurPanelControl);
                Assert.Same(Field<GroupControl>(frm, "groupControl1"), Field<CurDataSource>(frm, "curDataSource2").CurPanelControl);
                Assert.Same(Field<DataTable>(frm, "dt_overResult"), Field<CurDataSource>(frm, "curDataSource2").DataSource);
                Assert.Empty(TestEnv.Messages);
            });
        }

        /// <summary>A send area chosen on the out-of-date tab is not written into the in-use quote.</summary>
        [Theory]
        [InlineData(typeof(FrmCenterRecOptationFee))]
        [InlineData(typeof(FrmCenterRecDispFee))]
        public void SendAreaOnTheOutOfDateTabLeavesTheInUseQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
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

        /// <summary>Focuses the second quote (or the one that matches) and turns to its formulas. The center screens mark the loaded quote changed
        /// (their LoadDetail writes the dispatch sites again), and under Mono leaving a quote editor writes its value again;
        /// the screens then ask to save the quotes first, which is done here.</summary>
        static void FormulasOfSecondQuote(BaseFrm frm, Func<DataRow, bool> quote = null)
        {
            Field<Control>(frm, "gc_Formulas").Focus();
            if (Field<DataTable>(frm, "dt_usingResult").GetChanges() != null) frm.Save();
            if (quote == null) Quotes(frm).FocusedRowHandle = 1; else Focus(frm, quote);
            TestEnv.Messages.Clear();
        }

        /// <summary>Adds a formula to the second quote, or the one that matches (after its last weight range), and saves it; returns the quote's id.</summary>
        static string AddFormula(BaseFrm frm, string text, Func<DataRow, bool> quote = null)
        {
            FormulasOfSecondQuote(frm, quote);
            Click(frm, "btn_AddFormulas");
            TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
            decimal from = decimal.Parse(range.Text.Split('<')[0]);
            Input(range, range.Text + (from + 5));
            Input(Field<TextEdit>(frm, "txt_FM_TEXT"), text);
            Click(frm, "btn_SaveFormulas");
            return Quotes(frm).GetFocusedDataRow()["QE_ID"].ToString();
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaAddAndSaveStoresIt(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string text = "w*" + new Random().Next(2, 99);
                string quote = AddFormula(frm, text);
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                Assert.Contains(Rows("T_FINANCE_FORMULAS", "FM_QEID", quote), r => r["FM_TEXT"].ToString() == text);
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                Assert.Contains(Enumerable.Range(0, formulas.RowCount), h => formulas.GetDataRow(h)["FM_TEXT"].ToString() == text);
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaDeleteAndSaveRemovesIt(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string text = "w*" + new Random().Next(100, 199);
                string quote = AddFormula(frm, text);
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                formulas.FocusedRowHandle = Enumerable.Range(0, formulas.RowCount).First(h => formulas.GetDataRow(h)["FM_TEXT"].ToString() == text);
                Click(frm, "btn_DeleteFormulas");
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(new[] { "保存成功", "保存成功" }, TestEnv.Messages);
                Assert.DoesNotContain(Rows("T_FINANCE_FORMULAS", "FM_QEID", quote), r => r["FM_TEXT"].ToString() == text);
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaCancelDropsTheNewFormula(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                int before = formulas.RowCount;
                Click(frm, "btn_AddFormulas");
                Assert.Equal(before + 1, formulas.RowCount);
                Click(frm, "btn_Cancel");
                Assert.Equal(before, formulas.RowCount);
                Assert.Empty(TestEnv.Messages);
            });
        }

        /// <summary>A formula save that the server refuses (another user stored a formula of that number on the quote
        /// meanwhile) keeps the unsaved formula on the screen.</summary>
        [Theory]
        [InlineData(typeof(FrmContractDispFee))]
        [InlineData(typeof(FrmContractComePayFee))]
        [InlineData(typeof(FrmContractOptationFee))]
        [InlineData(typeof(FrmContractPayDispFee))]
        [InlineData(typeof(FrmContractPayWeightFee))]
        [InlineData(typeof(FrmContractRecLongFee))]
        [InlineData(typeof(FrmCenterRecSendAddendFreight))]
        [InlineData(typeof(FrmCenterRecTransFreight))]
        public void FormulaSaveThatFailsKeepsTheUnsavedFormula(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                decimal from = decimal.Parse(range.Text.Split('<')[0]);
                Input(range, range.Text + (from + 5));
                string text = "w*" + new Random().Next(200, 299);
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), text);
                DataRow added = Field<GridView>(frm, "gv_Formulas").GetFocusedDataRow();
                Dictionary<string, string> other = added.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => added[c].ToString());
                other["FM_TEXT"] = "w*1";
                other["FM_BEGINWEIGHT"] = from.ToString();
                other["FM_ENDWEIGHT"] = (from + 5).ToString();
                Assert.True(Utility.IsTranOK(HttpHelper.TransData(ServerName.BMPService, MethodName.saveFormulas, JsonConvertHelper.DicToTableJson(other, "T_FINANCE_FORMULAS_ADD"))));
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(new[] { "保存失败" }, TestEnv.Messages);
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                Assert.Contains(Enumerable.Range(0, formulas.RowCount), h => formulas.GetDataRow(h)["FM_TEXT"].ToString() == text);
                Click(frm, "btn_Cancel");
                HttpHelper.TransData(ServerName.BMPService, MethodName.saveFormulas, JsonConvertHelper.DicToTableJson(other, "T_FINANCE_FORMULAS_DEL"));
            });
        }

        [Theory]
        [MemberData(nameof(Discount))]
        [InlineData(typeof(FrmCenterRecTransFreight))]
        [InlineData(typeof(FrmCenterRecTransXFreight))]
        [InlineData(typeof(FrmCenterTrunkLineFee))]
        [InlineData(typeof(FrmContractDispFee))]
        [InlineData(typeof(FrmContractComePayFee))]
        [InlineData(typeof(FrmContractOptationFee))]
        [InlineData(typeof(FrmContractPayDispFee))]
        [InlineData(typeof(FrmContractPayLongFee))]
        [InlineData(typeof(FrmContractPayReturnBillFee))]
        [InlineData(typeof(FrmContractRecLongFee))]
        public void FormulaAddAfterADeleteChecksTheNewFormula(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_DeleteFormulas");
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                Input(range, range.Text + "20");
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), "w*2");
                GridView formulas = Field<GridView>(frm, "gv_Formulas");
                int before = formulas.RowCount;
                Click(frm, "btn_AddFormulas");
                Assert.Equal(before + 1, formulas.RowCount);
                Assert.Empty(TestEnv.Messages);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>A new formula takes the number after the highest one (after 9 and 10 comes 11, not 10 again).</summary>
        [Fact]
        public void FormulaAddNumbersTheNewFormulaAfterTheHighest()
        {
            BaseFrm frm = Open(typeof(FrmCenterTrunkLineFee));
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                DataTable formulas = Field<DataTable>(frm, "dt_Formulas");
                formulas.Rows[0]["FM_NAME"] = "9";
                formulas.Rows[1]["FM_NAME"] = "10";
                formulas.AcceptChanges();
                Click(frm, "btn_AddFormulas");
                Assert.Equal("11", Field<GridView>(frm, "gv_Formulas").GetFocusedDataRow()["FM_NAME"]);
                Click(frm, "btn_Cancel");
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void FormulaSaveRefusesAnEmptyOrMalformedWeightRange(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                Input(Field<TextEdit>(frm, "txt_FM_TEXT"), "w*2");
                Input(range, "");
                Click(frm, "btn_SaveFormulas");
                Input(range, "1+<w≤2");
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(new[] { "重量范围不能为空", "重量范围输入格式错误" }, TestEnv.Messages);
                Click(frm, "btn_Cancel");
            });
        }

        [Theory]
        [InlineData(typeof(FrmCenterRecSendAddendFreight))]
        [InlineData(typeof(FrmCenterRecTransFreight))]
        [InlineData(typeof(FrmCenterRecTransXFreight))]
        [InlineData(typeof(FrmCenterRecOptationFee))]
        [InlineData(typeof(FrmCenterTrunkLineFee))]
        [InlineData(typeof(FrmContractComePayFee))]
        [InlineData(typeof(FrmContractDispFee))]
        [InlineData(typeof(FrmContractPayLongFee))]
        [InlineData(typeof(FrmContractPayReturnBillFee))]
        public void FormulaSaveFromAnotherFormulaRefusesTheUnfinishedNewRange(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                Field<GridView>(frm, "gv_Formulas").FocusedRowHandle = 0;
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(new[] { "重量范围输入格式错误" }, TestEnv.Messages);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>The same, the new range's ≤ taken out.</summary>
        [Theory]
        [InlineData(typeof(FrmContractTransFreight))]
        [InlineData(typeof(FrmContractTrunkLine))]
        public void FormulaSaveFromAnotherFormulaRefusesANewRangeWithoutItsEnd(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                Input(range, range.Text.TrimEnd('≤'));
                Field<GridView>(frm, "gv_Formulas").FocusedRowHandle = 0;
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(new[] { "重量范围输入格式错误" }, TestEnv.Messages);
                Click(frm, "btn_Cancel");
            });
        }

        [Theory]
        [MemberData(nameof(Formulas))]
        public void SymbolButtonsWriteIntoTheFormula(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION"), text = Field<TextEdit>(frm, "txt_FM_TEXT");
                range.Text = "1w"; range.SelectionStart = 1;
                Click(frm, "btn_LessThan");
                range.SelectionStart = 3;
                Click(frm, "btn_LessThanOrEqual");
                text.Focus(); text.Text = "w2"; text.SelectionStart = 1;
                Click(frm, "btn_Multiplication");
                text.SelectionStart = 3;
                Click(frm, "btn_Plus");
                Assert.Equal("1<w≤", range.Text);
                Assert.Equal("w*2+", text.Text);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>The discount fee screens (their own formula checks).</summary>
        public static IEnumerable<object[]> Discount => With(new[] { Center, typeof(FrmCenterDiscountTransFreight) });
        public static IEnumerable<object[]> TrailingSpace => Discount.Concat(With(new[] { Contract }));

        [Theory]
        [MemberData(nameof(TrailingSpace))]
        public void SymbolButtonAfterATrailingSpaceWritesAtTheEnd(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                range.Text = "1w "; range.SelectionStart = 3;
                Click(frm, "btn_LessThanOrEqual");
                Assert.Equal("1w≤", range.Text);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>The screens whose symbol buttons trim the formula's spaces.</summary>
        public static IEnumerable<object[]> LeadingSpace => Discount.Concat(With(new[] { typeof(FrmCenterRecOptationFee), typeof(FrmCenterRecSendAddendFreight),
            typeof(FrmCenterRecTransFreight), typeof(FrmCenterRecTransXFreight), typeof(FrmContractComePayFee), Contract, typeof(FrmContractOptationFee),
            typeof(FrmContractPayDispFee), typeof(FrmContractPayLongFee), typeof(FrmContractPayReturnBillFee), typeof(FrmContractPayWeightFee),
            typeof(FrmContractRecLongFee), typeof(FrmContractRecReturnBillFee), typeof(FrmContractRecWeightFee), typeof(FrmContractTransFreight),
            typeof(FrmContractTrunkLine), typeof(FrmCenterTrunkLineFee) }));

        [Theory]
        [MemberData(nameof(LeadingSpace))]
        public void SymbolButtonAfterALeadingSpaceWritesAtTheCaret(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION"), text = Field<TextEdit>(frm, "txt_FM_TEXT");
                range.Text = " 1w"; range.SelectionStart = 2;
                Click(frm, "btn_LessThan");
                Assert.Equal("1<w", range.Text);
                text.Focus(); text.Text = "  w2"; text.SelectionStart = 3;
                Click(frm, "btn_Multiplication");
                Assert.Equal("w*2", text.Text);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>A symbol goes in at the caret also when the range ends with a space.</summary>
        [Theory]
        [InlineData(typeof(FrmCenterIncomingService))]
        [InlineData(typeof(FrmCenterRecDispAddendFreight))]
        public void SymbolButtonGoesInAtTheCaretAfterASpace(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                FormulasOfSecondQuote(frm);
                Click(frm, "btn_AddFormulas");
                TextEdit range = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                range.Text = "1w "; range.SelectionStart = 3;
                Click(frm, "btn_LessThanOrEqual");
                Assert.Equal("1w ≤", range.Text);
                Click(frm, "btn_Cancel");
            });
        }

        /// <summary>The contract-area long fee screen copies through a helper of its own.</summary>
        public static IEnumerable<object[]> Button(string button) =>
            With(new[] { Center, Contract }.Concat(button == "sb_Copy" ? new[] { typeof(FrmContractRecLongFee) } : new Type[0]).ToArray(), "Save", button + "_Click");

        [Theory]
        [MemberData(nameof(Button), "sb_AllDate")]
        public void BatchDatesSetTheStartOfTheSelectedQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
                Field<CheckEdit>(frm, "ck_Enable").Checked = true;
                Field<DateEdit>(frm, "date_Start").EditValue = new DateTime(2025, 5, 1);
                string start = Field<DateEdit>(frm, "date_Start").Text;
                Click(frm, "sb_AllDate");
                Assert.Equal(new[] { "是否进行批量修改选中报价的启用、截止时间", "修改成功" }, TestEnv.Messages);
                Assert.Equal(start, row["QE_STARTDATE"]);
                string id = row["QDA_QDRID"].ToString();
                frm.Save();
                Assert.Equal(Convert.ToDateTime(start), Convert.ToDateTime(Rows("T_FINANCE_QPRICE", "QDA_QDRID", id).Single()["QE_STARTDATE"]));
            });
        }

        [Theory]
        [MemberData(nameof(Button), "sb_Copy")]
        public void CopyAddsACopyOfTheQuoteThatSaveStores(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow original = Focus(frm, r => true);
                int before = Quotes(frm).RowCount;
                Click(frm, "sb_Copy");
                Assert.Equal(before + 1, Quotes(frm).RowCount);
                DataRow copy = Quotes(frm).GetDataRow(before);
                Assert.Equal(original["QE_ID"], copy["QE_OLD_ID"]);
                Assert.NotEqual(original["QDA_QDRID"], copy["QDA_QDRID"]);
                string id = copy["QDA_QDRID"].ToString(), name = copy["QE_NAME"].ToString();
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
                Assert.Equal(name, Rows("T_FINANCE_QPRICE", "QDA_QDRID", id).Single()["QE_NAME"]);
            });
        }

        /// <summary>A copy or batch copy for which the server gives no new relation id is refused, not added with an empty id.</summary>
        [Theory]
        [InlineData("sb_Copy")]
        [InlineData("sb_AllCopy")]
        public void CopyIsRefusedWhenTheServerGivesNoNewRelationId(string button)
        {
            BaseFrm frm = Open(typeof(FrmCenterRecSendAddendFreight));
            TestEnv.ServerSql("CREATE TABLE IF NOT EXISTS TAB_SEQUENCE (SEQUENCE_NAME TEXT, SEQUENCE_VALUE NUMERIC)");
            foreach (string op in new[] { "INSERT", "UPDATE" })
                TestEnv.ServerSql("CREATE TRIGGER NO_DISPRELATION_" + op + " BEFORE " + op + " ON TAB_SEQUENCE WHEN NEW.SEQUENCE_NAME = 'SEQUENCE_DISPRELATION' BEGIN SELECT RAISE(ABORT, 'no sequence'); END");
            try
            {
                TestEnv.Ui(() =>
                {
                    Focus(frm, r => true);
                    int before = Quotes(frm).RowCount;
                    Click(frm, button);
                    Assert.Equal("访问服务器失败", TestEnv.Messages.Last());
                    Assert.Equal(before, Quotes(frm).RowCount);
                    frm.Revocation();
                });
            }
            finally
            {
                foreach (string op in new[] { "INSERT", "UPDATE" }) TestEnv.ServerSql("DROP TRIGGER IF EXISTS NO_DISPRELATION_" + op);
            }
        }

        [Theory]
        [MemberData(nameof(Button), "sb_AllCopy")]
        public void BatchCopyAddsACopyOfEachSelectedQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow original = Focus(frm, r => true);
                int before = Quotes(frm).RowCount;
                Click(frm, "sb_AllCopy");
                Assert.Equal(new[] { "确定要复制选择的报价吗？" }, TestEnv.Messages);
                Assert.Equal(before + 1, Quotes(frm).RowCount);
                Assert.Equal(original["QE_ID"], Quotes(frm).GetDataRow(before)["QE_OLD_ID"]);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Button), "sb_Select")]
        public void FindShowsTheQuotesOfTheGivenName(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                string name = Quotes(frm).GetDataRow(0)["QE_NAME"].ToString();
                OnDialog<FrmSelectPrice>(dlg =>
                {
                    Field<TextEdit>(dlg, "txt_QE_NAME").Text = name;
                    Click(dlg, "sb_Serach");
                });
                Click(frm, "sb_Select");
                Assert.Equal(1, Quotes(frm).RowCount);
                Assert.Equal(name, Quotes(frm).GetDataRow(0)["QE_NAME"]);
            });
        }

        [Theory]
        [MemberData(nameof(Button), "sb_PrintSiteCode")]
        public void PrintShowsTheDispatchSitesOfTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Input(Field<MemoEdit>(frm, "me_SiteText"), ";上海;");
                Click(frm, "sb_PrintSiteCode");
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "XrReportCenterBigGoods");
                DataTable shown = (DataTable)preview.Controls.OfType<DataGridView>().Single().DataSource;
                Assert.Equal(new[] { "上海" }, shown.Rows.Cast<DataRow>().Select(r => r["DESTINATION_NAME"].ToString()).ToArray());
                preview.Close();
                Input(Field<MemoEdit>(frm, "me_SiteText"), "");
                Click(frm, "sb_PrintSiteCode");
                Assert.Equal(new[] { "详细:没有可打印数据" }, TestEnv.Messages);
            });
        }

        [Theory]
        [MemberData(nameof(Button), "btn_AddSendSite")]
        public void AddSendAreaOpensTheSendAreaMaintenanceOfTheFee(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Form opened = null;
                TestEnv.OnDialog = f =>
                {
                    if (!(f is FrmSendAreaMaintain || f is FrmEmployeeMaintain)) return false;
                    TestEnv.OnDialog = null;
                    opened = f;
                    f.Close();
                    return true;
                };
                Click(frm, "btn_AddSendSite");
                Assert.NotNull(opened);
                Assert.Equal(Fee(frm), Field<string>(opened, "strFeeType"));
                Assert.True(((DataTable)Field<LookUpEdit>(frm, "txt_SendArea").Properties.DataSource).Rows.Count >= 2);
            });
        }

        [Theory]
        [MemberData(nameof(Button), "btn_AddDisArea")]
        public void AddDispatchAreaWritesTheChosenSitesIntoTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
                TestEnv.OnDialog = f =>
                {
                    PropertyInfo prop = f.GetType().GetProperty("dt_result");
                    if (prop == null) return false;
                    TestEnv.OnDialog = null;
                    DataTable chosen = ((DataTable)prop.GetValue(f)).Clone();
                    foreach (string c in new[] { "DESTINATION_NAME", "EMPLOYEE_NAME" })
                        if (!chosen.Columns.Contains(c)) chosen.Columns.Add(c);
                    chosen.Rows.Add(chosen.NewRow());
                    chosen.Rows[0]["DESTINATION_NAME"] = chosen.Rows[0]["EMPLOYEE_NAME"] = "北京";
                    prop.SetValue(f, chosen);
                    f.Close();
                    return true;
                };
                Click(frm, "btn_AddDisArea");
                Assert.Contains("北京", Field<MemoEdit>(frm, "me_SiteText").Text);
                Assert.Equal(Field<MemoEdit>(frm, "me_SiteText").Text, row["QDR_RELATIONSITE"]);
                frm.Revocation();
            });
        }

        /// <summary>Buttons of the center screens (the same code on each).</summary>
        public static IEnumerable<object[]> Has(string button) => With(new[] { Center }, button + "_Click");

        [Theory]
        [MemberData(nameof(Has), "btn_AddCenter")]
        public void AddCenterWritesTheCheckedCentersIntoTheQuote(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
                Input(Field<MemoEdit>(frm, "memo_Center"), "");
                OnDialog<FrmCenterTreeSite>(dlg =>
                {
                    DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(dlg, "tree_DispList");
                    Func<IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode>, IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode>> all = null;
                    all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())));
                    all(tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>()).Single(n => Equals(n.GetValue(0), "上海中心")).Checked = true;
                    Click(dlg, "sb_Choose");
                });
                Click(frm, "btn_AddCenter");
                Assert.Equal("上海中心", Field<MemoEdit>(frm, "memo_Center").Text.Trim(';'));
                Assert.Equal(Field<MemoEdit>(frm, "memo_Center").Text, row["QE_TIMELIMITED"]);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Has), "sbt_QE_STARTUP")]
        public void BatchStartupPausesTheSelectedQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
                Field<ComboBoxEdit>(frm, "cbe_QE_STARTUP").Text = "暂停";
                Click(frm, "sbt_QE_STARTUP");
                Assert.Equal("0", row["QE_STARTUP"]);
                string id = row["QDA_QDRID"].ToString();
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
                Assert.Equal("0", Rows("T_FINANCE_QPRICE", "QDA_QDRID", id).Single()["QE_STARTUP"]);
            });
        }

        /// <summary>Answers the dispatch-site dialog (FrmAddSendSite) with one destination.</summary>
        static void ChooseDestination(string name) =>
            OnDialog<FrmAddSendSite>(dlg =>
            {
                Field<TextEdit>(dlg, "txtSendSite").Text = name;
                dlg.GetType().GetMethod("textEdit1_Validating", Any).Invoke(dlg, new object[] { dlg, new System.ComponentModel.CancelEventArgs() });
                Click(dlg, "simpleButton1");
            });

        [Theory]
        [MemberData(nameof(Has), "btn_AddPlus")]
        public void AddSitesAppendsTheChosenSiteToTheSelectedQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                DataRow row = Focus(frm, r => true);
                ChooseDestination("北京");
                Click(frm, "btn_AddPlus");
                Assert.EndsWith(";北京;", row["QDR_RELATIONSITE"].ToString());
                frm.Revocation();
            });
        }

        /// <summary>列表减少 takes the chosen site out of the selected quotes only, as 列表增加 adds it to them.</summary>
        [Theory]
        [MemberData(nameof(Has), "btn_DelLess")]
        [InlineData(typeof(FrmCenterRecSendAddendFreight))]
        public void RemoveSitesLeavesTheQuotesThatAreNotSelected(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Focus(frm, r => true);
                DataRow other = Quotes(frm).GetDataRow(1);
                object sites = other["QDR_RELATIONSITE"], loaded = other["ISLOAD"];
                ChooseDestination(Rows("T_FINANCE_DISAREA", "QDA_QDRID", other["QDA_QDRID"]).First()["QDA_SITE"].ToString());
                Click(frm, "btn_DelLess");
                Assert.Equal(new[] { 0 }, Quotes(frm).GetSelectedRows());
                Assert.Equal(sites, other["QDR_RELATIONSITE"]);
                Assert.Equal(loaded, other["ISLOAD"]);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Has), "btn_AddPlus")]
        public void AddSitesKeepsASiteTheQuoteHasOnce(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                Focus(frm, r => true);
                Quotes(frm).SelectRow(1);
                DataRow row = Quotes(frm).GetDataRow(1);
                string site = Rows("T_FINANCE_DISAREA", "QDA_QDRID", row["QDA_QDRID"]).First()["QDA_SITE"].ToString();
                ChooseDestination(site);
                Click(frm, "btn_AddPlus");
                List<string> sites = row["QDR_RELATIONSITE"].ToString().Split(';').Where(s => s != "").ToList();
                Assert.Equal(sites.Distinct(), sites);
                Assert.Contains(site, sites);
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Has), "btn_DelLess")]
        public void RemoveSitesTakesTheChosenSiteOutOfTheQuotes(Type screen)
        {
            BaseFrm frm = Open(screen);
            TestEnv.Ui(() =>
            {
                GridView view = Quotes(frm);
                view.SelectAll();
                ChooseDestination("上海");
                Click(frm, "btn_DelLess");
                Assert.All(Enumerable.Range(0, view.RowCount), h => Assert.DoesNotContain("上海", view.GetDataRow(h)["QDR_RELATIONSITE"].ToString()));
                Assert.Contains("北京", view.GetDataRow(1)["QDR_RELATIONSITE"].ToString());
                frm.Revocation();
            });
        }

        [Theory]
        [MemberData(nameof(Has), "btnOfferManage")]
        public void SpecialAreaQuoteOpensForTheCenterAndSitesAndSaves(Type screen)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("特殊区域");
            TestEnv.Ui(() =>
            {
                foreach (Form f in TestEnv.Main.MdiChildren.OfType<FrmCenterRecTransXFreight>().ToArray()) f.Close();
                Focus(frm, r => true);
                Input(Field<MemoEdit>(frm, "memo_Center"), "上海中心");
                Input(Field<MemoEdit>(frm, "me_SiteText"), ";北京;");
                Click(frm, "btnOfferManage");
                FrmCenterRecTransXFreight special = TestEnv.Main.MdiChildren.OfType<FrmCenterRecTransXFreight>().Single();
                DataRow added = Quotes(special).GetFocusedDataRow();
                Assert.Equal(DataRowState.Added, added.RowState);
                Assert.Equal("上海中心", added["QE_TIMELIMITED"]);
                Assert.Equal(";北京;", added["QDR_RELATIONSITE"]);
                Input(Field<TextEdit>(special, "txt_QE_NAME"), name);
                LookUpEdit send = Field<LookUpEdit>(special, "txt_SendArea");
                Input(send, ((DataTable)send.Properties.DataSource).Rows[0]["QSR_ID"]);
                Input(Field<DateEdit>(special, "date_QE_STARTDATE"), DateTime.Today);
                Input(Field<DateEdit>(special, "date_QE_ENDDATE"), DateTime.Today.AddYears(1));
                special.Save();
                Assert.Equal(new[] { "保存成功" }, TestEnv.Messages);
                DataRow saved = Stored(name).Single();
                Assert.Equal("1", saved["CREATEPOSTID"]);
                Assert.Equal("中心收干线费", saved["QE_FEETYPE"]);
                special.Close();
            });
        }

        [Fact]
        public void ContractAreaComePayFeeSwitchesTheAreaButtonsWithTheDirection()
        {
            BaseFrm frm = Open(typeof(FrmContractComePayFee));
            TestEnv.Ui(() =>
            {
                ComboBoxEdit direction = Field<ComboBoxEdit>(frm, "comboBoxEdit1");
                direction.SelectedIndex = 1;
                Assert.Equal("添加寄件区域", Field<SimpleButton>(frm, "btn_AddSendSite").Text);
                Assert.Equal("添加承包区", Field<SimpleButton>(frm, "btn_AddDisArea").Text);
                direction.SelectedIndex = 0;
                Assert.Equal("添加承包区", Field<SimpleButton>(frm, "btn_AddSendSite").Text);
                Assert.Equal("添加派件区域", Field<SimpleButton>(frm, "btn_AddDisArea").Text);
                Type opened = null;
                TestEnv.OnDialog = f => { if (!(f is BaseFrm)) return false; TestEnv.OnDialog = null; opened = f.GetType(); f.Close(); return true; };
                Click(frm, "btn_AddSendSite");
                Assert.Equal(typeof(FrmEmployeeMaintain), opened);
            });
        }

        /// <summary>Runs the user's steps in a dialog after the dialog check returns (so that the message boxes they
        /// show are answered too).</summary>
        static void Later(Form dialog, Action steps) => dialog.BeginInvoke(new MethodInvoker(steps));

        [Theory]
        [InlineData(typeof(FrmCenterTrunkLineFee), typeof(FrmSendAreaMaintain))]
        [InlineData(typeof(FrmContractTrunkLine), typeof(FrmEmployeeMaintain))]
        public void SendAreaMaintenanceAddsAndSavesASendArea(Type screen, Type dialog)
        {
            BaseFrm frm = Open(screen);
            string name = Unique("寄件区");
            TestEnv.Ui(() =>
            {
                List<string> seen = null;
                TestEnv.OnDialog = f =>
                {
                    if (f.GetType() != dialog) return false;
                    TestEnv.OnDialog = null;
                    Later(f, () =>
                    {
                        Click(f, "btn_Add");
                        Input(Field<TextEdit>(f, "txt_QSR_RELATIONNAME"), name);
                        Click(f, "btn_Save");
                        seen = TestEnv.Messages.ToList();
                        f.Close();
                    });
                    return true;
                };
                Click(frm, "btn_AddSendSite");
                Assert.Equal(new[] { "数据保存成功" }, seen);
                DataRow saved = Rows("T_FINANCE_SENDRELATION", "QSR_RELATIONNAME", name).Single();
                Assert.Equal(Fee(frm), saved["QSR_FEETYPE"]);
                DataTable areas = (DataTable)Field<LookUpEdit>(frm, "txt_SendArea").Properties.DataSource;
                Assert.Contains(areas.Rows.Cast<DataRow>(), r => r["QSR_RELATIONNAME"].ToString() == name);
            });
        }

        [Fact]
        public void SendAreaMaintenanceDeletesASendAreaAndRefusesAnEmptyNumber()
        {
            BaseFrm frm = Open(typeof(FrmCenterTrunkLineFee));
            string name = Unique("寄件区");
            TestEnv.Ui(() =>
            {
                List<string> seen = null;
                OnDialog<FrmSendAreaMaintain>(f => Later(f, () =>
                {
                    Click(f, "btn_Add");
                    Input(Field<TextEdit>(f, "txt_QSR_RELATIONNAME"), name);
                    Click(f, "btn_Save");
                    GridView areas = Field<GridView>(f, "gv_SendArea");
                    areas.FocusedRowHandle = Enumerable.Range(0, areas.RowCount).First(h => areas.GetDataRow(h)["QSR_RELATIONNAME"].ToString() == name);
                    Click(f, "btn_Delete");
                    Click(f, "btn_Save");
                    Click(f, "btn_Add");
                    Click(f, "btn_Save");
                    Click(f, "sb_Cancel");
                    seen = TestEnv.Messages.ToList();
                    f.Close();
                }));
                Click(frm, "btn_AddSendSite");
                Assert.Equal(new[] { "数据保存成功", "你确定要删除选中的数据吗？", "数据保存成功", "寄件网点编号不能为空" }, seen);
                Assert.Empty(Rows("T_FINANCE_SENDRELATION", "QSR_RELATIONNAME", name));
            });
        }

        /// <summary>A send area naming a site that does not exist is not saved (its sites would be dropped).</summary>
        [Fact]
        public void SendAreaMaintenanceRefusesASiteThatDoesNotExist()
        {
            BaseFrm frm = Open(typeof(FrmCenterTrunkLineFee));
            string name = Unique("寄件区");
            TestEnv.Ui(() =>
            {
                List<string> seen = null;
                OnDialog<FrmSendAreaMaintain>(f => Later(f, () =>
                {
                    Click(f, "btn_Add");
                    Input(Field<TextEdit>(f, "txt_QSR_RELATIONNAME"), name);
                    Input(Field<MemoEdit>(f, "memo_SendSite"), "上海浦东网点;浦东网点");
                    Click(f, "btn_Save");
                    Click(f, "sb_Cancel");
                    seen = TestEnv.Messages.ToList();
                    f.Close();
                }));
                Click(frm, "btn_AddSendSite");
                Assert.Equal(new[] { "详细：浦东网点寄件网点不存在" }, seen);
                Assert.Empty(Rows("T_FINANCE_SENDRELATION", "QSR_RELATIONNAME", name));
            });
        }

        [Fact]
        public void ContractAreaPayWeightFeeAddsAndDeletesQuotesInItsGrid()
        {
            BaseFrm frm = Open(typeof(FrmContractPayWeightFee));
            TestEnv.Ui(() =>
            {
                int before = Quotes(frm).RowCount;
                frm.Add();
                Assert.Equal(before + 1, Quotes(frm).RowCount);
                Assert.Equal("一级承包区付超重费", Quotes(frm).GetFocusedDataRow()["QE_FEETYPE"]);
                frm.Delete();
                Assert.Equal(before, Quotes(frm).RowCount);
                Assert.Equal(new[] { "你确定要删除选中的数据吗？" }, TestEnv.Messages);
            });
        }
    }
}