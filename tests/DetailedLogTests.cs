/*
 * UI tests of the Combat Log window (DetailedLog) over a made-up eight-entry log. WithLog loads
 * detailed-log.txt, opens a window on the current log file owned by the main window, runs the
 * checks and closes it. The checks read the DataGridView inside the window's GridControl. Rows
 * renders what is shown as one line per row, so filters, fight selection and grouping are compared
 * as text. Save answers a button's file dialog and returns the path, which the export and layout
 * tests then reopen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using NPOI.SS.UserModel;
using SCLR.Client;
using SCLR.Core;
using Xunit;

namespace SCLR.Tests
{
    public class DetailedLogTests
    {
        /// <summary>
        /// This is the last entry's time in the current culture's "G" format, which both the grid
        /// row and the exported sheet must show.
        /// </summary>
        private static readonly string LastTime = new DateTime(2012, 3, 17, 19, 30, 20).ToString("G");

        /// <summary>Opens the made-up log and a Combat Log window over it as the main window does.</summary>
        private static void WithLog(Action<DetailedLog> test)
        {
            TestSupport.Ui(() =>
            {
                TestSupport.OpenLog(TestSupport.DataFile("detailed-log.txt"));
                DetailedLog log = Open();
                try { test(log); }
                finally { log.Close(); }
            });
        }

        private static DetailedLog Open()
        {
            // LogFileName is set before Show, so the window opens on the log TestSupport.OpenLog
            // loaded.
            DetailedLog log = new DetailedLog { LogFileName = LogFileMgr.Instance.CurrentLogFile };
            log.Show(TestSupport.Main);
            Application.DoEvents();
            return log;
        }

        private static DataGridView Grid(DetailedLog log)
        {
            return TestSupport.Field<GridControl>(log, "gridControl1").Controls.OfType<DataGridView>().Single();
        }

        /// <summary>The rows shown, a line each: a group row's text, or a data row's Source | Ability | ActionValue.</summary>
        private static string Rows(DetailedLog log)
        {
            // Columns 1, 6 and 9 are Source, Ability and ActionValue. A row with an empty Source
            // is taken as a group row, and its first cell text is used.
            return string.Join("\n", Grid(log).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString() == ""
                ? r.Cells[0].Value.ToString() : r.Cells[1].Value + " | " + r.Cells[6].Value + " | " + r.Cells[9].Value));
        }

        private static void Click(DetailedLog log, string button)
        {
            TestSupport.Field<BarItem>(log, button).PerformClick();
            Application.DoEvents();
        }

        private static string Save(DetailedLog log, string button, string extension)
        {
            string file = TestSupport.TempFile(extension);
            TestSupport.AnswerFileDialog(file, () => Click(log, button));
            return file;
        }

        [Fact]
        public void EveryEntryIsARowWithItsTwelveColumnsTheLastIncluded()
        {
            WithLog(log =>
            {
                DataGridView grid = Grid(log);
                Assert.Equal("Time Source SourceIsPlayer Target TargetIsPlayer AffectedElement Ability Action ActionType ActionValue IsCritical Thread",
                    string.Join(" ", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                Assert.Equal(8, grid.RowCount);
                // In the last entry, Ability and ActionType are empty. That gives the double
                // spaces in "ExitCombat  Event  0", and ActionValue, IsCritical and Thread follow
                // as 0, False, 0.
                Assert.Equal(LastTime + " Kira True Kira True ExitCombat  Event  0 False 0",
                    string.Join(" ", grid.Rows[7].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            });
        }

        [Fact]
        public void AFightShowsOnlyItsRowsAndAllFightsAllAgain()
        {
            WithLog(log =>
            {
                // The range 19:30:06 to 19:30:09 keeps four rows. The widest range afterwards must
                // bring all eight back.
                FunctionMgr.Instance.SelectFight(new DateTime(2012, 3, 17, 19, 30, 6), new DateTime(2012, 3, 17, 19, 30, 9));
                Assert.Equal("Kira | Force Lightning | 1547\nSand Raider | Blaster Shot | 312\nSand Raider | Blaster Shot | 1000\nKira:Khem Val | Ravage | 800", Rows(log));
                FunctionMgr.Instance.SelectFight(DateTime.MinValue, DateTime.MaxValue);
                Assert.Equal(8, Grid(log).RowCount);
            });
        }

        [Fact]
        public void DamageRowsAreRedAndHealRowsGreen()
        {
            WithLog(log =>
            {
                DataGridView grid = Grid(log);
                using (Bitmap shot = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
                    // Checks every pixel of the row's displayed rectangle in the screenshot for an
                    // exact ARGB match with the colour.
                    Func<int, Color, bool> painted = (row, colour) =>
                    {
                        Rectangle r = grid.GetRowDisplayRectangle(row, true);
                        return Enumerable.Range(r.Left, r.Width).Any(x => Enumerable.Range(r.Top, r.Height).Any(y => shot.GetPixel(x, y).ToArgb() == colour.ToArgb()));
                    };
                    // Row 2 is a damage row and row 6 a heal row. Row 1 must have neither colour.
                    Assert.True(painted(2, Color.Red));
                    Assert.True(painted(6, Color.Green));
                    Assert.False(painted(1, Color.Red) || painted(1, Color.Green));
                }
            });
        }

        [Fact]
        public void FindAndFiltersNarrowTheRows()
        {
            WithLog(log =>
            {
                Click(log, "btnSearchCombatLog");
                TextBox find = TestSupport.Field<GridControl>(log, "gridControl1").Controls.OfType<TextBox>().Single();
                // Lower-case "khem" matches "Khem Val", so the search ignores case, and only the
                // Ravage row is left.
                find.Text = "khem";
                Assert.Equal("Kira:Khem Val | Ravage | 800", Rows(log));
                find.Text = "";
                Click(log, "btnCombatLogFilterTarget");
                // The target filter opens as the last open form. It lists each distinct target
                // once, in name order.
                CheckedListBox targets = Application.OpenForms.Cast<Form>().Last().Controls.OfType<CheckedListBox>().Single();
                Assert.Equal("Kira Sand Raider", string.Join(" ", targets.Items.Cast<string>()));
                // Unchecking Kira hides the rows aimed at Kira, leaving the player's and the
                // companion's attacks on Sand Raider.
                targets.SetItemChecked(0, false);
                Assert.Equal("Kira | Force Lightning | 1547\nKira:Khem Val | Ravage | 800", Rows(log));
                targets.FindForm().Close();
            });
        }

        [Fact]
        public void ALayoutGroupsWithTotalsAndASavedLayoutRestoresInANewWindow()
        {
            WithLog(log =>
            {
                // A reload first (a fight chosen), so the totals must still show once.
                FunctionMgr.Instance.SelectFight(DateTime.MinValue, DateTime.MaxValue);
                Click(log, "btnLayoutSourceAbility");
                string grouped = Rows(log);
                // Groups go by Source, then Ability, in name order, with the empty ability first.
                // A total sums ActionValue, so Kira's is 1547 + 1393 + 0 + 0 = 2940 and Sand
                // Raider's is 312 + 1000 = 1312.
                Assert.Equal("Source: Kira [Total 2,940]\nAbility:  [Total 0]\nKira |  | 0\nKira |  | 0\nAbility: Force Lightning [Total 1,547]\nKira | Force Lightning | 1547\n"
                    + "Ability: Innervate [Total 1,393]\nKira | Innervate | 1393\nAbility: Safe Login [Total 0]\nKira | Safe Login | 0\n"
                    + "Source: Kira:Khem Val [Total 800]\nAbility: Ravage [Total 800]\nKira:Khem Val | Ravage | 800\n"
                    + "Source: Sand Raider [Total 1,312]\nAbility: Blaster Shot [Total 1,312]\nSand Raider | Blaster Shot | 312\nSand Raider | Blaster Shot | 1000", grouped);
                // The saved XML is kept and loaded into a second, ungrouped window, which must
                // then show the same grouped rows.
                string layout = Save(log, "btnLogSaveLayout", ".xml");
                DetailedLog other = Open();
                try
                {
                    TestSupport.AnswerFileDialog(layout, () => Click(other, "btnLogOpenLayout"));
                    Assert.Equal(grouped, Rows(other));
                }
                finally { other.Close(); }
            });
        }

        [Fact]
        public void ExportsHoldTheRowsShown()
        {
            WithLog(log =>
            {
                foreach (string extension in new[] { ".xls", ".xlsx" })
                {
                    using (FileStream stream = File.OpenRead(Save(log, "btnExportToExcel", extension)))
                    {
                        ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                        // LastRowNum is zero-based, so 8 means a header row plus eight data rows.
                        // Row 8 is the last entry.
                        Assert.Equal(8, sheet.LastRowNum);
                        Assert.Equal("Time", sheet.GetRow(0).GetCell(0).StringCellValue);
                        Assert.Equal(LastTime, sheet.GetRow(8).GetCell(0).StringCellValue);
                    }
                }
                // A PDF file starts with the "%PDF" header.
                Assert.StartsWith("%PDF", File.ReadAllText(Save(log, "btnExportToPDF", ".pdf")));
            });
        }

        [Fact]
        public void CopyPutsTheFocusedRowOnTheClipboard()
        {
            WithLog(log =>
            {
                DataGridView grid = Grid(log);
                // This focuses row 5, the companion's Ravage row, which the clipboard text must
                // describe.
                grid.CurrentCell = grid[0, 5];
                Click(log, "btnExportClipboard");
                string[] lines = Clipboard.GetText().Split('\n');
                // The copied text splits into 12 lines, one "Name:" line per column in column
                // order. Source has two tabs after its name and ActionValue one.
                Assert.Equal(12, lines.Length);
                Assert.Equal("Source:\t\t Kira:Khem Val", lines[1].TrimEnd());
                Assert.Equal("ActionValue:\t 800", lines[9].TrimEnd());
            });
        }
    }
}
