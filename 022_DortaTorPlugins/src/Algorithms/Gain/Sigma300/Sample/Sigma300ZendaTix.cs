/*
 * Supplies a Sigma300 plugin algorithm whose main output is a block of assembler-style source
 * text. It overrides the identity members of the ZendaTix base (processing type, display name,
 * version) and implements ISigma300Algorithm. Through that interface, Code assembles the text line
 * by line in a StringBuilder. Only the Uid and the names in _pinDefinitions, both inherited
 * members, vary between instances; every other line is a fixed literal. Code reads indices 0
 * through 6 of _pinDefinitions, so it may only be read once that collection holds at least seven
 * entries.
 */
using System;
using System.Text;
using DortaTor;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
	/// <summary>
	/// The class declares no fields of its own, so the generated text depends only on the inherited
	/// Uid and _pinDefinitions at the moment Code is read.
	/// </summary>
	public sealed class Sigma300ZendaTix : ZendaTix, ISigma300Algorithm
	{
		#region ISigma300Algorithm Members
		/// <summary>
		/// Fixed to Sigma300, the processing type whose interface, ISigma300Algorithm, this class
		/// implements below.
		/// </summary>
		public override EProcessingType ProcessingType => EProcessingType.Sigma300;

		/// <summary>
		/// A constant display name; it does not depend on Uid, so every instance reports the same
		/// name.
		/// </summary>
		public override string Name => "SigmaSurroundPro";

		/// <summary>
		/// A new Version object is built on each read, so two reads compare equal by value but are
		/// different references.
		/// </summary>
		public override Version VersionNumber => new Version(1,0,0,0);

		/// <summary>
		/// Implemented explicitly, so Code is reachable only through an ISigma300Algorithm
		/// reference, not through a Sigma300ZendaTix variable. Each read rebuilds the whole string
		/// from scratch, with no caching.
		/// </summary>
		string ISigma300Algorithm.Code
		{
			get
			{
				// Every line is added with AppendLine, so each entry ends with Environment.NewLine
				// and the order of the calls below is the order of the emitted text.
				StringBuilder sb = new StringBuilder();
				// Uid is joined by string concatenation, so whatever its string form is appears
				// verbatim after the define name.
				sb.AppendLine("#define DALBE_ID " + Uid);
				// DALBE_SIZE is defined once here and used later by each .BUFFER declaration and
				// by the DATA(0, DALBE_SIZE, 0) cells. Changing the size in this one line
				// therefore changes all of them together.
				sb.AppendLine("#define DALBE_SIZE 80");

				// The first of six similar data sections, one per pin (indices 0, 1, 2, 4, 5 and
				// 6), each opened by the same .SECTION and .ALIGN pair. Pin 3 is declared apart
				// from them further down.
				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_LeftPhase_DAlBE;");
				sb.AppendLine(".IC_S1 " + Uid + "_LeftPhaseData_DAlBE;");
				// Uid and the pin name are joined with no separator. For example, a Uid rendering
				// as U7 and a pin name L give the line ".VAR U7L;". Two instances therefore
				// produce distinct symbols only if their Uid and pin name pairs do not concatenate
				// to the same text.
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[0].Name + ";");
				// The argument already holds "\n", and AppendLine adds Environment.NewLine after
				// it, so each of these calls leaves an empty line between sections.
				sb.AppendLine("\n");

				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_RightPhase_DAlBE;");
				sb.AppendLine(".IC_S1 " + Uid + "_RightPhaseData_DAlBE;");
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[1].Name + ";");
				sb.AppendLine("\n");

				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_CenterPhase_DAlBE;");
				sb.AppendLine(".IC_S1 " + Uid + "_CenterPhaseData_DAlBE;");
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[2].Name + ";");
				sb.AppendLine("\n");

				// Unlike pins 0, 1, 2, 4, 5 and 6, pin 3 gets a .VAR/RAM declaration with no
				// .SECTION, .ALIGN or .IC_S1 lines around it.
				sb.AppendLine(".VAR/RAM " + Uid + _pinDefinitions[3].Name + ";");

				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_LsPhase_DAlBE;");
				sb.AppendLine(".IC_S1 " + Uid + "_LsPhaseData_DAlBE;");
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[4].Name + ";");
				sb.AppendLine("\n");

				// Pins 5 and 6 each get a single .IC_S1 line, while pins 0, 1, 2 and 4 each get
				// two.
				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_RsPhase_DAlBE;");
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[5].Name + ";");
				sb.AppendLine("\n");

				sb.AppendLine(".SECTION/DM data;");
				sb.AppendLine(".ALIGN 4;");
				sb.AppendLine(".IC_S1 " + Uid + "_LfePhase_DAlBE;");
				sb.AppendLine(".VAR " + Uid + _pinDefinitions[6].Name + ";");
				sb.AppendLine("\n");

				// From here to the end of the module block, every line is a fixed literal except
				// the parameter line that follows, which embeds Uid.
				sb.AppendLine(".ADDRESS_HEADER ah_0xF037; //Initial address");
				// String.Format places Uid at {0}. For a Uid rendering as U7, this emits
				// ".PARAM/RAM/ALIAS=Dsrnd_Sw_Button, U7_Dsrnd_Sw = 0;".
				sb.AppendLine(String.Format(".PARAM/RAM/ALIAS=Dsrnd_Sw_Button, {0}_Dsrnd_Sw = 0;", Uid));
				sb.AppendLine(".MODULE/RAM/ALIAS=Volume VOL_OP07_OFFSET_STATUS;");
				sb.AppendLine(".ADD/SS Dsrnd_Sw_Button, Volume, Volume;");
				sb.AppendLine(".MOD_ENDLOOP  Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_SELECT />Volume< Modulo/Mask/Alias /> 07 09 Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MODULE   Dsrnd_Track_Handler0 /2I1O;");
				sb.AppendLine(".MOD_PEEK Dsrnd_Track_Handler0 lin, 1, 0x0000, 0;");
				sb.AppendLine(".MOD_POKE Dsrnd_Track_Handler0 lin, 1, 0, 0x0a2a;");
				sb.AppendLine("//******Initializations:********");
				sb.AppendLine("//Selectors:");
				sb.AppendLine("//Enables");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_L_MOD 1/1I1O;");
				sb.AppendLine("//******************************");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_L_MOD mc, 1, 1, 0x19e3;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_L_MOD mc, 1, 0, 0x19e4;");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_L_MOD;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W DALBE_SWITCH_L_MOD <;");
				// Each .BUFFER line uses the DALBE_SIZE define from the top of the text instead of
				// a number, so the buffer length follows that single definition.
				sb.AppendLine(".BUFFER DALBE_DELAY_H_21[DALBE_SIZE];");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS 1/3I3O;");
				sb.AppendLine(".MOD_VOLUME1   Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 1, 0x19fd;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 2, 0x0f6a;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 4, 0x0f6b;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 0, 0x19fe;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 3, 0x0f6a;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MOD_VOLUME1   Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS mc, 1, 5, 0x0f6b;");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_LFE_VOL_OP07_OFFSET_STATUS;");
				sb.AppendLine(".IC_S1 DALBE_DELAY_L_LFE_21;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_R_MOD 1/1I1O;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_R_MOD mc, 1, 1, 0x19e5;");
				sb.AppendLine(".MOD_ENDLOOP  Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_R_MOD mc, 1, 0, 0x19e6;");
				sb.AppendLine(".BUFFER DALBE_DELAY_H_24[DALBE_SIZE];");
				sb.AppendLine(".IC_S1 DALBE_DELAY_L_FR_24;");
				sb.AppendLine(".BUFFER DALBE_DELAY_L_24[DALBE_SIZE];");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_FC_MOD 1/1I1O;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_FC_MOD mc, 1, 1, 0x19e7;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_FC_MOD mc, 1, 0, 0x19e8;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_SW_MOD 1/1I1O;");
				sb.AppendLine(".MOD_DAWB /W Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_SW_MOD mc, 1, 1, 0x19e9;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_SW_MOD mc, 1, 0, 0x19ea;");
				sb.AppendLine(".IC_S1 DALBE_DELAY_L_SW_27;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MOD_DAWB /W Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_SL_MOD 1/1I1O;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_SL_MOD mc, 1, 1, 0x19eb;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_SL_MOD mc, 1, 0, 0x19ec;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine("//******************************");
				sb.AppendLine(".MODULE/RAM/ALIAS=DALBE_SWITCH_SR_MOD 1/1I1O;");
				sb.AppendLine(".MOD_PEEK DALBE_SWITCH_SR_MOD mc, 1, 1, 0x19ed;");
				sb.AppendLine(".MOD_ENDLOOP  Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_POKE DALBE_SWITCH_SR_MOD mc, 1, 0, 0x19ee;");
				sb.AppendLine(".IC_S1 DALBE_DELAY_L_SR_29;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".BUFFER DALBE_DELAY_H_29[DALBE_SIZE];");
				sb.AppendLine(".BUFFER DALBE_DELAY_L_SR_29[DALBE_SIZE];");
				sb.AppendLine(".MOD_ENDLOOP  Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".BUFFER DALBE_DELAY_H_28[DALBE_SIZE];");
				sb.AppendLine(".BUFFER DALBE_DELAY_L_SL_28[DALBE_SIZE];");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MOD_ENDLOOP  Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".BUFFER DALBE_DELAY_H_27[DALBE_SIZE];");
				sb.AppendLine(".BUFFER DALBE_DELAY_L_SW_27[DALBE_SIZE];");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine("//******************************");
				sb.AppendLine(".BUFFER DALBE_DELAY_H_26[DALBE_SIZE];");
				sb.AppendLine(".MOD_DAWB /W Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".IC_S1 DALBE_DELAY_L_FC_26;");
				sb.AppendLine(".BUFFER DALBE_DELAY_L_FC_26[DALBE_SIZE];");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_FC_MOD;");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MOD_DAWB /W Dsrnd_Track_Handler0;");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_SW_MOD;");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_SL_MOD;");
				sb.AppendLine(".MOD_ENDLOOP DALBE_SWITCH_SR_MOD;");
				sb.AppendLine(".END_MODULE;");
				sb.AppendLine("//******************************");
				sb.AppendLine("//******************************");
				// Lines starting with // are written into the generated text as comments of that
				// text; they are not C# comments and end up in the output string.
				sb.AppendLine("//Cells:NUM: Data Converter Num");
				sb.AppendLine("//Cells:BOOL: Data Converter Boolean");
				sb.AppendLine("//End COV2CELL");
				sb.AppendLine("//1022, ADAU145X_DP_4074 <-  (0000 0000 0000 0000 0001 0000 0000 0000) = 0x000800 //stage 36 RAM BLOCK 256 DM0 ADAU145XSLB 4.91");
				sb.AppendLine("//1147, ADAU145X_DP_479B <-  (0000 0000 0000 0000 0001 0000 0000 0000) = 0x000800 //stage 36 RAM BLOCK 256 DM0 ADAU145XSLB 4.91");
				sb.AppendLine("//6.24576, ADAU145X_DP_6B99 <-  (0000 0000 1100 0011 1011 1011 0101 0110) = 0x00C3BB //stage 53 [BM5] Output Mix Gain : Output Mix 1 ADAU145XSLB 4.91");
				sb.AppendLine("//1147, ADAU145X_DP_4434 <-  (0000 0000 0000 0000 0001 0000 0000 0000) = 0x000800 //stage 53  Input 0 ADAU145XSLB 4.91");
				// Buffer cells are keyed by pin name: the prefix Buffer_Del_L_ or Buffer_Del_H_,
				// then Uid, then the pin name. Here pin 0 takes the L prefix and pin 1 the H
				// prefix.
				sb.AppendLine(".MODCELL : Buffer_Del_L_" + Uid + _pinDefinitions[0].Name + " 1,1,0 = VALUE_ADDR(0, 300000) INT(size) | DATA(0, DALBE_SIZE, 0);");
				sb.AppendLine(".MODCELL : Buffer_Del_H_" + Uid + _pinDefinitions[1].Name + " 1,1,0 = VALUE_ADDR(0, 300000) INT(size) | DATA(0, DALBE_SIZE, 0);");
				sb.AppendLine(".MODCELL :  5,4,24  = DATA(1, 0, 0.0) HEX(0 0 0) | VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF) | DATA(0, 0, 0.0) DATA HEX(0 0 0) | VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0); //stage 82 Mixing [BM5] Output Gain 2 ADAU145XSLB 4.91");
				sb.AppendLine("//Cells:DP: Data Processor");
				// This declaration and the later DelayHighDelayLow cells share one naming pattern:
				// DelayHighDelayLow, then Uid, then the pin name, with no separator between the
				// three parts.
				sb.AppendLine(".IC_S1 DelayHighDelayLow" + Uid + _pinDefinitions[5].Name + ";");
				sb.AppendLine(".MODCELL :  0,3,7 DATA HEX(FF FF FF) INT(1)   | DATA HEX(FF FF FF) DATA CFP(1.0)   | DATA HEX(0 0 0) DATA HEX(0 0 0) DATA CFP(0.0)   | DATA HEX(0 0 0) HEX(0 0 0); //stage 107 Switch Matrix [SW0] Output 6 Mux ADAU145XSLB 4.91");
				sb.AppendLine(".MODCELL : DALBE_SWITCH_STATUS 0,2,22 = DATA HEX(C0 0 0) VALUE_ENUM(Off, 0.000000, On, 1.000000) | DATA HEX(C0 0 0) DATA HEX(80 0 0) | DATA HEX(80 0 0)   DATA HEX(FF 0 0) HEX(C0 0 0); //stage 120  Switch ADAU145XSLB 4.91");
				sb.AppendLine("//0000 0000 1100 0011 1011 1011 0101 0110 --> 0000 0000 1100 0011 1011 1011 0101 0110 ");
				sb.AppendLine(".MODCELL :  5,4,23 = DATA(0, 0, 0.0) HEX(0 0 0) | VALUE_SLOG2(0, -2, 23, 1.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,4,25 = DATA(0, 0, 0.0) DATA HEX(0 0 0) | VALUE_SLIN(-1,1, 23, 0.0) HEX(C3 BB 56);");
				sb.AppendLine("//Cells:MUX: Delay Select");
				// Delay_Low_ cells are emitted for pins 5, 6, 2, 4 and 3, in that order, each
				// spliced from Uid and the pin's name. Pins 0 and 1 get Buffer_Del and
				// DelayHighDelayLow cells instead.
				sb.AppendLine(".MODCELL : Delay_Low_" + Uid + _pinDefinitions[5].Name + " 1,0,0 = VALUE_INT(0, 1) | VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine("//Cells:LFE: Lfe Delay");
				sb.AppendLine(".MODCELL :  1,0,0 = VALUE_INT(0, 1);");
				sb.AppendLine("//Cells:FRONT: Front Delay");
				// The VALUE_PTR entries name Buffer_Del_L and Buffer_Del_H without a Uid or pin
				// suffix, so the same text appears in every instance's output.
				sb.AppendLine(".MODCELL : DelayHighDelayLow" + Uid + _pinDefinitions[0].Name + " 1,0,1 = VALUE_PTR(0, Buffer_Del_L) | VALUE_PTR(0, Buffer_Del_H) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  1,0,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  1,0,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL : DelayHighDelayLow" + Uid + _pinDefinitions[1].Name + " 1,0,1 = VALUE_PTR(0, Buffer_Del_L) | VALUE_PTR(0, Buffer_Del_H) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  1,1,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  1,1,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine("//End DELAYCELL");
				sb.AppendLine(".MODCELL :  2,0,0 = VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  2,0,1 = VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  2,0,2 = VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  2,0,3 = VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  2,1,0 = VALUE_SLIN(-1,1, 23, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  2,1,1 = VALUE_SLIN(-1,1, 23, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  2,1,2 = VALUE_SLIN(-1,1, 23, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  2,1,3 = VALUE_SLIN(-1,1, 23, 0.0) HEX(0 0 0);");
				sb.AppendLine("//End BMProcessorCellCELL");
				sb.AppendLine("//Cells:MIX: Output Mix");
				sb.AppendLine(".MODCELL :  3,0,0 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,0,1 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,0,2 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,0,3 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,1,0 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,1,1 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,1,2 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine(".MODCELL :  3,1,3 = VALUE_SLIN(-1,1, 23, 0.25) HEX(2 0 0);");
				sb.AppendLine("//Cells:GAIN: Output Gain");
				sb.AppendLine("//End BMProcessorCellCELL");
				sb.AppendLine(".MODCELL :  4,0,0 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,0,1 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,0,2 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MOD_SELECT Modulo/Mask/Alias /W Dsrnd_Track_Handler0 <;");
				sb.AppendLine(".MODCELL :  4,0,3 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".ENDMOD;");
				sb.AppendLine(".MODCELL :  4,1,0 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,1,1 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,1,2 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,1,3 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,2,0 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,2,1 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,2,2 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  4,2,3 = VALUE_CUST(-1,1, 24, 23, 0) HEX(FF FF FF);");
				sb.AppendLine(".MODCELL :  5,0,0 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,0,1 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,0,2 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,0,3 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,1,0 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,1,1 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,1,2 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,1,3 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,2,0 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,2,1 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,2,2 = DATA(1, 0, 0.0) HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  5,2,3 = DATA(1, 0, 0.0) HEX(0 0 0);");
				// The pin-specific Delay_Low_ cells are placed among the numbered literal cells,
				// not grouped together, so their place in the output is fixed by the order of
				// these calls.
				sb.AppendLine(".MODCELL : Delay_Low_" + Uid + _pinDefinitions[6].Name + " 1,0,1 = VALUE_INT(0, 1) | VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine("//Cells:SUR: Surround Delay");
				// Pins 5 and 6 get Buffer_Del_H_ cells with VALUE_ADDR(0, 3000e0), while the pin 0
				// and 1 buffer cells above use VALUE_ADDR(0, 300000).
				sb.AppendLine(".MODCELL : Buffer_Del_H_" + Uid + _pinDefinitions[5].Name + " 1,1,1 = VALUE_ADDR(0, 3000e0) INT(size) | DATA(0, DALBE_SIZE, 0);");
				sb.AppendLine(".MODCELL :  6,0,0 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  6,0,1 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL : Buffer_Del_H_" + Uid + _pinDefinitions[6].Name + " 1,1,1 = VALUE_ADDR(0, 3000e0) INT(size) | DATA(0, DALBE_SIZE, 0);");
				sb.AppendLine(".MODCELL :  6,0,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  6,0,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine("//Cells:FRONT: Front Delay");
				sb.AppendLine(".MODCELL :  6,1,0 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  6,1,1 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  6,1,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  6,1,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				// Pins 2 and 4 each receive both a Delay_Low_ cell and a DelayHighDelayLow cell,
				// so any change to one of these pins' names renames two symbols in the output.
				sb.AppendLine(".MODCELL : Delay_Low_" + Uid + _pinDefinitions[2].Name + " 1,0,2 = VALUE_INT(0, 1) | VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL : Delay_Low_" + Uid + _pinDefinitions[4].Name + " 1,0,3 = VALUE_INT(0, 1) | VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL : DelayHighDelayLow" + Uid + _pinDefinitions[2].Name + " 1,0,1 = VALUE_PTR(0, Buffer_Del_L) | VALUE_PTR(0, Buffer_Del_H) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  7,0,0 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  1,0,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL : DelayHighDelayLow" + Uid + _pinDefinitions[4].Name + " 1,0,1 = VALUE_PTR(0, Buffer_Del_L) | VALUE_PTR(0, Buffer_Del_H) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  7,0,1 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  1,1,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine("//End DELAYCELL");
				sb.AppendLine(".MODCELL :  7,0,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  2,0,1 = VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				sb.AppendLine(".MODCELL :  7,0,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  7,1,0 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  7,1,1 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  7,1,2 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine(".MODCELL :  7,1,3 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				sb.AppendLine("//Cells:SUB: Sub Delay");
				sb.AppendLine(".MODCELL :  7,2,0 = VALUE_INT(0, 1) | DATA(0, 0, 0.0) DATA HEX(0 0 0);");
				// This is the last line that reads _pinDefinitions (index 3). Together with the
				// earlier reads, it is why the collection needs entries at indices 0 through 6.
				sb.AppendLine(".MODCELL : Delay_Low_" + Uid + _pinDefinitions[3].Name + " 1,0,4 = VALUE_INT(0, 1) | VALUE_INT(0, 1) | VALUE_INT(0, 1);");
				// Ends the text with an empty line, using the same "\n" plus AppendLine pairing as
				// the section separators.
				sb.AppendLine("\n");
				// The result is a new string on each read; later changes to Uid or pin names
				// appear only in text built after them.
				return sb.ToString();
			}
		}

		/// <summary>
		/// A plain constant, not an override, returned the same for every instance.
		/// </summary>
		public bool DebugVisible => false;
		#endregion

		/// <summary>
		/// Does nothing beyond the base constructor; the text that Code produces depends only on
		/// the inherited Uid and pin definitions.
		/// </summary>
		public Sigma300ZendaTix()
		{
		}
	}
 }
