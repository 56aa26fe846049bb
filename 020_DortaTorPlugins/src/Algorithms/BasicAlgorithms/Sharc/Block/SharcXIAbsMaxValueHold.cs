using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Events;
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	// CLASS FOR THE ALGORITHM
	/// <summary>
	/// Represents a Absolute Max Value Hold plugin for a Sharc Processor.
	/// </summary>
	public sealed class SharcXIAbsMaxValueHold : AbsMaxValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		    public SharcXIAbsMaxValueHold()
		    {
			    PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
			    // The report window choices come from GenerateUIntCollection(1U, 20u), and the
			    // default value of 1 sits inside that range.
			    e.NewProperties.Add(new PluginProperty { Name = Strings.ReportWindowSize, Value = 1, PropertyUsage = EPropertyUsage.UserSetting, Description = Strings.Desc_ReportWindowSize, ItemSource = GenerateUIntCollection ( 1U, 20u )} );
		        // Configure receives the new property set before any code can be generated, so
		        // RepCount and the other values read later already reflect it.
		        Configure(this,e);
		    }

	        /// <summary>
        /// Returns the pure assembly code.
        /// </summary>
        string ISharcXIAlgorithm.Code => GenerateCode( false, Strings.EValAlgCommon_MemorySection_State32);

        /// <summary>
        /// Returns the SigmaStudio chain code block.
        /// </summary>
        public string CSource => ArrayListToString(GenerateChainCode());

	    /// <summary>
	    /// Returns the size of the State32 memory space in bytes.
	    /// </summary>
	    public long SizeState32Mem => RepCount;

	    /// <summary>
	    /// Returns the size of the Param memory space in bytes.
	    /// </summary>
	    public long SizeParamMem => 0L;

	    /// <summary>
	    /// Returns the size of the State48 memory space in bytes.
	    /// </summary>
	    public long SizeState48Mem => 0L;

	    /// <summary>
	    /// Returns the size of the Circ32 memory space in bytes.
	    /// </summary>
	    public long SizeCirc32Mem => 0L;

	    /// <summary>
	    /// Returns the size of the Circ48 memory space in bytes.
	    /// </summary>
	    public long SizeCirc48Mem => 0L;

	    /// <summary>
	    /// Returns the size of the SIMDCirc32 memory space in bytes.
	    /// </summary>
	    public long SizeSIMDCirc32Mem => 0L;

	    /// <summary>
	    /// Returns the size of the Scratch memory space in bytes.
	    /// </summary>
	    public long SizeScratchMem => 0L;

	    /// <summary>
	    /// Returns the size of the Ext Scratch Preinit memory space in bytes.
	    /// </summary>
	    public long SizeScratchExtPreMem => 0L;

	    /// <summary>
	    /// Returns the size of the Scratch PM memory space in bytes.
	    /// </summary>
	    public long SizeScratchMemPM => 0L;

	    /// <summary>
	    /// Returns the size of the Table memory space in bytes.
	    /// </summary>
	    public long SizeTableMem => 0L;

	    /// <summary>
	    /// Returns the size of the State32B memory space in bytes.
	    /// </summary>
	    public long SizeState32BMem => 0L;

	    /// <summary>
	    /// Returns the size of the State32C memory space in bytes.
	    /// </summary>
	    public long SizeState32CMem => 0L;

	    /// <summary>
	    /// Gets the algorithm source type.
	    /// </summary>
	    public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
	    
	    /// <summary>
	    /// Returns attributes for the algorithm.
	    /// </summary>
	    public ICollection<string> Properties => new Collection<string>();

	    /// <summary>
	    /// Returns the pure assembly code.
	    /// </summary>
	    string ISharc46xAlgorithm.Code => GenerateCode( true, string.Empty);

	    /// <summary>
	    /// Gets the processing type of the algorithm.
	    /// </summary>
	    public override EProcessingType ProcessingType => EProcessingType.Block;

	    /// <summary>
	    /// Gets the name of the algorithm.
	    /// </summary>
	    public override string Name => Strings.AbsMaxValueHold_Name;

	    /// <summary>
	    /// Gets the version of the algorithm.
	    /// </summary>
	    public override Version VersionNumber => new Version(1, 0, 0, 0);

	    // PRIVATE METHODS
		    private string GenerateCode( bool e, string s ) {
				  // Emits three state sections and then the algorithm body, in a fixed order. The
				  // body refers to labels built from Uid, so the same Uid has to appear in the
				  // state definitions above it.
				  StringBuilder stringBuilder = new StringBuilder();
				  stringBuilder.AppendLine ( Strings.XI_Code_Header );
				  stringBuilder.AppendLine ( Strings.XI_Code_Header_MemorySection );
				  // s is placed in every memory-section label. The XI code path passes the State32
				  // section name here, while the 46x path passes an empty string.
				  stringBuilder.AppendLine ( Strings.XI_Code_Label + s + Strings.XI_Code_Label_StateDef );
		      // Positive counts are formatted with CultureInfo.CurrentCulture, so their digits
		      // follow the culture of the machine running the tool.
		      stringBuilder.AppendLine ( Strings.XI_Code_State32_Value + RepCount.ToString(CultureInfo.CurrentCulture) + Strings.XI_Code_RepSize + Uid + Strings.XI_Code_Label_ClearValue );

				  stringBuilder.AppendLine ( Strings.XI_Code_Header_Section2 );
				  stringBuilder.AppendLine ( Strings.XI_Code_Header_MemorySection );
				  stringBuilder.AppendLine ( Strings.XI_Code_Label_Section2 + s + Strings.XI_Code_Label_StateDef );

				  stringBuilder.AppendLine ( Strings.XI_Code_Header_Section3 );
				  stringBuilder.AppendLine ( Strings.XI_Code_Header_MemorySection );
				  stringBuilder.AppendLine ( Strings.XI_Code_Label_Section3 + s + Strings.XI_Code_Label_StateDef );
				  stringBuilder.AppendLine ( Strings.XI_Code_Section3_Comment );
		      // This state array is sized by BlockSize, but SizeState32Mem reports only RepCount,
		      // so the two sizes are independent of each other.
		      stringBuilder.AppendLine ( Strings.XI_Code_State32_Value + BlockSize.ToString(CultureInfo.CurrentCulture) +  Strings.XI_Code_RepSize + Uid + Strings.XI_Code_Label_CircValue);

				  stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Header_Comment );
				  stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Block_Comment );
				  stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Comments );
				  stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Header );
				  stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Label );
				  stringBuilder.AppendLine( Uid + Strings.XI_Algorithm_Code_JumpTable );
				  stringBuilder.AppendLine ( Strings.XI_Algorithm_LR_Code_Main_Body );
				  // BlockSize is widened to long before it is negated, so the emitted count is a
				  // negative number and not an unsigned wrap-around. A block size of 64 writes
				  // "-64".
				  stringBuilder.AppendLine( Uid + Strings.XI_Algorithm_Code_Call + (-BlockSize).ToString(CultureInfo.InvariantCulture)  + Strings.XI_Algorithm_Code_Separator + s + Strings.XI_Code_Label_StateDef );
		      // The processing call gets the pin count as a negative number. With two pins defined
		      // it writes "-2".
		      stringBuilder.AppendLine ( Strings.XI_Algorithm_Code_Call_Process + (-1 * _pinDefinitions.Count).ToString( CultureInfo.InvariantCulture) + Strings.XI_Algorithm_Code_Separator + s + Strings.XI_Code_Label_StateDef );

				  return stringBuilder.ToString();
		    }

	    // CHAIN CODE GENERATION METHODS

	    private ArrayList GenerateChainCode() {
		      // The order of this list is the order of the control script lines. Line20 and Line22
		      // appear more than once on purpose, between other lines, so they must not be merged
		      // or removed as duplicates.
		      return new ArrayList
		      {
		        Strings.XI_ChainCode_Line01,
		        Strings.XI_ChainCode_Line02,
		        Strings.XI_ChainCode_Line03,
		        Strings.XI_ChainCode_Line04,
		        Strings.XI_ChainCode_Line05,
		        Strings.XI_ChainCode_Line06,
		        Strings.XI_ChainCode_Line07,
		        Strings.XI_ChainCode_Line08,
		        Strings.XI_ChainCode_Line09,
		        Strings.XI_ChainCode_Line10,
		        Strings.XI_ChainCode_Line11,
		        Strings.XI_ChainCode_Line12,
		        Strings.XI_ChainCode_Line13,
		        Strings.XI_ChainCode_Line14,
		        Strings.XI_ChainCode_Line15,
		        Strings.XI_ChainCode_Line16,
		        Strings.XI_ChainCode_Line17,
		        Strings.XI_ChainCode_Line18,
		        Strings.XI_ChainCode_Line19,
		        Strings.XI_ChainCode_Line20,
		        Strings.XI_ChainCode_Line21,
		        Strings.XI_ChainCode_Line22,
		        Strings.XI_ChainCode_Line23,
		        Strings.XI_ChainCode_Line20,
		        Strings.XI_ChainCode_Line24,
		        Strings.XI_ChainCode_Line22,
		        Strings.XI_ChainCode_Line25,
		        Strings.XI_ChainCode_Line22,
		        Strings.XI_ChainCode_Line26,
		        Strings.XI_ChainCode_Line27
		      };
		    }
	  	}
	}
