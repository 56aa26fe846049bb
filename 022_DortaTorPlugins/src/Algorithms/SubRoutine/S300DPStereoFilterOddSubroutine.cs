/*
 * Holds one subroutine's text as a static ordered list of lookup results from
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P, plus fixed instruction counts, a Name and an identifier. Each
 * constructor call rebuilds the list, which all instances share, so callers read the contents left
 * by the latest construction.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300DPStereoFilterOddSubroutine
    {
        public const string name = "Biquad DP odd";

        /// <summary>
        /// Calls Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F before touching the list, then adds 19 entries in
        /// order. Key 12990 is added at two positions, so that string occurs twice.
        /// </summary>
        public S300DPStereoFilterOddSubroutine()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // The list is static, so without this call each new instance would append another 19
            // entries.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15432));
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
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15492));
        }
        /// <summary>
        /// Fixed at 8 whatever the list holds. The list has 19 entries.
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
                return 17;
            }
        }

        /// <summary>
        /// Read from the lookup, separately from the name constant above.
        /// </summary>
        public string Name
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(15728);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// Callers get the live shared list, so changing it affects all instances.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// Generated once per process when the type initializes and shared by every instance. Its
        /// value changes between runs.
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
