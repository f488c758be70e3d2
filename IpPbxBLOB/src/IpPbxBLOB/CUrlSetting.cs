/*
 * Holds a URL key setting: a command line, a current directory, a title and user bitmap data, with
 * the bitmap changed and validated flags kept as ints. The default constructor sets every string,
 * the bitmap full path included, to empty and both flags to 0. The copy constructor goes through
 * op_Assign, which copies all seven fields.
 */
using System;

namespace IpPbxBLOB
{
    public class CUrlSetting : IDisposable
    {
        private String m_szCommandLine;

        private String m_szCurrentDirectory;

        private String m_szTitle;

        private String m_szUserBitmap;

        /// <summary>
        /// An int here, while CNameKeySetting keeps the same pair of flags as bools, so moving
        /// values between the two classes needs a conversion.
        /// </summary>
        private int m_bUserBitmapChanged;

        private String m_szUserBitmapFullPath;

        private int m_bUserBitmapPathValidated;

        public CUrlSetting(CUrlSetting objUrlSetting)  // Copy constructor 		
        {
            // The new object is never the same reference as its argument, so all seven fields are
            // copied; a null argument throws NullReferenceException.
            op_Assign(objUrlSetting);
        }
        public CUrlSetting()
        {
            m_bUserBitmapChanged = 0;
            m_bUserBitmapPathValidated = 0;
            String szEmpty = "";
            m_szCommandLine = szEmpty;
            m_szCurrentDirectory = szEmpty;
            m_szTitle = szEmpty;
            m_szUserBitmap = szEmpty;
            m_szUserBitmapFullPath = szEmpty;
        }

        // Assigment Operator
        public bool op_Assign(CUrlSetting objother)
        {
            // Self-assignment returns false and changes nothing; strings are shared by reference,
            // and being immutable they cannot be changed through the source.
            if (this != objother)
            {
                m_szCommandLine = objother.m_szCommandLine;
                m_szCurrentDirectory = objother.m_szCurrentDirectory;
                m_szTitle = objother.m_szTitle;
                m_szUserBitmap = objother.m_szUserBitmap;
                m_szUserBitmapFullPath = objother.m_szUserBitmapFullPath;
                m_bUserBitmapChanged = objother.m_bUserBitmapChanged;
                m_bUserBitmapPathValidated = objother.m_bUserBitmapPathValidated;
                return true;
            }
            return false;
        }

        public String CommandLine
        {
            get
            {
                return m_szCommandLine;
            }
            set
            {
                m_szCommandLine = value;
            }
        }

        public String CurrentDirectory
        {
            get
            {
                return m_szCurrentDirectory;
            }
            set
            {
                m_szCurrentDirectory = value;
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

        public int UserBitmapChanged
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

        public int UserBitmapPathValidated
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

        /// <summary>
        /// Empty, so disposing releases nothing; Dispose() calls it with true and then
        /// SuppressFinalize.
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
