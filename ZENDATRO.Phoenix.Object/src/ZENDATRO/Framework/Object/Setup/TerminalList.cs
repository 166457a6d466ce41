/*
 * Wraps an untyped ArrayList of Terminal objects together with one jurisdiction value. Only
 * non-null items are added, and reads outside the list return null instead of throwing.
 */
using System;
using System.Collections;
using ZENDATRO.Global.ClientContext;


namespace ZENDATRO.Framework.Object.Setup
{
    [Serializable]
    public class TerminalList
    {
        private int _JurisID;
        private System.Collections.ArrayList objTerminalList;

        
        public TerminalList()
        {
            objTerminalList = new ArrayList();
            _JurisID = int.MinValue;    
        }

        #region properties

        public int Count
        {
            get { return objTerminalList.Count; }
        }

        /// <summary>
        /// Null arguments are dropped with no error, so Count grows only for real Terminal objects.
        /// </summary>
        public void Add(Terminal objTerminal)
        {
            try
            {
                if (objTerminal != null)
                {
                    objTerminalList.Add(objTerminal);
                }
            }
            catch (Exception) 
            { 
                
            }
            
        }

        /// <summary>
        /// A read-only indexer. An index below zero or at or past Count gives null, so index 3 on a
        /// three-item list returns null.
        /// </summary>
        public Terminal this[int index]
        {
            get
            {
                if (Count == -1 || index < 0 || index >= objTerminalList.Count)
                    return null;
                else
                    return  (Terminal)(objTerminalList[index]);
            }
        }

        /// <summary>
        /// The constructor sets int.MinValue here as the unset marker checked by JurisIDIsNull.
        /// </summary>
        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }
        public bool JurisIDIsNull
        {
            get { return _JurisID == int.MinValue; }
        }

        #endregion
    }
}
