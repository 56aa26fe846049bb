/*
 * Defines two plain data holders: DebugProbe, a value type pairing an int line value with a tag
 * and a data string, and BlockPortData, a mutable settings object for a block port.
 */
namespace Sigma300
{
    public struct DebugProbe
    {
        public DebugProbe(int _pc, string _tag, string _data)
        {
            pcLine = _pc;
            tag = _tag;
            data = _data;
        }

        public int pcLine;
        public string tag;
        public string data;
    }

    public class BlockPortData
    {
        /// <summary>
        /// A new instance starts with buffer memory DM1 and a 48000 sampling rate, while BlockSize
        /// is 0 and Paired is false until they are set.
        /// </summary>
        public BlockPortData()
        {
            m_BufferMemory = MEM.DM1;
            m_SamplingRate = 48000;
        }

        int
            m_BlockSize;

        public int BlockSize
        {
            set { m_BlockSize = value; }
            get { return m_BlockSize; }
        }

        bool
            m_Paired;

        public bool Paired
        {
            set { m_Paired = value; }
            get { return m_Paired; }
        }

        MEM
            m_BufferMemory;

        public MEM BufferMemory
        {
            set { m_BufferMemory = value; }
            get { return m_BufferMemory; }
        }


        double
            m_SamplingRate;

        public double SamplingRate
        {
            set { m_SamplingRate = value; }
            get { return m_SamplingRate; }
        }
    }


}
