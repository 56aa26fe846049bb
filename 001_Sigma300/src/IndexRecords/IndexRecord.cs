/*
 * Holds four integer slots that are set and read through plain properties, with no logic of its
 * own.
 */
namespace IndexRecords
{
    class IndexRecord
    {        
        int m_First;
        int m_Second;
        int m_Third;
        int m_Fourth;
        /// <summary>
        /// Third and Fourth start at -1 while First and Second keep the int default, so a fresh
        /// record reads 0, 0, -1, -1.
        /// </summary>
        public IndexRecord() { m_Third = -1; m_Fourth = -1; }
        
        public int First
        {
            get { return m_First; }
            set { m_First = value; }
        }
        
        public int Second
        {
            get { return m_Second; }
            set { m_Second = value; }
        }

        public int Third
        {
            get { return m_Third; }
            set { m_Third = value; }
        }

        public int Fourth
        {
            get { return m_Fourth; }
            set { m_Fourth = value; }
        }
    }
}
