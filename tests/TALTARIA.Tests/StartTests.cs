using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>The program's start: login, cache download, main window toolbar.</summary>
    public class StartTests
    {
        [Fact]
        public void Login_AcceptsTheUserAndRefusesWrongInput()
        {
            TestEnv.Start();
            Assert.Null(TestEnv.Ui(() => FrmLogin.Login("WD002", "888888")));
            Assert.Equal("上海张江网点", BaseInfoCommon.CurrentUser.OWNER_SITE);
            Assert.Equal("二级网点", BaseInfoCommon.CurrentUser.TYPE);
            Assert.False(string.IsNullOrEmpty(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER));
            Assert.Equal("用户名或密码错误", TestEnv.Ui(() => FrmLogin.Login("WD002", "123")));
            Assert.Equal("用户名或密码错误", TestEnv.Ui(() => FrmLogin.Login("NOBODY", "888888")));

            // the form itself: an empty code is refused before the server is asked
            DialogResult result = DialogResult.None;
            TestEnv.Ui(() =>
            {
                using (FrmLogin frm = new FrmLogin())
                {
                    frm.Show();
                    frm.GetType().GetMethod("sb_Login_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                    result = frm.DialogResult;
                }
            });
            Assert.Equal(DialogResult.None, result);
            Assert.Equal("请输入员工编号！", Assert.Single(TestEnv.Messages));
        }

        [Fact]
        public void CacheDownload_FillsTheLocalTablesForTheUser()
        {
            TestEnv.Login("ZB001");
            SQLiteBusiness sqlite = new SQLiteBusiness();
            Assert.True(sqlite.GetSqliteData("TAB_SITE").Rows.Count > 1);
            // the login site first, then the sites under it
            string[] own = sqlite.GetSqliteData("loginSiteOwner").Rows.Cast<DataRow>().Select(r => r["SITE_NAME"].ToString()).ToArray();
            Assert.Equal("总部", own[0]);
            Assert.Contains("上海张江网点", own);
            Assert.True(sqlite.GetSqliteData("T_BASE_AUTHORITY").Rows.Count > 0);
        }

        private class Screen : BaseFrm
        {
            public bool fail;
            public string called = "";
            public override void Add() { called += "Add;"; Istool = !fail; }
            public override void Save() { called += "Save;"; Istool = !fail; }
            public override void Delete() { called += "Delete;"; Istool = false; }
        }

        [Fact]
        public void Toolbar_RunsTheScreensActionsAndFollowsItsStatus()
        {
            TestEnv.Login("ZB001");
            TestEnv.Ui(() =>
            {
                FrmMain main = TestEnv.Main;
                ToolStrip bar = main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip));
                Func<string, ToolStripItem> btn = n => bar.Items[n];
                Screen screen = new Screen { Name = "TestScreen", MdiParent = main };
                screen.Show();
                screen.Activate();
                Assert.Equal("TestScreen", BaseFrm.FrmName);
                Assert.True(btn("btnAdd").Enabled);
                Assert.False(btn("btnSave").Enabled);

                btn("btnAdd").PerformClick();
                Assert.Equal("Add;", screen.called);
                Assert.False(btn("btnAdd").Enabled);
                Assert.True(btn("btnSave").Enabled);
                Assert.True(btn("btnRevocation").Enabled);

                screen.fail = true;             // a refused save keeps the edit state
                btn("btnSave").PerformClick();
                Assert.True(btn("btnSave").Enabled);
                screen.fail = false;
                btn("btnSave").PerformClick();
                Assert.False(btn("btnSave").Enabled);
                Assert.True(btn("btnAdd").Enabled);

                btn("btnDelete").PerformClick();    // a delete is committed by a save, even where the screen clears Istool
                Assert.True(btn("btnSave").Enabled);
                btn("btnSave").PerformClick();

                // a screen's own status, by name and by number, and for another key
                main.SetMenuStatus("TestScreen", "新增");
                Assert.True(btn("btnSave").Enabled);
                main.SetMenuStatus("TestScreen", "2");
                Assert.False(btn("btnSave").Enabled);
                main.SetMenuStatus("OtherScreen", "Add");
                Assert.False(btn("btnSave").Enabled);
                Assert.True(main.ContainMDIChild(typeof(Screen).ToString().ToLower()));

                // the rights row decides which buttons show
                DataRow row = main.dtAuthority.NewRow();
                for (int i = 1; i <= 17; i++) row["A_DEFINE" + i] = i == 4 ? "1" : "0";
                main.ShowBtnVisible(row);
                Assert.True(btn("btnSerach").Available);
                Assert.False(btn("btnAdd").Available);
                screen.Close();
            });
        }
    }
}
