using System.Collections;
using System;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// Builds a text routine that boots slavecount secondary processors; all instances share one
    /// static line list and identifier.
    /// </summary>
    public class S300MasterControlPortBootSlavesSub
    {
        private static ArrayList code;
        private static Guid uniqueId;
        public static string name
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(528126);
            }
        }
        /// <summary>
        /// Always zero, so no nested instructions are counted.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public S300MasterControlPortBootSlavesSub(int slavecount)
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // The list is static, so each new instance clears and rebuilds it, replacing the lines
            // any earlier instance exposed.
            code.Clear();
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(443038));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(528178));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(517800));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(528226));
            code.Add("");
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
            // Adds one pair of lines per processor with its zero-based index, so slavecount 3
            // yields indexes 0, 1 and 2; zero or negative adds none.
            for (int index = 0; index < slavecount; ++index)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(528290) + index + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(376388));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(29034));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
        }

        public string Name
        {
            get
            {
                return name;
            }
        }
        public ArrayList Code
        {
            get
            {
                return code;
            }
        }
        public Guid UniqueID
        {
            get
            {
                return uniqueId;
            }
        }

        static S300MasterControlPortBootSlavesSub()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            code = new ArrayList();
            // Generated once per process, so every instance reports the same identifier.
            uniqueId = Guid.NewGuid();
        }
    }
}
