/*
 * Holds one ringing sound entry: a name, a number and a file name string, a ringing interval and a
 * uint level exposed as SWWaveEndpoingRingingLevel. The default constructor sets the two numbers
 * to 0 and the strings to empty, and the copy constructor and op_Assign copy all five fields.
 */
using System;

namespace IpPbxBLOB
{
    public class CRingingSoundSetting : IDisposable
   {
        private String m_sName;
        private String m_sNumber;          
        private String m_sFilename;         
      
        private int m_RingingInterval;
	
        private uint m_dwSWWaveEndpointRingingLevel;
	
        public CRingingSoundSetting(CRingingSoundSetting objRingingSoundSetting)  	// Copy constructor 		
        {
            // The new object is never the same reference as its argument, so all five fields are
            // copied; a null argument throws NullReferenceException.
            op_Assign(objRingingSoundSetting);
        }
        public CRingingSoundSetting()
        {
            m_RingingInterval = 0;
            m_dwSWWaveEndpointRingingLevel = 0;
            String szEmpty = "";
            m_sFilename = szEmpty;
            m_sName = szEmpty;
            m_sNumber = szEmpty;
        }

        // Assigment Operator
        public bool op_Assign(CRingingSoundSetting objother)
        {
            // Self-assignment returns false and changes nothing; strings are shared by reference,
            // and being immutable they cannot be changed through the source.
            if (this != objother)
            {
                m_RingingInterval = objother.m_RingingInterval;
                m_dwSWWaveEndpointRingingLevel = objother.m_dwSWWaveEndpointRingingLevel;
                m_sFilename = objother.m_sFilename;
                m_sName = objother.m_sName;
                m_sNumber = objother.m_sNumber;
                return true;
            }
            return false;
        }

        public String Name
        {
            get
            {
                return m_sName;
            }
            set
            {
                m_sName = value;
            }
        }

        public String Number
        {
            get
            {
                return m_sNumber;
            }
            set
            {
                m_sNumber = value;
            }
        }

        public String FileName
        {
            get
            {
                return m_sFilename;
            }
            set
            {
                m_sFilename = value;
            }
        }

        /// <summary>
        /// No range is enforced; any int, including 0 or a negative value, is stored and copied as
        /// given.
        /// </summary>
        public int RingingInterval
        {
            get
            {
                return m_RingingInterval;
            }
            set
            {
                m_RingingInterval = value;
            }
        }
	
        public uint SWWaveEndpoingRingingLevel
        {
            get
            {
                return m_dwSWWaveEndpointRingingLevel;
            }
            set 
            {
                m_dwSWWaveEndpointRingingLevel = value;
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
