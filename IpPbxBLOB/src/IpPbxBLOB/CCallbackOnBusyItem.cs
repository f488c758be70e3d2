/*
 * Holds one callback-on-busy record as a plain data holder: an item id, a time stamp split into
 * six integer fields, the peer's number, user name and user id, the own extension and line, and a
 * signaled flag kept as an int. The default constructor zeroes every number and empties every
 * string. The copy constructor routes through op_Assign, which copies all thirteen fields. Every
 * constructor, property and op_Assign is private, so only code inside this class can create, copy
 * or read an instance; Dispose() is the only public member declared here.
 */
using System;

namespace IpPbxBLOB
{
    public class CCallbackOnBusyItem : IDisposable
    {
        // int
        private int m_ItemId;
        /// <summary>
        /// The date and time parts are stored separately and nothing in the class checks their
        /// range; the default constructor sets all six to 0, so an item that was never filled in
        /// carries no real calendar date.
        /// </summary>
        private int m_year;
        private int m_month;
        private int m_day;
        private int m_hour;
        private int m_minute;
        private int m_second;
        // string
        private String m_sPeersNumber;
        private String m_sPeersPbxUserName;
        // int
        private int m_PeerUserId;
        // string
        private String m_sOwnExtension;
        // int
        private int m_bSignaled;
        private int m_iOwnLine;

        private CCallbackOnBusyItem(CCallbackOnBusyItem objCallBackOnBusyItem)  // Copy constructor 		
        {
            // Inside a constructor this is always a new object, so the self check in op_Assign
            // passes and every field is copied; a null argument throws NullReferenceException at
            // the first field read.
            op_Assign(objCallBackOnBusyItem);
        }

        private CCallbackOnBusyItem()
        {
            m_bSignaled = 0;
            m_day = 0;
            m_hour = 0;
            m_iOwnLine = 0;
            m_ItemId = 0;
            m_minute = 0;
            m_month = 0;
            m_PeerUserId = 0;
            m_second = 0;
            m_year = 0;
            // One empty string is shared by the three string fields; strings are immutable, so
            // assigning a new value to one field later leaves the other two as they are.
            String szEmpty = "";
            m_sOwnExtension = szEmpty;
            m_sPeersNumber = szEmpty;
            m_sPeersPbxUserName = szEmpty;
        }

        // Assigment Operator
        private bool op_Assign(CCallbackOnBusyItem objother)
        {
            // This is a reference comparison, as the class overloads no operator: assigning an
            // object to itself returns false and changes nothing, while any other object returns
            // true even if its values already match. Strings are assigned by reference, and being
            // immutable they cannot be altered through the source object afterwards.
            if (this != objother)
            {
                m_bSignaled = objother.m_bSignaled;
                m_day = objother.m_day;
                m_hour = objother.m_hour;
                m_iOwnLine = objother.m_iOwnLine;
                m_ItemId = objother.m_ItemId;
                m_minute = objother.m_minute;
                m_month = objother.m_month;
                m_PeerUserId = objother.m_PeerUserId;
                m_second = objother.m_second;
                m_year = objother.m_year;
                m_sOwnExtension = objother.m_sOwnExtension;
                m_sPeersNumber = objother.m_sPeersNumber;
                m_sPeersPbxUserName = objother.m_sPeersPbxUserName;
                return true;
            }
            return false;
        }

        private int ItemId
        {
            get
            {
                return m_ItemId;
            }
            set
            {
                m_ItemId = value;
            }
        }

        private int Year
        {
            get
            {
                return m_year;
            }
            set
            {
                m_year = value;
            }
        }

        private int Month
        {
            get
            {
                return m_month;
            }
            set
            {
                m_month = value;
            }
        }

        private int Day
        {
            get
            {
                return m_day;
            }
            set
            {
                m_day = value;
            }
        }

        private int Hour
        {
            get
            {
                return m_hour;
            }
            set
            {
                m_hour = value;
            }
        }

        private int Minute
        {
            get
            {
                return m_minute;
            }
            set
            {
                m_minute = value;
            }
        }

        private int Second
        {
            get
            {
                return m_second;
            }
            set
            {
                m_second = value;
            }
        }

        private String PeersNumber
        {
            get
            {
                return m_sPeersNumber;
            }
            set
            {
                m_sPeersNumber = value;
            }
        }

        private String PeersPbxUserName
        {
            get
            {
                return m_sPeersPbxUserName;
            }
            set
            {
                m_sPeersPbxUserName = value;
            }
        }

        private int PeerUserId
        {
            get
            {
                return m_PeerUserId;
            }
            set
            {
                m_PeerUserId = value;
            }
        }

        private String OwnExtension
        {
            get
            {
                return m_sOwnExtension;
            }
            set
            {
                m_sOwnExtension = value;
            }
        }

        private int Signaled
        {
            get
            {
                return m_bSignaled;
            }
            set
            {
                m_bSignaled = value;
            }
        }

        private int OwnLine
        {
            get
            {
                return m_iOwnLine;
            }
            set
            {
                m_iOwnLine = value;
            }
        }

        /// <summary>
        /// Empty, so disposing releases nothing; a derived class can override it to add cleanup,
        /// and Dispose() calls it with true before calling SuppressFinalize.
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
