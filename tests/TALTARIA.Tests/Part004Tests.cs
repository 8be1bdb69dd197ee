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
    /// Part 004 (contract customers): quotes and their areas, waybill entry, scans and dispatch bills.
    /// </summary>
    public class Part004Tests
    {
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        static void Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        static void Click(object o, string button) => Call(o, button + "_Click", null, EventArgs.Empty);

        /// <summary>Clicks the form's button that shows this caption.</summary>
        static void ClickText(Form f, string caption)
        {
            SimpleButton b = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(x => x.GetValue(f)).OfType<SimpleButton>().First(x => x.Text == caption);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>Types into an editor and leaves it, as a user does.</summary>
        static void Type(Form f, string editor, string text)
        {
            Control c = Field<Control>(f, editor);
            c.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        /// <summary>Rows of a server table (the stand-in's db).</summary>
        static DataTable Server(string table, string where = "1=1")
        {
            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine(TestEnv.Dir, "TransServer.db")))
            {
                cn.Open();
                var da = new Mono.Data.Sqlite.SqliteDataAdapter("SELECT * FROM " + table + " WHERE " + where, cn);
                DataTable dt = new DataTable();
                try { da.Fill(dt); } catch (Mono.Data.Sqlite.SqliteException) { }
                return dt;
            }
        }

        // ------------------------------------------------------------------ quotes (7 screens of one make)

        public static IEnumerable<object[]> Quotes => new[]
        {
            new object[] { typeof(FrmTransFreightMaintenanceCon), "中转费(承包区)" },
            new object[] { typeof(FrmDispFeeMaintenanceCon), "派件费(承包区)" },
            new object[] { typeof(FrmWebmasterCostMaintainCon), "网管费(承包区)" },
            new object[] { typeof(FrmScanFeePriceMaintenanceCon), "扫描费(承包区)" },
            new object[] { typeof(FrmOptimizeBuildOfferMaintainCon), "发展基金(承包区)" },
            new object[] { typeof(FrmChargesPriceCon), "货款手续费(承包区)" },
            new object[] { typeof(FrmComePayMaintainCon), "到付款手续费(承包区)" },
        };

        static BaseFrm OpenQuote(Type type)
        {
            MethodInfo open = typeof(TestEnv).GetMethod("Open").MakeGenericMethod(type);
            return (BaseFrm)open.Invoke(null, new object[] { "ZB001" });
        }

        static List<string> Names(GridView view) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["QE_NAME"].ToString()).ToList();

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteSearchListsTheSitesQuotesOfItsFeeType(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                GridView view = Field<GridView>(frm, "gv_UsingQprice");
                Assert.Contains(fee.Replace("(承包区)", "") + "标准报价", Names(view));
                Assert.Contains(fee.Replace("(承包区)", "") + "航空报价", Names(view));
                Assert.Equal("总部", Field<Control>(frm, "ube_QE_USERSITENAME").Text);
                Assert.Equal(1, Field<GridView>(frm, "gv_Formulas").RowCount);
                Assert.Empty(TestEnv.Messages);
            });
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteAddSaveStoresTheNewQuote(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "新报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                frm.Add();
                Type(frm, "txt_QE_NAME", name);
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
                Assert.Contains(name, Names(Field<GridView>(frm, "gv_UsingQprice")));
            });
            DataTable rows = Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(fee, rows.Rows[0]["QE_FEETYPE"]);
            Assert.Equal("总部", rows.Rows[0]["QE_USERSITENAME"]);
        }

        /// <summary>Adds and saves a quote of the screen's fee type, and focuses it.</summary>
        static void NewQuote(BaseFrm frm, string name)
        {
            frm.Add();
            Type(frm, "txt_QE_NAME", name);
            frm.Save();
            Assert.Contains("保存成功", TestEnv.Messages);
            Focus(frm, name);
        }

        static void Focus(BaseFrm frm, string name)
        {
            GridView view = Field<GridView>(frm, "gv_UsingQprice");
            view.FocusedRowHandle = Names(view).IndexOf(name);
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteModifySaveStoresTheChange(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "改报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                NewQuote(frm, name);
                frm.Modify();
                Type(frm, "txt_QE_NAME", name + "改");
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
            });
            Assert.Equal(0, Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "'").Rows.Count);
            Assert.Equal(fee, Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "改'").Rows[0]["QE_FEETYPE"]);
        }

        [Theory]
        [InlineData(typeof(FrmScanFeePriceMaintenanceCon))]
        [InlineData(typeof(FrmChargesPriceCon))]
        [InlineData(typeof(FrmComePayMaintainCon))]
        public void QuoteModifySaveOfAQuoteWithoutDispatchRelationStoresANewOne(Type type)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "无区报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                NewQuote(frm, name);
                DataRow row = Field<GridView>(frm, "gv_UsingQprice").GetFocusedDataRow();
                row["QDA_QDRID"] = "";   // a stored quote without dispatch relation
                row.AcceptChanges();
                frm.Modify();
                Type(frm, "txt_QE_NAME", name + "改");
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
            });
            string qdr = Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "改'").Rows[0]["QDA_QDRID"].ToString();
            Assert.NotEqual("", qdr);
            Assert.Equal(1, Server("T_FINANCE_DISPRELATION", "QDR_ID = '" + qdr + "'").Rows.Count);
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteDeleteSaveRemovesIt(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "删报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                NewQuote(frm, name);
                frm.Delete();
                Assert.DoesNotContain(name, Names(Field<GridView>(frm, "gv_UsingQprice")));
                frm.Save();
                Assert.Contains("保存成功", TestEnv.Messages);
            });
            Assert.Equal(0, Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "'").Rows.Count);
        }

        [Theory]
        [InlineData(typeof(FrmTransFreightMaintenanceCon))]
        [InlineData(typeof(FrmScanFeePriceMaintenanceCon))]
        [InlineData(typeof(FrmChargesPriceCon))]
        [InlineData(typeof(FrmComePayMaintainCon))]
        public void QuoteDeleteCancelledLeavesTheDetailFollowingTheGrid(Type type)
        {
            BaseFrm frm = OpenQuote(type);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                List<string> names = Names(Field<GridView>(frm, "gv_UsingQprice"));
                Focus(frm, names[0]);
                TestEnv.Answer = DialogResult.Cancel;
                try { frm.Delete(); } finally { TestEnv.Answer = DialogResult.OK; }
                Focus(frm, names[1]);
                Assert.Equal(names[1], Field<Control>(frm, "txt_QE_NAME").Text);
            });
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteRevocationDropsTheUnsavedQuoteAndAnEmptyNameIsRefused(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_UsingQprice");
                int before = view.RowCount;
                frm.Add();
                frm.Save();
                Assert.Contains("报价名称不能为空！", TestEnv.Messages);
                Assert.Equal(before + 1, view.RowCount);
                frm.Revocation();
                Assert.Equal(before, view.RowCount);
            });
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteFormulaAddSaveAndDelete(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "公式报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                NewQuote(frm, name);
                Click(frm, "btn_AddFormulas");
                Type(frm, "txt_FM_EXPRESSION", "0<w≤10");
                Type(frm, "txt_FM_TEXT", "w*3+2");
                Click(frm, "btn_SaveFormulas");
                Assert.Equal(1, Field<GridView>(frm, "gv_Formulas").RowCount);
            });
            string qe = Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "'").Rows[0]["QE_ID"].ToString();
            DataTable fm = Server("T_FINANCE_FORMULAS", "FM_QEID = '" + qe + "'");
            Assert.Equal("w*3+2", fm.Rows[0]["FM_TEXT"]);
            Assert.Equal("10", fm.Rows[0]["FM_ENDWEIGHT"].ToString());
            TestEnv.Answer = DialogResult.Yes;
            TestEnv.Ui(() =>
            {
                Click(frm, "btn_DeleteFormulas");
                Assert.Contains("删除成功!", TestEnv.Messages);
                Assert.Equal(0, Field<GridView>(frm, "gv_Formulas").RowCount);
            });
            TestEnv.Answer = DialogResult.OK;
            Assert.Equal(0, Server("T_FINANCE_FORMULAS", "FM_QEID = '" + qe + "'").Rows.Count);
        }

        [Theory]
        [InlineData(typeof(FrmDispFeeMaintenanceCon))]
        [InlineData(typeof(FrmWebmasterCostMaintainCon))]
        [InlineData(typeof(FrmOptimizeBuildOfferMaintainCon))]
        [InlineData(typeof(FrmScanFeePriceMaintenanceCon))]
        [InlineData(typeof(FrmChargesPriceCon))]
        [InlineData(typeof(FrmComePayMaintainCon))]
        public void QuoteFormulaSymbolAfterATrailingBlankAndAnUnknownUseSiteAreTaken(Type type)
        {
            BaseFrm frm = OpenQuote(type);
            TestEnv.Ui(() =>
            {
                frm.Serach();
                TextEdit text = Field<TextEdit>(frm, "txt_FM_EXPRESSION");
                text.Text = "0<w ";
                text.SelectionStart = text.Text.Length;
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<SimpleButton>(frm, "btn_LessThanOrEqual"), new object[] { EventArgs.Empty });
                Assert.Equal("0<w≤", text.Text);
                Type(frm, "ube_QE_USERSITENAME", "无此网点");
                Assert.Equal("", Field<Control>(frm, "ube_QE_USERSITENAME").Text);
            });
        }

        /// <summary>Answers the next dialog of type T with the action (then the dialog is taken as handled).</summary>
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            TestEnv.OnDialog = f =>
            {
                if (!(f is T)) return false;
                TestEnv.OnDialog = null;
                act((T)f);
                return true;
            };
        }

        /// <summary>Runs the job while the handler answers the dialogs it opens.</summary>
        static void WithDialog(Func<Form, bool> handler, Action job)
        {
            TestEnv.OnDialog = handler;
            try { TestEnv.Ui(job); }
            finally { TestEnv.OnDialog = null; }
        }

        /// <summary>The import dialog reads an Excel sheet with these columns (captions of the screen's grid), as a user chooses it.</summary>
        static Func<Form, bool> ImportSheet(DataTable sheet)
        {
            return f =>
            {
                if (!(f is FrmExcelImport)) return false;
                string file = System.IO.Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
                DataTable columns = new DataTable();
                columns.Columns.Add("Name");
                columns.Columns.Add("Caption");
                foreach (DataColumn c in sheet.Columns) columns.Rows.Add(c.ColumnName, c.ColumnName);
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, sheet, "Sheet1", columns, null));
                DataTable sheets = Field<DataTable>(f, "dt_sheet");
                typeof(FrmExcelImport).GetField("ds_shorder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, ExcelHelper.ImportDataSetFromExcel(file, ref sheets));
                ComboBoxEdit cb = Field<ComboBoxEdit>(f, "cb_sheet");
                foreach (DataRow r in sheets.Rows) cb.Properties.Items.Add(r["NAME"].ToString());
                cb.SelectedIndex = 0;
                Click(f, "btn_Import");
                return true;
            };
        }

        /// <summary>Runs the screen's Export and writes what its export dialog offers to an Excel file; the rows read back.</summary>
        static DataTable ExportRows(BaseFrm frm)
        {
            string file = System.IO.Path.Combine(TestEnv.Dir, Guid.NewGuid().ToString("N") + ".xls");
            WithDialog(f =>
            {
                if (!(f is FrmExportGrid)) return false;
                Click(f, "sbtn_SelectAll");
                Assert.True(ExcelHelper.ExportDataTableToExcel(file, Field<DataTable>(f, "dtInfo"), "table1", Field<DataTable>(f, "dtChoices"), null));
                f.DialogResult = DialogResult.Cancel;
                return true;
            }, () => frm.Export());
            DataTable sheets = new DataTable();
            return ExcelHelper.ImportDataSetFromExcel(file, ref sheets).Tables[0];
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteFindButtonQueriesByTheFindDialog(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = fee.Replace("(承包区)", "") + "航空报价";
            OnDialog<FrmSelectPrice>(d =>
            {
                Field<Control>(d, "txt_QE_NAME").Text = name;
                Click(d, "sb_Serach");
            });
            TestEnv.Ui(() =>
            {
                ClickText(frm, "查找");
                Assert.Equal(new[] { name }, Names(Field<GridView>(frm, "gv_UsingQprice")));
            });
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteSendAreaButtonOpensTheAreasOfItsFeeType(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            List<string> fees = null;
            OnDialog<FrmAllSendAreaMaintain>(d =>
            {
                GridView view = Field<GridView>(d, "gv_SendArea");
                fees = Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["QSR_FEETYPE"].ToString()).ToList();
                d.Close();
            });
            TestEnv.Ui(() => Click(frm, "btn_AddSendSite"));
            Assert.NotEmpty(fees);
            Assert.All(fees, f => Assert.Equal(fee, f));
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteDispatchAreaButtonSetsTheChosenSites(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string chosen = null;
            TestEnv.OnDialog = f =>
            {
                DevExpress.XtraTreeList.TreeList tree = f is FrmDispTreeSite ? Field<DevExpress.XtraTreeList.TreeList>(f, "tree_DispList")
                    : f is FrmTreeContract ? Field<DevExpress.XtraTreeList.TreeList>(f, "tree_Contract") : null;
                if (f is FrmDispAreaMaintain) { chosen = ""; f.Close(); TestEnv.OnDialog = null; return true; }
                if (tree == null) return false;
                TestEnv.OnDialog = null;
                var node = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())).Last();
                node.Checked = true;
                chosen = node.GetValue(0).ToString();
                Click(f, "sb_Choose");
                return true;
            };
            TestEnv.Ui(() => Click(frm, "btn_AddDisArea"));
            Assert.NotNull(chosen);
            if (chosen != "") TestEnv.Ui(() => Assert.Contains(chosen, Field<Control>(frm, "me_SiteText").Text));
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteAppendAndRemoveADispatchSiteOnAllQuotes(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            Action<FrmAddSendSite> add = d =>
            {
                Field<Control>(d, "txtSendSite").Text = "广州";
                Call(d, "textEdit1_Validating", null, new System.ComponentModel.CancelEventArgs());
                Click(d, "simpleButton1");
            };
            OnDialog(add);
            TestEnv.Ui(() =>
            {
                ClickText(frm, "追加");
                Assert.Contains("广州", Field<Control>(frm, "me_SiteText").Text);
            });
            OnDialog(add);
            TestEnv.Ui(() =>
            {
                ClickText(frm, "去除");
                Assert.DoesNotContain("广州", Field<Control>(frm, "me_SiteText").Text);
            });
        }

        [Theory, MemberData(nameof(Quotes))]
        public void QuoteBatchDatesChangeTheSelectedQuotes(Type type, string fee)
        {
            BaseFrm frm = OpenQuote(type);
            string name = "日期报价" + type.Name.Substring(3, 6);
            TestEnv.Ui(() =>
            {
                NewQuote(frm, name);
                Field<CheckEdit>(frm, "ck_End").Checked = true;
                Field<Control>(frm, "date_End").Text = "2031-06-30 23:59:59";
                ClickText(frm, "批量修改启用、截止时间");
                Assert.Contains("修改成功", TestEnv.Messages);
                frm.Save();
            });
            Assert.Equal("2031-06-30 23:59:59", Server("T_FINANCE_QPRICE", "QE_NAME = '" + name + "'").Rows[0]["QE_ENDDATE"]);
        }

        /// <summary>批量修改启用、截止时间 with a ticked box whose date is empty says so and changes no quote.</summary>
        [Fact]
        public void TransferQuoteBatchDatesWithAnEmptyDateChangeNothing()
        {
            BaseFrm frm = OpenQuote(typeof(FrmTransFreightMaintenanceCon));
            TestEnv.Ui(() =>
            {
                NewQuote(frm, "空日期报价");
                string start = Field<GridView>(frm, "gv_UsingQprice").GetFocusedDataRow()["QE_STARTDATE"].ToString();
                Field<CheckEdit>(frm, "ck_Enable").Checked = true;
                Field<Control>(frm, "date_Start").Text = "";
                ClickText(frm, "批量修改启用、截止时间");
                Assert.Contains("日期格式不正确", TestEnv.Messages);
                Assert.Equal(start, Field<GridView>(frm, "gv_UsingQprice").GetFocusedDataRow()["QE_STARTDATE"].ToString());
            });
        }

        [Fact]
        public void DispatchAreaDialogOfTheTransferQuoteAddsAndSavesAnArea()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                // the dialog the transfer-fee quote opens for its dispatch areas
                FrmDispAreaMaintain f = new FrmDispAreaMaintain("中转费(承包区)", "");
                f.Show();
                try
                {
                    Click(f, "btn_Add");
                    Field<Control>(f, "txt_QSR_RELATIONNAME").Text = "广州区";
                    Call(f, "txt_QSR_RELATIONNAME_Validating", null, new System.ComponentModel.CancelEventArgs());
                    Field<Control>(f, "memo_SendSite").Text = "广州";
                    Call(f, "memo_SendSite_Leave", null, EventArgs.Empty);
                    Click(f, "btn_Check");
                    Click(f, "btn_Save");
                    Assert.Contains("数据保存成功", TestEnv.Messages);
                    Assert.Contains("广州区", Col(Field<GridView>(f, "gv_SendArea"), "QDR_RELATIONNAME"));
                }
                finally { f.Dispose(); }
            });
            DataTable rel = Server("T_FINANCE_DISPRELATION", "QDR_RELATIONNAME = '广州区'");
            Assert.Equal("中转费(承包区)", rel.Rows[0]["QDR_FEETYPE"]);
            Assert.Equal("广州", Server("T_FINANCE_DISAREA", "QDA_QDRID = '" + rel.Rows[0]["QDR_ID"] + "'").Rows[0]["QDA_SITE"]);
        }

        // ------------------------------------------------------------------ send areas (通用寄件区域维护)

        static List<string> Col(GridView view, string column) =>
            Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)[column].ToString()).ToList();

        /// <summary>Types a search range into the screen's 开始/结束时间.</summary>
        static void Range(Form f, string begin, string end)
        {
            Field<Control>(f, "date_Start").Text = begin;
            Field<Control>(f, "date_End").Text = end;
        }

        static DevExpress.XtraTreeList.Nodes.TreeListNode Node(DevExpress.XtraTreeList.TreeList tree, string text)
        {
            var all = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();
            Action<DevExpress.XtraTreeList.Nodes.TreeListNodes> walk = null;
            walk = ns => { foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in ns) { all.Add(n); walk(n.Nodes); } };
            walk(tree.Nodes);
            return all.First(n => n.GetValue(0).ToString() == text);
        }

        /// <summary>Adds a send area of the fee type with the sites chosen in the site tree, and saves it.</summary>
        static FrmAllSendAreaMaintain NewSendArea(string name, string fee, params string[] sites)
        {
            FrmAllSendAreaMaintain frm = TestEnv.Open<FrmAllSendAreaMaintain>();
            OnDialog<FrmAddTip>(d => { Field<Control>(d, "cb_Fee").Text = fee; Click(d, "sb_OK"); });
            TestEnv.Ui(() => Click(frm, "btn_Add"));
            OnDialog<FrmSendSiteTree>(d =>
            {
                foreach (string site in sites) Node(Field<DevExpress.XtraTreeList.TreeList>(d, "tree_DispList"), site).Checked = true;
                Click(d, "sb_Choose");
            });
            TestEnv.Ui(() =>
            {
                Type(frm, "txt_QSR_RELATIONNAME", name);
                Click(frm, "btn_AddSite");
                Assert.Equal(string.Join(";", sites), Field<Control>(frm, "memo_SendSite").Text);
                Click(frm, "btn_Save");
                Assert.Contains("数据保存成功", TestEnv.Messages);
            });
            return frm;
        }

        [Fact]
        public void SendAreaAddSaveStoresTheAreaAndItsSites()
        {
            NewSendArea("浦东张江区", "派件费(承包区)", "上海浦东网点", "上海张江网点");
            DataTable rel = Server("T_FINANCE_SENDRELATION", "QSR_RELATIONNAME = '浦东张江区'");
            Assert.Equal("派件费(承包区)", rel.Rows[0]["QSR_FEETYPE"]);
            Assert.Equal("总部", rel.Rows[0]["QSR_USESITE"]);
            DataTable area = Server("T_FINANCE_SENDAREA", "QSA_QSRID = '" + rel.Rows[0]["QSR_ID"] + "'");
            Assert.Equal(new[] { "上海张江网点", "上海浦东网点" }, area.Rows.Cast<DataRow>().Select(r => r["QSA_SITE"].ToString()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void SendAreaDeleteSaveRemovesTheArea()
        {
            FrmAllSendAreaMaintain frm = NewSendArea("待删区", "派件费(承包区)", "上海中心");
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_SendArea");
                view.FocusedRowHandle = Col(view, "QSR_RELATIONNAME").IndexOf("待删区");
                Click(frm, "btn_Delete");
                Assert.DoesNotContain("待删区", Col(view, "QSR_RELATIONNAME"));
                Click(frm, "btn_Save");
                Assert.Contains("数据保存成功", TestEnv.Messages);
            });
            Assert.Equal(0, Server("T_FINANCE_SENDRELATION", "QSR_RELATIONNAME = '待删区'").Rows.Count);
        }

        [Fact]
        public void SendAreaFilterCheckCancelAndRules()
        {
            FrmAllSendAreaMaintain frm = NewSendArea("张江区", "派件费(承包区)", "上海省区");
            OnDialog<SendSiteSelete>(d => { Field<Control>(d, "txt_Select").Text = "上海省区"; Click(d, "sb_OK"); });
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_SendArea");
                ClickText(frm, "筛选");
                Assert.Contains("张江区", Col(view, "QSR_RELATIONNAME"));
                Assert.DoesNotContain("寄件区域1", Col(view, "QSR_RELATIONNAME"));
                // 校验: a site that does not exist
                Field<Control>(frm, "memo_SendSite").Text = "火星网点";
                Click(frm, "btn_Check");
                Assert.Contains("详细：火星网点寄件网点不存在", TestEnv.Messages);
                // 取消 restores the edited area
                Type(frm, "txt_QSR_RELATIONNAME", "改名区");
                Click(frm, "sb_Cancel");
                Assert.Equal("张江区", Field<Control>(frm, "txt_QSR_RELATIONNAME").Text);
            });
            // a new area without a name is not saved
            OnDialog<FrmAddTip>(d => { Field<Control>(d, "cb_Fee").Text = "派件费(承包区)"; Click(d, "sb_OK"); });
            TestEnv.Ui(() =>
            {
                Click(frm, "btn_Add");
                Click(frm, "btn_Save");
                Assert.Contains("寄件网点编号不能为空", TestEnv.Messages);
            });
        }

        [Fact]
        public void SendAreaAppendAddsASiteToEveryArea()
        {
            FrmAllSendAreaMaintain frm = TestEnv.Open<FrmAllSendAreaMaintain>();
            OnDialog<FrmAddSendSite>(d =>
            {
                Field<Control>(d, "txtSendSite").Text = "上海中心";
                Call(d, "textEdit1_Validating", null, new System.ComponentModel.CancelEventArgs());
                Click(d, "simpleButton1");
            });
            TestEnv.Ui(() =>
            {
                ClickText(frm, "追加");
                Assert.All(Col(Field<GridView>(frm, "gv_SendArea"), "SENDSITENAME"), x => Assert.Contains("上海中心", x));
                Assert.Contains("上海中心", Field<Control>(frm, "memo_SendSite").Text);
            });
        }

        // ------------------------------------------------------------------ waybill entry (运单录入)

        /// <summary>Types a waybill into the entry screen (site, sender address, goods type and the like keep their defaults).</summary>
        static void EnterBill(FrmContractWayBillEntry frm, string code, string destination)
        {

            Type(frm, "txt_BL_CODE", code);
            Type(frm, "ube_BL_DESTINATION", destination);
            Type(frm, "txt_SETTLEMENT_WEIGHT", "3");
            Type(frm, "txt_BL_SENDMAN", "孙先生");
            Type(frm, "txt_ACCEPT_MAN", "周女士");
        }

        [Fact]
        public void WayBillSaveUploadsTheEnteredBill()
        {
            FrmContractWayBillEntry frm = TestEnv.Open<FrmContractWayBillEntry>();
            System.Threading.Thread.Sleep(1200);    // the screen's clock fills the send date every second
            TestEnv.Ui(() =>
            {
                EnterBill(frm, "881000000001", "北京朝阳");
                Assert.Equal("北京朝阳网点", Field<Control>(frm, "cur_DISPATCH_SITE").Text);
                frm.Save();
                Assert.Contains("成功上传1条数据，失败0条。\n", TestEnv.Messages);
            });
            DataRow bill = Server("TAB_BILL", "BILL_CODE = '881000000001'").Rows[0];
            Assert.Equal("总部", bill["SEND_SITE"]);
            Assert.Equal("北京朝阳网点", bill["DISPATCH_SITE"]);
            Assert.Equal("孙先生", bill["SEND_MAN"]);
            Assert.Equal("周女士", bill["ACCEPT_MAN"]);
            Assert.Equal(3.0, Convert.ToDouble(bill["SETTLEMENT_WEIGHT"]));
        }

        [Fact]
        public void WayBillEntryRefusesMissingOrKnownCodesAndWrongInput()
        {
            FrmContractWayBillEntry frm = TestEnv.Open<FrmContractWayBillEntry>();
            System.Threading.Thread.Sleep(1200);
            TestEnv.Ui(() =>
            {
                EnterBill(frm, "", "北京朝阳");
                frm.Save();
                Assert.Contains("运单编号不能为空，请重新输入！", TestEnv.Messages);
                TestEnv.Messages.Clear();
                EnterBill(frm, "880000000001", "北京朝阳");
                frm.Save();
                Assert.Contains("运单编号：880000000001已录入数据库！", TestEnv.Messages);
                TestEnv.Messages.Clear();
                EnterBill(frm, "881000000009", "火星");
                Assert.Equal("", Field<Control>(frm, "ube_BL_DESTINATION").Text);
                frm.Save();
                Assert.Contains("目的地不能为空，请重新输入！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_BILL", "BILL_CODE IN ('', '881000000009')").Rows.Count);
        }

        [Fact]
        public void WayBillWeightOfNoughtIsRefusedOnceAndKeepsTheField()
        {
            FrmContractWayBillEntry frm = TestEnv.Open<FrmContractWayBillEntry>();
            TestEnv.Ui(() =>
            {
                frm.Add();
                SpinEdit weight = Field<SpinEdit>(frm, "txt_SETTLEMENT_WEIGHT");
                Timer guard = new Timer { Interval = 100 };    // a refusal without end stops once the field no longer validates
                guard.Tick += (s, e) => { if (TestEnv.Messages.Count > 2) weight.CausesValidation = false; };
                guard.Start();
                weight.Focus();
                weight.Text = "0";
                frm.SelectNextControl(weight.MaskBox, true, true, true, true);    // Tab
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                guard.Dispose();
                Assert.Equal(new[] { "结算重量输入格式错误！" }, TestEnv.Messages);
                Assert.True(weight.ContainsFocus);
            });
        }

        [Fact]
        public void WayBillOfASiteInArrearsStaysLocalAndCanBeDeleted()
        {
            FrmContractWayBillEntry frm = TestEnv.Open<FrmContractWayBillEntry>("WD002");
            try
            {
                System.Threading.Thread.Sleep(1200);
                TestEnv.Ui(() =>
                {
                    EnterBill(frm, "886000000001", "北京朝阳");
                    frm.Save();
                    Assert.Contains("网点【上海张江网点】处于欠费状态，如想上传数据，请先充值！", TestEnv.Messages);
                    Assert.Equal("886000000001", new SQLiteBusiness().GetSqliteData("T_CONTRACT_BILL", " and REGISTER_SITE='上海张江网点'").Rows[0]["BILL_CODE"]);
                    Field<Control>(frm, "txt_BL_CODE").Text = "886000000001";
                    frm.Delete();
                    Assert.Equal(0, new SQLiteBusiness().GetSqliteData("T_CONTRACT_BILL", " and REGISTER_SITE='上海张江网点'").Rows.Count);
                });
                Assert.Equal(0, Server("TAB_BILL", "BILL_CODE = '886000000001'").Rows.Count);
            }
            finally { TestEnv.Login("ZB001"); }
        }

        [Fact]
        public void WayBillOfTwoPiecesNeedsItsSubCodeFromTheSubBillDialog()
        {
            FrmContractWayBillEntry frm = TestEnv.Open<FrmContractWayBillEntry>();
            System.Threading.Thread.Sleep(1200);
            Func<Form, bool> oneSubCode = f =>
            {
                if (!(f is FrmWayBillEntrySon)) return false;
                Field<Control>(f, "txt_Code").Text = "887000000011";
                Click(f, "sb_Add");
                Click(f, "sb_Comfrim");
                return true;
            };
            Func<Form, bool> noSubCode = f =>
            {
                if (!(f is FrmWayBillEntrySon)) return false;
                f.Close();
                return true;
            };
            TestEnv.Ui(() => EnterBill(frm, "887000000001", "广州天河"));
            WithDialog(oneSubCode, () => Type(frm, "txt_PIECE_NUMBER", "2"));
            TestEnv.Ui(() =>
            {
                Assert.Equal("887000000011", Field<Control>(frm, "memo_BL_BILLCODESUB").Text);
                frm.Save();
                Assert.Contains("成功上传1条数据，失败0条。\n", TestEnv.Messages);
            });
            Assert.Equal("887000000011", Server("TAB_BILL", "BILL_CODE = '887000000001'").Rows[0]["BILL_CODE_SUB"]);
            System.Threading.Thread.Sleep(1200);
            TestEnv.Ui(() => EnterBill(frm, "887000000002", "广州天河"));
            WithDialog(noSubCode, () => Type(frm, "txt_PIECE_NUMBER", "2"));
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("件数大于1,必须录入子单号！", TestEnv.Messages);
            });
            Assert.Equal(0, Server("TAB_BILL", "BILL_CODE = '887000000002'").Rows.Count);
        }

        // ------------------------------------------------------------------ batch entry (运单批量录入)

        [Fact]
        public void BatchImportThenSaveUploadsTheSheetsBills()
        {
            FrmContractWayBillBatchEntry frm = TestEnv.Open<FrmContractWayBillBatchEntry>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "运单编号", "寄件网点", "目的地", "目的网点", "物品类别", "快件类型", "服务方式", "件数", "实重", "运费", "付款方式", "取件员", "寄件人", "收件人" }) sheet.Columns.Add(c);
            sheet.Rows.Add("882000000001", "总部", "北京朝阳", "北京朝阳网点", "货样", "汽运", "派送", "1", "2", "10", "现金", "总部直营区", "吴先生", "郑女士");
            sheet.Rows.Add("882000000002", "总部", "广州天河", "广州天河网点", "货样", "汽运", "派送", "1", "4", "20", "现金", "总部直营区", "吴先生", "冯女士");
            WithDialog(ImportSheet(sheet), () => frm.Import());
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_BillBatch");
                Assert.Contains("882000000001", Col(view, "BILL_CODE"));
                Assert.Contains("882000000002", Col(view, "BILL_CODE"));
                frm.Save();
                Assert.Contains(TestEnv.Messages, m => m.Contains("成功上传2条数据，失败0条。"));
            });
            DataTable bills = Server("TAB_BILL", "BILL_CODE LIKE '88200000000%'");
            Assert.Equal(new[] { "冯女士", "郑女士" }, bills.Rows.Cast<DataRow>().Select(r => r["ACCEPT_MAN"].ToString()).OrderBy(x => x).ToArray());
            Assert.All(bills.Rows.Cast<DataRow>(), r => Assert.Equal("总部", r["SEND_SITE"]));
        }

        /// <summary>A sheet's bill with an empty piece count is uploaded: the sub-code check takes it as one piece.</summary>
        [Fact]
        public void BatchSaveUploadsABillWithAnEmptyPieceCount()
        {
            FrmContractWayBillBatchEntry frm = TestEnv.Open<FrmContractWayBillBatchEntry>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "运单编号", "寄件网点", "目的地", "目的网点", "物品类别", "快件类型", "服务方式", "件数", "实重", "运费", "付款方式", "取件员", "寄件人", "收件人" }) sheet.Columns.Add(c);
            sheet.Rows.Add("882000000131", "总部", "北京朝阳", "北京朝阳网点", "货样", "汽运", "派送", "", "2", "10", "现金", "总部直营区", "吴先生", "郑女士");
            WithDialog(ImportSheet(sheet), () => frm.Import());
            TestEnv.Ui(() => frm.Save());
            Assert.Contains(TestEnv.Messages, m => m.Contains("成功上传1条数据，失败0条。"));
            Assert.Equal(1, Server("TAB_BILL", "BILL_CODE = '882000000131'").Rows.Count);
        }

        [Fact]
        public void BatchDeleteExportAndRevocation()
        {
            FrmContractWayBillBatchEntry frm = TestEnv.Open<FrmContractWayBillBatchEntry>();
            DataTable sheet = new DataTable();
            foreach (string c in new[] { "运单编号", "目的地", "目的网点", "实重" }) sheet.Columns.Add(c);
            sheet.Rows.Add("883000000001", "北京朝阳", "北京朝阳网点", "2");
            sheet.Rows.Add("883000000002", "北京朝阳", "北京朝阳网点", "3");
            WithDialog(ImportSheet(sheet), () => frm.Import());
            List<string> exported = ExportRows(frm).Rows.Cast<DataRow>().Select(r => r["运单编号"].ToString()).ToList();
            Assert.Contains("883000000001", exported);
            Assert.Contains("883000000002", exported);
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_BillBatch");
                view.FocusedRowHandle = Col(view, "BILL_CODE").IndexOf("883000000001");
                frm.Delete();
                Assert.DoesNotContain("883000000001", Col(view, "BILL_CODE"));
                view.SetRowCellValue(Col(view, "BILL_CODE").IndexOf("883000000002"), "REMARK", "临时备注");
                frm.Revocation();
                Assert.Equal("", view.GetDataRow(Col(view, "BILL_CODE").IndexOf("883000000002"))["REMARK"].ToString());
                view.FocusedRowHandle = Col(view, "BILL_CODE").IndexOf("883000000002");
                frm.Delete();
            });
        }

        /// <summary>A click on the kept bill's row, refused by the new row's check, leaves the new row focused and
        /// selected, so that 删除 removes it and keeps the bill.</summary>
        [Fact]
        public void BatchEntryARefusedClickOnTheKeptBillKeepsItFromDelete()
        {
            FrmContractWayBillBatchEntry frm = TestEnv.Open<FrmContractWayBillBatchEntry>();
            GridView view = TestEnv.Ui(() => Field<GridView>(frm, "gv_BillBatch"));
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
            Func<string, int> col = name => grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[name]).Index;
            TestEnv.Ui(() =>
            {
                foreach (string[] cell in new[] { new[] { "BILL_CODE", "882000000121" }, new[] { "DESTINATION", "北京朝阳" }, new[] { "SETTLEMENT_WEIGHT", "3" }, new[] { "FREIGHT", "10" } })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[col(cell[0])];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = cell[1];
                    grid.EndEdit();
                }
                grid.CurrentCell = grid.Rows[0].Cells[col("REMARK")];
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(2, view.RowCount);
                System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(col("SETTLEMENT_WEIGHT"), 0, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0);
                foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                Assert.Contains("结算重量必须大于0！", TestEnv.Messages);
            });
            TestEnv.Ui(() =>
            {
                frm.Delete();
                Assert.Equal(new[] { "882000000121" }, Col(view, "BILL_CODE"));
                view.FocusedRowHandle = 0;
                frm.Delete();    // the screen keeps its rows for the next batch
            });
        }

        // ------------------------------------------------------------------ queries of bills and scans

        [Fact]
        public void BillQueryListsTheSitesBillsOfTheRangeOrTheTypedBillsAndExportsThem()
        {
            FrmContractBillQuery frm = TestEnv.Open<FrmContractBillQuery>();
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_Bill");
                Range(frm, "2024-05-06 00:00:00", "2024-05-06 23:59:59");
                frm.Serach();
                Assert.Equal(new[] { "880000000001", "880000000002" }, Col(view, "BILL_CODE").OrderBy(x => x).ToArray());    // not 003 of 上海浦东网点, not 005 sent 04-20
                // 回单号 (002 has one), 代收货款 (001 has 50), 只显示订单 (001 has an order number), 有运单照片 (002; 001 has a sign photo only)
                foreach (string[] c in new[] { new[] { "luo_R_BILLCODE", "有回单号", "880000000002" }, new[] { "luo_R_BILLCODE", "无回单号", "880000000001" },
                    new[] { "luo_GOODS_PAYMENT", "有", "880000000001" }, new[] { "luo_GOODS_PAYMENT", "无", "880000000002" }, new[] { "ck_Ocode", "", "880000000001" }, new[] { "ck_picbill", "", "880000000002" } })
                {
                    if (c[1] == "") Field<CheckEdit>(frm, c[0]).Checked = true; else Field<Control>(frm, c[0]).Text = c[1];
                    frm.Serach();
                    Assert.Equal(new[] { c[2] }, Col(view, "BILL_CODE").ToArray());
                    if (c[1] == "") Field<CheckEdit>(frm, c[0]).Checked = false; else Field<Control>(frm, c[0]).Text = "全部";
                }
                Field<Control>(frm, "memo_bill").Text = "880000000005\r\n880000000001";
                frm.Serach();
                Assert.Equal(new[] { "880000000005", "880000000001" }, Col(view, "BILL_CODE").ToArray());    // in the typed order
                Field<Control>(frm, "memo_bill").Text = "";
                Range(frm, "2024-05-06 00:00:00", "2024-05-05 00:00:00");
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
            });
            Assert.Equal(2, ExportRows(frm).Rows.Count);
        }

        [Fact]
        public void ScanRecordQueryListsTheScansOfTheKindInTheRange()
        {
            FrmScanRecordQueryContract frm = TestEnv.Open<FrmScanRecordQueryContract>();
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_ScanRecordQuery");
                Func<string, string[]> bills = kind =>
                {
                    Field<Control>(frm, "cbo_SCAN_TYPE").Text = kind;
                    frm.Serach();
                    return Col(view, "BILL_CODE").OrderBy(x => x).ToArray();
                };
                Range(frm, "2024-05-06 00:00:00", "2024-05-07 23:59:59");
                Assert.Equal(new[] { "880000000001", "880000000002" }, bills("收件"));    // not 005, received 05-20
                Assert.Equal(new[] { "880000000001" }, bills("发件"));
                Assert.Equal(new[] { "880000000003" }, bills("到件"));
                bills("");
                Assert.Contains("扫描类型必选！请选择", TestEnv.Messages);
            });
        }

        [Fact]
        public void ScanRecordQueryListsTheScansOfTheTypedBillsAndExportsThem()
        {
            FrmScanRecordQueryContract frm = TestEnv.Open<FrmScanRecordQueryContract>();
            TestEnv.Ui(() =>
            {
                Field<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                frm.Serach();
                Assert.Contains("请输入运单编号！", TestEnv.Messages);
                Field<Control>(frm, "memo_BILL_CODE").Text = "880000000001\r\n880000000003";
                frm.Serach();
                Assert.Equal(new[] { "880000000001", "880000000001", "880000000003", "880000000003" },
                    Col(Field<GridView>(frm, "gv_ScanRecordQuery"), "BILL_CODE").OrderBy(x => x).ToArray());    // every scan of both, whatever its date
            });
            Assert.Equal(4, ExportRows(frm).Rows.Count);
        }

        [Fact]
        public void ScanRecordEditListsTheScansOfTheKindInTheRangeAndSavesTheChangedScan()
        {
            FrmScanRecordEditContract frm = TestEnv.Open<FrmScanRecordEditContract>();
            TestEnv.Ui(() =>
            {
                Range(frm, "2024-05-07 00:00:00", "2024-05-06 00:00:00");
                frm.Serach();
                Assert.Contains("结束时间不能早于开始时间！", TestEnv.Messages);
                Range(frm, "2024-05-07 00:00:00", "2024-05-07 23:59:59");
                Field<Control>(frm, "cbo_SCAN_TYPE").Text = "派件";
                frm.Serach();
                Assert.Equal(new[] { "880000000003" }, Col(Field<GridView>(frm, "gv_ScanRecordEdit"), "BILL_CODE").ToArray());    // not its 到件 of the same day
                Field<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                Field<Control>(frm, "memo_BILL_CODE").Text = "880000000002";
                frm.Serach();
                GridView view = Field<GridView>(frm, "gv_ScanRecordEdit");
                Assert.Equal(new[] { "880000000002" }, Col(view, "BILL_CODE").ToArray());
                view.SetRowCellValue(0, "DISPATCH_OR_SEND_MAN", "总部二区");
                frm.Save();
                Assert.Contains("修改成功！", TestEnv.Messages);
                TestEnv.Messages.Clear();
                frm.Save();
                Assert.Contains("没有需要保存的数据！", TestEnv.Messages);
            });
            Assert.Equal("总部二区", Server("TAB_SCAN", "BILL_CODE = '880000000002' AND SCAN_TYPE = '收件'").Rows[0]["DISPATCH_OR_SEND_MAN"]);
            Assert.Equal("总部直营区", Server("TAB_SCAN", "BILL_CODE = '880000000001' AND SCAN_TYPE = '收件'").Rows[0]["DISPATCH_OR_SEND_MAN"]);
        }

        /// <summary>An emptied 扫描网点 cell, edited in the grid as a user does, is refused and keeps its site.</summary>
        [Fact]
        public void ScanRecordEditRefusesAnEmptiedSiteCell()
        {
            FrmScanRecordEditContract frm = TestEnv.Open<FrmScanRecordEditContract>();
            TestEnv.Ui(() =>
            {
                Field<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                Field<Control>(frm, "memo_BILL_CODE").Text = "880000000005";
                Field<Control>(frm, "cbo_SCAN_TYPE").Text = "收件";
                frm.Serach();
                GridView view = Field<GridView>(frm, "gv_ScanRecordEdit");
                DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["SCAN_SITE"]).Index];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                grid.EndEdit();
                Assert.Contains("扫描网点不能为空！", TestEnv.Messages);
                Assert.Equal("总部", view.GetRowCellValue(0, "SCAN_SITE"));
            });
        }

        /// <summary>An edit leaves a TAB_MODIFY row that 扫描修改记录查询 shows: the scan before and after, by whom and where.</summary>
        [Fact]
        public void ScanRecordEditIsListedByTheScanRecordEditedQuery()
        {
            FrmScanRecordEditContract frm = TestEnv.Open<FrmScanRecordEditContract>();
            TestEnv.Ui(() =>
            {
                Field<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                Field<Control>(frm, "memo_BILL_CODE").Text = "880000000005";
                Field<Control>(frm, "cbo_SCAN_TYPE").Text = "收件";
                frm.Serach();
                Field<GridView>(frm, "gv_ScanRecordEdit").SetRowCellValue(0, "PRE_OR_NEXT_STATION", "广州天河网点");
                frm.Save();
                Assert.Contains("修改成功！", TestEnv.Messages);
            });
            FrmScanRecordEditedQuery query = TestEnv.Open<FrmScanRecordEditedQuery>();
            TestEnv.Ui(() =>
            {
                query.Serach();    // today's edits
                DataRow r = Field<GridView>(query, "gv_ScanEdit").GetDataRow(0);
                Assert.Equal("880000000005|总部管理员|总部", string.Join("|", r["BILL_CODE"], r["MODIFIER"], r["MODIFY_SITE"]));
                Assert.Equal("扫描网点:总部,扫描时间:2024-05-20 10:00:00", r["MODIFY_PRE_VALUE"]);
                Assert.StartsWith("扫描网点:总部,扫描时间:2024-05-20 10:00:00,上/下一网点:广州天河网点,", r["MODIFY_BACK_VALUE"].ToString());
            });
        }

        // ------------------------------------------------------------------ contract scans (收件 / 派件扫描)

        [Fact]
        public void ReceiveScanAddDeleteExportAndSave()
        {
            FrmSCANRECContract frm = TestEnv.Open<FrmSCANRECContract>();
            System.Threading.Thread.Sleep(1200);    // the screen's clock fills the scan time every second
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_RecScan");
                frm.Add();
                Assert.Contains("扫描单号不能为空！", TestEnv.Messages);
                Field<Control>(frm, "ube_REC_DISPATCH_OR_SEND_MAN").Text = "总部直营区";
                foreach (string code in new[] { "884000000001", "884000000002", "884000000003" })
                {
                    Field<Control>(frm, "txt_REC_BILLCODE").Text = code;
                    frm.Add();
                }
                Field<Control>(frm, "txt_REC_BILLCODE").Text = "884000000001";
                frm.Add();
                Assert.Contains("该单号已存在！", TestEnv.Messages);
                Assert.Equal(3, view.RowCount);
                new SQLiteBusiness(true).GetSqlExec("insert into TAB_SCAN_REC_Contract (BILL_CODE, SCAN_MAN_CODE) values ('884000000009', 'X9')");    // another employee's scan
                view.FocusedRowHandle = Col(view, "BILL_CODE").IndexOf("884000000001");
                frm.Delete();
                Assert.Equal(new[] { "884000000002", "884000000003" }, Col(view, "BILL_CODE").OrderBy(x => x).ToArray());
            });
            Assert.Equal(2, ExportRows(frm).Rows.Count);
            TestEnv.Ui(() =>
            {
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            DataTable scans = Server("TAB_SCAN_REC", "BILL_CODE LIKE '884%'");
            Assert.Equal(2, scans.Rows.Count);
            Assert.All(scans.Rows.Cast<DataRow>(), r => { Assert.Equal("收件", r["SCAN_TYPE"]); Assert.Equal("总部直营区", r["DISPATCH_OR_SEND_MAN"]); });
        }

        [Fact]
        public void DispatchScanSaveIsListedByTheDispatchScanQuery()
        {
            FrmSCANCOMEDISPContract frm = TestEnv.Open<FrmSCANCOMEDISPContract>();
            System.Threading.Thread.Sleep(1200);
            TestEnv.Ui(() =>
            {
                Field<Control>(frm, "ube_DISP_DISPATCH_OR_SEND_MAN").Text = "总部直营区";
                Field<Control>(frm, "txt_DISP_BILLCODE").Text = "885000000001";
                frm.Add();
                Assert.Equal(new[] { "885000000001" }, Col(Field<GridView>(frm, "gv_DispScan"), "BILL_CODE").ToArray());
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
            });
            Assert.Equal("派件", Server("TAB_SCAN_DISP", "BILL_CODE = '885000000001'").Rows[0]["SCAN_TYPE"]);
            FrmContractDispScanQuery query = TestEnv.Open<FrmContractDispScanQuery>("CB003");    // 总部直营区 lists its own scans
            TestEnv.Ui(() =>
            {
                Field<Control>(query, "mme_code").Text = "880000000005\r\n885000000001";
                query.Serach();    // not 005 of 总部管理员
                Assert.Equal(new[] { "885000000001" }, Col(Field<GridView>(query, "gv_ScanList"), "BILL_CODE").ToArray());
            });
            Assert.Equal(1, ExportRows(query).Rows.Count);
        }

        [Fact]
        public void DispatchScanQueryListsTheScansOfTheRange()
        {
            FrmContractDispScanQuery frm = TestEnv.Open<FrmContractDispScanQuery>();
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_ScanList");
                Range(frm, "2024-05-07 00:00:00", "2024-05-07 23:59:59");
                frm.Serach();
                Assert.Equal(new[] { "880000000003", "880000000004" }, Col(view, "BILL_CODE").OrderBy(x => x).ToArray());    // not 005, scanned 05-09
                Range(frm, "2024-05-07 00:00:00", "2024-06-30 00:00:00");
                frm.Serach();
                Assert.Contains("日期范围应在31天以内！", TestEnv.Messages);
            });
        }

        // ------------------------------------------------------------------ dispatch bills (派件单)

        [Fact]
        public void SignEntryAddsABillSavesItAndRefusesUnknownOnes()
        {
            FrmSignEntryContract frm = TestEnv.Open<FrmSignEntryContract>();
            TestEnv.Ui(() =>
            {
                Click(frm, "usbtn_NoSign_Select");
                Field<Control>(frm, "txt_BILL_CODE").Text = "880000000003";
                Call(frm, "txt_BILL_CODE_Leave", null, EventArgs.Empty);
                Assert.Equal("上海浦东网点", Field<Control>(frm, "ube_SEND_SITE").Text);
                Field<Control>(frm, "ube_DISPATCH_NAME").Text = "总部直营区";
                Field<Control>(frm, "txt_WEIGHT").Text = "2.5";
                Field<Control>(frm, "txt_SIGN_MAN").Text = "陈先生";
                Call(frm, "txt_BILL_CODE_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "880000000003" }, Col(Field<GridView>(frm, "gv_Sign"), "BILL_CODE").ToArray());
                // a bill that was not entered
                Field<Control>(frm, "txt_BILL_CODE").Text = "889999999999";
                Field<Control>(frm, "ube_DISPATCH_NAME").Text = "总部直营区";
                Field<Control>(frm, "txt_WEIGHT").Text = "1";
                Field<Control>(frm, "txt_SIGN_MAN").Text = "陈先生";
                Call(frm, "txt_BILL_CODE_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Contains("目的地不能为空！", TestEnv.Messages);
                frm.Save();
                Assert.Contains("保存成功！", TestEnv.Messages);
                Assert.Equal(0, Field<GridView>(frm, "gv_Sign").RowCount);
                // signed bills are refused
                Field<Control>(frm, "txt_BILL_CODE").Text = "880000000003";
                Call(frm, "txt_BILL_CODE_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Contains("该运单已签收！", TestEnv.Messages);
            });
            DataRow sign = Server("TAB_SIGN", "BILL_CODE = '880000000003'").Rows[0];
            Assert.Equal("陈先生", sign["SIGN_MAN"]);
            Assert.Equal("总部", sign["SIGN_SITE"]);
        }

        [Fact]
        public void SignQueryListsTheSitesDispatchBillsOfTheRangeOrTheTypedBills()
        {
            FrmSignQuerySignContract frm = TestEnv.Open<FrmSignQuerySignContract>();
            TestEnv.Ui(() =>
            {
                GridView view = Field<GridView>(frm, "gv_SIGN");
                Range(frm, "2024-05-05 00:00:00", "2024-05-05 23:59:59");
                frm.Serach();    // the user's own: not 010 of 总部直营区, not 012 signed 05-03, not 013 of 上海浦东网点
                Assert.Equal(new[] { "880000000011", "880000000014" }, Col(view, "BILL_CODE").OrderBy(x => x).ToArray());
                Field<Control>(frm, "cbo_TOPAYMENT").Text = "有";    // 到付款: 014 has 20
                frm.Serach();
                Assert.Equal(new[] { "880000000014" }, Col(view, "BILL_CODE").ToArray());
                Field<Control>(frm, "cbo_TOPAYMENT").Text = "无";
                frm.Serach();
                Assert.Equal(new[] { "880000000011" }, Col(view, "BILL_CODE").ToArray());
                Assert.Equal("手工录入", view.GetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "DATA_FROM")));    // the column shows the entry method
                Field<CheckEdit>(frm, "ck_BILL_CODE").Checked = true;
                frm.Serach();
                Assert.Contains("请输入运单编号！", TestEnv.Messages);
                Field<Control>(frm, "memo_CODE").Text = "880000000010\r\n880000000012\r\n880000000013";
                frm.Serach();    // the site's, of any date or dispatcher
                Assert.Equal(new[] { "880000000010", "880000000012" }, Col(view, "BILL_CODE").OrderBy(x => x).ToArray());
            });
        }

        // ------------------------------------------------------------------ 承包区预付款财付通充值

        [Fact]
        public void RechargeIsOnlyForContractAreasWithAnAmountAndAnOpenAccount()
        {
            FrmRechargeCyberBankEmp frm = TestEnv.Open<FrmRechargeCyberBankEmp>();
            TestEnv.Ui(() =>
            {
                Field<Control>(frm, "txt_BALANCE_CUR_MONEY").Text = "100";
                Click(frm, "btn_Recharge");
                Assert.Contains("当前登录员工不是承包区业务员，不允许充值！", TestEnv.Messages);
            });
            frm = TestEnv.Open<FrmRechargeCyberBankEmp>("CB003");
            try
            {
                TestEnv.Ui(() =>
                {
                    Assert.Equal("总部", Field<Control>(frm, "txt_CENTER_NAME").Text);
                    Field<RadioGroup>(frm, "rg_Type").SelectedIndex = 0;
                    Field<Control>(frm, "txt_BALANCE_CUR_MONEY").Text = "0";
                    Click(frm, "btn_Recharge");
                    Assert.Contains("充值金额应大于0！", TestEnv.Messages);
                    TestEnv.Messages.Clear();
                    Field<Control>(frm, "txt_BALANCE_CUR_MONEY").Text = "100";
                    Click(frm, "btn_Recharge");
                });
                // whether the center 总部 has an open receiving account depends on the seeds loaded (seed.023 gives it one)
                if (Server("TAB_CFT_ACCOUNT", "SITE_NAME = '总部' AND ACCOUNT_TYPE = '收款账户' AND BL_OPEN = 1").Rows.Count == 0)
                    Assert.Contains("当前网点所属财务中心的收款账户没有开通！", TestEnv.Messages);
                else
                {
                    // the application is saved, then the payment gateway (not reachable here) takes over
                    Assert.Contains("申请提交成功,请完成余下在线充值步骤！", TestEnv.Messages);
                    Assert.NotEmpty(Server("TAB_CFT_RECHARGE", "CENTER_NAME = '总部' AND BALANCE_CUR_MONEY = '100' AND STATUS = '待处理'").Rows);
                    Assert.NotEmpty(Server("TAB_BALANCE_DETAIL_EMP", "BALANCE_MAN_CODE = 'CB003'").Rows);
                }
            }
            finally { TestEnv.Login("ZB001"); }
        }

        /// <summary>复制网点 brings the chosen site's dispatch areas of the same fee type, with their sites, and saves them
        /// as the user's own.</summary>
        [Fact]
        public void DispatchAreaCopySiteSavesTheChosenSitesAreasAsOwn()
        {
            TestEnv.Login("ZX001");
            try
            {
                TestEnv.Ui(() =>
                {
                    FrmDispAreaMaintain f = new FrmDispAreaMaintain("中转费(承包区)", "");
                    f.Show();
                    try
                    {
                        Click(f, "btn_Add");
                        Field<Control>(f, "txt_QSR_RELATIONNAME").Text = "上海中心自建区";
                        Call(f, "txt_QSR_RELATIONNAME_Validating", null, new System.ComponentModel.CancelEventArgs());
                        Field<Control>(f, "memo_SendSite").Text = "广州";
                        Call(f, "memo_SendSite_Leave", null, EventArgs.Empty);
                        OnDialog<FrmCopySendSite>(d =>
                        {
                            Field<Control>(d, "cb_Site").Text = "总部";
                            Click(d, "sb_OK");
                        });
                        Click(f, "btn_RemoveSendSite");
                        Assert.Contains("派件区域1航空", Col(Field<GridView>(f, "gv_SendArea"), "QDR_RELATIONNAME"));
                        Click(f, "btn_Save");
                        Assert.Contains("数据保存成功", TestEnv.Messages);
                    }
                    finally { f.Dispose(); }
                });
            }
            finally { TestEnv.Login("ZB001"); }
            DataTable rel = Server("T_FINANCE_DISPRELATION", "QDR_USESITE = '上海中心' AND QDR_RELATIONNAME = '派件区域1'");
            Assert.Equal("中转费(承包区)|300001", rel.Rows[0]["QDR_FEETYPE"] + "|" + rel.Rows[0]["QDR_USESITECODE"]);
            Assert.NotEqual("900200", rel.Rows[0]["QDR_ID"].ToString());
            Assert.Equal(new[] { "北京" }, Server("T_FINANCE_DISAREA", "QDA_QDRID = '" + rel.Rows[0]["QDR_ID"] + "'").Rows.Cast<DataRow>().Select(r => r["QDA_SITE"].ToString()).ToArray());
        }

        [Fact]
        public void DispatchAreaSitesChangeIsStored()
        {
            TestEnv.Login();
            TestEnv.Ui(() =>
            {
                FrmDispAreaMaintain f = new FrmDispAreaMaintain("中转费(承包区)", "");
                f.Show();
                try
                {
                    GridView view = Field<GridView>(f, "gv_SendArea");
                    view.FocusedRowHandle = Col(view, "QDR_RELATIONNAME").IndexOf("派件区域1");
                    Field<Control>(f, "memo_SendSite").Text = "广州";
                    Call(f, "memo_SendSite_Leave", null, EventArgs.Empty);
                    Click(f, "btn_Save");
                    Assert.Contains("数据保存成功", TestEnv.Messages);
                }
                finally { f.Dispose(); }
            });
            Assert.Equal(new[] { "广州" }, Server("T_FINANCE_DISAREA", "QDA_QDRID = '900200'").Rows.Cast<DataRow>().Select(r => r["QDA_SITE"].ToString()).ToArray());
        }

        [Fact]
        public void SendAreaSitesChangeIsStoredAndShownByANewQuery()
        {
            FrmAllSendAreaMaintain frm = NewSendArea("改址区", "派件费(承包区)", "上海浦东网点");
            Action focus = () =>
            {
                GridView view = Field<GridView>(frm, "gv_SendArea");
                view.FocusedRowHandle = Col(view, "QSR_RELATIONNAME").IndexOf("改址区");
            };
            TestEnv.Ui(focus);
            OnDialog<FrmSendSiteTree>(d =>
            {
                Node(Field<DevExpress.XtraTreeList.TreeList>(d, "tree_DispList"), "上海浦东网点").Checked = false;
                Node(Field<DevExpress.XtraTreeList.TreeList>(d, "tree_DispList"), "上海张江网点").Checked = true;
                Click(d, "sb_Choose");
            });
            TestEnv.Ui(() =>
            {
                Click(frm, "btn_AddSite");
                Click(frm, "btn_Save");
                Assert.Contains("数据保存成功", TestEnv.Messages);
                ClickText(frm, "刷新");
                focus();
                Assert.Equal("上海张江网点", Field<Control>(frm, "memo_SendSite").Text);
            });
        }
    }
}
