using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.ComputeFunctions
{
    /// <summary>
    /// This class solely describes a set of zeros and poles
    /// No algorythms apply here, it's just a data storage
    /// </summary>
    public class PolesAndZeros
    {
        /// <summary>
        /// Pole chain
        /// </summary>
        private List<PoleZero> m_Poles;
        /// <summary>
        /// Zero chain
        /// </summary>
        private List<PoleZero> m_Zeros;
        /// <summary>
        /// How many poles
        /// </summary>
        private int m_NumPoles;
        /// <summary>
        /// How many zeros
        /// </summary>
        private int m_NumZeros;


        /// <summary>
        /// Pole chain
        /// </summary>
        public List<PoleZero> Poles
        {
            get { return m_Poles; }
            set { m_Poles = value; }
        }
        /// <summary>
        /// Zero chain
        /// </summary>
        public List<PoleZero> Zeros
        {
            get { return m_Zeros; }
            set { m_Zeros = value; }
        }

        /// <summary>
        /// This constructor leaves both lists null until the properties are assigned.
        /// </summary>
        public PolesAndZeros()
        {
        }

        /// <summary>
        /// Constructor for a storage with preset pole and zero number
        /// </summary>
        /// <param name="numpoles">number of required poles</param>
        /// <param name="numzeros">number of required zeros</param>
        public PolesAndZeros(int numpoles, int numzeros)
        {
            // The counts are stored but never read again; the lists themselves hold the pole and
            // zero chains.
            m_NumPoles = numpoles;
            m_NumZeros = numzeros;

            m_Poles = new List<PoleZero>(numpoles);
            // Fills each chain with default PoleZero objects so indexed access works right away;
            // the capacity alone would leave the list empty.
            for (int i = 0; i < numpoles; i++)
            {
                PoleZero pz = new PoleZero();
                m_Poles.Add(pz);
            }
            m_Zeros = new List<PoleZero>(numzeros);
            for (int i = 0; i < numzeros; i++)
            {
                PoleZero pz = new PoleZero();
                m_Zeros.Add(pz);
            }
        }
    };

    /// <summary>
    /// Pole and zero - it's a complex number with additional properties - sampling frequency and Q factor o that PoleZero
    /// </summary>
    public class PoleZero
    {
        #region Member variables

        /// <summary>
        /// real part of the number pair
        /// </summary>
        private double m_Real;
        /// <summary>
        /// imaginary part of the number pair
        /// </summary>
        private double m_Imaginary;

        /// <summary>
        /// frequency characteristic of the pole
        /// </summary>
        private double m_FC = 0;
        /// <summary>
        /// Sampling frequency
        /// </summary>
        private double m_FS = 0;

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public PoleZero()
        {
        }

        /// <summary>
        /// Real part
        /// </summary>
        public double Real
        {
            get { return m_Real; }
            set { m_Real = value; }
        }

        /// <summary>
        /// Imaginary part
        /// </summary>
        public double Imaginary
        {
            get { return m_Imaginary; }
            set { m_Imaginary = value; }
        }

        /// <summary>
        /// Turns the stored number to its reciprocal
        /// </summary>
        public void TurnIntoReciprocal()
        {
            // The real part is saved because it is overwritten before the imaginary update needs
            // the original value.
            double TempReal = m_Real;
            // Dividing by the squared magnitude gives 1/z, e.g. 3+4i becomes 0.12-0.16i; a zero
            // number divides by zero and yields NaN.
            m_Real = m_Real / (m_Real * m_Real + m_Imaginary * m_Imaginary);
            m_Imaginary = -1 * m_Imaginary / (TempReal * TempReal + m_Imaginary * m_Imaginary);
        }
        /// <summary>
        /// computes the geometric length of the number
        /// </summary>
        public double FSF
        {
            // Magnitude of the number, e.g. 3+4i gives 5.
            get { return (Math.Sqrt(m_Real * m_Real + m_Imaginary * m_Imaginary)); }
        }

        /// <summary>
        /// Q factor as a mathematical function of the Real and 
        /// Imaginary numbers
        /// </summary>
        public double Q
        {
            // Only positive for a negative real part; e.g. -1+1i gives about 1.414/2 = 0.707, and
            // a zero real part gives infinity.
            get { return (FSF / (-2 * m_Real)); }
        }

        /// <summary>
        /// frequency characteristic of the module
        /// </summary>
        public double FC
        {
            get { return m_FC; }
            set { m_FC = value; }
        }
        /// <summary>
        /// Sampling frequency
        /// </summary>
        public double FS
        {
            get { return m_FS; }
            set { m_FS = value; }
        }

        /// <summary>
        /// frequency in radians per second, see schematics:
        ///  FC   |w
        ///  --- =|0-|
        ///  FS   |p |
        /// </summary>
        public double W0
        {
            // Scales the magnitude by the prewarp term tan(pi*FC/FS); e.g. FC = FS/4 gives
            // tan(pi/4) = 1, so W0 equals FSF. FS defaults to 0, which yields NaN or infinity
            // until it is set.
            get { return (FSF * Math.Tan(Math.PI * m_FC / m_FS)); }
        }
    }
}
