/*
 * Tests the combat log reader through the shared LogFileMgr instance: OpenCombatLogFile reads a
 * file into LogEntries, and the assertions check how each line's fields come out. The first test
 * reads fights.txt while a write handle is still open and expects 13 entries, with empty names,
 * zero numbers and zero amounts where a line lacks a part. The second checks that a file with no
 * log lines gives an empty list, and that CloseCombatLog clears both the entries and
 * CurrentLogFile.
 */
using System.IO;
using System.Linq;
using SCLR.Core;
using SCLR.Reader.Domain;
using Xunit;

namespace SCLR.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void OpenCombatLogFile_ParsesEveryPartAndSkipsOtherLines()
        {
            // The game still has the log open for writing.
            using (new FileStream(TestSupport.DataFile("fights.txt"), FileMode.Open, FileAccess.Write, FileShare.Read))
            {
                // The held handle has write access and shares only reading, so this open succeeds
                // only if the reader asks for read access alone and lets others keep writing.
                LogFileMgr.Instance.OpenCombatLogFile(TestSupport.DataFile("fights.txt"));
            }
            var entries = LogFileMgr.Instance.LogEntries;

            Assert.Equal(13, entries.Count);
            // Entry 3 is a critical player hit on a non-player, and its threat equals its amount
            // of 1547.
            LogEntry hit = entries[3];
            Assert.Equal(new System.DateTime(2012, 3, 17, 19, 30, 6), hit.Timestamp);
            Assert.Equal("Kira", hit.Source.DisplayName);
            Assert.True(hit.Source.IsPlayer);
            Assert.Equal("Sand Raider", hit.Target.DisplayName);
            Assert.False(hit.Target.IsPlayer);
            Assert.Equal("Force Lightning", hit.Ability.DisplayName);
            Assert.Equal(808226908061696, hit.Ability.Number);
            Assert.Equal("ApplyEffect", hit.Event.DisplayName);
            Assert.Equal(836045448945477, hit.Event.Number);
            Assert.Equal("Damage", hit.Effect.DisplayName);
            Assert.Equal(836045448945501, hit.Effect.Number);
            Assert.Equal(1547, hit.Result.Amount);
            Assert.True(hit.Result.IsCritical);
            Assert.Equal("energy", hit.Result.DisplayName);
            Assert.Equal(1547, hit.ThreatGain);

            Assert.Equal("", entries[1].Target.DisplayName);
            Assert.False(entries[1].Target.IsPlayer);
            Assert.Equal("", entries[2].Ability.DisplayName);
            Assert.Equal(0, entries[2].Ability.Number);
            Assert.Equal("EnterCombat", entries[2].Effect.DisplayName);
            Assert.Equal(0, entries[2].Result.Amount);

            // A shielded hit keeps its amount and damage type, while a parry has no type and no
            // threat.
            Result shielded = entries[4].Result;
            Assert.Equal(312, shielded.Amount);
            Assert.Equal("kinetic", shielded.DisplayName);
            Assert.Equal("shield", shielded.Mitigation);
            Assert.False(shielded.IsCritical);
            Assert.Equal("parry", entries[5].Result.Mitigation);
            Assert.Equal("", entries[5].Result.DisplayName);
            Assert.Equal(0, entries[5].ThreatGain);
            // A companion is named as the owner, a colon and its own name, and it still counts as
            // a player.
            Assert.Equal("Kira:Khem Val", entries[6].Source.DisplayName);
            Assert.True(entries[6].Source.IsPlayer);
            Assert.True(entries[7].Result.IsCritical);
            Assert.Equal("", entries[7].Result.DisplayName);
            Assert.Equal(36, entries[10].Result.Amount);
        }

        [Fact]
        public void FileWithoutLogLines_GivesEmptyList_AndCloseEmpties()
        {
            string path = TestSupport.TempFile(".txt");
            File.WriteAllText(path, "\r\nnot a log line\r\n");
            LogFileMgr.Instance.OpenCombatLogFile(path);
            Assert.Empty(LogFileMgr.Instance.LogEntries);

            // Opening a real log first means the list has entries, so emptying it can only come
            // from CloseCombatLog.
            LogFileMgr.Instance.OpenCombatLogFile(TestSupport.DataFile("fights.txt"));
            LogFileMgr.Instance.CloseCombatLog();
            Assert.Empty(LogFileMgr.Instance.LogEntries);
            Assert.Equal("", LogFileMgr.Instance.CurrentLogFile);
        }
    }
}
