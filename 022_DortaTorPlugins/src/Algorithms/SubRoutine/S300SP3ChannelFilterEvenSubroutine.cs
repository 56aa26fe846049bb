/*
 * Builds a static, ordered list of strings for one subroutine by numbered calls to
 * vBPaytykltxI7e2QgV.CrqjlSgfS7P, and exposes it with constant instruction counts, a looked-up
 * Name and an identifier. The list belongs to the type rather than to an instance, so constructing
 * any instance rebuilds what all existing instances see through Code.
 */
using System;
using System.Collections;
using Rq8aQTaDPyj55XI775;
using t2dGubJQ6UrcE4lv9q;


namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300SP3ChannelFilterEvenSubroutine
    {
        public const string name = "Biquad 3-chan SP even";

        public S300SP3ChannelFilterEvenSubroutine()
        {

            // Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F runs before the list is cleared or filled, so it
            // precedes every lookup below.
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // Clearing keeps repeated construction from doubling the list. Afterwards it holds
            // exactly 19 entries, with no key repeated.
            m_scode.Clear();
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7628));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7694));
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
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6224));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6202));
            m_scode.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10766));
        }

        /// <summary>
        /// Constant 10, independent of the list contents.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 10;
            }
        }

        public int OverheadInstructionCount
        {
            get
            {
                return 17;
            }
        }

        public string Name
        {
            get
            {
                // Uses its own lookup key rather than the name constant.
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(10796);
            }
        }
        static ArrayList m_scode = new ArrayList();
        /// <summary>
        /// The same list object is returned to every caller.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_scode;
            }
        }

        /// <summary>
        /// A single value per process, fixed at type initialization, so it should not be persisted
        /// across runs.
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
