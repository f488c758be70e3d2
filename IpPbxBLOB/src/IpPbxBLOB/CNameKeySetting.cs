/*
 * Holds the settings of one name key: a dial number, a title, the int flags DeleteBeforeDial,
 * DialImmdediately and DirectCall, user bitmap data with changed and validated flags, and a hot
 * key described twice, once by its own bool modifiers, key, scan code and command, and once by the
 * public HotKeyStruct field. The two descriptions are independent, so setting Key or Ctrl here
 * leaves m_pHotKeyStruct as it was, and the reverse. op_Assign, also used by the copy constructor,
 * copies every value field and gives the target its own new HotKeyStruct built from the source's,
 * so two settings never share one.
 */
using System;

namespace IpPbxBLOB
{
    public class CNameKeySetting : IDisposable
    {
        private String m_szDialnumber;

        private int m_bDeleteBeforeDial;

        private int m_bDialImmediately;

				private int m_bDirectCall;

        private String m_szTitle;

        /// <summary>
        /// The default constructor sets only this one of the four bitmap fields; UserBitmapFullPath
        /// starts as null and the changed and validated flags start as false.
        /// </summary>
        private String m_szUserBitmap;
		    private bool m_bUserBitmapChanged;
        private String m_szUserBitmapFullPath;		
        private bool m_bUserBitmapPathValidated;

        /// <summary>
        /// The modifiers are bools here, while HotKeyStruct keeps its modifiers as ints, so code
        /// moving values between the two has to convert them.
        /// </summary>
        private bool m_bCtrl;

        private bool m_bShift;

        private bool m_bAlt;

        private int m_uKey;

        private int m_ScanCode;

        private int m_iCommand;

        /// <summary>
        /// A public field rather than a property, so callers can replace it, even with null.
        /// op_Assign reads the source's field, so a null there makes op_Assign throw
        /// NullReferenceException after the plain fields have already been copied.
        /// </summary>
        public HotKeyStruct m_pHotKeyStruct;

        public CNameKeySetting(CNameKeySetting objNameKeySetting)  		// Copy constructor 		
        {
            op_Assign(objNameKeySetting);
        }
        public CNameKeySetting()
	    {
            m_bAlt = false;
            m_bCtrl = false;
            m_bDeleteBeforeDial = 0;
            m_bDirectCall = 0;
            m_bShift = false;
            m_iCommand = 0;
            m_ScanCode = 0;
            m_bDialImmediately = 0;
            String szEmpty = "";
            m_szDialnumber = szEmpty;
            m_szTitle = szEmpty;
            m_szUserBitmap = szEmpty;
            m_uKey = 0;
            // Each default-constructed setting gets its own fresh HotKeyStruct, so no two
            // instances start out sharing a hot key.
            m_pHotKeyStruct = new HotKeyStruct();

	    }

        // Assigment Operator
        public bool op_Assign(CNameKeySetting objother)
        {
            // Self-assignment returns false and changes nothing; strings are shared by reference,
            // and being immutable they cannot be changed through the source.
            if (this != objother)
            {
                m_bAlt = objother.m_bAlt;
                m_bCtrl = objother.m_bCtrl;
                m_bDeleteBeforeDial = objother.m_bDeleteBeforeDial;
                m_bDirectCall = objother.m_bDirectCall;
                m_bDialImmediately = objother.m_bDialImmediately ;
                m_bShift = objother.m_bShift;
                m_iCommand = objother.m_iCommand;
                m_ScanCode = objother.m_ScanCode;
                m_szDialnumber = objother.m_szDialnumber;
                m_szTitle = objother.m_szTitle;
                m_szUserBitmap = objother.m_szUserBitmap;
                m_szUserBitmapFullPath = objother.m_szUserBitmapFullPath;
                m_bUserBitmapChanged = objother.m_bUserBitmapChanged;
                m_bUserBitmapPathValidated = objother.m_bUserBitmapPathValidated;
                m_uKey = objother.m_uKey;
                // A deep copy made through the HotKeyStruct copy constructor, which copies the six
                // key values but not IsRegistered or Dirty; the copy therefore starts with both
                // false, whatever the source held.
                m_pHotKeyStruct = new HotKeyStruct(objother.m_pHotKeyStruct);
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

        public int DeleteBeforeDial
        {
            get
            {
                return m_bDeleteBeforeDial;
            }
            set
            {
                m_bDeleteBeforeDial = value;
            }
        }

        public int DialImmdediately
        {
            get
            {
                return m_bDialImmediately;
            }
            set
            {
                m_bDialImmediately = value;
            }
        }

        public int DirectCall
        {
            get
            {
                return m_bDirectCall;
            }
            set
            {
                m_bDirectCall = value;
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

        public String UserBitmap
        {
            get
            {
                return m_szUserBitmap;
            }
            set
            {
                m_szUserBitmap = value;
            }
        }

        public bool UserBitmapChanged
        {
            get
            {
                return m_bUserBitmapChanged;
            }
            set
            {
                m_bUserBitmapChanged = value;
            }
        }

        public String UserBitmapFullPath
        {
            get
            {
                return m_szUserBitmapFullPath;
            }
            set
            {
                m_szUserBitmapFullPath = value;
            }
        }

        public bool UserBitmapPathValidated
        {
            get
            {
                return m_bUserBitmapPathValidated;
            }
            set
            {
                m_bUserBitmapPathValidated = value;
            }
        }

        public bool Ctrl
        {
            get
            {
                return m_bCtrl;
            }
            set
            {
                m_bCtrl = value;
            }
        }

        public bool Shift
        {
            get
            {
                return m_bShift;
            }
            set
            {
                m_bShift = value;
            }
        }

        public bool Alt
        {
            get
            {
                return m_bAlt;
            }
            set
            {
                m_bAlt = value;
            }
        }

        public int Key
        {
            get
            {
                return m_uKey;
            }
            set
            {
                m_uKey = value;
            }
        }

        public int ScanCode
        {
            get
            {
                return m_ScanCode;
            }
            set
            {
                m_ScanCode = value;
            }
        }

        public int Command
        {
            get
            {
                return m_iCommand;
            }
            set
            {
                m_iCommand = value;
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
}
