/*
 * UI tests of the main window. They check opening a log from btnOpen, the recent-files list kept
 * in MRU.txt, closing the log and handing a fight's time range to an open Combat Log window. They
 * also check selecting a ribbon page through FunctionMgr. Private controls are reached by field
 * name through TestSupport.Field, and TestSupport.Main is the main window the tests share. The
 * Open and Close tests check both the shared managers (LogFileMgr.Instance) and what the window
 * shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using SCLR.Client;
using SCLR.Client.Controls;
using SCLR.Core;
using Xunit;

namespace SCLR.Tests
{
    public class MainFormTests
    {
        private static TreeList FightList()
        {
            // The fight list is the TreeList held in the lstFights field of the main window's
            // FightSelector.
            return TestSupport.Field<TreeList>(TestSupport.Field<FightSelector>(TestSupport.Main, "fightSelector"), "lstFights");
        }

        [Fact]
        public void Open_FillsTheFightList_AndSetsThePlayer()
        {
            TestSupport.Ui(() =>
            {
                TestSupport.AnswerFileDialog(TestSupport.DataFile("fights.txt"), () => TestSupport.Field<BarButtonItem>(TestSupport.Main, "btnOpen").PerformClick());
                Assert.Equal("Kira", LogFileMgr.Instance.PlayerName);
                // Each node is rendered as its Caption and its Start to End times, read by
                // property name from the item behind the node.
                var rows = FightList().Nodes.Select(n => n.GetValue("Caption") + " " + ((DateTime)n.GetValue("Start")).ToString("HH:mm:ss") + "-" + ((DateTime)n.GetValue("End")).ToString("HH:mm:ss")).ToArray();
                // The log ends with a second end marker, which changes no fight.
                Assert.Equal(new[] { "ALL FIGHTS 19:30:05-19:31:10", "Sand Raider, Kira:Khem Val 19:30:05-19:30:20", "Tusken Scout 19:31:00-19:31:10" }, rows);
                // The status shows the file name and the count of entries read, 13 here.
                Assert.Equal("fights.txt: 13 entries", TestSupport.Field<BarStaticItem>(TestSupport.Main, "lblStatus").Caption);
            });
        }

        [Fact]
        public void RecentFiles_AreWritten_AndReadBackAtStart()
        {
            TestSupport.Ui(() =>
            {
                string log = TestSupport.TempFile(".txt");
                File.Copy(TestSupport.DataFile("fights.txt"), log);
                TestSupport.OpenLog(log);
                string mruFile = FunctionMgr.Instance.GetLocalUserAppDir("MRU.txt");
                // The first line of MRU.txt is the file opened last.
                Assert.Equal(log, File.ReadAllLines(mruFile)[0]);

                // The two paths are written in the other order, and the new window must list them
                // in the file's order.
                File.WriteAllLines(mruFile, new[] { TestSupport.DataFile("fights.txt"), log });
                using (MainForm restarted = new MainForm())
                {
                    restarted.Show();
                    BarSubItem recent = TestSupport.Field<BarSubItem>(restarted, "btnRecentFiles");
                    Assert.Equal(new[] { TestSupport.DataFile("fights.txt"), log }, recent.ItemLinks.Select(l => l.Item.Caption).ToArray());
                    // The log is closed first, so CurrentLogFile can only be the temp file again
                    // if clicking the recent item opened it.
                    LogFileMgr.Instance.CloseCombatLog();
                    recent.ItemLinks[1].Item.PerformClick();
                    Assert.Equal(log, LogFileMgr.Instance.CurrentLogFile);
                }
            });
        }

        [Fact]
        public void Close_EmptiesTheLogAndTheFightList_AndClosesTheWindows()
        {
            TestSupport.Ui(() =>
            {
                TestSupport.OpenLog(TestSupport.DataFile("fights.txt"));
                TestSupport.Field<BarButtonItem>(TestSupport.Main, "btnCombatLog").PerformClick();
                TestSupport.Field<BarButtonItem>(TestSupport.Main, "btnClose").PerformClick();
                Assert.Empty(LogFileMgr.Instance.LogEntries);
                Assert.Empty(FightList().Nodes);
                Assert.False(TestSupport.Field<FightSelector>(TestSupport.Main, "fightSelector").Enabled);
                // Closing the log also closes the Combat Log window opened above, so the main
                // window owns no DetailedLog.
                Assert.Empty(TestSupport.Main.OwnedForms.OfType<DetailedLog>());
                // A fight list built with no log loaded stays empty.
                TestSupport.Field<FightSelector>(TestSupport.Main, "fightSelector").Init();
                Assert.Empty(FightList().Nodes);
            });
        }

        [Fact]
        public void DoubleClickOnAFight_HandsItsRangeToTheOpenCombatLog()
        {
            TestSupport.Ui(() =>
            {
                TestSupport.OpenLog(TestSupport.DataFile("fights.txt"));
                TestSupport.Field<BarButtonItem>(TestSupport.Main, "btnCombatLog").PerformClick();
                DetailedLog log = TestSupport.Main.OwnedForms.OfType<DetailedLog>().Last();
                // Nodes[2] is the second real fight, since index 0 is ALL FIGHTS. That fight is
                // Tusken Scout, 19:31:00 to 19:31:10.
                FightList().SetFocusedNode(FightList().Nodes[2]);
                // The handler is called directly by name with a null sender, as a double-click on
                // the focused node would.
                TestSupport.Call(TestSupport.Field<FightSelector>(TestSupport.Main, "fightSelector"), "lstFights_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(new DateTime(2012, 3, 17, 19, 31, 0), log.RangeStart);
                Assert.Equal(new DateTime(2012, 3, 17, 19, 31, 10), log.RangeEnd);
                log.Close();
            });
        }

        [Fact]
        public void SetRibbonPage_SelectsThePageOfTheMainWindow()
        {
            TestSupport.Ui(() =>
            {
                RibbonPage page = new RibbonPage();
                TestSupport.Main.ribbonControl.Pages.Add(page);
                FunctionMgr.Instance.SetRibbonPage(page);
                Assert.Same(page, TestSupport.Main.ribbonControl.SelectedPage);
                // The page is removed again, so later tests see the ribbon with its own pages
                // only.
                TestSupport.Main.ribbonControl.Pages.Remove(page);
            });
        }
    }
}
