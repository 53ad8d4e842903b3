/*
 * Unit tests of the SCLR.Core helpers with no window involved. They cover the recent-files list of
 * MruMgr (order, duplicates and cap) and the date checks of FunctionMgr. They also cover its
 * encoding detection from a file's byte order mark and its nested exception text. Each fact builds
 * its own MruMgr or FunctionMgr, so no test depends on another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SCLR.Core;
using Xunit;

namespace SCLR.Tests
{
    public class CoreTests
    {
        [Fact]
        public void MruAdd_PutsNewAndKnownFirst_DropsOldest()
        {
            MruMgr mru = new MruMgr();
            mru.MaxLength = 3;
            mru.Add("a");
            mru.Add("b");
            mru.Add("a");
            // Adding a known name moves it to the front rather than adding it twice. An index past
            // the stored names gives "".
            Assert.Equal(new[] { "a", "b", "" }, new[] { mru.GetElementAt(0), mru.GetElementAt(1), mru.GetElementAt(2) });
            mru.Add("c");
            mru.Add("d");
            // With a cap of 3, adding c then d pushes b out: a, b becomes c, a, b, then d, c, a.
            Assert.Equal(new[] { "d", "c", "a", "" }, new[] { mru.GetElementAt(0), mru.GetElementAt(1), mru.GetElementAt(2), mru.GetElementAt(3) });
        }

        [Fact]
        public void InitialMru_SkipsEmptyNames_AndKeepsAtMostMaxLength()
        {
            MruMgr mru = new MruMgr();
            mru.MaxLength = 3;
            // Only the first three entries are looked at. The empty one is dropped, leaving a and
            // b, so c never appears and index 2 gives "".
            mru.InitialMru(new List<string> { "a", "", "b", "c" });
            Assert.Equal("a", mru.GetElementAt(0));
            Assert.Equal("b", mru.GetElementAt(1));
            Assert.Equal("", mru.GetElementAt(2));
        }

        [Fact]
        public void DateHelpers()
        {
            FunctionMgr fm = new FunctionMgr();
            Assert.Equal(new DateTime(2012, 2, 1), fm.GetFirstDayOfMonth(new DateTime(2012, 2, 17)));
            // 2012 is a leap year, so February ends on the 29th.
            Assert.Equal(new DateTime(2012, 2, 29), fm.GetLastDayOfMonth(new DateTime(2012, 2, 17)));
            // 17 March 2012 is a Saturday, and its Monday-based week starts on the 12th, with the
            // time of day dropped.
            Assert.Equal(new DateTime(2012, 3, 12), fm.GetStartDayOfWeek(new DateTime(2012, 3, 17, 19, 30, 0), DayOfWeek.Monday));
            // Sunday the 18th still falls in the week that starts on Monday the 12th.
            Assert.Equal(new DateTime(2012, 3, 12), fm.GetStartDayOfWeek(new DateTime(2012, 3, 18), DayOfWeek.Monday));
            Assert.True(fm.CheckDateNotInThePast(DateTime.Now));
            Assert.False(fm.CheckDateNotInThePast(DateTime.Now.AddDays(-1)));
            Assert.True(fm.CheckDateIsHigher(new DateTime(2012, 3, 18), new DateTime(2012, 3, 17, 23, 0, 0)));
            // 17 March 23:00 against 17 March 00:00 gives false, so only the day counts, not the
            // time.
            Assert.False(fm.CheckDateIsHigher(new DateTime(2012, 3, 17, 23, 0, 0), new DateTime(2012, 3, 17)));
            // A null second date counts as lower and a null first date as not higher.
            Assert.True(fm.CheckDateIsHigher(DateTime.Now, null));
            Assert.False(fm.CheckDateIsHigher(null, DateTime.Now));
        }

        [Fact]
        public void GetFileEncoding_ReadsTheByteOrderMark()
        {
            FunctionMgr fm = new FunctionMgr();
            string withBom = TestSupport.TempFile(".txt");
            string without = TestSupport.TempFile(".txt");
            File.WriteAllText(withBom, "[03/17/2012 19:30:01]", new UTF8Encoding(true));
            File.WriteAllText(without, "[03/17/2012 19:30:01]", new UTF8Encoding(false));
            Assert.Equal(Encoding.UTF8, fm.GetFileEncoding(withBom));
            // UTF-8 written without a byte order mark cannot be told apart, so the result falls
            // back to Encoding.Default.
            Assert.Equal(Encoding.Default, fm.GetFileEncoding(without));
            File.WriteAllText(withBom, "[03/17/2012 19:30:01]", new UnicodeEncoding(true, true));
            Assert.Equal(Encoding.BigEndianUnicode, fm.GetFileEncoding(withBom));
            File.WriteAllText(withBom, "[03/17/2012 19:30:01]", new UTF32Encoding(true, true));
            // This compares by Encoding.Equals, so a new big-endian UTF-32 instance with a byte
            // order mark matches what is returned.
            Assert.Equal(new UTF32Encoding(true, true), fm.GetFileEncoding(withBom));
        }

        [Fact]
        public void GetFullExceptionText_ListsEachInnerExceptionOnce()
        {
            Exception ex = new InvalidOperationException("outer", new ArgumentException("inner", new FormatException("innermost")));
            string text = new FunctionMgr().GetFullExceptionText(ex);
            Assert.Contains("***** Exception Level 1 *****", text);
            Assert.Contains("Exception-Type: InvalidOperationException", text);
            Assert.Contains("Meldung: outer", text);
            // Each deeper level is indented by one more tab.
            Assert.Contains("\t***** Exception Level 2 *****", text);
            Assert.Contains("\tMeldung: inner", text);
            // Two parts after the split means "Meldung: innermost" appears exactly once.
            Assert.Equal(2, text.Split(new[] { "Meldung: innermost" }, StringSplitOptions.None).Length);
            Assert.Contains("\t\t***** Exception Level 3 *****", text);
        }
    }
}
