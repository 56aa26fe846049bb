/*
 * Encodes load and store instructions for Sigma300 into opcode values. Each encoder looks up an
 * instruction template in `fields` by key and returns null if it is absent. Otherwise it ORs the
 * template's base opcode with the fields that build_ins produces for skip, register selection,
 * index, memory space and address or offset. load and store take a single register, classify it
 * with reg_phy_to_log and hand it to the encoder for that register class. They send two or more
 * registers to the XYM form. Problems go to reportError with the caller's IErrorInfo; most of
 * these paths then return null, but some keep encoding.
 */
using System;

namespace Sigma300
{
	public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
	{
		/// <summary>
		/// Encodes an indexed store of one or more X/Y/MISC-style registers through index register
		/// dest_ix. A short offset fits the 7-bit OFFSET7 field of STORE_IA_XYm. A larger offset
		/// switches the base opcode and the memory/offset fields to the modify_16_7 template.
		/// </summary>
		public opcode storeia_xym (
                                IErrorInfo inf,
				SKIP skip,
				REG dest_ix,
				MEM dest_mem,
			 	int offset,
				bool pre_inc,
				bool modify,
				params System.Enum[] src)
		{
			Instr instr = fields ["STORE_IA_XYm"];
			if (null == instr)
				return null;

			// Sorts the caller's array in place by underlying enum value, so src[0] is the lowest
			// register and selects the XY field. When a caller passes an array directly to the
			// params parameter, that array is reordered.
			Array.Sort (src);

			REG xy_src = reg_phy_to_log ((REG) src [0]);
			// With exactly two registers, when the higher one is at or beyond XYIM, the XY field
			// is forced to Y instead of using the lowest register's class.
			if (src.Length == 2 && (REG) src [1] >= REG.XYIM)
				xy_src = REG.Y;

			// MODE is 8 plus one less than the register count: one register gives MODE 8 and three
			// give MODE 10.
			int nmodes = src.Length - 1;

			if (modify) {
				// modify overrides any caller offset with -128. The range test below lets -128
				// through only in this case.
				offset = -128;
			}
			// Only reports the problem; encoding continues and an opcode is still returned.
			if (dest_mem == MEM.PM && src.Length > 2) {
                                reportError ("PM target can only store one value", inf);
			}

			int nops = 0;
			// Starts from an empty opcode rather than the template's opcode, because the base
			// opcode ORed in later depends on which offset branch is taken.
			opcode op = new opcode32 ();

			op |= build_ins (inf, instr, "SKIP", skip);
			nops++;
			op |= build_ins (inf, instr, "XY", xy_src);
			nops++;
			op |= build_ins (inf, instr, "MODE", (MODE) (8 + nmodes));
			nops++;
			op |= build_ins (inf, instr, "REG", src);
			nops++;
			op |= build_ins (inf, instr, "IX", i32phy(dest_ix));
			nops++;

			// && binds tighter than ||, so this reads offset > 127 || (offset < -127 && !modify).
			// An offset of -128 under modify therefore takes the short branch.
			if (offset > 127 || offset < -127 && !modify) {
				if (offset > 32767 || offset < -32767) {
					String s = String.Format (
                                                "Offset to store is too large ({0})!",
						offset);
					reportError (s, inf);
					return null;
				}
				// From here instr is the modify_16_7 template. The earlier SKIP/XY/MODE/REG/IX
				// fields were built against STORE_IA_XYm, but that template's own base opcode is
				// not ORed in on this path.
				instr = fields ["modify_16_7"];
				op |= instr._opcode;
				op |= build_ins (inf, instr, "MEM", dest_mem);
				nops++;
				op |= build_ins (inf, instr, "DECREMENT", !pre_inc);
				nops++;
				// Splits the 16-bit offset into bytes. For 200, high is 0 and low is 200. For
				// -300, the arithmetic shift gives -2, so high is 254 and low is 212.
				op |= build_ins (inf, instr, "OFFSET_HIGH",
						(offset >> 8) & 255);
				nops++;
				op |= build_ins (inf, instr, "OFFSET_LOW", (offset & 255));
				nops++;
			} else {
				op |= instr._opcode;
				op |= build_ins (inf, instr, "MEM", dest_mem);
				nops++;
				op |= build_ins (inf, instr, "DECREMENT", !pre_inc);
				nops++;
				op |= build_ins (inf, instr, "OFFSET7", offset);
				nops++;
			}

			return op;
		}

		/// <summary>
		/// Encodes an indexed store of a complex register from STORE_IA_complex. It has only the
		/// 7-bit offset form; offsets outside it are rejected instead of widened.
		/// </summary>
		public opcode storeia_complex (
                                IErrorInfo inf,
				SKIP skip,
				REG dest_ix,
				MEM dest_mem,
				int offset,

				bool pre_inc,
				bool modify,
				bool revbinary,
				REG src,
				FLD src_width,
				bool do_sat)
		{
			Instr instr = fields ["STORE_IA_complex"];
			if (null == instr)
				return null;

			// PM accepts only HIGH or SINGLE_WIDTH sources; any other width is an error and yields
			// null.
			if (dest_mem == MEM.PM
					&& FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width) {
				reportError ("PM target can only store single-width complexes", inf);
				return null;
			}

			if (modify && offset != -128)
				offset = -128;

			// Same grouping as in storeia_xym: out-of-range offsets fail unless modify forced
			// -128.
			if (offset > 127 || offset < -127 && !modify) {
				String s = String.Format (
                                                "Offset to store is too small ({0})!",
						offset);
				reportError (s, inf);
				return null;
			}
			// Reduces the requested width to two encodings: HIGH or SINGLE_WIDTH become
			// SINGLE_WIDTH, and every other value, HIGH_LOW included, becomes DOUBLE_WIDTH.
			src_width = (FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width) ? FLD.DOUBLE_WIDTH : FLD.SINGLE_WIDTH;

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

				op |= (build_ins (inf, instr, "SRC", reg_phy_to_log (src)));
			nops++;

			op |= (build_ins (inf, instr, "REVBIN", revbinary));
			nops++;
			op |= (build_ins (inf, instr, "SRC_WIDTH", src_width));
			nops++;
			op |= build_ins (inf, instr, "CONV_SAT", do_sat);
			nops++;

			// The IX field takes the physical index of the source register, while IA below takes
			// the index register dest_ix.
			op |= build_ins (inf, instr, "IX", i32phy(src));
			nops++;

			op |= build_ins (inf, instr, "MEM", dest_mem);
			nops++;

			op |= build_ins (inf, instr, "DECREMENT", !pre_inc);
			nops++;

			op |= build_ins (inf, instr, "OFFSET", offset);
			nops++;

			op |= build_ins (inf, instr, "IA", i32phy(dest_ix));
			nops++;

			return op;
		}

		/// <summary>
		/// Chooses a load encoder from the destination list. An empty list returns null without
		/// reporting an error.
		/// </summary>
		public opcode load (
                                IErrorInfo inf,
				SKIP skip,
				MEM src_mem,
				int src_addr,
				params System.Enum[] dests)
		{
			if (0 == dests.Length)
				return null;

			// Two or more destinations always go to load_xym, whatever their classes.
			if (dests.Length > 1) {
				return load_xym (inf, skip, src_mem, src_addr, dests);
			}

			REG dest = (REG) dests [0];
			switch (reg_phy_to_log (dest)) {
			case REG.X:
			case REG.Y:
			case REG.MISC:
				return load_xym (inf, skip, src_mem, src_addr, dest);
			case REG.IX:
			case REG.BS:
			case REG.LN:
			case REG.MD:
				return load_iblm (inf, skip, src_mem, src_addr, dest);
			case REG.A:
			case REG.B:
				// Single A or B loads default to the HIGH field with sign extension.
				return load_ab (inf, skip, src_mem, src_addr, dest,
						FLD.HIGH, true);
			case REG.AB:
			case REG.XY:
				return load_complex (inf, skip,
						src_mem, src_addr, dest, FLD.HIGH_LOW, true);
			default:
				// Registers outside these classes yield null with no error reported.
				return null;
			}
		}

		public opcode load_iblm (IErrorInfo inf, SKIP skip,
				MEM src_mem,
				int src_addr,
				REG dest)
		{
			Instr instr = fields ["LOAD_IBLM"];
			if (null == instr)
				return null;

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			// Plain register loads clear DECREMENT; load_pointer uses the same template with it
			// set.
			op |= (build_ins (inf, instr, "DECREMENT", false));
			nops++;

             op |= (build_ins (inf, instr, "REG", reg_phy_to_log (dest)));
			nops++;

			op |= (build_ins (inf, instr, "IX", i32phy(dest)));
			nops++;
			op |= build_ins (inf, instr, "MEM", src_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", src_addr);
			nops++;

			return op;
		}

        /// <summary>
        /// Loads an index register from memory through the LOAD_IBLM template. REG is fixed to IX,
        /// DECREMENT is set, and the IX field is the caller's raw number rather than one derived
        /// from a REG. The template lookup runs first, so a missing template returns null before
        /// the PM check reports anything.
        /// </summary>
        public opcode load_pointer (IErrorInfo inf,
				SKIP skip,
				MEM src_mem,
				int src_addr,
				int dest_ix)
		{
			Instr instr = fields ["LOAD_IBLM"];
			if (null == instr)
				return null;

            if (src_mem ==  MEM.PM)
            {
                reportError("Cannot load pointer from PM", inf);
                return null;
            }

            int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			op |= (build_ins (inf, instr, "DECREMENT", true));
			nops++;

             op |= (build_ins (inf, instr, "REG", REG.IX));
			nops++;

			op |= build_ins (inf, instr, "IX", dest_ix);
			nops++;
			op |= build_ins (inf, instr, "MEM", src_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", src_addr);
			nops++;

			return op;
		}

		public opcode load_ab (IErrorInfo inf, SKIP skip,
				MEM src_mem,
				int src_addr,
				REG dest,
				FLD fld,
				bool sign_ext)
		{
			Instr instr = fields ["LOAD_AB"];
			if (null == instr)
				return null;

			// HIGH_LOW and GUARD_HIGH_LOW both become FULL. GUARD_HIGH_LOW also drops sign
			// extension, so it never trips the check below.
			if (FLD.HIGH_LOW == fld || FLD.GUARD_HIGH_LOW == fld) {
				if (FLD.GUARD_HIGH_LOW == fld)
					sign_ext = false;
				fld = FLD.FULL;
			}
			// Sign extension is allowed only for HIGH or FULL. For example, LOW with sign_ext true
			// is rejected, but GUARD_HIGH_LOW with sign_ext true becomes an unsigned FULL load.
			if (sign_ext
					&& FLD.HIGH != fld
					&& FLD.FULL != fld
			   ) {
				reportError ("Load of either LOW or GUARD cannot be signed", inf);
				return null;
			}

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			op |= (build_ins (inf, instr, "REG",
						reg_phy_to_log (dest)));
			nops++;

			op |= (build_ins (inf, instr, "FLD", fld));
			nops++;
			op |= build_ins (inf, instr, "IX", i32phy(dest));
			nops++;

			op |= build_ins (inf, instr, "SIGNED", sign_ext);
			nops++;
			op |= build_ins (inf, instr, "MEM", src_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", src_addr);
			nops++;

			return op;
		}

		public opcode load_xym (IErrorInfo inf, SKIP skip,
				MEM src_mem,
				int src_addr,
				params System.Enum[] dest)
		{
			Instr instr;
			instr = fields ["LOAD_XYM"];
			if (null == instr)
				return null;

			// Sorted in place as in storeia_xym, so the lowest register picks the XY field and a
			// caller-supplied array is reordered. The REG field receives the whole sorted array.
			Array.Sort (dest);

			REG xy_dest = reg_phy_to_log ((REG) dest [0]);
			if (dest.Length == 2 && (REG) dest [1] >= REG.XYIM)
				xy_dest = REG.Y;

			int nmodes = dest.Length - 1;
			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;
			op |= (build_ins (inf, instr, "XY",
						(xy_dest)));
			nops++;
			op |= (build_ins (inf, instr, "MODE",
						(MODE) (8 + nmodes)));
			nops++;
			op |= (build_ins (inf, instr, "REG", dest));
			nops++;
			op |= build_ins (inf, instr, "MEM", src_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", src_addr);
			nops++;

			return op;
		}

		public opcode load_complex (
                                IErrorInfo inf,
				SKIP skip,
				MEM src_mem,
				int src_addr,
				REG dest,
				FLD dest_width,
				bool sign_ext)
		{
			Instr instr;
			instr = fields ["LOAD_complex"];
			if (null == instr)
				return null;

			// Same width reduction as storeia_complex. There is no PM restriction on this load
			// path.
			dest_width = (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width) ? FLD.DOUBLE_WIDTH : FLD.SINGLE_WIDTH;
			
			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;
			op |= (build_ins (inf, instr, "REG",
						reg_phy_to_log (dest)));
			nops++;
			op |= (build_ins (inf, instr, "DEST_WIDTH",
						dest_width));
			nops++;
			op |= (build_ins (inf, instr, "IX", i32phy(dest)));
			nops++;

			op |= (build_ins (inf, instr, "SIGNED", sign_ext));
			nops++;
			op |= build_ins (inf, instr, "MEM", src_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", src_addr);
			nops++;

			return op;
		}

		/// <summary>
		/// Mirror of load: the same register-class dispatch, the same defaults and the same silent
		/// null for empty input or an unknown class.
		/// </summary>
		public opcode store (IErrorInfo inf, SKIP skip,
				MEM dest_mem,
				int dest_addr,
				params System.Enum[] srcs)
		{
			if (0 == srcs.Length)
				return null;

			if (srcs.Length > 1) {
				return store_xym (inf, skip, dest_mem, dest_addr, srcs);
			}

			REG src = (REG) srcs [0];
			switch (reg_phy_to_log (src)) {
			case REG.X:
			case REG.Y:
			case REG.MISC:
				return store_xym (inf, skip, dest_mem, dest_addr, src);
			case REG.IX:
			case REG.BS:
			case REG.LN:
			case REG.MD:
				return store_iblm (inf, skip, dest_mem, dest_addr, src);
			case REG.A:
			case REG.B:
				return store_ab (inf, skip, dest_mem, dest_addr, src,
						FLD.HIGH, true);
			case REG.AB:
			case REG.XY:
				return store_complex (inf, skip,
						dest_mem, dest_addr, src, FLD.HIGH_LOW, true);
			default:
				return null;
			}
		}

		public opcode store_iblm (IErrorInfo inf, SKIP skip,
				MEM dest_mem,
				int dest_addr,
				REG src)
		{
			Instr instr = fields ["STORE_IBLM"];
			if (null == instr)
				return null;

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			op |= (build_ins (inf, instr, "DECREMENT", false));
			nops++;

			op |= (build_ins (inf, instr, "REG", reg_phy_to_log (src)));
			nops++;

			op |= (build_ins (inf, instr, "IX", i32phy(src)));
			nops++;
			op |= build_ins (inf, instr, "MEM", dest_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", dest_addr);
			nops++;

			return op;
		}

        public opcode store_pointer (IErrorInfo inf,
				SKIP skip,
				MEM dest_mem,
				int dest_addr,
				int src_ix)
		{
			// Pointer store through STORE_IBLM: REG is fixed to IX, DECREMENT is set and src_ix is
			// encoded as given. PM is rejected after the template lookup.
			Instr instr = fields ["STORE_IBLM"];
			if (null == instr)
				return null;

            if (dest_mem == MEM.PM)
            {
                reportError("Cannot store pointer to PM", inf);
                return null;
            }

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			op |= (build_ins (inf, instr, "DECREMENT", true));
			nops++;

			op |= (build_ins (inf, instr, "REG", REG.IX));
			nops++;

			op |= (build_ins (inf, instr, "IX", src_ix));
			nops++;
			op |= build_ins (inf, instr, "MEM", dest_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", dest_addr);
			nops++;

			return op;
		}

		public opcode store_ab (IErrorInfo inf, SKIP skip,
				MEM dest_mem,
				int dest_addr,
				REG src,
				FLD fld,
				bool do_sat)
		{
			Instr instr = fields ["STORE_AB"];
			if (null == instr)
				return null;

			// HIGH_LOW and GUARD_HIGH_LOW become FULL, and GUARD_HIGH_LOW also turns saturation
			// off.
			if (FLD.HIGH_LOW == fld || FLD.GUARD_HIGH_LOW == fld) {
				if (FLD.GUARD_HIGH_LOW == fld)
					do_sat = false;
				fld = FLD.FULL;
			}
			// Saturation is allowed only for HIGH or FULL stores, so LOW or GUARD with do_sat is
			// an error returning null.
			if (do_sat
					&& FLD.HIGH != fld
					&& FLD.FULL != fld
			   ) {
				reportError ("Store of either LOW or GUARD cannot saturate", inf);
				return null;
			}

			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;

			op |= (build_ins (inf, instr, "REG", reg_phy_to_log (src)));
			nops++;

			op |= (build_ins (inf, instr, "FLD", fld));
			nops++;
			op |= (build_ins (inf, instr, "IX", i32phy(src)));
			nops++;
			op |= build_ins (inf, instr, "CONV_SAT", do_sat);
			nops++;
			op |= build_ins (inf, instr, "MEM", dest_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", dest_addr);
			nops++;

			return op;
		}

		public opcode store_xym (IErrorInfo inf, SKIP skip,
				MEM dest_mem,
				int dest_addr,
				params System.Enum[] src)
		{
			Instr instr;
			instr = fields ["STORE_XYM"];
			if (null == instr)
				return null;

			// Same sort, XYIM rule and MODE derivation as load_xym, applied to the source
			// registers. No DECREMENT field is built for this form.
			Array.Sort (src);

			REG xy_src = reg_phy_to_log ((REG) src [0]);
			if (src.Length == 2 && (REG) src [1] >= REG.XYIM)
				xy_src = REG.Y;

			int nmodes = src.Length - 1;
			int nops = 0;
			opcode op =
				instr._opcode
				| (build_ins (inf, instr, "SKIP", skip));
			nops++;
			op |= (build_ins (inf, instr, "XY",
						(xy_src)));
			nops++;
			op |= (build_ins (inf, instr, "MODE", (MODE) (8 + nmodes)));
			nops++;
			op |= (build_ins (inf, instr, "REG", src));
			nops++;
			op |= build_ins (inf, instr, "MEM", dest_mem);
			nops++;
			op |= build_ins (inf, instr, "BASE", dest_addr);
			nops++;

			return op;
		}
	}
}
