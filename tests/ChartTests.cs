/*
 * Checks the Chart window opened from the main window over a made-up log, one xUnit fact per
 * feature. WithChart loads chart-log.txt, clicks the main window's Chart button, picks out the
 * Chart form the main window owns, runs the test's checks and closes the form. Bars turns the
 * chart's first title and first series into one string, so one comparison covers both the total
 * and each bar in its order. Export checks answer the save dialog through
 * TestSupport.AnswerFileDialog, read back the written file and then delete it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using NPOI.SS.UserModel;
using SCLR.Client;
using SCLR.Core;
using Xunit;

namespace SCLR.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// This is the chart shown on opening: 1700 + 600 + 500 = 2800. It is also what
        /// btnChartType1 must bring back.
        /// </summary>
        private const string ByPlayer = "Damage done by Player: 2800 | Force Lightning=1700, Affliction=600, Shock=500";

        /// <summary>Opens the made-up log and, with the main window's Chart button, a Chart window over it.</summary>
        private static void WithChart(Action<Chart> test)
        {
            TestSupport.Ui(() =>
            {
                TestSupport.OpenLog(TestSupport.DataFile("chart-log.txt"));
                TestSupport.Field<BarItem>(TestSupport.Main, "btnChart").PerformClick();
                Application.DoEvents();
                // Single fails unless the main window owns exactly one Chart, so a click that
                // opens none or two fails here.
                Chart chart = TestSupport.Main.OwnedForms.OfType<Chart>().Single();
                // The finally block closes the chart even when an assertion throws, so the next
                // test does not find a second Chart among the owned forms.
                try { test(chart); }
                finally { chart.Close(); }
            });
        }

        /// <summary>The title and the bars shown, in their order.</summary>
        private static string Bars(Chart chart)
        {
            ChartControl control = TestSupport.Field<ChartControl>(chart, "chart");
            // This holds only if the form has exactly one ChartControl and it is the one held in
            // the chart field.
            Assert.Single(chart.Controls.OfType<ChartControl>(), control);
            // For example, title "Damage done by Player: 2800" and points Force Lightning 1700,
            // Affliction 600 and Shock 500 give ByPlayer exactly.
            return control.Titles[0].Text + " | " + string.Join(", ", control.Series[0].Points.Select(p => p.Argument + "=" + p.Value));
        }

        private static void Click(Chart chart, string button)
        {
            TestSupport.Field<BarItem>(chart, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Saves through the button's file dialog, checks the file and deletes it.</summary>
        private static void Save(Chart chart, string button, string extension, Action<string> check)
        {
            string file = TestSupport.TempFile(extension);
            // The answer is registered around the click, so the dialog the button opens gets this
            // path without user input.
            TestSupport.AnswerFileDialog(file, () => Click(chart, button));
            check(file);
            File.Delete(file);
        }

        [Fact]
        public void EachPresentationTypeShowsItsBars()
        {
            WithChart(chart =>
            {
                Assert.Equal(ByPlayer, Bars(chart));
                // Each row holds a button and the text expected after it. Totals are the sums of
                // the bars: 1500 + 1300 = 2800 and 312 + 250 = 562. Defense counts entries (2 + 1
                // + 1 = 4), and a type with no value still keeps its bar at 0.
                string[,] cases =
                {
                    { "btnChartType4", "Damage done to: 2800 | Sand Raider=1500, Rock Mauler=1300" },
                    { "btnChartType3", "Damage received: 562 | Blaster Shot=312, Crush=250" },
                    { "btnChartType2", "Damage done by Companion: 800 | Ravage=800" },
                    { "btnChartTypeDEF", "Defense: 4 | hit=2, shield=1, parry=1" },
                    { "btnChartTypeDefType", "Defense Type: 562 | kinetic=562, none=0" },
                    { "btnChartType5", "Heal done by Player: 900 | Innervate=900" },
                    { "btnChartType8", "Heal done to: 900 | Kira=500, Kira:Khem Val=400" },
                    { "btnChartType7", "Heal received: 750 | Innervate=500, Mend=250" },
                    { "btnChartTypeHealFrom", "Heal received from: 750 | Kira=500, Kira:Khem Val=250" },
                    { "btnChartType6", "Heal done by Companion: 250 | Mend=250" },
                    { "btnChartType1", ByPlayer },
                };
                // GetLength(0) is the 11 rows. The clicks run in order, and the last one returns
                // to the opening chart.
                for (int i = 0; i < cases.GetLength(0); i++)
                {
                    Click(chart, cases[i, 0]);
                    Assert.Equal(cases[i, 1], Bars(chart));
                }
            });
        }

        [Fact]
        public void SortGalleryOrdersTheBars()
        {
            WithChart(chart =>
            {
                RibbonGalleryBarItem gallery = TestSupport.Field<RibbonGalleryBarItem>(chart, "ribbonGalleryBarSort");
                // The gallery items are in this order: name ascending, name descending, value
                // ascending (500, 600, 1700), value descending.
                string[] expected =
                {
                    "Affliction=600, Force Lightning=1700, Shock=500",
                    "Shock=500, Force Lightning=1700, Affliction=600",
                    "Shock=500, Affliction=600, Force Lightning=1700",
                    "Force Lightning=1700, Affliction=600, Shock=500",
                };
                for (int i = 0; i < 4; i++)
                {
                    gallery.PerformGalleryItemClick(gallery.Gallery.Groups[0].Items[i]);
                    Assert.Equal("Damage done by Player: 2800 | " + expected[i], Bars(chart));
                }
            });
        }

        [Fact]
        public void SelectedFightKeepsOnlyItsEntries()
        {
            WithChart(chart =>
            {
                // As a double-click on the second fight does; its damage lines share the seconds of
                // its start and end.
                FunctionMgr.Instance.SelectFight(new DateTime(2012, 3, 17, 19, 31, 0), new DateTime(2012, 3, 17, 19, 31, 5));
                Assert.Equal("Damage done by Player: 700 | Force Lightning=700", Bars(chart));
                Click(chart, "btnChartType3");
                Assert.Equal("Damage received: 100 | Crush=100", Bars(chart));
            });
        }

        [Fact]
        public void ZoomChangesTheDrawingsSize()
        {
            WithChart(chart =>
            {
                ChartControl control = TestSupport.Field<ChartControl>(chart, "chart");
                Click(chart, "btnZoomIn");
                // One step in goes from 100 to 125. Five steps out from 125 would reach 0 at 25
                // per step, but the result is 25, so zooming out stops there.
                Assert.Equal(125, control.Zoom);
                for (int i = 0; i < 5; i++)
                {
                    Click(chart, "btnZoomOut");
                }
                Assert.Equal(25, control.Zoom);
                Click(chart, "btnZoomNorm");
                Assert.Equal(100, control.Zoom);
            });
        }

        [Fact]
        public void ExportsWriteTheChart()
        {
            WithChart(chart =>
            {
                // Each extension is paired with the format the saved image must have, so the
                // button must pick the format from the file name.
                var pictures = new[] { Tuple.Create(".jpg", ImageFormat.Jpeg), Tuple.Create(".png", ImageFormat.Png), Tuple.Create(".bmp", ImageFormat.Bmp) };
                foreach (var picture in pictures)
                {
                    Save(chart, "btnSaveImage", picture.Item1, file =>
                    {
                        using (Image image = Image.FromFile(file))
                        {
                            Assert.Equal(picture.Item2, image.RawFormat);
                        }
                    });
                }
                foreach (string extension in new[] { ".xls", ".xlsx" })
                {
                    Save(chart, "btnSaveExcel", extension, file =>
                    {
                        using (FileStream stream = File.OpenRead(file))
                        {
                            ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                            // LastRowNum is zero-based, so 3 means a header row plus the three
                            // bars. Row 1 is the first bar in the opening order.
                            Assert.Equal(3, sheet.LastRowNum);
                            Assert.Equal("Force Lightning", sheet.GetRow(1).GetCell(0).StringCellValue);
                            Assert.Equal(1700, sheet.GetRow(1).GetCell(1).NumericCellValue);
                        }
                    });
                }
                // A PDF file starts with the "%PDF" header.
                Save(chart, "btnSavePDF", ".pdf", file => Assert.StartsWith("%PDF", File.ReadAllText(file)));
            });
        }
    }
}
