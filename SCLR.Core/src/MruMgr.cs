/*
 * Keeps a most-recently-used list of file names, newest first, capped at MaxLength, which defaults
 * to 7. InitialMru seeds the list from stored names, Add moves or inserts a name at the front, and
 * GetElementAt reads a name by position.
 */
using System;
using System.Collections.Generic;


namespace SCLR.Core
{
    public class MruMgr
    {
        List<string> lstMru = new List<string>();
        int maxLength = 7;

        private static MruMgr _Instance;
        public static MruMgr Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new MruMgr();
                    _Instance.Init();
                }
                return _Instance;
            }
        }

        private void Init()
        {
        }

        public int MaxLength
        {
            // Zero or negative values are ignored. Lowering the limit does not trim the current
            // list, and a later Add into an overfull list drops only one entry.
            set
            {
                if (value > 0)
                {
                    maxLength = value;
                }
            }
            get
            {
                return maxLength;
            }
        }

        public void InitialMru(List<string> pInitialMruList)
        {
            int iLength = 0;

            if (pInitialMruList != null)
            {
                // The cap applies before empty entries are skipped: with MaxLength 7 and ten names
                // where one of the first seven is empty, only six are kept.
                if (pInitialMruList.Count < MaxLength)
                {
                    iLength = pInitialMruList.Count;
                }
                else
                {
                    iLength = MaxLength;
                }

                lstMru = new List<string>();
                for (int i = 0; i < iLength; i++)
                {
                    if (!String.IsNullOrEmpty(pInitialMruList[i]))
                    {
                        lstMru.Add(pInitialMruList[i]);
                    }
                }
            }
            else
            {
                // A null list throws and leaves the current list unchanged.
                throw new NullReferenceException(@"pInitialMruList");
            }
        }

        public void Add(string pFileName)
        {
            bool isContained = false;
            if (pFileName == null)
            {
                throw new ArgumentNullException(@"pFileName");
            }

            foreach(string strMru in lstMru)
            {
                if (strMru == pFileName)
                {
                    isContained = true;
                    break;
                }
            }
            // O.K. --> element exisits already, it moves to the first position
            if (isContained)
            {
                lstMru.Remove(pFileName);
                lstMru.Insert(0, pFileName);
                return;
            }

            // With MaxLength 3 and the list [a, b, c], adding d drops c and gives [d, a, b].
            if (lstMru.Count >= MaxLength)
            {
                // MRU-Liste ist bereits voll
                lstMru.RemoveAt(lstMru.Count - 1);      // ältesten Datei löschen
                lstMru.Insert(0, pFileName);            // neuer Eintrag an der ersten Postion
            }
            else
            {
                // MRU-Liste ist noch nicht voll
                lstMru.Insert(0, pFileName);
            }
        }

        public string GetElementAt(int pPosition)
        {
            // Positions past the end return an empty string, while a negative position is not
            // caught and makes the list indexer throw.
            if (pPosition > lstMru.Count-1)
            {
                return "";
            }
            else
            {
                return lstMru[pPosition];
            }
        }
    }
}
