/*
 * Represents one source line of a cell's code together with its originator, its zero-based
 * position, and the visible and init states in force when it was read. Derived directive lines
 * override Init and Visible; plain lines just report the values given to the constructor. The
 * class also follows the standard dispose pattern around a SafeHandle it creates for itself.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Sigma300
{
    public class LineoOfCode : IDisposable
    {
        string m_LineOfCode;
        int m_Index;
        int m_LinkedIndex;
        string m_Originator;
        bool m_Init;
        bool m_Visible;
        bool m_Disposed;
        SafeHandle m_SafeHandle = new SafeFileHandle(IntPtr.Zero, true);

        public LineoOfCode(string lineofcode, int index, string originator, bool visible, bool init)
        {
            m_Index = index;
            m_Originator = originator;
            m_Visible = visible;
            m_Init = init;
            // Each tab becomes a single space, one for one, so the line keeps its length.
            m_LineOfCode = lineofcode.Replace((char)0x9, (char)32);
        }

        /// <summary>
        /// This overload leaves Code null until the setter assigns it.
        /// </summary>
        public LineoOfCode(int index, string originator, bool visible, bool init)
        {
            m_Index = index;
            m_Originator = originator;
            m_Visible = visible;
            m_Init = init;
        }

        public string Code
        {
            get
            {
                return m_LineOfCode;
            }
            set
            {
                m_LineOfCode = value;
            }
        }

        public int OriginatorIndex
        {
            get
            {
                // Turns the zero-based index into a one-based number, so index 0 reports 1.
                return m_Index + 1;
            }
        }

        public int LinkedIndex
        {
            get
            {
                return m_LinkedIndex;
            }
            set
            {
                m_LinkedIndex = value;
            }
        }
        public string OriginatorName
        {
            get
            {
                return m_Originator;
            }
            set
            {
                m_Originator = value;
            }
        }

        public virtual bool Init
        {
            get
            {
                return m_Init;
            }
        }

        public virtual bool Visible
        {
            get
            {
                return m_Visible;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls return at once, so the handle is disposed at most once; from the
            // finalizer (disposing false) only the flag is set.
            if (m_Disposed) return;
            if (disposing)
            {
                m_SafeHandle.Dispose();
            }
            m_Disposed = true;
        }

        ~LineoOfCode()
        {
            Dispose(false);
        }

        #endregion

    }
}
