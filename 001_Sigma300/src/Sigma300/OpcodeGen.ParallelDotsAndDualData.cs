/*
 * Builds instruction words for dot-product, multiply and ALU operations. Each public method looks
 * up an instruction template in the shared fields table by key and starts from its base _opcode.
 * It then ORs in one value per named field: logic encodes enum choices and BitRange encodes
 * numeric addresses, and the IErrorInfo is passed through to both. A register is usually split
 * into a RAM selector with RegRam and an address with RegAddress, though some fields take a REG or
 * MODE value directly. The methods shown only read fields and write no shared state, so they can
 * be called in any order.
 */
using System;

namespace Sigma300
{
    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        /// <summary>
        /// alu_op goes into alu_src0 as an enum choice, and the address of src goes into
        /// alu_src0_addr.
        /// </summary>
        public opcode mp_add(IErrorInfo inf, REG src, REG dest, OPR alu_op)
        {
            // When the lookup yields null, the method returns null before any field is encoded, so
            // callers must handle a null opcode.
            Instr ins = fields["MP_ADD"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            // Each field value is combined by bitwise OR through a ulong cast. Bits already set by
            // the template or by an earlier field can't be cleared, and the order of these steps
            // doesn't change the final word.
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_src0", new Enum[] { alu_op }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(src) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_src0_addr", RegAddress(src)));
            return code;
        }
        /// <summary>
        /// Encodes a single dot step. Each operand and the destination is split into a RAM
        /// selector, passed through logic, and an address, passed through BitRange.
        /// </summary>
        public opcode mp_dots1(IErrorInfo inf, REG left, REG right, REG dest)
        {
            Instr ins = fields["MP_DOTS1"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_ram_1", new Enum[] { RegRam(left) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "dot_addr_1", RegAddress(left)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_ram_2", new Enum[] { RegRam(right) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "dot_addr_2", RegAddress(right)));

            return code;
        }
        /// <summary>
        /// Unlike mp_dots1, xsrc and ysrc are handed to logic as REG values for the dot_addr fields
        /// rather than split into RAM and address. final_left acts as an optional extra multiplier
        /// input.
        /// </summary>
        public opcode mp_dots2(IErrorInfo inf, REG xsrc, REG final_left, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS2"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_mode", new Enum[] { MODE.DOTS2 }));
            // Compares the integer value of final_left's RAM selector with 123. A selector of 122
            // gives NORMAL, and 123 or anything larger gives SPECIAL.
            MODE final = ((int)RegRam(final_left) >= 123) ? MODE.SPECIAL : MODE.NORMAL;
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_special", new Enum[] { final }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            // In NORMAL mode final_left adds nothing beyond the mult_in1_special choice, so the
            // parallel_mult_xin and mult_in_addr bits stay as the template has them.
            if (final == MODE.SPECIAL)
            {
                code = (opcode)((ulong)code | logic(inf, ins, "parallel_mult_xin", new Enum[] { RegRam(final_left) }));
                code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in_addr", RegAddress(final_left)));
            }
            return code;
        }
        /// <summary>
        /// Follows the same steps as mp_dots2, with dot_mode set to DOTS3 instead of DOTS2.
        /// </summary>
        public opcode mp_dots3(IErrorInfo inf, REG xsrc, REG final_left, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS2"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_mode", new Enum[] { MODE.DOTS3 }));
            MODE final = ((int)RegRam(final_left) >= 123) ? MODE.SPECIAL : MODE.NORMAL;
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_special", new Enum[] { final }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            if (final == MODE.SPECIAL)
            {
                code = (opcode)((ulong)code | logic(inf, ins, "parallel_mult_xin", new Enum[] { RegRam(final_left) }));
                code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in_addr", RegAddress(final_left)));
            }
            return code;
        }
        /// <summary>
        /// Follows the same steps as mp_dots2, with dot_mode set to DOTS4 instead of DOTS2.
        /// </summary>
        public opcode mp_dots4(IErrorInfo inf, REG xsrc, REG final_left, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS2"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_mode", new Enum[] { MODE.DOTS4 }));
            MODE final = ((int)RegRam(final_left) >= 123) ? MODE.SPECIAL : MODE.NORMAL;
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_special", new Enum[] { final }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            if (final == MODE.SPECIAL)
            {
                code = (opcode)((ulong)code | logic(inf, ins, "parallel_mult_xin", new Enum[] { RegRam(final_left) }));
                code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in_addr", RegAddress(final_left)));
            }
            return code;
        }

        /// <summary>
        /// Maps each paired X or Y register to the lower index of its pair. For example, X4X5 and
        /// Y4Y5 both give 4, so matching X and Y pairs yield the same address value. Any other
        /// register falls back to RegAddress.
        /// </summary>
        private int hack(REG a)
        {
            switch (a)
            {
                case REG.X0X1: return 0;
                case REG.X2X3: return 2;
                case REG.X4X5: return 4;
                case REG.X6X7: return 6;
                case REG.Y0Y1: return 0;
                case REG.Y2Y3: return 2;
                case REG.Y4Y5: return 4;
                case REG.Y6Y7: return 6;
                default:
                    return RegAddress(a);
            }
        }

        public opcode mp_dots_dp1(IErrorInfo inf, REG left, REG right, REG dest)
        {
            Instr ins = fields["MP_DOTS_DP1"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_ram_1", new Enum[] { RegRam(left) }));
            // Only the left operand is routed through hack; right and dest still use RegAddress.
            code = (opcode)((ulong)code | BitRange(inf, ins, "dot_addr_1", hack(left)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_ram_2", new Enum[] { RegRam(right) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "dot_addr_2", RegAddress(right)));

            return code;
        }
        /// <summary>
        /// Follows the mp_dots2 pattern but sets no dot_mode field. Here mult_in1_special is set
        /// after the dot addresses, which produces the same word because all fields are ORed.
        /// </summary>
        public opcode mp_dots_dp2(IErrorInfo inf, REG xsrc, REG final_left, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS_DP2"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            MODE final = ((int)RegRam(final_left) >= 123) ? MODE.SPECIAL : MODE.NORMAL;
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_special", new Enum[] { final }));
            if (final == MODE.SPECIAL)
            {
                code = (opcode)((ulong)code | logic(inf, ins, "parallel_mult_xin", new Enum[] { RegRam(final_left) }));
                code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in_addr", RegAddress(final_left)));
            }
            return code;
        }
        /// <summary>
        /// The caller chooses mode, which is written straight into mult_in1_special instead of
        /// being derived from a register. dest contributes only its address, with no RAM selector.
        /// </summary>
        public opcode mp_dual_data_mult(IErrorInfo inf, MODE mode, REG dest)
        {
            Instr ins = fields["MP_DUAL_DATA_MULT"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_special", new Enum[] { mode }));
            return code;
        }
        /// <summary>
        /// Encodes a two-operand dot without a final multiplier input. mult_in1_special,
        /// parallel_mult_xin and mult_in_addr keep whatever bits the template sets.
        /// </summary>
        public opcode mp_dots2_special(IErrorInfo inf, REG xsrc, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS2_SPECIAL"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            return code;
        }
        /// <summary>
        /// Unlike mp_dots2, final is encoded as a multiplier input unconditionally, with no SPECIAL
        /// or NORMAL test on its RAM selector.
        /// </summary>
        public opcode mp_dots3_special(IErrorInfo inf, REG xsrc, REG final, REG ysrc, REG dest)
        {
            Instr ins = fields["MP_DOTS3_SPECIAL"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_1", new Enum[] { xsrc }));
            // Replaces Y4Y5Y6 with Y2Y3Y4 before encoding, and passes every other ysrc value
            // unchanged. The reassignment changes only the local parameter, not anything the
            // caller holds.
            if (ysrc == REG.Y4Y5Y6) ysrc = REG.Y2Y3Y4;
            code = (opcode)((ulong)code | logic(inf, ins, "dot_addr_2", new Enum[] { ysrc }));
            code = (opcode)((ulong)code | logic(inf, ins, "parallel_mult_xin", new Enum[] { RegRam(final) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in_addr", RegAddress(final)));
            return code;
        }
        /// <summary>
        /// left is given to logic as a REG value for mult_in1_ram, while right contributes only its
        /// address to mult_in2_z. dest supplies its address but no RAM selector.
        /// </summary>
        public opcode mp_dual_accum_mult(IErrorInfo inf, REG left, REG right, REG dest)
        {
            Instr ins = fields["MP_DUAL_ACCUM_MULT"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_ram", new Enum[] { left }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "mult_in2_z", RegAddress(right)));
            return code;
        }
        /// <summary>
        /// Both operands are given to logic as REG values for the two multiplier RAM fields, with
        /// no separate address bits for either. dest is split into a RAM selector and an address as
        /// in the dot methods.
        /// </summary>
        public opcode mp_dual_data_squared(IErrorInfo inf, REG left, REG right, REG dest)
        {
            Instr ins = fields["MP_DUAL_DATA_SQUARED"];
            if (ins == null) return null;
            opcode code = ins._opcode;
            code = (opcode)((ulong)code | logic(inf, ins, "alu_en", new Enum[] { SKIP.DO }));
            code = (opcode)((ulong)code | logic(inf, ins, "alu_dest_ram", new Enum[] { RegRam(dest) }));
            code = (opcode)((ulong)code | BitRange(inf, ins, "alu_dest_addr", RegAddress(dest)));
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in1_ram", new Enum[] { left }));
            code = (opcode)((ulong)code | logic(inf, ins, "mult_in2_ram", new Enum[] { right }));
            return code;
        }
    }
}
