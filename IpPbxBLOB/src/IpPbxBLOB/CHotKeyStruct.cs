/*
 * Stores one hot-key binding: three modifier values kept as ints, a key code, a scan code and a
 * command number, plus IsRegistered and Dirty flags. op_Assign, also used by the copy constructor,
 * copies only the first six values, so the two flags are never carried across; a fresh copy starts
 * with both false, as bool fields default to false. No property checks the value it is given.
 */
using System;

namespace IpPbxBLOB
{
    public class HotKeyStruct : IDisposable
    {
        private int m_bCtrl;
        private int m_bShift;
        private int m_bAlt;
        private int m_uKey;
        private int m_ScanCode;
        private int m_iCommand;
        private bool m_bIsRegistered;
        private bool m_bDirty;

        public HotKeyStruct(HotKeyStruct objHotKeyStruct)  // Copy constructor 		
        {
            op_Assign(objHotKeyStruct);
        }

        /// <summary>
        /// IsRegistered and Dirty are not set here, so they start as false.
        /// </summary>
        public HotKeyStruct()
        {
            m_bAlt = 0;
            m_bCtrl = 0;
            m_bShift = 0;
            m_iCommand = 0;
            m_ScanCode = 0;
            m_uKey = 0;
        }

        // Assigment Operator
        public bool op_Assign(HotKeyStruct objother)
        {
            // Reference comparison: self-assignment returns false and changes nothing, any other
            // object returns true, and a null argument throws NullReferenceException.
            if (objother != this)
            {
                m_bAlt = objother.m_bAlt;
                m_bCtrl = objother.m_bCtrl;
                m_bShift = objother.m_bShift;
                m_iCommand = objother.m_iCommand;
                m_ScanCode = objother.m_ScanCode;
                m_uKey = objother.m_uKey;
                return true;
            }
            return false;
        }

        public int Ctrl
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

        public int Shift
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

        public int Alt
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

        /// <summary>
        /// Left out of op_Assign, so assigning from another HotKeyStruct keeps this object's own
        /// IsRegistered and Dirty values.
        /// </summary>
        public bool IsRegistered
        {
            get
            {
                return m_bIsRegistered;
            }
            set
            {
                m_bIsRegistered = value;
            }
        }

        public bool Dirty
        {
            get
            {
                return m_bDirty;
            }
            set
            {
                m_bDirty = value;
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
