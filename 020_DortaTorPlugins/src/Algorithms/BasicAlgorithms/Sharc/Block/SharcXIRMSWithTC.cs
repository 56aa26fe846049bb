/*
 * A configurable plugin that assembles assembler text and C source from resource strings for one
 * algorithm block. The constructor registers a single time-constant module setting through
 * Configure. Both explicit Code properties call GenerateCode, which emits one code section per
 * control-type target pin, with loop counts and pointer modifiers taken from BlockSize, RepCount
 * and LogCoeff.Length. The memory-size properties use the same RepCount and LogCoeff values, so
 * the generated offsets and the reserved sizes stay consistent. CSource joins a fixed, ordered
 * list of resource strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;
using EPropertyUsage = DortaTor.TypeDefinitions.Plugins.EPropertyUsage;
using EDataType = DortaTor.TypeDefinitions.Plugins.EDataType;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	/// <summary>
	/// Plugin class for the SHARCXI RMS Algorithm
	/// </summary>
	public sealed class SharcXIRMSWithTC : RMSHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		#region Private membervariables	
		/// <summary>
		/// Starts at 1 in the constructor, and that value becomes the initial Value of the
		/// time-constant property passed to Configure.
		/// </summary>
		private uint mTC32;
		#endregion	
		
		#region C'tor
		/// <summary>
		/// Initializes a new instance of the <see cref="SharcXIRMSWithTC"/> class.
		/// </summary>
		public SharcXIRMSWithTC()
		{	
            // This must be set before the property is built on the next lines, because the
            // property takes its Value from this field at construction.
            mTC32 = 1;
            // Only NewProperties is filled, so the event args carry exactly one added setting and
            // no other changes.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The selectable values come from GenerateUIntCollection(1, 20), and the property is
            // marked as a module setting so it appears with the module's configuration.
            args.NewProperties.Add(new PluginProperty() { Name = Resources.strTimeConst32, Value = mTC32, PropertyUsage = EPropertyUsage.ModuleSettings, Description = Resources.strTimeConst32Desc, ItemSource = GenerateUIntCollection(1, 20) });
            // The instance passes itself as sender, so the setting is registered as soon as the
            // plugin is constructed.
            Configure(this, args);			
		}
		#endregion

		#region Private membervariables and methods
		/// <summary>
		/// Implements the ISharcXIAlgorithm.Code property
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{
				// Passes the TFSFIndex resource as the suffix for every label and pointer, and
				// leaves out the extra line that only the 46x path adds.
				return GenerateCode(false, Resources.TFSFIndex);
			}
		}

		/// <summary>
		/// Exposes the AlgorithmCode to the CCE 
		/// </summary>
		public string CSource { get { return (ArrayListToString(GenerateInterleavedCSourceMemory())); } }
		
		/// <summary>
		/// Size of the Scratch memory in 16-Bit memory
		/// </summary>
		public long SizeState32Mem { get { return (RepCount * 2) + 1; } }
		
		/// <summary>
		/// Size of the Parameter memory in 32-Bit memory
		/// </summary>
		public long SizeParamMem { get { return (LogCoeff.Length) + 1; } }
		
		/// <summary>
		/// Size of the Parameter memory in 48-Bit memory
		/// </summary>
		public long SizeState48Mem { get { return 0; } }
		
		/// <summary>
		/// Size of the IO memory in 32-Bit memory
		/// </summary>
		public long SizeCirc32Mem { get { return 0; } }
		
		/// <summary>
		/// Size of the IO memory in 48-Bit memory
		/// </summary>
		public long SizeCirc48Mem { get { return 0; } }
		
		/// <summary>
		/// Size of the Interleaved IO memory in 32-Bit memory
		/// </summary>
		public long SizeSIMDCirc32Mem { get { return 0; } }
		
		/// <summary>
		/// Size of the Scratch memory in 48-Bit memory
		/// </summary>
		public long SizeScratchMem { get { return 0; } }

		/// <summary>
		/// Size of the Scratch Extenal memory in 48-Bit memory
		/// </summary>
		public long SizeScratchExtPreMem { get { return 0; } }

		/// <summary>
		/// Size of the Scratch memory in 48-Bit memory
		/// </summary>
		public long SizeScratchMemPM { get { return 0; } }

		/// <summary>
		/// Size of the Table memory in 32-Bit memory
		/// </summary>
		public long SizeTableMem { get { return 0; } }
		
		/// <summary>
		/// Size of the SystemStateVariables memory in 16-Bit memory
		/// </summary>
		public long SizeState32BMem { get { return 0; } }

		/// <summary>
		/// Size of the Parameter memory in 16-Bit memory
		/// </summary>
		public long SizeState32CMem { get { return 0; } }

		///<summary>
		/// source type of the algorithm
		/// </summary>
		public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// Collection of properties that must be hidden from UI
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        /// <summary>
        /// Implements the ISharc46xAlgorithm.Code property
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // An empty suffix produces labels with nothing after the label pointer, and
                // includeAnalogInit set to true adds a second strMR1F189 line to each emitted
                // section.
                return GenerateCode(true, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Processing type for this algorithm
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

		/// <summary>
		/// Name of the algorithm
		/// </summary>
		public override string Name { get { return Resources.strSharcXIRMSWithTC; } }
		
		/// <summary>
		/// Version of the Algorithm
		/// </summary>
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Builds one text section for each pin that is both a target and of Control type, in the
        /// order of _pinDefinitions. Loop labels combine Uid, a label resource and the pin index i,
        /// so sections for different pins get distinct labels. The closing ";" and the final
        /// modifier line come after the loop, so they appear once even when no pin matches, and in
        /// that case they are the whole output.
        /// </summary>
        private string GenerateCode(bool includeAnalogInit, string TFSFIndex)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    sb.AppendLine("//RMSWithTC:");
                    sb.AppendLine(".section /dm seg_dmda;");
                    sb.AppendLine(Resources.strStateLabelPtr + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strStateDeclaration);
                    sb.AppendLine(Resources.strPinPrefix + i.ToString() + Resources.strPinSuffix);
                    sb.AppendLine(Resources.strOutputLabelPtr + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strOutputDeclaration);
                    sb.AppendLine(Resources.strPinPrefix + (i + 1).ToString() + Resources.strPinSuffix);
                    sb.AppendLine(Resources.strCoeffLabelPtr + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strCoeffDeclaration);
                    // The distance is 2 × RepCount, matching SizeState32Mem = RepCount × 2 + 1.
                    // For example, RepCount 4 gives 8 here, -8 on the next line, and 9 words of
                    // state memory.
                    sb.AppendLine(Resources.strVarCirc + (RepCount * 2).ToString() + Resources.strVarCircEnd);
                    // Negative numbers use InvariantCulture so the minus sign is always "-"
                    // whatever culture the machine uses. Positive counts elsewhere print only
                    // digits with CurrentCulture.
                    sb.AppendLine(Resources.strVarCirc + (-(RepCount * 2)).ToString(CultureInfo.InvariantCulture) + Resources.strVarCircEnd);
                    sb.AppendLine(Resources.strRMSCoeff);
                    sb.AppendLine(Resources.strFunctionHeading);
                    sb.AppendLine(Resources.strFunctionComment);
                    sb.AppendLine(Resources.strLoopCounter + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + Resources.strEndOfLoopPrefix + Uid + Resources.strRMSLoopLabel + i.ToString() + Resources.strLoopEnd);
                    sb.AppendLine(Resources.strCnt0GoToEnd);
                    sb.AppendLine(Resources.strMR12ASR10);
                    sb.AppendLine(Uid + Resources.strRMSLoopLabel + i.ToString() + Resources.strRMSLoopEnd);
                    sb.AppendLine(Resources.strMR0ASR10);
                    sb.AppendLine(Resources.strMR0ASR10WithFy);
                    sb.AppendLine(Resources.strF6F4MRFMXF1F0);
                    // The modifier is the negated block size, for example -64 for BlockSize 64.
                    sb.AppendLine(Resources.strModifierPrefix + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + Resources.strRTS + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strF2F5F1F0);
                    sb.AppendLine(Resources.strMR1F189);
                    // Only the ISharc46xAlgorithm path takes this branch, because only it passes
                    // includeAnalogInit = true.
                    if (includeAnalogInit)
                    {
                        sb.AppendLine(Resources.strMR1F189);
                    }
                    sb.AppendLine(Resources.strF1F2F0);
                    sb.AppendLine(Resources.strF6F7F0);
                    sb.AppendLine(Resources.strMF6F7);
                    sb.AppendLine(Resources.strLoopCounter + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Resources.strEndOfLoopPrefix + Uid + Resources.strLDiv + i.ToString() + Resources.strLoopEnd);
                    sb.AppendLine(Resources.strF1F4F0);
                    sb.AppendLine(Resources.strF6f1mxr0);
                    sb.AppendLine(Resources.strF0r0);
                    sb.AppendLine(Resources.strDMF0I9MM9);
                    sb.AppendLine(Resources.strF4F2F0);
                    sb.AppendLine(Resources.strMRF1XF0);
                    sb.AppendLine(Resources.strMmCoeff + LogCoeff.Length.ToString(CultureInfo.CurrentCulture) + Resources.strEndOfLoopPrefix + Uid + Resources.strLogLabel + i.ToString() + Resources.strLogCoefficients);
                    sb.AppendLine(Resources.strLp1O31);
                    sb.AppendLine(Uid + Resources.strLogLabel + i.ToString() + Resources.strLogCoefficientsEnd);
                    sb.AppendLine(Resources.strF0R0F10R1R4R12MXR1MYR4);
                    sb.AppendLine(Resources.strF3F0F12F10);
                    // The step is -(LogCoeff.Length + 1). For example, 7 coefficients give -8,
                    // which is the negative of SizeParamMem.
                    sb.AppendLine(Resources.strF7f1mxr0M12 + (-1 * (LogCoeff.Length + 1)).ToString(CultureInfo.InvariantCulture) + Resources.strRTS + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strIF0F12);
                    sb.AppendLine(Uid + Resources.strLDiv + i.ToString() + Resources.strLDivEnd);
                    sb.AppendLine(Resources.strF12r12mxr12rn0xr4mxr4ry1);
                    sb.AppendLine(Resources.strOutputPtr + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strModifierPrefix + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + Resources.strRTS + TFSFIndex + Resources.strRTERTI);
                    sb.AppendLine(Resources.strMaR12MRF0MXR0MY0SAT);
                    sb.AppendLine(Resources.strLoopCounter + BlockSize.ToString(CultureInfo.CurrentCulture) + Resources.strEndOfLoopPrefix + Uid + Resources.strOutputLoopLabel + i.ToString() + Resources.strLoopEnd);
                    sb.AppendLine(Resources.strF0F12F10);
                    sb.AppendLine(Resources.strF6f2mxr0);
                    sb.AppendLine(Resources.strF0RDivideOp);
                    sb.AppendLine(Resources.strF9I11_i4_m4);
                    sb.AppendLine(Resources.strF14F0MXMR1MYF1);
                    sb.AppendLine(Resources.strF9I8I11M8M11F9F10I9_I8M10_F0_i4_m4);
                    sb.AppendLine(Resources.strF10F7otpT3);
                    sb.AppendLine(Uid + Resources.strOutputLoopLabel + i.ToString() + Resources.strOutputLoopEnd);
                    sb.AppendLine(Resources.strF9dmI9_M0_MR0F14);
                }
            }
            sb.AppendLine(";");
            sb.AppendLine(Resources.strF7f1mxr0M12 + (LogCoeff.Length + 1).ToString() + Resources.strRTS + TFSFIndex + Resources.strRTERTI);
            return (sb.ToString());
        }

        #region Function Heap
		/// <summary>
		/// Builds a new list on each call, so CSource never shares a list between calls. The order
		/// is significant, and several entries (str41, str43, str47, str54) appear twice on
		/// purpose, since ArrayListToString joins the entries in list order.
		/// </summary>
		private ArrayList GenerateInterleavedCSourceMemory()
		{
			return new ArrayList
			{
				Resources.str1,
				Resources.str2,
				Resources.str3,
				Resources.str4,
				Resources.str5,
				Resources.str6,
				Resources.str7,
				Resources.str8,
				Resources.str9,
				Resources.str10,
				Resources.str11,
				Resources.str12,
				Resources.str13,
				Resources.str14,
				Resources.str15,
				Resources.str16,
				Resources.str17,
				Resources.str18,
				Resources.str19,
				Resources.str20,
				Resources.str21,
				Resources.str22,
				Resources.str23,
				Resources.str24,
				Resources.str25,
				Resources.str26,
				Resources.str27,
				Resources.str28,
				Resources.str29,
				Resources.str30,
				Resources.str31,
				Resources.str32,
				Resources.str33,
				Resources.str34,
				Resources.str35,
				Resources.str36,
				Resources.str37,
				Resources.str38,
				Resources.str39,
				Resources.str40,
				Resources.str41,
				Resources.str42,
				Resources.str43,
				Resources.str44,
				Resources.str45,
				Resources.str46,
				Resources.str41,
				Resources.str47,
				Resources.str43,
				Resources.str48,
				Resources.str49,
				Resources.str50,
				Resources.str51,
				Resources.str52,
				Resources.str53,
				Resources.str47,
				Resources.str54,
				Resources.str55,
				Resources.str56,
				Resources.str54,
				Resources.str57,
				Resources.str58,
				Resources.str59,
				Resources.str60,
				Resources.str61
			};
		}
		#endregion
	}
}
