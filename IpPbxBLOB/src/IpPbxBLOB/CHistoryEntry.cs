/*
 * Holds a single dial number string for a history entry, with a copy constructor and an op_Assign
 * that both copy that one string and nothing else.
 */
using System;

namespace IpPbxBLOB
{
    public class CHistoryEntry : IDisposable
    {
        private String m_szDialnumber;

        public CHistoryEntry(CHistoryEntry objHistoryEntry) 		// Copy constructor 		
        {
            // A constructor's this is always a fresh object, so this test always passes; a null
            // argument throws NullReferenceException.
            if (this != objHistoryEntry)
            {
                 m_szDialnumber = objHistoryEntry.m_szDialnumber;
            }
        }

        public CHistoryEntry()
        {
            m_szDialnumber = "";
        }

        // Assigment Operator
        public bool op_Assign(CHistoryEntry objother)
        {
            // Returns false and leaves the entry unchanged when passed itself, true after copying
            // from any other entry.
            if (this != objother)
            {
                m_szDialnumber = objother.m_szDialnumber;
                return true;
            }
            return false;
        }

        public String DialNumber
        {
            get
            {
                return m_szDialnumber;
            }
            set
            {
                m_szDialnumber = value;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}// End Of namespace IpPbxBLOB
