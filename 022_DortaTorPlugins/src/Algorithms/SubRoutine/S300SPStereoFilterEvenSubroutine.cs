/*
 * Keeps one subroutine's text as a static ordered list of strings looked up by number through
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P, plus constant instruction counts, a looked-up Name and an
 * identifier. Constructing any instance rebuilds the list that all instances expose.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300SPStereoFilterEvenSubroutine
    {
        public const string name = "Biquad Stereo SP even";

        /// <summary>
        /// Calls Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F before the lookups, then clears and refills the
        /// shared list with 14 distinct entries in fixed order.
        /// </summary>
        public S300SPStereoFilterEvenSubroutine()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // The clear makes repeated construction idempotent. Each new instance leaves the same
            // 14 entries instead of adding more.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(3804));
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
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6224));
        }
        /// <summary>
        /// Constant 6, not computed from the list.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 6;
            }
        }

        public int OverheadInstructionCount
        {
            get
            {
                return 12;
            }
        }

        public string Name
        {
            get
            {
                // Comes from the lookup, not from the name constant.
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6480);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// Returns the live static list, so edits made through one instance reach all of them.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// One value per process, shared across instances, so it is unsuitable as a stored key.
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
