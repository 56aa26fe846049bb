/*
 * Assembles one subroutine's text into a static ordered list, each entry fetched by number from
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P, and reports fixed instruction counts, a looked-up Name and an
 * identifier. Because the list is static, each constructor call replaces the contents for every
 * instance. Reading Code before any construction yields an empty list.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300SP3ChannelFilterOddSubroutine
    {
        public const string name = "Biquad 3-chan SP odd";

        /// <summary>
        /// Calls Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F first, then appends 23 entries in order. Keys
        /// 8462 and 8974 each appear twice, at the 6th and 17th and at the 8th and 19th positions.
        /// </summary>
        public S300SP3ChannelFilterOddSubroutine()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // Without this clear, a second instance would leave 46 entries in the shared list.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10842));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(3866));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7950));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8206));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4634));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8462));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8718));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8974));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(9230));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(9486));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(9742));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5418));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(9998));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10254));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10510));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8462));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10906));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(8974));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11162));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11418));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11674));
        }
        /// <summary>
        /// Fixed at 10 and not derived from the 23 entries.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Fixed at 21 regardless of the list length.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 21;
            }
        }

        public string Name
        {
            get
            {
                // The lookup key here is separate from the name constant, so the two strings need
                // not match.
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11704);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// Exposes the shared list directly, so any caller's change is visible through every
        /// instance.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// Assigned once at type initialization and shared by all instances. A new value appears
        /// each time the process starts.
        /// </summary>
        static Guid m_guid = System.Guid.NewGuid();
        public Guid UniqueID
        {
            get
            {
                return m_guid;
            }
        }
    }
}
