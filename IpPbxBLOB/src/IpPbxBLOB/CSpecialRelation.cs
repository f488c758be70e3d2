/*
 * Holds a relation to another user as two uint values, a partner user id and a relation type, both
 * starting at 0, with no check on either value.
 */
using System;

namespace IpPbxBLOB
{
    public class CSpecialRelation : IDisposable
    {
        private uint m_dwPartnerUserId;

        /// <summary>
        /// Kept as a raw number; this class gives no meaning to particular values.
        /// </summary>
        private uint m_RelationType;

        public CSpecialRelation(CSpecialRelation objSpecialRelation)  		// Copy constructor 		
        {
            // A constructor's this is always a fresh object, so this test always passes; a null
            // argument throws NullReferenceException.
            if (this != objSpecialRelation)
            {
                m_dwPartnerUserId = objSpecialRelation.m_dwPartnerUserId;
                m_RelationType = objSpecialRelation.m_RelationType;
            }
        }
        public CSpecialRelation()
        {
            m_dwPartnerUserId = 0;
            m_RelationType = 0;
        }

        // Assigment Operator
        public bool op_Assign(CSpecialRelation objother)
        {
            // Returns false and leaves the relation unchanged when passed itself, true after
            // copying both values from any other relation.
            if (this != objother)
            {
                m_dwPartnerUserId = objother.m_dwPartnerUserId;
                m_RelationType = objother.m_RelationType;
                return true;
            }
            return false;
        }

        public uint PartnerUserId
        {
            get
            {
                return m_dwPartnerUserId;
            }
            set
            {
                m_dwPartnerUserId = value;
            }
        }

        public uint RelationType
        {
            get
            {
                return m_RelationType;
            }
            set
            {
                m_RelationType = value;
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
