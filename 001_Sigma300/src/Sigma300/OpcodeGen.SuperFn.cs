/*
 * Builds encoded instruction words for DAG copies, memory moves, constant loads and MP compute
 * sub-operations. Each method looks up an Instr template in `fields` by a string key and starts
 * from that template's base `_opcode`. It then ORs in pieces from get_opcode_with_type, which
 * encodes enum arguments, and set_parameter, which encodes integer or bool arguments, each under a
 * named field. Range checks run before any encoding; a failed check reports through reportError
 * against `inf` and returns null, as does a null template. Register arguments become field values
 * through get_reg_addr, and the mp_cmp_* methods always encode SKIP.DO rather than taking a skip
 * argument.
 */
using System;


namespace Sigma300
{
	public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
	{
		/// <summary>
		/// Encodes a DAG copy from the "dag_copy" template, with the skip condition, both DAG
		/// indices and the signed increment.
		/// </summary>
		public opcode dag_copy(IErrorInfo inf, SKIP skip, int dest_ix, int src_ix, int increment)
		{
			Instr instr = fields["dag_copy"];
			if (instr == null)
				return null;

			// Accepts -32768 through 32767, the signed 16-bit range; for example, 40000 is
			// reported and returns null before any field is encoded.
			if (increment > 32767 || increment < -32768) {
				string err = string.Format("({0}) is too big. The maximum increment is 32767.", increment);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= set_parameter(inf, instr, "dest_ix/dag", dest_ix);
			++parmc;
			op |= set_parameter(inf, instr, "src_ix/dag", src_ix);
			++parmc;
			op |= set_parameter(inf, instr, "increment", increment);
			++parmc;
			return op;
		}

		/// <summary>
		/// Same checks and field sequence as dag_copy, but built from the "dag_copy_index"
		/// template, so only that template's base opcode and field layout differ.
		/// </summary>
		public opcode dag_copy_index(IErrorInfo inf, SKIP skip, int dest_ix, int src_ix, int increment)
		{
			Instr instr = fields["dag_copy_index"];
			if (instr == null)
				return null;

			if (increment > 32767 || increment < -32768) {
				string err = string.Format("({0}) is too big. The maximum increment is 32767.", increment);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= set_parameter(inf, instr, "dest_ix/dag", dest_ix);
			++parmc;
			op |= set_parameter(inf, instr, "src_ix/dag", src_ix);
			++parmc;
			op |= set_parameter(inf, instr, "increment", increment);
			++parmc;
			return op;
		}

		/// <summary>
		/// Encodes a move whose source and destination are both given as direct addresses; no range
		/// check is made here on either address.
		/// </summary>
		public opcode move_imm_imm(IErrorInfo inf, SKIP skip, MEM src_mem, int src_addr, MEM dest_mem, int dest_addr, MODE width)
		{
			Instr instr = fields["move_imm_imm"];
			if (instr == null)
				return null; 

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "width", new Enum[] { width });
			++parmc;
			// Source and destination memory kinds go in together as one two-element array under a
			// single combined field name, not as two separate fields.
			op |= get_opcode_with_type(inf, instr, "src_mem/dest_mem", new Enum[] { src_mem, dest_mem });
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", dest_addr);
			++parmc;
			op |= set_parameter(inf, instr, "src_addr", src_addr);
			++parmc;
			return op;
		}

		/// <summary>
		/// Encodes a move from a direct source address to a destination reached through an index
		/// register adjusted by `offset`.
		/// </summary>
		public opcode move_imm_idx(IErrorInfo inf, SKIP skip, MEM src_mem, int src_addr, MEM dest_mem, REG dest_ix, int offset, bool pre_inc, MODE width)
		{
			Instr instr = fields["move_imm_idx"];
			if (instr == null)
				return null;

			// The offset must fit a signed 8-bit value, -128 through 127; for example, 200 or -129
			// is reported and returns null.
			if (offset > 127 || offset < -128) {
				string err = string.Format("The offset ({0}) is too large. The maximum offset is 127.", offset);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "width", new Enum[] { width });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "src_mem/dest_mem", new Enum[] { src_mem, dest_mem });
			++parmc;
			// The field is written with the negation of pre_inc, so pre_inc true encodes
			// dest_pre_dec as false, and false encodes it as true.
			op |= set_parameter(inf, instr, "dest_pre_dec", !pre_inc);
			++parmc;
			op |= set_parameter(inf, instr, "modify_reg_val", offset);
			++parmc;
			// The index register goes in as its numeric address from get_reg_addr, not as the REG
			// enum value.
			op |= set_parameter(inf, instr, "dest_ix", get_reg_addr(dest_ix));
			++parmc;
			op |= set_parameter(inf, instr, "src_addr", src_addr);
			++parmc;
			return op;
		}

		/// <summary>
		/// Mirror of move_imm_idx: the index register and its offset apply to the source, and the
		/// destination is a direct address.
		/// </summary>
		public opcode move_idx_imm(IErrorInfo inf, SKIP skip, MEM src_mem, REG src_ix, MEM dest_mem, int dest_addr, int offset, bool pre_inc, MODE width)
		{
			Instr instr = fields["move_idx_imm"];
			if (instr == null)
				return null;
	
			if (offset > 127 || offset < -128) {
				string err = string.Format("The offset ({0}) is too large. The maximum offset is 127.", offset);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "width", new Enum[] { width });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "src_mem/dest_mem", new Enum[] { src_mem, dest_mem });
			++parmc;
			// As in move_imm_idx, the pre-decrement flag is the inverse of pre_inc, here under
			// "src_pre_dec".
			op |= set_parameter(inf, instr, "src_pre_dec", !pre_inc);
			++parmc;
			op |= set_parameter(inf, instr, "modify_reg_val", offset);
			++parmc;
			op |= set_parameter(inf, instr, "src_ix", get_reg_addr(src_ix));
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", dest_addr);
			++parmc;
			return op;
		}

		/// <summary>
		/// Encodes a move where both sides are index registers, each with its own offset and
		/// pre/post flag.
		/// </summary>
		public opcode move_idx_idx(IErrorInfo inf, SKIP skip, MEM src_mem, REG src_ix, int src_offset, bool src_pre_inc, MEM dest_mem, REG dest_ix, int dest_offset, bool dest_pre_inc, MODE width)
		{
			Instr instr = fields["move_idx_idx"];
			if (instr == null)
				return null;

			// The destination offset is checked before the source offset, so when both are out of
			// range only the destination error is reported.
			if (dest_offset > 127 || dest_offset < -128) {
				string err = string.Format("The destination offset ({0}) is too large. The maximum offset is 127.", dest_offset);
				reportError(err, inf);
				return null;
			}

			if (src_offset > 127 || src_offset < -128) {
				string err = string.Format("The source offset ({0}) is too large. The maximum offset is 127.", src_offset);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "width", new Enum[] { width });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "src_mem/dest_mem", new Enum[] { src_mem, dest_mem });
			++parmc;
			op |= set_parameter(inf, instr, "dest_pre_dec", !dest_pre_inc);
			++parmc;
			// The destination offset uses "dest_modify_reg_val", while the source offset below
			// reuses "modify_reg_val", the same field name the single-index moves use.
			op |= set_parameter(inf, instr, "dest_modify_reg_val", dest_offset);
			++parmc;
			op |= set_parameter(inf, instr, "dest_ix", get_reg_addr(dest_ix));
			++parmc;
			op |= set_parameter(inf, instr, "src_pre_dec", !src_pre_inc);
			++parmc;
			op |= set_parameter(inf, instr, "modify_reg_val", src_offset);
			++parmc;
			op |= set_parameter(inf, instr, "src_ix", get_reg_addr(src_ix));
			++parmc;
			return op;
		}

		/// <summary>
		/// Converts a floating-point constant to a fixed-point integer and hands it to set.
		/// </summary>
		public opcode set_double(IErrorInfo inf, SKIP skip, Double value, REG dest, FLD dest_fld)
		{
			// Scales the value into fixed point by multiplying by scale; the cast to int
			// truncates toward zero and keeps only the low 32 bits, so the result may not match
			// the scaled value for large inputs.
			int tmp = (int)(scale * value);
			// tmp is an int, so it never exceeds 0x7FFFFFFF, and the high-bit branch in set never
			// runs for values from here.
			return set(inf, skip, tmp, dest, dest_fld);
		}

		/// <summary>
		/// Encodes a 32-bit constant load into a register field, normalising the field selector and
		/// register type before encoding.
		/// </summary>
		public opcode set(IErrorInfo inf, SKIP skip, long value, REG dest, FLD dest_fld)
		{
			Instr instr = fields["set"];
			if (instr == null)
				return null; 

			if (dest_fld == FLD.HIGH_LOW || dest_fld == FLD.GUARD_HIGH_LOW)
				dest_fld = FLD.FULL; /* the error check for this already happened long ago back in the parsing stage */

			// The register's type and address are split so that the type picks the "X/Y" selector
			// and the address fills "reg_addr".
			REG type = get_reg_type(dest);
			int addr = get_reg_addr(dest);

			// MISC registers are encoded as X type with their address shifted up by 8; for
			// example, a MISC register with address 2 is emitted as X with reg_addr 10.
			if (type == REG.MISC) {
				addr += 8;
				type = REG.X; /* Not sure why this is necessary but I did it the same as in the
							 * original sigma code */
			}

			int real_value = (int)value;
			// Example: value 0xFFFFFFFF (4294967295) becomes uint 4294967295, then int -1, so the
			// bit pattern is kept when written to "Constant value".
			if (value > 0x7FFFFFFF)
				real_value = (int)(uint)value;
				/* The above may look odd but the problem is being caused
				 * by the C# compiler insisting that "value" is long even though
				 * we are calling the function "set" with an int. Because
				 * the 32nd bit is one the compiler thinks the long is
				 * too big to be fit into an int. By converting to a uint
				 * then back to an int we get the right value and don't worry the compiler.
				 * In a future version the "set" function should be made to use int instead of long */

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "X/Y", new Enum[] { type });
			++parmc;
			op |= set_parameter(inf, instr, "reg_addr", addr);
			++parmc;
			op |= get_opcode_with_type(inf, instr, "dest_fld", new Enum[] { dest_fld });
			++parmc;
			op |= set_parameter(inf, instr, "Constant value", real_value);
			++parmc;
			return op;
		}


		/* MP */

		public opcode mp_complex_inst(IErrorInfo inf, SKIP skip, opcode alu, opcode mac, opcode ld_st_dm0, opcode dag0, opcode ld_st_dm1, opcode dag1)
		{
			// Combines previously built sub-opcodes into one word from the "complex_inst"
			// template. Each opcode argument is cast to int and written to its own field: the ALU,
			// MAC and two DAG arguments go to fields named as instruction addresses, and the two
			// load/store arguments go to dm_address fields.
			Instr instr = fields["complex_inst"];
			if (instr == null)
				return null;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { skip });
			++parmc;
			op |= set_parameter(inf, instr, "dm_address0", (int)ld_st_dm0);
			++parmc;
			op |= set_parameter(inf, instr, "dm_address1", (int)ld_st_dm1);
			++parmc;
			op |= set_parameter(inf, instr, "alu_instr_adr", (int)alu);
			++parmc;
			op |= set_parameter(inf, instr, "mac_instr_adr", (int)mac);
			++parmc;
			op |= set_parameter(inf, instr, "dag_instr_adr0", (int)dag0);
			++parmc;
			op |= set_parameter(inf, instr, "dag_instr_adr1", (int)dag1);
			++parmc;

			return op;
		}

		/// <summary>
		/// Encodes a compute-mode load into a register from data memory 0.
		/// </summary>
		public opcode mp_cmp_load_dm0(IErrorInfo inf, REG dest, FLD dest_width)
		{
			Instr instr = fields["cntl_compute_load_data_dm0"];
			if (instr == null)
				return null; 

			// Only HIGH, SINGLE_WIDTH and SAT32 map to SINGLE_WIDTH; every other FLD, such as
			// FULL, becomes DOUBLE_WIDTH, so only these two values reach the encoder.
			if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width && FLD.SAT32 != dest_width)
				dest_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				dest_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			// The skip condition is fixed to SKIP.DO because these methods take no skip argument.
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "dest_width", new Enum[] { dest_width });
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", get_reg_addr(dest));
			++parmc;
			return op;
		}

		/// <summary>
		/// Same width rule and fields as mp_cmp_load_dm0, built from the accumulator load template
		/// for memory 0.
		/// </summary>
		public opcode mp_cmp_load_accum_dm0(IErrorInfo inf, REG dest, FLD dest_width)
		{
			Instr instr = fields["cntl_compute_load_accum_dm0"];
			if (instr == null)
				return null;

			if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width && FLD.SAT32 != dest_width)
				dest_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				dest_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "dest_width", new Enum[] { dest_width });
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", get_reg_addr(dest));
			++parmc;
			return op;
		}

		/// <summary>
		/// Store counterpart for memory 0: the same width rule applies, but the fields are
		/// "src_width" and "reg_addr".
		/// </summary>
		public opcode mp_cmp_store_dm0(IErrorInfo inf, REG src, FLD src_width)
		{
			Instr instr = fields["cntl_compute_store_data_dm0"];
			if (instr == null)
				return null; 

			if (FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width && FLD.SAT32 != src_width)
				src_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				src_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "src_width", new Enum[] { src_width });
			++parmc;
			op |= set_parameter(inf, instr, "reg_addr", get_reg_addr(src));
			++parmc;
			return op;
		}

		/// <summary>
		/// Memory 1 version of mp_cmp_load_dm0, differing only in the template key.
		/// </summary>
		public opcode mp_cmp_load_dm1(IErrorInfo inf, REG dest, FLD dest_width)
		{
			Instr instr = fields["cntl_compute_load_data_dm1"];
			if (instr == null)
				return null;

			if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width && FLD.SAT32 != dest_width)
				dest_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				dest_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "dest_width", new Enum[] { dest_width });
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", get_reg_addr(dest));
			++parmc;
			return op;
		}

		/// <summary>
		/// Memory 1 version of mp_cmp_load_accum_dm0, differing only in the template key.
		/// </summary>
		public opcode mp_cmp_load_accum_dm1(IErrorInfo inf, REG dest, FLD dest_width)
		{
			Instr instr = fields["cntl_compute_load_accum_dm1"];
			if (instr == null)
				return null; 

			if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width && FLD.SAT32 != dest_width)
				dest_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				dest_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "dest_width", new Enum[] { dest_width });
			++parmc;
			op |= set_parameter(inf, instr, "dest_addr", get_reg_addr(dest));
			++parmc;
			return op;
		}

		/// <summary>
		/// Memory 1 version of mp_cmp_store_dm0, differing only in the template key.
		/// </summary>
		public opcode mp_cmp_store_dm1(IErrorInfo inf, REG src, FLD src_width)
		{
			Instr instr = fields["cntl_compute_store_data_dm1"];
			if (instr == null)
				return null; 
			if (FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width && FLD.SAT32 != src_width)
				src_width = FLD.DOUBLE_WIDTH; /* default field width (as per spec) */
			else
				src_width = FLD.SINGLE_WIDTH;

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= get_opcode_with_type(inf, instr, "src_width", new Enum[] { src_width });
			++parmc;
			op |= set_parameter(inf, instr, "reg_addr", get_reg_addr(src));
			++parmc;
			return op;
		}

		/// <summary>
		/// Encodes the DAG 0 index update for a compute instruction, with its own narrower offset
		/// range.
		/// </summary>
		public opcode mp_cmp_dag0_offset(IErrorInfo inf, REG dag_ix, int offset, bool pre_inc)
		{
			Instr instr = fields["cntl_compute_dag0_offset"];
			if (instr == null)
				return null; 

			// -128 and -16 both map to the sentinel -16. Any other value must lie in -15 through
			// 15; for example, 16 or -20 is reported and returns null.
			if (-128 == offset || -16 == offset) {
				/* do not modify DAG state mode */
				offset = -16;
			} else if (offset > 15 || offset < -15) {
				string err = string.Format("The offset ({0}) is too large. The maximum offset is 15.", offset);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			// As with the moves, the pre-decrement field is the inverse of pre_inc.
			op |= set_parameter(inf, instr, "dag_pre_dec", !pre_inc);
			++parmc;
			op |= set_parameter(inf, instr, "dag_modify_reg_val", offset);
			++parmc;
			op |= set_parameter(inf, instr, "dag_ix", get_reg_addr(dag_ix));
			++parmc;
			return op;
		}

		/// <summary>
		/// DAG 1 version of mp_cmp_dag0_offset, with the same sentinel and range rules.
		/// </summary>
		public opcode mp_cmp_dag1_offset(IErrorInfo inf, REG dag_ix, int offset, bool pre_inc)
		{
			Instr instr = fields["cntl_compute_dag1_offset"];
			if (instr == null)
				return null; 
			if (-128 == offset || -16 == offset) {
				/* do not modify DAG state mode */
				offset = -16;
			} else if (offset > 15 || offset < -15) {
				string err = string.Format("The offset ({0}) is too large. The maximum offset is 15.", offset);
				reportError(err, inf);
				return null;
			}

			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= set_parameter(inf, instr, "dag_pre_dec", !pre_inc);
			++parmc;
			op |= set_parameter(inf, instr, "dag_modify_reg_val", offset);
			++parmc;
			op |= set_parameter(inf, instr, "dag_ix", get_reg_addr(dag_ix));
			++parmc;
			return op;
		}

		/// <summary>
		/// Encodes a compute ALU add of two registers into a destination register. The template
		/// depends on src1_flg: IMG selects the imaginary variant, CNJ the conjugate variant, and
		/// any other flag the plain add.
		/// </summary>
		public opcode mp_cmp_alu_add(IErrorInfo inf, REG dest, REG src0, REG src1, FLG src1_flg)
		{
			Instr instr = null;
			if (FLG.IMG == src1_flg)
				instr = fields["cntl_compute_alu_add_imag"];
			else if (FLG.CNJ == src1_flg)
				instr = fields["cntl_compute_alu_add_conj"];
			else
				instr = fields["cntl_compute_alu_add"];

			// This null check covers whichever of the three templates was selected; all three then
			// receive the same four fields.
			if (instr == null)
				return null;
			int parmc = 0;
			opcode op = instr._opcode;
			op |= get_opcode_with_type(inf, instr, "SKIP", new Enum[] { SKIP.DO });
			++parmc;
			op |= set_parameter(inf, instr, "reg_dest", get_reg_addr(dest));
			++parmc;
			op |= set_parameter(inf, instr, "reg_src0", get_reg_addr(src0));
			++parmc;
			op |= set_parameter(inf, instr, "reg_src1", get_reg_addr(src1));
			++parmc;
			return op;
		}
	}
}
