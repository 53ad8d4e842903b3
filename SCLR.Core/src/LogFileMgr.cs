/*
 * Holds one parsed combat log at a time in a lazily created shared instance. OpenCombatLogFile
 * reads a file through Parser into an entry list and records its path, and CloseCombatLog clears
 * the list and resets the path, environment and player name. The environment and player name are
 * only stored here for callers to set and read.
 */
using System.Collections.Generic;
using SCLR.Reader;
using SCLR.Reader.Domain;
using System.IO;

namespace SCLR.Core
{
    public class LogFileMgr
    {
        /// <summary>
        /// Stays null until OpenCombatLogFile or CloseCombatLog first runs, because Init leaves it
        /// unset, so LogEntries can return null.
        /// </summary>
        private List<LogEntry> lstEntries;
        protected Parser parser;
        private string sCurrentLogFile = "";
        private string sCurrentEnvironment = "";
        private string sPlayerName = "";

        private static LogFileMgr _Instance;
        public static LogFileMgr Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new LogFileMgr();
                    _Instance.Init();
                }
                return _Instance;
            }
        }

        public List<LogEntry> LogEntries
        {
            get { return lstEntries; }
        }

        public string CurrentLogFile
        {
            get { return sCurrentLogFile; }
        }

        public string CurrentEnvironment
        {
            get { return sCurrentEnvironment; }
            set { sCurrentEnvironment = value; }
        }

        public string PlayerName
        {
            get { return sPlayerName; }
            set { sPlayerName = value; }
        }

        private void Init()
        {
            sCurrentEnvironment = "PvE";
            sCurrentLogFile = "";
            sPlayerName = "";
        }

        public void OpenCombatLogFile(string pPathToLogFile)
        {
            // Cleared before opening, so if the encoding lookup, the open or the parse throws,
            // LogEntries is empty while CurrentLogFile still names the previous file.
            lstEntries = new List<LogEntry>();
            System.Text.Encoding enc = FunctionMgr.Instance.GetFileEncoding(pPathToLogFile);
            // ReadWrite sharing lets the file be read while another process still has it open for
            // writing.
            FileStream fs = new FileStream(pPathToLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader rdr = new StreamReader(fs, enc);
            try
            {
                parser = new Parser();
                // The cast throws unless Parse returns a List<LogEntry>.
                lstEntries = (List<LogEntry>)parser.Parse(rdr);
                sCurrentLogFile = pPathToLogFile;
            }
            finally
            {
                rdr.Close();
                fs.Close();
            }
        }

        public void CloseCombatLog()
        {
            sCurrentEnvironment = "PvE";
            sCurrentLogFile = "";
            sPlayerName = "";
            lstEntries = new List<LogEntry>();
        }
    }
}
