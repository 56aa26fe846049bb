/*
 * Describes one subroutine as an ordered list of strings, each fetched by number from
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P, along with constant instruction counts, a display Name and an
 * identifier. The list is static and the constructor rebuilds it. Every instance therefore exposes
 * the same list object, and the most recent construction decides its contents. Code stays empty
 * until at least one instance has been constructed.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300DPStereoFilterEvenSubroutine
    {
        public const string name = "Biquad Stereo DP even";

        /// <summary>
        /// Calls Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F before any lookup, then refills the shared list
        /// with 23 entries. Keys 12990, 13462 and 13698 each appear twice, so the same string sits
        /// at two indexes.
        /// </summary>
        public S300DPStereoFilterEvenSubroutine()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // Clearing first means a second construction replaces the 23 entries instead of
            // appending another 23.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11748));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(11810));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12046));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12282));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12518));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12754));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12990));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4634));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13226));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13462));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13698));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13934));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(14170));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(14406));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(14642));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(12990));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(14878));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13462));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(13698));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15114));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15350));
        }
        /// <summary>
        /// Both counts are fixed constants and are not computed from the Code list.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 8;
            }
        }

        public int OverheadInstructionCount
        {
            get
            {
                return 21;
            }
        }

        /// <summary>
        /// This value comes from the lookup, not from the name constant declared above.
        /// </summary>
        public string Name
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15386);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// Returns the shared static list itself, not a copy, so a caller's edits are seen by every
        /// instance until the next constructor clears the list.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// Created once when the type initializes, so all instances report the same value. A new
        /// value is generated in each process, so a stored copy will not match a later run.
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
