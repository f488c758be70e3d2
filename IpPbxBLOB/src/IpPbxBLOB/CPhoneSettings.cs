/*
 * Holds one phone's settings: a type string, ringing tone and volume values, self-labeling flags,
 * and an array of CProgKeySetting objects with a separate count of programmable keys.
 * SetProgKeyNumber resizes the array, disposing the entries that fall off the end and filling new
 * slots with default CProgKeySetting objects, then stores the new count. The NumberOfProgKeys
 * setter stores only the number, so after using it the count and the array length can differ.
 * op_Assign, also used by the copy constructor, copies the values and builds a new array of new
 * CProgKeySetting copies, so two settings never share key objects.
 */
using System;

namespace IpPbxBLOB
{
    public class CPhoneSettings : IDisposable
    {
        /// <summary>
        /// A public field. The default constructor sets it to an empty array rather than null, and
        /// SetProgKeyNumber and op_Assign both read its Length, so it must not be left null before
        /// either call.
        /// </summary>
        public CProgKeySetting[] m_ProgKeySettings;

        private String m_sPhoneType;

        private int m_iNumberOfProgKeys;

        private int m_iRingingToneInternal;

        private int m_iVolumeOfRingingToneInternal;

        private int m_iRingingToneExternal;

        private int m_iVolumeOfRingingToneExternal;

        private int m_iVolumeOfHandsfreeSpeaker;

        private int m_iVolumeOfHandsetSpeaker;

        private int m_iVolumeOfHeadsetSpeaker;

        private int m_iVolumeOfHandsfreeMicrophone;

        /// <summary>
        /// Stored as a raw uint and copied as a whole; no bit of it is read or tested in this
        /// class.
        /// </summary>
        private uint m_dwSelfLabelingFlags;

        public CPhoneSettings(CPhoneSettings objPhoneSettings)  // Copy constructor 		
        {
            op_Assign(objPhoneSettings);
        }
        /// <summary>
        /// m_iVolumeOfHandsetSpeaker is not assigned here, but int fields default to 0, so it
        /// starts at 0 like the other values.
        /// </summary>
        public CPhoneSettings()
        {
            m_iNumberOfProgKeys = 0;
            m_iRingingToneExternal = 0;
            m_iRingingToneInternal = 0;
            m_iVolumeOfHandsfreeMicrophone = 0;
            m_iVolumeOfHandsfreeSpeaker = 0;
            m_iVolumeOfHeadsetSpeaker = 0;
            m_iVolumeOfRingingToneInternal = 0;
            m_iVolumeOfRingingToneExternal = 0;
            m_sPhoneType = "";
            m_dwSelfLabelingFlags = 0;
            m_ProgKeySettings = new CProgKeySetting[0];
        }

        // Assigment Operator
        public bool op_Assign(CPhoneSettings objother)
        {
            if (this != objother)
            {
                // Copied from the source's count field, not from its array length, so if the
                // source's two disagree the copy disagrees in the same way.
                m_iNumberOfProgKeys = objother.m_iNumberOfProgKeys;
                m_iRingingToneExternal = objother.m_iRingingToneExternal;
                m_iRingingToneInternal = objother.m_iRingingToneInternal;
                m_iVolumeOfHandsetSpeaker = objother.m_iVolumeOfHandsetSpeaker;
                m_iVolumeOfHandsfreeMicrophone = objother.m_iVolumeOfHandsfreeMicrophone;
                m_iVolumeOfHandsfreeSpeaker = objother.m_iVolumeOfHandsfreeSpeaker;
                m_iVolumeOfHeadsetSpeaker = objother.m_iVolumeOfHeadsetSpeaker;
                m_iVolumeOfRingingToneInternal = objother.m_iVolumeOfRingingToneInternal;
                m_iVolumeOfRingingToneExternal = objother.m_iVolumeOfRingingToneExternal;
                m_sPhoneType = objother.m_sPhoneType;
                m_dwSelfLabelingFlags = objother.m_dwSelfLabelingFlags;
                // The array is rebuilt with one new CProgKeySetting per source entry instead of
                // copying references. If the source array is null, the exception is caught and the
                // old array stays; if an element copy throws, the new array keeps the elements
                // built so far, with later slots null. Either way the error is written to the
                // console and the method still returns true.
                try
                {
                    m_ProgKeySettings = new CProgKeySetting[objother.m_ProgKeySettings.Length];
                    for (int iCounter = 0; iCounter < m_ProgKeySettings.Length; iCounter++)
                    {
                        m_ProgKeySettings[iCounter] = new CProgKeySetting(objother.m_ProgKeySettings[iCounter]);
                    }
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("Unable to allocate Memory for CProgKeySettings", e.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the new count, or -1 for a negative argument, in which case nothing changes.
        /// With a 5-entry array, SetProgKeyNumber(3) disposes entries 3 and 4, keeps entries 0 to 2
        /// in a new 3-slot array and returns 3; SetProgKeyNumber(7) moves the 5 references into a
        /// 7-slot array, fills slots 5 and 6 with new default settings and returns 7. An equal
        /// count keeps the array as it is and only stores the count.
        /// </summary>
        public int SetProgKeyNumber(int iNumberOfProgKeys)
        {
            int iCurrentProgKeyNumber = -1;
            int iCurrentArrayProgKeyNumber = m_ProgKeySettings.Length;
            if (iNumberOfProgKeys >= 0)
            {

                if (iNumberOfProgKeys < iCurrentArrayProgKeyNumber)
                {
                    for (int iCounter = iNumberOfProgKeys; iCounter < iCurrentArrayProgKeyNumber; iCounter++)
                    {
                        // Entries that are cut off are disposed before the array shrinks, and null
                        // slots are skipped.
                        System.IDisposable item = m_ProgKeySettings[iCounter];
                        if (item != null)
                        {
                            item.Dispose();
                        } // End If item != null
                    } // End for iCounter
                    CProgKeySetting[] oldProgKeySettings = m_ProgKeySettings;
                    m_ProgKeySettings = new CProgKeySetting[iNumberOfProgKeys];
                    // Array.Copy copies references, so the entries kept are the same objects, not
                    // copies.
                    Array.Copy(oldProgKeySettings, m_ProgKeySettings, iNumberOfProgKeys);
                }
                if (iNumberOfProgKeys > iCurrentArrayProgKeyNumber)
                {
                    CProgKeySetting[] oldProgKeySettings = m_ProgKeySettings;
                    m_ProgKeySettings = new CProgKeySetting[iNumberOfProgKeys];
                    Array.Copy(oldProgKeySettings, m_ProgKeySettings, iCurrentArrayProgKeyNumber);

                    int iCounter = iCurrentArrayProgKeyNumber;
                    // The outer test already ensures the array grows, so this do-while always runs
                    // at least once.
                    if (iCurrentArrayProgKeyNumber < iNumberOfProgKeys)
                    {
                        do
                        {
                            m_ProgKeySettings[iCounter] = new CProgKeySetting();
                            iCounter++;
                        } while (iCounter < iNumberOfProgKeys);
                    } // End if iCurrentArrayProgKeyNumber < iNumberOfProgKeys
                } // End if iNumberOfProgKeys > iCurrentArrayProgKeyNumber
                iCurrentProgKeyNumber = iNumberOfProgKeys;
                m_iNumberOfProgKeys = iNumberOfProgKeys;
            } // End if (iNumberOfProgKeys >= 0)
            return iCurrentProgKeyNumber;
        }

        public String PhoneType
        {
            get
            {
                return m_sPhoneType;
            }
            set
            {
                m_sPhoneType = value;
            }
        }

        public int NumberOfProgKeys
        {
            get
            {
                return m_iNumberOfProgKeys;
            }
            // Stores the number only and does not resize m_ProgKeySettings; SetProgKeyNumber is
            // the call that keeps the count and the array in step.
            set
            {
                m_iNumberOfProgKeys = value;
            }
        }

        public int RingingToneInternal
        {
            get
            {
                return m_iRingingToneInternal;
            }
            set
            {
                m_iRingingToneInternal = value;
            }
        }

        public int VolumeOfRingingToneInternal
        {
            get
            {
                return m_iVolumeOfRingingToneInternal;
            }
            set
            {
                m_iVolumeOfRingingToneInternal = value;
            }
        }

        public int RingingToneExternal
        {
            get
            {
                return m_iRingingToneExternal;
            }
            set
            {
                m_iRingingToneExternal = value;
            }
        }

        public int VolumeOfRingingToneExternal
        {
            get
            {
                return m_iVolumeOfRingingToneExternal;
            }
            set
            {
                m_iVolumeOfRingingToneExternal = value;
            }
        }

        public int VolumeOfHandsfreeSpeaker
        {
            get
            {
                return m_iVolumeOfHandsfreeSpeaker;
            }
            set
            {
                m_iVolumeOfHandsfreeSpeaker = value;
            }
        }

        public int VolumeOfHandsetSpeaker
        {
            get
            {
                return m_iVolumeOfHandsetSpeaker;
            }
            set
            {
                m_iVolumeOfHandsetSpeaker = value;
            }
        }

        public int VolumeOfHeadsetSpeaker
        {
            get
            {
                return m_iVolumeOfHeadsetSpeaker;
            }
            set
            {
                m_iVolumeOfHeadsetSpeaker = value;
            }
        }

        public int VolumeOfHandsfreeMicrophone
        {
            get
            {
                return m_iVolumeOfHandsfreeMicrophone;
            }
            set
            {
                m_iVolumeOfHandsfreeMicrophone = value;
            }
        }

        public uint SelfLabelingFlags
        {
            get
            {
                return m_dwSelfLabelingFlags;
            }
            set
            {
                m_dwSelfLabelingFlags = value;
            }
        }

        /// <summary>
        /// Empty, so disposing a CPhoneSettings does not dispose its CProgKeySetting entries;
        /// SetProgKeyNumber disposes only the entries it removes.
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
