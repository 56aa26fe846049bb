using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    public sealed class SharcXIParametricEQ : ParametricEQ, ISharcXIAlgorithm, ISharc46xAlgorithm {


        // Returns an Integer  
        // Returns the number of filters that the block is initialized for - 
        public int NumFilters {
            get {
                // Single throws if the NumFilters property is missing or appears more than once,
                // and Convert.ToInt32 parses the value with the current culture.
                return Convert.ToInt32(((List<PluginProperty>)this.PluginProperties).Where(t => t.Name == PropertyNames.NumFilters).Single().Value, CultureInfo.CurrentCulture);
            }
        }
// Returns a long 
// Returns 0 when the block is located in DM, otherwise 5 x NumFilters x RepCount 
// SizeState32Mem does not include temporary storage for RepCount, so this factor must be applied by corresponding Framework 
        public long SizeState32Mem
        {
            get
            {
                // The BlockLoc value is lower-cased before the comparison, so
                // HardwareConstraints.DM must be lower case for the DM branch to be taken. Single
                // throws if the property is absent or duplicated.
                if(Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == HardwareConstraints.DM)
                {
                    return 0;
                }
                else
                {
                    // Five state words per filter per repetition. For example, 4 filters and
                    // RepCount 2 give 40. The product is computed in int and only then widened to
                    // long.
                    return (5 * this.NumFilters * this.RepCount);
                }
            }
        }
// Returns a long 
// Returns 5 x NumFilters x RepCount when the block is located in DM, otherwise 0 
        public long SizeState48Mem
        {
            get
            {
                if(Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == HardwareConstraints.DM)
                {
                    // This mirrors SizeState32Mem, so exactly one of the two state sizes is
                    // non-zero for a given BlockLoc.
                    return 5 * this.NumFilters * this.RepCount;
                }
                else
                {
                    return 0;
                }
            }
        }
//          Returns a long 
//          Returns the value as 1 + (NumFilters x 5) 
        public long SizeParamMem
        {
            get
            {
                // One leading pre-b0 word plus five coefficients (b0 b1 b2 a1 a2) per filter. For
                // example, 4 filters give 1 + 20 = 21.
                return 1 + (this.NumFilters * 5);
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns BlockSize when the block is located in DM, otherwise 0
        public long SizeScratchExtPreMem
        {
            get
            {
                if (Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) ==  HardwareConstraints.DM)
                {
                    // Scratch space of BlockSize words is only reserved when the block sits in DM.
                    // In PM it is 0.
                    return BlockSize;
                }
                else
                {
                    return 0;
                }
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }
//          Returns a long 
//          Returns the value as 0 
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }
//          Returns a String 
//          Returns the generated assembler code 
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The ISharcXIAlgorithm path passes false, so the generated code keeps its segment
                // directives.
                if (Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == HardwareConstraints.DM)
                {
                    return CodeGenDM(false);
                }
                else
                {
                    return CodeGenPM(false);
                }
            }
        }
//          Returns a String 
//          Applicable only when SourceType is set to EAlgorithmSource.C 
//          This will be called by the corresponding Framework to compile the source if SourceType is set to EAlgorithmSource.C 
        public string CSource
        {
            get
            {
                if (Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == HardwareConstraints.DM)
                {
                    // Only the string differs by location. Both branches flatten an ArrayList of
                    // lines into one string.
                    return BaseAlgorithm.ArrayListToString(CCodeGenDM());
                }
                else
                {
                    return BaseAlgorithm.ArrayListToString(CCodeGenPM());
                }
            }
        }
//          Returns an EAlgorithmSource 
        public EAlgorithmSource SourceType
        {
            get
            {
                // SourceType is always LIB, so by the CSource comment above, CSource is not the
                // path used to build this block.
                return EAlgorithmSource.InternalC;
            }
        }
//          Returns a collection of strings 
//          The term “Property” here is not related to Algorithm Plugin properties. 
//          This special property should be used to list the label names declared in the inline assembler source code. 
//          The returned collection of strings will be made visible in the PowerSense UI and user could do a search on them. 
//          This is useful especially when a program is consisting of multiple blocks of assembler source codes. 
//          The PowerSense will perform the search even before the source code generation is done. 
//          This helps the search to be instantaneous. We do not want to search through the entire converted source code because PowerSense does not have the ability to optimize the source code down and try to understand what code will be written based on the initial configuration of the assembler code. For small programs, doing this is instantaneous but definitely not for large programs. 
//          So this search will be done on the list of selected labels. An empty collection or a null collection is also acceptable. 
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on every call, so no labels are offered for
                // search.
                return new Collection<string>();
            }
        }
#region SHARCXI Plugin Code Methods
 #region SHARC46X Plugin Code Methods
//      Returns a String 
//      Returns the generated assembler code 
        string ISharc46xAlgorithm.Code
        {
            get
            {
                if (Convert.ToString(((List<PluginProperty>)this.PluginProperties).Where(x => x.Name.Equals(PropertyNames.BlockLoc, StringComparison.CurrentCultureIgnoreCase)).Single().Value, CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture) == HardwareConstraints.DM)
                {
                    // The 46x path passes true, which leaves out the segment and relocatable
                    // directives that the XI path emits.
                    return CodeGenDM(true);
                }
                else
                {
                    return CodeGenPM(true);
                }
            }
        }
 #endregion
#endregion
//          Returns the processing type of the block
        public override EProcessingType ProcessingType
        {
            get
            {
                // This is DM regardless of BlockLoc. The memory sizes and generated code still
                // branch on BlockLoc.
                return EProcessingType.Block;
            }
        }
//          Returns the name of the block
        public override string Name
        {
            get
            {
                // Fixed display name, identical for every instance.
                return "SharcXI ParametricEQ";
            }
        }
//          Returns the version of the block
        public override Version VersionNumber
        {
            get
            {
                // Fixed version, independent of any property.
                return new Version(1, 0, 0, 0);
            }
        }
        #region Helpers
        /// <summary>
        /// Directives to place the code in the algorithm source in PM Memory
        /// </summary>
        private String CodeGenPM(Boolean isSharc46x)
        {
            StringBuilder itemp = new StringBuilder();

            // In the PM layout these directives come before the coefficient table is opened.
            itemp.AppendLine(".EXTERNAL_TABLE;");           // Add this line when using PM coefficients  
            itemp.AppendLine(".SEGMENT/DM seg_dmda;");           // Add this line when using PM coefficients  
            // The label joins RepCount and Uid, so two blocks with different Uids never share a
            // coefficient symbol. The same suffix is reused for eqState and the table below.
            itemp.AppendLine(".VAR eqCoeffs" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + ";");
            itemp.AppendLine(".ENDSEG;");
            itemp.AppendLine(".WEAK;");                     // Add this line when using PM coefficients  

            // When assembling PM Code
            if(!isSharc46x) {            
                // These three directives are emitted only for the XI target. The 46x output starts
                // straight at .TABLE.
                itemp.AppendLine(".CODE_ACCEPTS_FILLCODE;"); // This directive must be present
                itemp.AppendLine(".SEGMENT/PM seg_pmco;"); // PM code into
                itemp.AppendLine(".RELOCATABLE;");       // Not really required for block code, but ok to leave it in
            }

            //   From what I can work out 
            //   .TABLE defines the coeffs and their size in memory
            //   .VAR defines the new x and calcs the offset of the new data block from the old data block
            itemp.AppendLine(".TABLE/FRACT/RAM_SCRATCH/DM_OVERLAY=12/CONST="+HardwareConstraints.CONST+" eqCoeffs" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + ";");

            // Coefficient order = b0 b1 b2 a1 a2 
            // For LSHIFT = 0
            // Normalize order = ffb0 ffb1 ffb2 ffa1 ffa2
            //                     a0   a0   a0   a0  a0 for a1 and a2
            // For positive shift  ffb0*(2^LSHIFT) ffb1*(2^LSHIFT) ffb2*(2^LSHIFT) ffa1*(2^LSHIFT) ffa2*(2^LSHIFT)
            //                     a0             a0            a0            a0*(2^LSHIFT) a2*(2^LSHIFT) for a1 and a2
            // For negative shift  ffb0/(2^LSHIFT) ffb1/(2^LSHIFT) ffb2/(2^LSHIFT) ffa1/(2^LSHIFT) ffa2/(2^LSHIFT)
            //                     a0             a0            a0            a0/(2^LSHIFT) a2/(2^LSHIFT) for a1 and a2

            itemp.AppendLine(".FRACT 1, ");  // Pre b0

            // Every filter of every repetition gets the same placeholder: b0 = -1 and the other
            // four words 0. The table therefore holds 1 + 5 x NumFilters x RepCount words.
            for (int i = 0; i < RepCount; i++)
            {
                for (int j = 0; j < NumFilters; j++)
                {                
                    itemp.AppendLine(".FRACT -1, ");  // b0 9.23
                    itemp.AppendLine(".FRACT 0, ");   // b1 9.23
                    itemp.AppendLine(".FRACT 0, ");   // b2 9.23
                    itemp.AppendLine(".FRACT 0, ");   // a1 9.23
                    itemp.AppendLine(".FRACT 0, ");   // a2 9.23
                }
            }

            // Two state words per filter per repetition. For example, 3 filters and RepCount 2
            // give eqState...[12]. The reset loop in the C code uses the same count.
            itemp.AppendLine(".VAR eqState" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + "[" + (2 * NumFilters * RepCount).ToString(CultureInfo.CurrentCulture) + "];");
            // The state array is declared before .ENDTABLE, so it is placed inside the table
            // together with the coefficients.
            itemp.AppendLine(".ENDTABLE;");     // Finished defining the coef data

            // Insert a copy routine for using on state variables at run-time if needed. This avoids user having to add it themselves and avoids compiler warnings
            itemp.AppendLine(".GLOBAL " + this.Uid + "_Copy;");
            // The copy routine's label takes its name from Uid only. RepCount is not part of it.
            itemp.AppendLine(this.Uid + "_Copy:");
            // I12, M12 and L12 take the caller's I0, M0 and L0, so the caller sets up the source
            // pointer in those registers before the call.
            itemp.AppendLine("I12 = I0;");
            itemp.AppendLine("M12 = M0;");
            itemp.AppendLine("L12 = L0;");
            // The caller supplies the word count in R4. Each pass moves one word between PM and DM
            // through I12/M12, using I8/M8 and I4/M4 as the other side.
            itemp.AppendLine("CNTR = R4;");
            itemp.AppendLine("DO " + this.Uid + "_CpState UNTIL CE;");
            itemp.AppendLine("  DM(I8, M8) = PM(I12, M12);");
            itemp.AppendLine(this.Uid + "_CpState:  PM(I4, M4) = DM(I12, M12);");
            itemp.AppendLine("RTS;");
            // This end label must match the _Copy label above it, so both are built from the same
            // Uid.
            itemp.AppendLine("._" + this.Uid + "_Copy.END;");

            // Algorithm will be placed on a 32 ALU PEx (for example PE6)
            // To cater to the requirement of Parallel Memory Access, we also create another module with just the data state. This data state will be placed on a 48 PEy (PE7)
            // In this way we provide for both the 32 and 48 bit state and can effectively select things at run time

            return itemp.ToString();
        }
        /// <summary>
        /// Directives to place the code in the algorithm source in DM Memory
        /// </summary>
        private String CodeGenDM(Boolean isSharc46x) 
        {
            // The DM layout needs no copy routine and no .EXTERNAL_TABLE/.WEAK lines, unlike the
            // PM layout.
            StringBuilder itemp = new StringBuilder();

            // When being assembled by a PM routine. Not used when supplied to the PSR framework
            if(!isSharc46x) {
                itemp.AppendLine(".SEGMENT/DM seg_dmda;");       // Data into
                itemp.AppendLine(".RELOCATABLE;");               // Not really required for block code, but ok to leave it in
            }

            //   From what I can work out 
            //   .VAR/CONST/MOD eqCoeffs defines the coeffs and their size in memory.
            //   .VAR/RAM/MOD eqState defines the new state and the ffset of the the old data into the new data
            itemp.AppendLine("horsh = 0;"); // Coeffs are defined for LSHIFT = 0) );
            // The array length is NumFilters x 5 x RepCount + 1. For example, 3 filters and
            // RepCount 2 give [31]: one pre-b0 word plus 30 coefficient words.
            itemp.AppendLine(".VAR/CONST="+HardwareConstraints.CONST+"/MOD eqCoeffs" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + "[" + ((NumFilters * 5 * RepCount) + 1).ToString(CultureInfo.CurrentCulture) + "] =");
            // This first initialiser is the pre-b0 word counted by the +1 in the array length.
            itemp.AppendLine(" 0x08000000, ");  // Pre b0

            // Coefficient order = b0 b1 b2 a1 a2 
            // For LSHIFT = 0
            // Normalize order = ffb0 ffb1 ffb2 ffa1 ffa2
            //                     a0   a0   a0   a0  a0 for a1 and a2
            // For positive shift  ffb0*(2^LSHIFT) ffb1*(2^LSHIFT) ffb2*(2^LSHIFT) ffa1*(2^LSHIFT) ffa2*(2^LSHIFT)
            //                     a0             a0            a0            a0*(2^LSHIFT) a0*(2^LSHIFT) for a1 and a2
            // For negative shift  ffb0/(2^LSHIFT) ffb1/(2^LSHIFT) ffb2/(2^LSHIFT) ffa1/(2^LSHIFT) ffa2/(2^LSHIFT)
            //                     a0             a0            a0            a0/(2^LSHIFT) a0/(2^LSHIFT) for a1 and a2

            for (int i = 0; i < RepCount; i++)
            {
                for (int j = 0; j < NumFilters; j++)
                {                
                    // The placeholder filter mirrors the PM table: b0 is the negative of the
                    // pre-b0 word and the rest are zero.
                    itemp.AppendLine("-0x08000000, "); // b0 5.27
                    itemp.AppendLine("0, ");     // b1 5.27
                    itemp.AppendLine("0, ");     // b2 5.27
                    itemp.AppendLine("0, ");     // a1 9.23
                    itemp.AppendLine("0");       // a2 9.23
                    // A comma follows every filter except the last filter of the last repetition,
                    // which gets the ';' that ends the initialiser list. With NumFilters or
                    // RepCount at 0 the loop body never runs and no ';' is written.
                    if((i < RepCount - 1) || (j < NumFilters - 1))
                        itemp.AppendLine(", ");  // Extra comma if not last filter / last repcount
                    else
                        itemp.AppendLine(";");
                }
            }

            // Same state size as in PM, 2 x NumFilters x RepCount words. Here it is a separate RAM
            // variable rather than part of a table.
            itemp.AppendLine(".VAR/RAM/MOD eqState" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + "[" + (2 * NumFilters * RepCount).ToString(CultureInfo.CurrentCulture) + "];");

            // ISharcXIAlgorithm.ProcessingType = DM so no need to add a copy routine as there is no state held in this algo that crosses the DM/PM boundary
            return itemp.ToString();
        }
        /// <summary>
        /// Code to be inserted in a C file and compiled, then the object file need to be linked in the explorer
        /// </summary>
        /// <returns></returns>
        private ArrayList CCodeGenPM()
        {
            // (char)34 is the double quote, used to wrap the block name, the include path and each
            // asm statement.
            return new ArrayList()
            {
                "#define USE_PM_COEFF_TABLES", // Flag for whether data is stored in DM or PM
                "#include <sysreg.h>",
                "#include <stdfix.h>",
                "#define blockname " + (char)34 + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + (char)34,
                "#include " + (char)34 + "../eq.set" + (char)34,  
                "._EQ_" + this.Uid + ".CODE;",
                "asm(" + (char)34 + "I4 = ^eqState" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + ";" + (char)34 + ");",          
                "asm(" + (char)34 + "L4 = 0;" + (char)34 + ");",  // set L4 to zero
                "asm(" + (char)34 + "M4 = 1;" + (char)34 + ");",  // set M4 to one
                "asm(" + (char)34 + "CNTR = " + ( 2 *NumFilters * RepCount).ToString(CultureInfo.CurrentCulture) +";" + (char)34 + ");", // 2 state words per filter per repcount
                "asm(" + (char)34 + "DO eq_" + this.Uid + "_StateReset UNTIL CE;"+ (char)34 + ");",
                "asm(" + (char)34 + "PM(I4,M4) = 0;"+ (char)34 + ");",
                "asm(" + (char)34 + "eq_" + this.Uid + "_StateReset: NOP;"+ (char)34 + ");",        
                "asm(\"._EQ_" + this.Uid + ".END;\");"
            };
        }
        /// <summary>
        /// Code to be inserted in a C file and compiled, then the object file need to be linked in the explorer
        /// </summary>
        /// <returns></returns>
        private ArrayList CCodeGenDM()
        {
            return new ArrayList()
            {
                "#undef USE_PM_COEFF_TABLES",  // Flag for whether data is stored in DM or PM
                "#include <sysreg.h>",
                "#include <def21469.h>",
                "#include <stdfix.h>",
                "#define blockname " + (char)34 + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + (char)34,
                "#include " + (char)34 + "../eq.set" + (char)34,  
                "._EQ_" + this.Uid + ".CODE;",
                "asm(" + (char)34 + "I4 = ^eqState" + RepCount.ToString(CultureInfo.CurrentCulture) + "_" + this.Uid + ";" + (char)34 + ");", // set state
                "asm(" + (char)34 + "M4 = 1;" + (char)34 + ");",  
                "asm(" + (char)34 + "L4 = 0;" + (char)34 + ");",  
                "asm(" + (char)34 + "CNTR = " + (2 *NumFilters * RepCount).ToString(CultureInfo.CurrentCulture) +";" + (char)34 + ");", // 2 state words per filter per repcount
                "asm(" + (char)34 + "DO eq_" + this.Uid + "_StateReset UNTIL CE;"+ (char)34 + ");",
                "asm(" + (char)34 + "DM(I4,M4) = 0;"+ (char)34 + ");",
                "asm(" + (char)34 + "eq_" + this.Uid + "_StateReset: NOP;"+ (char)34 + ");",     
                "asm(\"._EQ_" + this.Uid + ".END;\");"
            };
        }

        #endregion
    }
}
