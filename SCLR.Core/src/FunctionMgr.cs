using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace SCLR.Core
{
    public class FunctionMgr
    {
        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FunctionMgr"/> Klasse.
        /// </summary>
        public FunctionMgr()
        {
        }

        #endregion

        #region Variablen

        private const string AppName = "SCLR";
        private dynamic _MainForm;
        #endregion

        #region Klassenobjektvariablen

        #endregion

        #region Initialisierung

        /// <summary>
        /// Liefert die Instanz
        /// </summary>
        /// <value>The instance.</value>
        private static FunctionMgr _Instance;

        /// <summary>
        /// Returns an instance of the FunctionMgr class.  The first
        /// property access will execute the init method in addition to create
        /// and fill the field "_Instance" of our singleton pattern.
        /// </summary>
        public static FunctionMgr Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new FunctionMgr();
                    _Instance.Init();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Initialisiert diese Instanz.
        /// </summary>
        private void Init()
        {
        }

        /// <summary>
        /// Liefert oder Setzt das Main form.
        /// </summary>
        /// <value>The main form.</value>
        public dynamic MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }

        #endregion

        /// <summary>
        /// Methode, die das angegegbene RibbonPage object im Hauptprogramm aktiviert
        /// </summary>
        /// <param name="theRibbonPageToActivate"></param>
        public void SetRibbonPage(RibbonPage theRibbonPageToActivate)
        {
            try
            {
                if (_MainForm != null)
                {
                    if (_MainForm.ribbonControl != null && theRibbonPageToActivate != null)
                    {
                        _MainForm.ribbonControl.SelectedPage = theRibbonPageToActivate; //Page to Activate
                    }
                }
            }
            catch (Exception ex)
            {
                Instance.LogException(ex);
            }
        }

      

        #region Common messages

        /// <summary>
        /// A Common function to display messages
        /// </summary>
        /// <param name="pMessageText">Message Text</param>
        /// <param name="pCaption"></param>
        /// <param name="pMsgBoxIcon"></param>
        /// <param name="pMsgBoxButtons"></param>
        /// <returns></returns>
        public DialogResult MessageBoxShow(
            string pMessageText,
            string pCaption,
            MessageBoxIcon pMsgBoxIcon = MessageBoxIcon.Information,
            MessageBoxButtons pMsgBoxButtons = MessageBoxButtons.OK)
        {
            return XtraMessageBox.Show(MainForm, pMessageText, pCaption, pMsgBoxButtons, pMsgBoxIcon);
        }

        #endregion

        /// <summary>
        /// Method that return the local user app dir.
        /// </summary>
        /// <param name="pTheShortFileName"></param>
        /// <returns></returns>
        public string GetLocalUserAppDir(string pTheShortFileName = "")
        {
            var result = "";
            try
            {
                result = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + AppName;
                if (!Directory.Exists(result))
                {
                    //Create Data directory in User/AppData/Local
                    Directory.CreateDirectory(result);
                }
                if (pTheShortFileName.Length > 0)
                {
                    result = result + @"\" + pTheShortFileName;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Methode, die das Verzeichnis der Anwendung liefert
        /// </summary>
        public string GetExeDir()
        {
            string result = "";

            try
            {
                result = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            return result;
        }
        public void SendMailViaStandardClient(
             string pAn, string pCC = "", string pBCC = "", string pSubject = "", string pMessage = "", string pAttachedFile = "")
        {

            string msg = "";
            try
            {
                msg = "mailto:" + pAn;

                //CC
                if (pCC.Length > 0)
                    msg = msg + "&cc=" + pCC;
                //BCC
                if (pBCC.Length > 0)
                    msg = msg + "&bcc=" + pBCC;

                //Subject
                if (pSubject.Length > 0)
                    msg = msg + "&subject=" + Uri.EscapeDataString(pSubject);

                //Message.
                if (pMessage.Length > 0)
                {
                    pMessage = pMessage.Replace("\t", "%09");
                    pMessage = pMessage.Replace("\r\n", "%0A");
                    pMessage = pMessage.Replace("\r", "%0D");
                    pMessage = pMessage.Replace("&", "+");
                    msg = msg + "&body=" + pMessage;
                }
                msg = msg.Replace("\"", "%22");
                msg = msg.Replace(@"\", "%5C");

                //Attach file
                if (!String.IsNullOrEmpty(pAttachedFile))
                    msg = msg + "&Attach=\"" + pAttachedFile + "\"";

                //Replace the first & char with ?, which starts the query part.
                int idx = msg.IndexOf("&");
                if (idx > -1)
                    msg = msg.Remove(idx, 1).Insert(idx, "?");

                //Create mail…
                System.Diagnostics.Process.Start(msg);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
        }

        #region Exception and error handling and logging

        /// <summary>
        /// Logs the exception.
        /// </summary>
        /// <param name="ex">The ex.</param>
        public void LogException(Exception ex)
        {
            LogException(ex, System.Diagnostics.EventLogEntryType.Error);
        }

        /// <summary>
        /// Logs the exception.
        /// </summary>
        /// <param name="ex">The <see cref="System.ApplicationException"/> instance containing the event data.</param>
        public void LogException(ApplicationException ex)
        {
            LogException(ex, System.Diagnostics.EventLogEntryType.Error);
        }

        /// <summary>
        /// Generische Methode, die die Exception in die Zwischenablage kopiert und anzeigt
        /// </summary>
        /// <param name="ex">The <see cref="System.Exception"/> instance containing the event data.</param>
        public void LogException(Exception ex, System.Diagnostics.EventLogEntryType LogType)
        {
            Clipboard.SetText(GetFullExceptionText(ex));
            MessageBoxShow(ex.Message +
                "\r\n\r\nThe details of the error have been put into clipboard for further processing.",
                "Error occured", MessageBoxIcon.Error);

            //Setting the status bar info
            SetStatusBarInfo("Error occured.");
        }

        /// <summary>
        /// Creates ExceptionString from passed exception
        /// </summary>
        /// <param name="ex">The exception. </param>
        /// <param name="exLevel">The exception-level. </param>
        /// <returns>The exception as formatted text. </returns>
        public string GetFullExceptionText(Exception ex, int exLevel = 0)
        {
            // create text repres. of the exc.
            string strEx = "\r\n";
            string indent = new string('\t', exLevel);
            // add header
            strEx += string.Format(indent + "***** Exception Level {0} *****{1}", exLevel + 1, "\r\n");
            strEx += string.Format(indent + "Exception-Type: {0}{1}", ex.GetType().Name, "\r\n");

            if (!String.IsNullOrEmpty(ex.HelpLink))
                strEx += string.Format(indent + "Hilfe: {0}{1}", ex.HelpLink, "\r\n");

            strEx += string.Format(indent + "Meldung: {0}{1}", ex.Message, "\r\n");

            if (!String.IsNullOrEmpty(ex.Source))
                strEx += string.Format(indent + "Quelle: {0}{1}", ex.Source, "\r\n");

            if (!String.IsNullOrEmpty(ex.StackTrace))
                strEx += string.Format(indent + "StackTrace: {0}{1}", ex.StackTrace, "\r\n");

            if (ex.TargetSite != null)
                strEx += string.Format(indent + "TargetSite: {0}{1}", ex.TargetSite.ToString(), "\r\n");

            if (ex.Data.Count > 0)
            {
                strEx += indent + "Daten:" + "\r\n";
                foreach (System.Collections.DictionaryEntry item in ex.Data)
                {
                    strEx += string.Format(indent + "\t{0} : {1}{2}", item.Key, item.Value, "\r\n");
                }
            }

            // the innerexception, which adds its own innerexceptions
            if (ex.InnerException != null)
            {
                strEx += GetFullExceptionText(ex.InnerException, exLevel + 1);
            }
            return strEx;
        }

        /// <summary>
        /// Creates ExceptionString from passed exception
        /// </summary>
        /// <param name="ex">The exception. </param>
        /// <returns>The exception as formatted text. </returns>
        public string GetFullExceptionText(ApplicationException ex)
        {
            var msg = "";

            if (ex == null)
                return "N/A";

            if (ex.InnerException == null)
            {
                if (ex.StackTrace != null || ex.Source != null)
                {
                    msg += ex.ToString() + "\r\n\r\n----- Stack Trace -----\r\n\r\n" +
                           ex.StackTrace + "\r\n\r\n----- Source -----\r\n\r\n" +
                           ex.Source;
                }
                else
                {
                    msg += ex.ToString();
                }
            }
            else
            {
                msg = ex.ToString() + "\r\n\r\n----- Stack Trace -----\r\n\r\n" +
                      ex.StackTrace + "\r\n\r\n----- Source -----\r\n\r\n" +
                      ex.Source + "\r\n\r\n" +
                      GetFullExceptionText(ex.InnerException);
            }

            //Lets check for additional info stored in Exception.Data:
            if (ex.Data.Count > 0)
            {
                //Additional info provided by the developer while raising exception
                foreach (System.Collections.DictionaryEntry item in ex.Data)
                {
                    msg = msg + "\r\n\r\n-----Additional Information-----\r\n\r\n" + item.Value.ToString();
                }
            }

            return msg;
        }
        #endregion

        public void SetStatusBarInfo(string strStatusBarInfoMessageToDisplay)
        {
            MainForm.SetStatusText(strStatusBarInfoMessageToDisplay);
        }

        public void SetStatusBarReady()
        {
            MainForm.SetStatusTextReady();
        }

        public void SelectFight(System.DateTime pStartDate, System.DateTime pEndDate )
        {
            MainForm.SelectFight(pStartDate, pEndDate);
        }

        public void WaitFormShow()
        {
            MainForm.WaitFormShow();
        }
        public void WaitFormClose()
        {
            MainForm.WaitFormClose();
        }

        #region Tools functions
        
        /// <summary>
        /// Methode, die das erste Datum eines Monats liefert
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public DateTime GetFirstDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        /// <summary>
        /// Methode, die das letzte Datum eines Monats liefert
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public DateTime GetLastDayOfMonth(DateTime dateTime)
        {
            DateTime firstDayOfTheMonth = new DateTime(dateTime.Year, dateTime.Month, 1);
            return firstDayOfTheMonth.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Methode, die das erste Datum eins Weeks liefert
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="startOfWeek"></param>
        /// <returns></returns>
        public DateTime GetStartDayOfWeek(DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = dt.DayOfWeek - startOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            return dt.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Methode, die das vergangene Datum prüft
        /// </summary>
        /// <param name="pTheDateToValidate"></param>
        /// <returns></returns>
        public Boolean CheckDateNotInThePast(DateTime pTheDateToValidate)
        {
            DateTime dateToValidate = Convert.ToDateTime(pTheDateToValidate.ToShortDateString());
            DateTime today = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            return (dateToValidate >= today);
        }

        /// <summary>
        /// Methode, die prüft, ob ein Datum größer als ein andere ist
        /// </summary>
        /// <param name="pDate1"></param>
        /// <param name="pDate2"></param>
        /// <returns></returns>
        public Boolean CheckDateIsHigher(Object pDate1, Object pDate2)
        {
            Boolean bolRet = false;

            try
            {
                if (pDate1 == null && pDate2 != null) return false;
                if (pDate1 != null && pDate2 == null) return true;

                DateTime dateToValidate = Convert.ToDateTime(Convert.ToDateTime(pDate1).ToShortDateString());
                DateTime controlDate = Convert.ToDateTime(Convert.ToDateTime(pDate2).ToShortDateString());

                if (dateToValidate > controlDate) bolRet = true;
            }
            catch
            {
                throw;
            }
            
            return bolRet;
        }

        /// <summary>
        /// Methode to detect System Encode for files
        /// </summary>
        /// <param name="srcFile"></param>
        /// <returns></returns>
        public Encoding GetFileEncoding(String srcFile)
        {
            //0. return system local codepage as default
            Encoding defaultCode = Encoding.Default;

            // *** Detect byte order mark if any - otherwise assume default
            byte[] buffer = new byte[5];
            FileStream file = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            file.Read(buffer, 0, 5);
            file.Close();

            //1. File contains the UTF-8 Byte Order Mark
            if (buffer[0] == 0xef && buffer[1] == 0xbb && buffer[2] == 0xbf)
            {
                return Encoding.UTF8;
            }
                //2. UTF-16BE, byte order mark FE FF
            else if (buffer[0] == 0xfe && buffer[1] == 0xff)
            {
                return Encoding.BigEndianUnicode;
            }
                //3. UTF-32BE
            else if (buffer[0] == 0 && buffer[1] == 0
                     && buffer[2] == 0xfe && buffer[3] == 0xff)
            {
                return new UTF32Encoding(true, true);
            }
                //4. UTF-7
            else if (buffer[0] == 0x2b && buffer[1] == 0x2f && buffer[2] == 0x76)
            {
                return Encoding.UTF7;
            }
            else
                return defaultCode;
        }

        #endregion
    }
}
