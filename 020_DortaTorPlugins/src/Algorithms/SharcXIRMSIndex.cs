namespace DortaTor.Plugins.Algorithms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Plugins;


    /// <summary>
    /// Adds SHARC code and memory descriptions to the RMSIndex base; the only state here is the
    /// DefaultLookupTableData array, and every other member computes its answer on each read.
    /// </summary>
    public sealed class SharcXIRMSIndex : RMSIndex, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        //This implementation follows the ISharcXIAlgorithm interface for use with traditional SHARC processors.
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return this.SharcXIAlgorithmCode(false, "");
            }
        }
        /// <summary>
        /// Public, unlike the two explicit Code getters. It returns the full generated header,
        /// rebuilt from scratch on every read, so repeated reads allocate a new list and string
        /// each time.
        /// </summary>
        public string CSource
        {
            get { return Sharc46xAlgorithmCode(); }
        }

        public override string Name
        {
            get
            {
                return "RMS Indicator";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Reports block processing, whereas the beep source in this document reports per-sample
        /// processing.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Fixed count of parameter words. SizeParamMem multiplies it by RepCount, so changing it
        /// changes the reported parameter memory for every repetition.
        /// </summary>
        private int NumParams
        {
            get
            {
                return 34;
            }
        }
        /// <summary>
        /// Returns string.Empty whatever buildFor46x and symbolPrefix hold, so the
        /// ISharcXIAlgorithm and ISharc46xAlgorithm Code getters both produce empty text.
        /// </summary>
        private string SharcXIAlgorithmCode(bool buildFor46x, string symbolPrefix)
        {
            return string.Empty;
        }
        /// <summary>
        /// Four 32-bit state words for each RepCount2 plus three more. For example, RepCount2 = 3
        /// gives 4 * 3 + 3 = 15 words. RepCount2 comes from the RMSIndex base.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return (4 * this.RepCount2) + 3;
            }
        }
        /// <summary>
        /// This property, and every size property from SizeCirc32Mem through SizeState32CMem,
        /// returns 0. Only the 32-bit state area and the parameter area are nonzero.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return (0);
            }
        }
        public long SizeParamMem
        {
            get
            {
                // Adds the five-entry DefaultLookupTableData length to 34 + 3 = 37 words per
                // RepCount. With RepCount = 2: 5 + 68 + 6 = 79. The field initializer has filled
                // the array before any property can be read, so Length is never taken on null
                // here.
                long paramSize = (DefaultLookupTableData.Length + (NumParams) * RepCount + 3 * RepCount);
                return paramSize;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                return (0);
            }
        }
        public long SizeCirc48Mem     //The size (in 32 bit words) of the 48 bit circular buffer memory required
        {
            get
            {
                return (0);
            }
        }
        public long SizeScratchMem
        {
            get
            {
                return (0);
            }
        }
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return (0);
            }
        }
        public long SizeScratchExtPreMem
        {
            get
            {
                return (0);
            }
        }
        public long SizeScratchMemPM
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Reports no table memory; the lookup tables exist only as static const arrays inside the
        /// CSource text.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return (0);
            }
        }
        public long SizeState32BMem
        {
            get
            {
                return (0);
            }
        }
        public long SizeState32CMem
        {
            get
            {
                return (0);
            }
        }
        public DortaTor.TypeDefinitions.Plugins.EAlgorithmSource SourceType
        {
            get
            {
                // InternalC is returned unconditionally, for both processor interfaces.
                return DortaTor.TypeDefinitions.Plugins.EAlgorithmSource.InternalC;
            }
        }
        /// <summary>
        /// A new empty collection is created on each read, so anything a caller adds is not seen by
        /// later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return (new System.Collections.ObjectModel.Collection<string>());
            }
        }

        /// <summary>
        /// Five defaults; the shown code reads only the array's Length, which fixes the constant
        /// 5-word term in SizeParamMem.
        /// </summary>
        private double[] DefaultLookupTableData = new double[]{0.86858896, 
                                                               1.0857362, 
                                                               1.4476482666666666, 
                                                               2.1714724, 
                                                               4.3429448};
        /// <summary>
        /// Passes buildFor46x true, but SharcXIAlgorithmCode returns the same empty string as the
        /// ISharcXIAlgorithm getter.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return this.SharcXIAlgorithmCode(true, string.Empty);
            }
        }
        /// <summary>
        /// Builds the header one line per Add call. The insertion order is the line order of the
        /// output, so moving an Add moves that text in the header.
        /// </summary>
        private string Sharc46xAlgorithmCode()
        {
            // Each condition, 1 == 0, is false, so every flag is "1". All five #if blocks survive
            // C preprocessing, and FIRMATA_REP is defined as 1.
            string lookup_0_ = (1 == 0) ? "0" : "1";
            string lookup_1_ = (1 == 0) ? "0" : "1";
            string lookup_2_ = (1 == 0) ? "0" : "1";
            string lookup_3_ = (1 == 0) ? "0" : "1";
            string lookup_4_ = (1 == 0) ? "0" : "1";
            string firmata_rep = (1 == 0) ? "0" : "1";

            // Placeholder only; it is replaced by the joined list before being returned.
            string code = "";

            ArrayList AlgoCodeArrayList = new ArrayList();

            AlgoCodeArrayList.Add("");
            // Header guard, so a C translation unit that includes this text more than once gets
            // the tables and prototype only once.
            AlgoCodeArrayList.Add("# pragma once");
            AlgoCodeArrayList.Add("");
            // The defines must come before the #if lines that test them. In C, an undefined
            // identifier in #if counts as 0, so dropping a define silently removes its table.
            AlgoCodeArrayList.Add("#define LOOKUP_0_ " + lookup_0_);
            AlgoCodeArrayList.Add("#define LOOKUP_1_ " + lookup_1_);
            AlgoCodeArrayList.Add("#define LOOKUP_2_ " + lookup_2_);
            AlgoCodeArrayList.Add("#define LOOKUP_3_ " + lookup_3_);
            AlgoCodeArrayList.Add("#define LOOKUP_4_ " + lookup_4_);
            AlgoCodeArrayList.Add("#define FIRMATA_REP " + firmata_rep);

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#if LOOKUP_0_");
            // Runs from 0 up to 1/4 in steps of 1/128. Each quotient is a C double expression cast
            // to float, so the arithmetic happens in the C compiler, not here.
            AlgoCodeArrayList.Add("    static const float LookupTable_0_[35] =  {");
            AlgoCodeArrayList.Add("        0.f,");
            AlgoCodeArrayList.Add("        (float)(1.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(1.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(1.0/32.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(7.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(1.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/32.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)( 7.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)( 1.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(17.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/ 64.0),");
            AlgoCodeArrayList.Add("       (float)(19.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/32.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/ 64.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/ 128.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(25.0/ 128.0),");
            AlgoCodeArrayList.Add("       (float)(13.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(27.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(7.0/32.0),");
            AlgoCodeArrayList.Add("        (float)(29.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/64.0),");
            AlgoCodeArrayList.Add("        (float)(31.0/128.0),");
            AlgoCodeArrayList.Add("        (float)(1.0/4.0),");
            AlgoCodeArrayList.Add("       };");
            AlgoCodeArrayList.Add("#endif");

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#if LOOKUP_1_");
            // Runs from 1 up to 4 in steps of 1/8.
            AlgoCodeArrayList.Add("    static const float LookupTable_1_[35] =  {");
            AlgoCodeArrayList.Add("        1.f,");
            AlgoCodeArrayList.Add("        (float)(9.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)( 7.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(2.0),");
            AlgoCodeArrayList.Add("        (float)(17.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/ 4.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/ 4.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(3.0),");
            AlgoCodeArrayList.Add("        (float)(25.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/ 4.0),");
            AlgoCodeArrayList.Add("        (float)(27.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(7.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(29.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/ 4.0),");
            AlgoCodeArrayList.Add("        (float)(31.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(4.0),");
            AlgoCodeArrayList.Add("        };");
            AlgoCodeArrayList.Add("#endif");

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#if LOOKUP_2_");
            // Runs from 1 up to 3 in steps of 1/16.
            AlgoCodeArrayList.Add("    static const float LookupTable_2_[35] =  {");
            AlgoCodeArrayList.Add("        1.f,");
            AlgoCodeArrayList.Add("        (float)(17.0/16.0),");
            AlgoCodeArrayList.Add("            (float)(9.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(3.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(25.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(27.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(7.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(29.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(31.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(2.0),");
            AlgoCodeArrayList.Add("        (float)(33.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(17.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(35.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(37.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(39.0/16.0),");
            AlgoCodeArrayList.Add("        (float)( 5.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(41.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(43.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/ 4.0),");
            AlgoCodeArrayList.Add("        (float)(45.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/ 8.0),");
            AlgoCodeArrayList.Add("        (float)(47.0/16.0),");
            AlgoCodeArrayList.Add("        (float)(3.0),");
            AlgoCodeArrayList.Add("       };");
            AlgoCodeArrayList.Add("#endif");

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#if LOOKUP_3_");
            // Runs from 2 up to 6 in steps of 1/8, which is table 2 with every entry doubled.
            AlgoCodeArrayList.Add("    static const float LookupTable_3_[35] =  {");
            AlgoCodeArrayList.Add("        2.f,");
            AlgoCodeArrayList.Add("        (float)(17.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(5.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(3.0),");
            AlgoCodeArrayList.Add("        (float)(25.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(27.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(7.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(29.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(31.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(4.0),");
            AlgoCodeArrayList.Add("        (float)(33.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(17.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(35.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(37.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(39.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(5.0),");
            AlgoCodeArrayList.Add("        (float)(41.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(43.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(45.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(47.0/8.0),");
            AlgoCodeArrayList.Add("        (float)(6.0),");
            AlgoCodeArrayList.Add("       };");
            AlgoCodeArrayList.Add("#endif");

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#if LOOKUP_4_");
            // Runs from 4 up to 12 in steps of 1/4, which is table 2 with every entry multiplied
            // by four.
            AlgoCodeArrayList.Add("    static const float LookupTable_4_[35] =  {");
            AlgoCodeArrayList.Add("        4.f,");
            AlgoCodeArrayList.Add("        (float)(17.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(9.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(5.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(11.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(6.0),");
            AlgoCodeArrayList.Add("        (float)(25.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(13.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(27.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(7.0),");
            AlgoCodeArrayList.Add("        (float)(29.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(15.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(31.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(8.0),");
            AlgoCodeArrayList.Add("        (float)(33.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(17.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(35.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(9.0),");
            AlgoCodeArrayList.Add("        (float)(37.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(19.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(39.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(10.0),");
            AlgoCodeArrayList.Add("        (float)(41.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(21.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(43.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(11.0),");
            AlgoCodeArrayList.Add("        (float)(45.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(23.0/2.0),");
            AlgoCodeArrayList.Add("        (float)(47.0/4.0),");
            AlgoCodeArrayList.Add("        (float)(12.0),");
            AlgoCodeArrayList.Add("       };");
            AlgoCodeArrayList.Add("#endif");

            AlgoCodeArrayList.Add("");
            AlgoCodeArrayList.Add("#pragma retain_name");
            AlgoCodeArrayList.Add("#pragma file_attr  libGroup=RMSIndex.h");
            AlgoCodeArrayList.Add("                void RMS_Index (float *pIMGR, float *sample);");
            AlgoCodeArrayList.Add("");

            // BaseAlgorithm.ArrayListToString turns the collected lines into the single string
            // that CSource returns.
            code = BaseAlgorithm.ArrayListToString(AlgoCodeArrayList);

            return code;
        }
    }
}
