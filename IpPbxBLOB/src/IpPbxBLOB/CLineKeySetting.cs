/*
 * Holds the settings of one line key: outgoing and incoming extension strings, a title, the int
 * flags ExtOutByAdmin, HideDialNumber, EnableWrapUpTime and LineDisabled, and a wrap-up timeout
 * value. The default constructor sets every int to 0 and every string to empty. The copy
 * constructor and op_Assign share one field-by-field copy of all eight fields. The flags are ints,
 * so values other than 0 and 1 are stored and copied unchanged.
 */
using System;

namespace IpPbxBLOB
{
    public class CLineKeySetting : IDisposable
    {
        private String m_szExtensionOutgoing;
        private String m_szExtensionIncoming;
        private int m_bExtOutByAdmin;
        private int m_bHideDialnumber;
        private String m_szTitle;
        private int m_bEnableWrapUpTime;
        private int m_iWrapUpTimeout;
        private int m_bLineDisabled;

        public CLineKeySetting(CLineKeySetting objLineKeySetting)  // Copy constructor 		
        {
            // The new object is never the same reference as its argument, so all eight fields are
            // copied; a null argument throws NullReferenceException.
            op_Assign(objLineKeySetting);
        }
        public CLineKeySetting()
        {
            m_bEnableWrapUpTime = 0;
            m_bExtOutByAdmin = 0;
            m_bHideDialnumber = 0;
            m_bLineDisabled = 0;
            m_iWrapUpTimeout = 0;
            // One empty string instance serves all three string fields; since strings are
            // immutable, setting one of them later does not touch the others.
            String szEmpty = "";
            m_szExtensionIncoming = szEmpty;
            m_szExtensionOutgoing = szEmpty;
            m_szTitle = szEmpty;

        }

        // Assigment Operator
        public bool op_Assign(CLineKeySetting objother)
        {
            // Self-assignment returns false and changes nothing. Strings are shared by reference,
            // and being immutable they cannot be changed through the source.
            if (this != objother)
            {
                m_szExtensionOutgoing = objother.m_szExtensionOutgoing;
                m_bExtOutByAdmin = objother.m_bExtOutByAdmin;
                m_szExtensionIncoming = objother.m_szExtensionIncoming;
                m_szTitle = objother.m_szTitle;
                m_bHideDialnumber = objother.m_bHideDialnumber;
                m_bEnableWrapUpTime = objother.m_bEnableWrapUpTime;
                m_iWrapUpTimeout = objother.m_iWrapUpTimeout;
                m_bLineDisabled = objother.m_bLineDisabled;
                return true;
            }
            return false;
        }

        public String ExtensionOutGoing
        {
            get
            {
                return m_szExtensionOutgoing;
            }
            set
            {
                m_szExtensionOutgoing = value;
            }
        }


        public String ExtensionInComing
        {
            get
            {
                return m_szExtensionIncoming;
            }
            set
            {
                m_szExtensionIncoming = value;
            }
        }

        public String Title
        {
            get
            {
                return m_szTitle;
            }
            set
            {
                m_szTitle = value;
            }
        }

        public int ExtOutByAdmin
        {
            get
            {
                return m_bExtOutByAdmin;
            }
            set
            {
                m_bExtOutByAdmin = value;
            }
        }

        public int HideDialNumber
        {
            get
            {
                return m_bHideDialnumber;
            }
            set
            {
                m_bHideDialnumber = value;
            }
        }

        public int EnableWrapUpTime
        {
            get
            {
                return m_bEnableWrapUpTime;
            }
            set
            {
                m_bEnableWrapUpTime = value;
            }
        }

        /// <summary>
        /// No range is enforced: the value is stored as given, whether EnableWrapUpTime is set or
        /// not, and it starts at 0.
        /// </summary>
        public int WrapUpTimeout
        {
            get
            {
                return m_iWrapUpTimeout;
            }
            set
            {
                m_iWrapUpTimeout = value;
            }
        }

        public int LineDisabled
        {
            get
            {
                return m_bLineDisabled;
            }
            set
            {
                m_bLineDisabled = value;
            }
        }

        /// <summary>
        /// Empty, so disposing releases nothing; a derived class can override it to add cleanup.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
