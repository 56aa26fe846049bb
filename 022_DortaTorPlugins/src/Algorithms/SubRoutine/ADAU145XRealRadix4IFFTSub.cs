/*
 * Builds, as a list of text lines, the assembly source of a radix-4 real inverse FFT subroutine,
 * with the lines laid out for one of two data memory banks and with or without scaling. The whole
 * list is built once, in the base class constructor, and Code hands out that same list afterwards.
 * The bank string decides which of DM0 and DM1 comes first wherever the text names a bank, and the
 * scaling flag picks between alternative instructions at a few points. Subclasses only fix the
 * label that Name returns and the ID that UniqueID returns. Name is read inside the base
 * constructor, so the override that runs there is the one the subclass supplies.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
	/// <summary>
	/// Passes the literal string "mem" as the bank argument, and adds a settable name and an ID
	/// that is fresh for each object.
	/// </summary>
	public class ADAU145XRealRadix4IFFTSubDM0 : ADAU145XRealRadix4IFFTSubBase
	{
		// The DM0 variant: its data in the base's "mem" bank.
		public ADAU145XRealRadix4IFFTSubDM0(int blockSize, bool applyScaling) : base(blockSize, applyScaling, "mem") { }

		/// <summary>
		/// Public field that stays null until a caller sets it; Name returns it unchanged, null
		/// included.
		/// </summary>
		public string SubroutineName;
		/// <summary>
		/// Instance field, so two objects of this class never share an ID, unlike the static IDs of
		/// the classes further down.
		/// </summary>
		private readonly Guid _subGUID = Guid.NewGuid();

		public override string Name
		{
			get
			{
				return SubroutineName;
			}
		}

		public override Guid UniqueID
		{
			get
			{
				return _subGUID;
			}
		}
	}

	/// <summary>
	/// Same shape as the class above, except that it passes the literal string "data" as the bank
	/// argument.
	/// </summary>
	public class ADAU145XRealRadix4IFFTSubDM1 : ADAU145XRealRadix4IFFTSubBase
	{
		// The DM1 variant: its data in the base's "data" bank.
		public ADAU145XRealRadix4IFFTSubDM1(int blockSize, bool applyScaling) : base(blockSize, applyScaling, "data") { }

		/// <summary>
		/// Null until assigned, and Name returns it as it is.
		/// </summary>
		public string SubroutineName;
		/// <summary>
		/// A new Guid for every object.
		/// </summary>
		private readonly Guid _subGUID1 = Guid.NewGuid();

		public override string Name
		{
			get
			{
				return SubroutineName;
			}
		}

		public override Guid UniqueID
		{
			get
			{
				return _subGUID1;
			}
		}
	}

	// Base class other subtracks can use to access the same underlying data/code

	public class ADAU145XRealIFFTSubBase
	{
		/// <summary>
		/// Returned by Name unless a subclass overrides it, and always written into the .ENDSUB
		/// line; the text is used exactly as it stands.
		/// </summary>
		public static string BaseSubroutineName
		{
			get { return "radix_4_ifft_real_256_DM%1_1_fract"; }
		}

		/// <summary>
		/// Set first in the constructor, because the build steps below read it to choose between
		/// instruction variants.
		/// </summary>
		protected bool ApplyScaling;

		/// <summary>
		/// Each instance holds its own list; the constructor clears and fills it, so Code returns
		/// the build for this instance's memory bank and scaling.
		/// </summary>
		private ArrayList S_REGCODE = new ArrayList();
		// base radix sub subroutine code

		public ADAU145XRealIFFTSubBase(int blockSize, bool applyScaling, string mem)
		{
			// Must be assigned before the list is built; the branches at the scaling choices read
			// this field, not the parameter.
			ApplyScaling = applyScaling;

			// Start from an empty list.
			S_REGCODE.Clear();
			// ################################################################################
			// # 
			// # Radix 4 Real IFFT 

			string strDM0 = mem == "DM1" ? "DM1" : "DM0";
			// Bank names are swapped when mem is exactly "DM1": strDM0 becomes "DM1" and strDM1
			// becomes "DM0". Any other value, including "DM0", "mem" or null, keeps DM0 first and
			// DM1 second.
			string strDM1 = mem == "DM1" ? "DM0" : "DM1";

			// Braces are doubled so string.Format emits literal braces around the parameter list;
			// the emitted label is Name, so it matches the name callers use.
			S_REGCODE.Add(string.Format(".SUBROUTINE {0};	    {{ 1, {1}, {2}_address, {3}_address, W1, {3}_address1, {3}_address2, {3}_address3 }}", Name, strDM0, strDM1, mem));
			// Takes mem as given, not the swapped names, so mem "DM0" gives "DM0_offset" for both
			// Modify lines below.
			string str_OffsetReg = string.Format("{0}_offset", mem);
			S_REGCODE.Add("            Dreg = DM(i0, m0);");
			S_REGCODE.Add("            Dreg = DM(i1, m1);");
			S_REGCODE.Add(string.Format("            Modify(i0, {0});", str_OffsetReg));
			S_REGCODE.Add(string.Format("            Modify(i1, {0});", str_OffsetReg));

			// An empty string becomes a blank line in the emitted text.
			S_REGCODE.Add("");
			S_REGCODE.Add("            m2 = -4;");

			S_REGCODE.Add(string.Format("            MX0 = DM({0}_address, m0);", strDM0));
			S_REGCODE.Add(string.Format("            MX1 = DM({0}_address, m1);", strDM1));
			S_REGCODE.Add(string.Format("            I3 = {0}_address_base;", strDM0));
			S_REGCODE.Add("            I4 = 0;  I5 = 8;");
			S_REGCODE.Add("            I6 = 1;  I7 = 4;");
			S_REGCODE.Add("            L3 = 32; L4 = 16;");
			S_REGCODE.Add("            L5 = 4; L6 = 16;");
			S_REGCODE.Add(string.Format("            I0 = {0}_address3;", strDM0));
			S_REGCODE.Add("            I1 = W1;");
			// Lines added without string.Format may contain single braces such as {First Pass},
			// because they are never parsed as format items.
			S_REGCODE.Add("            DO LOOP_1 UNTIL CE;	    {First Pass}");
			S_REGCODE.Add("				R1 = DM(I5, M5), R0 = PM(I1, M4);");
			S_REGCODE.Add("				R4 = DM(I4, M0);");
			S_REGCODE.Add("				R5 = R1*R0, R6 = R4 + R1;	    {FFT Butterfly}");
			S_REGCODE.Add("            LOOP_1: DM(I6, M7) = R4 - R1;");

			// Only the unscaled build emits this line, so its list is exactly one line longer than
			// the scaled build; the other scaling choices swap one line for another.
			if (!ApplyScaling)
			{
				S_REGCODE.Add("            MR0 = R6 + SR1, R4 = PM(I1, M4);");
			}

			// Each DO LOOP_n line needs its matching "LOOP_n:" label line later in the list, and
			// the list order is the emitted order, so the pairs must stay nested.
			S_REGCODE.Add("            R0 = 1;");
			S_REGCODE.Add("            L7 = 0;");
			S_REGCODE.Add(string.Format("            CNTR = {0}_address_end;", strDM0));
			S_REGCODE.Add("            DO LOOP_2 UNTIL CE;	    {Second Pass through Bit-Reverse Pass}");
			S_REGCODE.Add(string.Format("                CNTR = {0}_address2_end - 2;", strDM0));
			S_REGCODE.Add("                DO LOOP_3 UNTIL CE;	    {First half of Bit Reverse Pass}");
			S_REGCODE.Add("                    DIS M_MODE;");

			// This is the only line of LOOP_3's body whose text depends on ApplyScaling; the rest
			// of the body is the same in both builds.
			if (ApplyScaling)
				S_REGCODE.Add("                    MR0 = SR0, R2 = DM(I0, M0), R1 = PM(I1, M4);");
			else
				S_REGCODE.Add("                    MY0 = DM(I0, M0), MR0 = R0 + SR0, R2 = PM(I1, M4);");

			S_REGCODE.Add("                    R1 = SR0, R3 = DM(I0, M3);");
			S_REGCODE.Add("                    R12 = R2*R1 (SS), R13 = R3*R1 (SU);");
			S_REGCODE.Add("                    MR = MR0 - R13*R0;");
			S_REGCODE.Add("                    ENA M_MODE;");
			S_REGCODE.Add("                    MODIFY(I7, 5);");

			// Picks whether R2 takes MR1 (scaled) or MR0 (unscaled). LOOP_4 makes the same choice
			// below, and the two must be edited together to stay in step.
			if (ApplyScaling)
				S_REGCODE.Add("                    R2 = MR1, MR = R1*R0 (UU), MX0 = DM(I0, M3);");
			else
				S_REGCODE.Add("                    R2 = MR0, MR = R1*R0 (UU), MX0 = DM(I0, M3);");

			S_REGCODE.Add("                    R13 = R1*R0 (SU), R12 = MR0 + SR0, MR = R2*R0 (SU);");
			S_REGCODE.Add("                    MODIFY(I7, 6);");
			S_REGCODE.Add("                    MR0 = MR0 + R12*R1 (SS), R0 = PM(I7, M6);");
			// Bank references in this loop alternate between strDM0 and strDM1, so with mem "DM1"
			// every one of them is swapped as a set.
			S_REGCODE.Add(string.Format("                    DM(I0, M2) = MR0, R13 = MR1 + R13*R0 (SU), MY0 = DM({0}_address2, m0);", strDM0));
			S_REGCODE.Add("                    R13 = R13 - R12*R0 (SU), MR0 = PM(I1, M4);");
			S_REGCODE.Add(string.Format("                    DM(I0, M2) = R13, MR0 = MR0 + SR0, MY0 = DM({0}_address3, m0);", strDM1));
			S_REGCODE.Add("                    R1 = SR0, R2 = DM(I0, M1);");
			S_REGCODE.Add("                    R12 = R2*R1 (SS), R13 = R1*R0 (SU);");
			S_REGCODE.Add("                    MR = MR0 - R13*R0;");
			S_REGCODE.Add("                    R0 = PM(I6, M7);");
			// The label line also carries an instruction and closes LOOP_3. LOOP_4 below repeats
			// most of this body with CNTR set to 1.
			S_REGCODE.Add(string.Format("                LOOP_3: DM(I1, M1) = MR0, MR0 = MR1 + R12*R1 (SS), MX0 = DM({0}_address3, m0);", strDM0));
			S_REGCODE.Add("                CNTR = 1;");
			S_REGCODE.Add("                DO LOOP_4 UNTIL CE;	    {Middle of Bit Reverse Pass}");
			S_REGCODE.Add("                    R0 = PM(I7, M6);");
			S_REGCODE.Add("                    R1 = SR0, R2 = DM(I0, M0), R3 = DM(I0, M3);");
			S_REGCODE.Add("                    R12 = R2*R1 (SS), R13 = R3*R1 (SU);");
			S_REGCODE.Add("                    R13 = R1*R0 (SU), MR = MR0 - R13*R0;");
			S_REGCODE.Add("                    DIS M_MODE;");
			S_REGCODE.Add("                    MODIFY(I7, 5);");

			// Repeats the selection made for LOOP_3, so both loops read the same MR half for a
			// given scaling flag.
			if (ApplyScaling)
				S_REGCODE.Add("                    R2 = MR1, MR = R1*R0 (UU), MX0 = DM(I0, M3);");
			else
				S_REGCODE.Add("                    R2 = MR0, MR = R1*R0 (UU), MX0 = DM(I0, M3);");

			S_REGCODE.Add("                    R13 = R1*R0 (SU), R12 = MR0 + SR0, MR = R2*R0 (SU);");
			S_REGCODE.Add("                    MODIFY(I7, 6);");
			S_REGCODE.Add("                    MR0 = MR0 + R12*R1 (SS), R0 = PM(I7, M6);");
			S_REGCODE.Add(string.Format("                    DM(I0, M2) = MR0, R13 = MR1 + R13*R0 (SU), MY0 = DM({0}_address2, m0);", strDM0));
			S_REGCODE.Add("                    R13 = R13 - R12*R0 (SU), MR0 = PM(I1, M4);");
			S_REGCODE.Add(string.Format("                    DM(I0, M2) = R13, MR0 = MR0 + SR0, MY0 = DM({0}_address3, m0);", strDM1));
			S_REGCODE.Add("                    R1 = SR0, R2 = DM(I0, M1);");
			S_REGCODE.Add("                    R12 = R2*R1 (SS), R13 = R1*R0 (SU);");
			S_REGCODE.Add("                    MR = MR0 - R13*R0;");
			S_REGCODE.Add("                    R0 = PM(I6, M7);");
			S_REGCODE.Add(string.Format("                LOOP_4: DM(I1, M1) = MR0, MR0 = MR1 + R12*R1 (SS), MX0 = DM({0}_address3, m0);", strDM0));
			S_REGCODE.Add("                L7 = 1;");
			// LOOP_2 ends here, so everything from LOOP_3 through this label is emitted inside it.
			S_REGCODE.Add("            LOOP_2: L7 = 1;");
			S_REGCODE.Add(string.Format("                MY0 = DM({0}_address_base, m0);", strDM0));
			S_REGCODE.Add("                I0 = I3;");
			S_REGCODE.Add("                M1 = I4, M2 = I5;");
			S_REGCODE.Add("                M3 = L5, M6 = L6;");
			S_REGCODE.Add("                MY0 = DM(I0, M0);");
			S_REGCODE.Add("                DO LOOP_5 UNTIL CE;	    {Second Pass through Second-to-last Stage}");
			S_REGCODE.Add("                    R0 = DM(I0, M3), R1 = PM(I6, M7);");
			S_REGCODE.Add("                    CNTR = 4;");
			// Uses strDM0 here and strDM1 two lines later, so the reads alternate between the two
			// banks inside each butterfly.
			S_REGCODE.Add(string.Format("                    DM(I4, M2) = MR0, R2 = DM(I3, M0), MX0 = DM({0}_address, m0);", strDM0));
			S_REGCODE.Add("                    DO LOOP_6 UNTIL CE;	    {First Butterfly Pass}");
			S_REGCODE.Add("                        IF NOT MV SAT MR1, MR = MR0 + R0*R1 (UU), R5 = DM(I4, M2);");
			S_REGCODE.Add(string.Format("                        DM(I3, M0) = MR1, MR0 = R2 + MR1 (SS), MY0 = DM({0}_address, m0);", strDM1));
			S_REGCODE.Add("                        R3 = MR0, MR = R5 - MR1 (SS), MY1 = DM(I5, M7);");
			S_REGCODE.Add("                        MR0 = R3 - MR0 (SS), MX0 = DM(I2, M0), MY1 = PM(I7, M6);");
			S_REGCODE.Add(string.Format("                        MR = MY0*MR0 (UU), DM(I0, M3) = MR0, MY0 = DM({0}_address, m0);", strDM0));
			S_REGCODE.Add("                        DM(I0, M2) = MR0, R2 = DM(I0, M3);");
			// Closes LOOP_6. The lines after it repeat the butterfly body once more, outside the
			// inner loop.
			S_REGCODE.Add("                    LOOP_6: DM(I4, M2) = MR0, R0 = DM(I3, M0), MR0 = MR1 + R0*R1 (UU);");
			S_REGCODE.Add(string.Format("                    MR0 = MR0 + R2*R1 (SS), DM(I3, M0) = MR1, MY0 = DM({0}_address, m0);", strDM1));
			S_REGCODE.Add("                    MR0 = R0 + MR0 (SS), R5 = DM(I4, M2);");
			S_REGCODE.Add("                    R3 = MR0, MR = R5 - MR1 (SS), MY1 = DM(I5, M7);");
			S_REGCODE.Add("                    MR0 = R3 - MR0 (SS), MX0 = DM(I2, M0), MY1 = PM(I7, M6);");
			S_REGCODE.Add(string.Format("                    MR = MY0*MR0 (UU), DM(I0, M3) = MR0, MY0 = DM({0}_address, m0);", strDM0));
			S_REGCODE.Add("                    DM(I0, M2) = MR0;");
			S_REGCODE.Add(string.Format("                    R3 = MR1, DM(I3, M0) = MY0, MY0 = DM({0}_address, m0);", strDM1));
			S_REGCODE.Add(string.Format("                    MODIFY(I3, {0}_address_end);", strDM1));
			S_REGCODE.Add("                    I4 = I3;");
			S_REGCODE.Add("                    I7 = I2;");
			S_REGCODE.Add("                    I2 = I1;");
			S_REGCODE.Add(string.Format("                    I0 = {0}_address3;", strDM0));
			// The {0} item appears twice. Example for mem "DM0": "M5 = DM0_address_end, M6 =
			// DM0_inc3, L0 = DM1_address_end".
			S_REGCODE.Add(string.Format("                    M5 = {0}_address_end, M6 = {0}_inc3, L0 = {1}_address_end;", strDM0, strDM1));
			S_REGCODE.Add("                    M0 = L3, M7 = L4, L1 = 0, L6 = L5;");
			S_REGCODE.Add(string.Format("                    MODIFY(I3, {0}_inc);", strDM0));
			S_REGCODE.Add("                    L5 = 1;");
			S_REGCODE.Add("                    R4 = DM(I4, M7), R8 = PM(I0, M6);	    {Last Stage of IFFT}");
			S_REGCODE.Add("                    R0 = DM(I4, M7), R8 = R8*R4 (SS);");
			S_REGCODE.Add("                    R2 = R8 + R0, R0 = PM(I0, M6);");
			S_REGCODE.Add("                    R8 = R4*R0 (SS);");
			S_REGCODE.Add("                    DM(I7, M5) = R2 + R8, MR = R0*R4 (SU);");
			// The string.Format calls here and on the next lines only substitute bank names; the
			// register text passes through unchanged.
			S_REGCODE.Add(string.Format("                    NOP, MR = MR + R4*R0 (UU), MX0 = DM({0}_address_base, m0);", strDM0));

			S_REGCODE.Add("");
			S_REGCODE.Add("");
			S_REGCODE.Add("            L3 = 0;");
			S_REGCODE.Add("            DIS M_MODE;");
			S_REGCODE.Add(string.Format("            MODIFY(I5, {0}_address_end);", strDM0));
			S_REGCODE.Add("            MODIFY(I6, 1);");
			S_REGCODE.Add(string.Format("            R1 = MR1, MR = -MR0*MX0 (UU), MY0 = DM({0}_address3, m0);", strDM0));
			S_REGCODE.Add("            R2 = DM(I6, M5), MR0 = MR1 + R1*MX0 (UU);");
			S_REGCODE.Add("            R2 = MR1 + R0;");
			S_REGCODE.Add("            DM(I6, M4) = MR0 + R1*MX0 (SU), MR = R2*R0 (UU);");
			S_REGCODE.Add(string.Format("            NOP, MR = MR + R2*R0 (SU), MY0 = DM({0}_address3, m0);", strDM0));
			S_REGCODE.Add("            MODIFY(I7, 3), DM(I6,M4) = MR1;");
			S_REGCODE.Add("            R0 = MR1, MR = -MR0*MY0 (UU), MX0 = DM(I5, M1);");
			S_REGCODE.Add(string.Format("            MR = MR - R1*MY0 (SU), MY0 = DM({0}_address3, m0);", strDM1));
			S_REGCODE.Add("            MODIFY(I7, 1), DM(I6, M4) = MR1;");
			S_REGCODE.Add("            R1 = CNTR - 2, MR = -MR0*MX0 (UU);");
			S_REGCODE.Add("            R2 = MR1 + R0*MX0 (UU), I7 = M1;");
			S_REGCODE.Add("            MY1 = DM(I5, M4), R5 = DM(I7, M7);");

			// The loop body is eight lines, plus the label line that also carries an instruction.
			S_REGCODE.Add("            DO LOOP_7 UNTIL CE;	    {Weight Table address computations}");
			S_REGCODE.Add(string.Format("                MY1 = DM({0}_address, m2), DM(I6, M2) = MR0 + R0*MX0 (SU), MR = R2*R5 (UU);", strDM0));
			// string.Format is given no arguments, and the text has no braces, so the line comes
			// out exactly as written.
			S_REGCODE.Add(string.Format("                NOP, MR = MR + R2*R5 (SU), R5 = DM(I7, M7);"));
			S_REGCODE.Add("                MX0 = DM(I5, M1), MODIFY(I7, 4);");
			S_REGCODE.Add("                DM(I6, M4) = MR1, MR = -MR0*MY0 (UU);");
			S_REGCODE.Add("                MR = MR - R1*MY0 (SU), R5 = DM(I7, M7);");
			S_REGCODE.Add("                MR0 = MR1 + R0*MX0 (UU);");
			S_REGCODE.Add("                R1 = CNTR - 2, MR = -MR0*MX0 (UU);");
			S_REGCODE.Add("                R2 = MR1 + R0*MX0 (UU);");
			S_REGCODE.Add(string.Format("            LOOP_7: MY1 = DM({0}_address, m2), DM(I6, M2) = MR0 + R0*MX0 (SU), MR = R2*R5 (UU);", strDM1));
			S_REGCODE.Add(string.Format("            MODIFY(I3, {0}_inc);", strDM1));
			S_REGCODE.Add(string.Format("            MODIFY(I5, {0}_inc);", strDM0));

			// The last two instructions before .ENDSUB are fixed and do not depend on mem or
			// scaling.
			S_REGCODE.Add("            DIS BIT_REV, ENA M_MODE;");
			S_REGCODE.Add("            RTS;");
			// Items {2} and {4} are both strDM1. Example for mem "DM0": ".ENDSUB; {
			// radix_4_ifft_real_256_DM%1_1_fract, DM0, DM1_address, DM0_address, DM1_address3,
			// DM0_inc3, DM0_address_end }".
			S_REGCODE.Add(string.Format(".ENDSUB;						    {{ {0}, {1}, {3}_address, {4}_address, {2}_address3, {3}_inc3, {3}_address_end }}", BaseSubroutineName, strDM0, strDM1, mem, strDM1));

			// ################################################################################
		}

		/// <summary>
		/// Returns a constant 0 whatever the block size or scaling flag.
		/// </summary>
		public int RecursiveInstructionCount
		{
			get { return 0; }
		}

		/// <summary>
		/// Also a constant 0, the same for every instance.
		/// </summary>
		public int OverheadInstructionCount
		{
			get { return 0; }
		}

		/// <summary>
		/// Virtual, and called during construction for the .SUBROUTINE label, so an override that
		/// returns a constant string labels the code with that string.
		/// </summary>
		public virtual string Name
		{
			get { return BaseSubroutineName; }
		}

		public virtual ArrayList Code
		{
			// Returns this instance's list rather than a copy, so callers that change it change
			// it for this instance.
			get { return S_REGCODE; }
		}

		/// <summary>
		/// Both subclasses of this base shown here override it with their own static Guid.
		/// </summary>
		public virtual Guid UniqueID
		{
			get { return default(Guid); }
		}
	}

	/// <summary>
	/// The label is fixed by the class as the DM0 name, while the bank order in the code still
	/// follows the mem argument.
	/// </summary>
	public class ADAU145XRealIFFTSubDM0 : ADAU145XRealIFFTSubBase
	{
		public ADAU145XRealIFFTSubDM0(int blockSize, bool applyScaling, string mem)
			: base(blockSize, applyScaling, mem)
		{
		}

		/// <summary>
		/// Static, so it can be read without an instance; Name returns it, and the constructor
		/// therefore writes it into the .SUBROUTINE line.
		/// </summary>
		public static string SubroutineName
		{
			get { return "radix_4_ifft_real_256_DM0_1_fract"; }
		}

		public override string Name
		{
			get { return SubroutineName; }
		}

		/// <summary>
		/// Static: one Guid per class for each run of the process, shared by every instance and
		/// regenerated on the next run.
		/// </summary>
		private static readonly Guid _subGUID = Guid.NewGuid();

		public override Guid UniqueID
		{
			get { return _subGUID; }
		}
	}

	/// <summary>
	/// Mirrors the DM0 subclass, but with the DM1 label and its own static ID.
	/// </summary>
	public class ADAU145XRealIFFTSubDM1 : ADAU145XRealIFFTSubBase
	{
		public ADAU145XRealIFFTSubDM1(int blockSize, bool applyScaling, string mem)
			: base(blockSize, applyScaling, mem)
		{
		}

		/// <summary>
		/// Read through Name during construction to label the subroutine text.
		/// </summary>
		public static string SubroutineNameDM1
		{
			get { return "radix_4_ifft_real_256_DM1_1_fract"; }
		}

		public override string Name
		{
			get { return SubroutineNameDM1; }
		}

		/// <summary>
		/// Shared by all instances of this class, and different from the DM0 class's Guid.
		/// </summary>
		private static readonly Guid _subGUID1 = Guid.NewGuid();

		public override Guid UniqueID
		{
			get { return _subGUID1; }
		}
	}
}
