/*
 * Provides one subroutine's text as an ordered static list filled from numbered
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P lookups, with fixed instruction counts, a looked-up Name and an
 * identifier. All instances share the list, and each constructor call overwrites it. Until the
 * first construction, Code is empty.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300SPStereoFilterOddSubroutine
    {
        public const string name = "Biquad SP odd";

        /// <summary>
        /// Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F runs before any lookup. The list then receives 17
        /// entries, each from a different key, in the order shown.
        /// </summary>
        public S300SPStereoFilterOddSubroutine()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // Because m_scode is static, the clear stops a second instance from leaving 34
            // entries.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6526));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(3866));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4122));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4378));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4634));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4650));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4906));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5162));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5418));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5674));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5930));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6586));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6830));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7086));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7342));
        }


        /// <summary>
        /// Fixed at 6 and independent of the 17 list entries.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Fixed at 15 rather than counted from the list.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 15;
            }
        }

        public string Name
        {
            get
            {
                // Uses a separate lookup key, not the name constant.
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7598);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// Callers receive the shared list itself, so a modification is seen everywhere until the
        /// next construction.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// Generated once per process at type initialization. Every instance returns it, but it
        /// differs between runs.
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
