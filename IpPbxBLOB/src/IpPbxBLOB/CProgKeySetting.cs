/*
 * Holds one programmable key as three integers with plain get/set properties, which UserSettings
 * copies to and from the native prog-key records of a phone setting. A new instance starts at 0,
 * 0, 0, op_Assign copies all three fields, and disposal has nothing to release.
 */
using System;

namespace IpPbxBLOB
{
    public class CProgKeySetting : IDisposable
    {
        private int m_iKeyNumber;

        private int m_iKeyFunction;

        private int m_iKeyParameter;

        /// <summary>
        /// Copies through op_Assign, whose self-check can never match a new instance, so all three
        /// values are always taken from the source.
        /// </summary>
        public CProgKeySetting(CProgKeySetting objProgKeySetting)  // Copy constructor
        {
            op_Assign(objProgKeySetting);
        }
        public CProgKeySetting()
        {
            m_iKeyNumber = 0;
            m_iKeyFunction = 0;
            m_iKeyParameter = 0;
        }

        // Assigment Operator
        public bool op_Assign(CProgKeySetting objother)
        {
            // This is a reference comparison, since the class defines no != operator. Assigning an
            // instance to itself returns false and changes nothing; any other instance returns
            // true after the copy.
            if (this != objother)
            {
                m_iKeyNumber = objother.m_iKeyNumber;
                m_iKeyFunction = objother.m_iKeyFunction;
                m_iKeyParameter = objother.m_iKeyParameter;
                return true;
            }
            return false;
        }

        public int KeyNumber
        {
            get
            {
                return m_iKeyNumber;
            }
            set
            {
                m_iKeyNumber = value;
            }
        }

        public int KeyFunction
        {
            get
            {
                return m_iKeyFunction;
            }
            set
            {
                m_iKeyFunction = value;
            }
        }

        public int KeyParameter
        {
            get
            {
                return m_iKeyParameter;
            }
            set
            {
                m_iKeyParameter = value;
            }
        }

        /// <summary>
        /// Empty: the fields are plain ints, so Dispose(true) only completes the pattern for
        /// derived classes to override.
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
