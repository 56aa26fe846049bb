/*
 * Encodes shift-ALU, complex-ALU, loop, branch, call, return and indexed-load instructions as
 * opcode values for the OpcodeGen partial class. Each encoder looks up an Instr by name in the
 * shared fields table and returns null if that entry is null. Otherwise it starts from the entry's
 * base _opcode and ORs in one encoded field after another, passing the same IErrorInfo to each
 * encode call. The loadia method is the dispatcher for indexed loads: it inspects the destination
 * register group and forwards to a group-specific encoder, some of which are defined in this file.
 */
using System;

namespace Sigma300
{
    public partial class OpcodeGen : Sigma300.ErrorReporter, Sigma300.ISuperSyntaxFunctions
    {
        /// <summary>
        /// Forwards to alu_logical with OPR.XOR as the function, so xor takes the same operands and
        /// flags as the other logical operations.
        /// </summary>
        public opcode xor(IErrorInfo inf, SKIP skip, REG src0, FLG src0_flg, REG src1, FLG src1_flg, REG dest, FLG eval, FLG cc)
        {
            return alu_logical(inf, skip, src0, src0_flg, src1, src1_flg, OPR.XOR, dest, eval, cc);
        }
        /// <summary>
        /// Builds the "alu_shift" instruction from two source registers, a destination and a packed
        /// shift amount. Both sources and the destination are encoded as a register group plus an
        /// index within that group.
        /// </summary>
        public opcode alu_shift(IErrorInfo inf, SKIP skip, REG src0, REG src1, int shift, OPR op, REG dest, FLG eval, FLG cc)
        {
            Instr instruction = this.fields["alu_shift"];
            if (instruction == null) {
                return null;
            }
            // The shift goes through uint before masking, so a negative shift still yields bit
            // fields rather than sign-extended values. For example, -1 becomes 0xFFFFFFFF, giving
            // shift_select 3 and shift_value 15.
            uint shiftSelect = (uint) shift;
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc", cc);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "eval", eval);
            i = (byte) (i + 1);
            // Bits 4 and 5 of the shift become shift_select. For a shift of 37 (binary 100101),
            // (37 >> 4) & 3 gives 2. Bits above bit 5 are discarded, so a shift of 64 encodes as
            // select 0, value 0.
            opcode opcode4 = opcode3 | this.EncodeIntField(inf, instruction, "shift_select", (int) ((shiftSelect >> 4) & 3));
            i = (byte) (i + 1);
            // The low four bits become shift_value. For 37 that is 37 & 0xF = 5, so 37 travels as
            // select 2, value 5.
            opcode opcode5 = opcode4 | this.EncodeIntField(inf, instruction, "shift_value", (int) (shiftSelect & 0xf));
            i = (byte) (i + 1);
            // The operation is passed in as op, so one encoder serves every shift variant.
            // add_shift and sub_shift below fix op to ADD and SUB.
            opcode opcode6 = opcode5 | this.EncodeEnumField(inf, instruction, "alu_fn", op);
            i = (byte) (i + 1);
            opcode opcode7 = opcode6 | this.EncodeEnumField(inf, instruction, "rg_DEST", RegisterGroup(dest));
            i = (byte) (i + 1);
            opcode opcode8 = opcode7 | this.EncodeIntField(inf, instruction, "ri_DEST", RegisterIndex(dest));
            i = (byte) (i + 1);
            opcode opcode9 = opcode8 | this.EncodeEnumField(inf, instruction, "rg_X", RegisterGroup(src0));
            i = (byte) (i + 1);
            opcode opcode10 = opcode9 | this.EncodeIntField(inf, instruction, "ri_X", RegisterIndex(src0));
            i = (byte) (i + 1);
            opcode opcode11 = opcode10 | this.EncodeEnumField(inf, instruction, "rg_Y", RegisterGroup(src1));
            i = (byte) (i + 1);
            opcode opcode12 = opcode11 | this.EncodeIntField(inf, instruction, "ri_Y", RegisterIndex(src1));
            i = (byte) (i + 1);
            return opcode12;
        }
        /// <summary>
        /// Fixes the ALU function to ADD and passes every other argument through to alu_shift
        /// unchanged.
        /// </summary>
        public opcode add_shift(IErrorInfo inf, SKIP skip, REG src0, REG src1, int shift, REG dest, FLG eval, FLG cc)
        {
            return alu_shift(inf, skip, src0, src1, shift, OPR.ADD, dest, eval, cc);
        }
        /// <summary>
        /// Fixes the ALU function to SUB and passes every other argument through to alu_shift
        /// unchanged.
        /// </summary>
        public opcode sub_shift(IErrorInfo inf, SKIP skip, REG src0, REG src1, int shift, REG dest, FLG eval, FLG cc)
        {
            return alu_shift(inf, skip, src0, src1, shift, OPR.SUB, dest, eval, cc);
        }
        /// <summary>
        /// Encodes the "alu_complex" instruction. Unlike alu_shift, it writes only the register
        /// indices for DEST, X and Y, with no register-group fields. It takes one extra source
        /// flag, src1_flg, which selects the second operand. There is no first-operand flag.
        /// </summary>
        public opcode alu_complex(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg, OPR op, REG dest, FLG eval, FLG cc)
        {
            Instr instruction = this.fields["alu_complex"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc", cc);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "eval", eval);
            i = (byte) (i + 1);
            // The caller's src1_flg goes straight into the alu_src1_select field. It is the only
            // operand-selection flag this encoder takes.
            opcode opcode4 = opcode3 | this.EncodeEnumField(inf, instruction, "alu_src1_select", src1_flg);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeEnumField(inf, instruction, "alu_fn", op);
            i = (byte) (i + 1);
            opcode opcode6 = opcode5 | this.EncodeIntField(inf, instruction, "ri_DEST", RegisterIndex(dest));
            i = (byte) (i + 1);
            opcode opcode7 = opcode6 | this.EncodeIntField(inf, instruction, "ri_X", RegisterIndex(src0));
            i = (byte) (i + 1);
            opcode opcode8 = opcode7 | this.EncodeIntField(inf, instruction, "ri_Y", RegisterIndex(src1));
            i = (byte) (i + 1);
            return opcode8;
        }
        /// <summary>
        /// Fixes the complex ALU function to ADD and forwards all other arguments to alu_complex.
        /// </summary>
        public opcode add_complex(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg, REG dest, FLG eval, FLG cc)
        {
            return alu_complex(inf, skip, src0, src1, src1_flg, OPR.ADD, dest, eval, cc);
        }
        /// <summary>
        /// Fixes the complex ALU function to SUB and forwards all other arguments to alu_complex.
        /// </summary>
        public opcode sub_complex(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg, REG dest, FLG eval, FLG cc)
        {
            return alu_complex(inf, skip, src0, src1, src1_flg, OPR.SUB, dest, eval, cc);
        }
        /// <summary>
        /// Encodes the "do_until_LRF" instruction. The loop-test register goes in as group plus
        /// index, and the loop end address goes in unchanged.
        /// </summary>
        public opcode do_loop(IErrorInfo inf, SKIP skip, REG src, int addr_end)
        {
            // The table key differs from the method name, so the instruction is found under
            // "do_until_LRF", not "do_loop".
            Instr instruction = this.fields["do_until_LRF"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "rg_tsti", RegisterGroup(src));
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeIntField(inf, instruction, "ri_tsti", RegisterIndex(src));
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeIntField(inf, instruction, "e_addr", addr_end);
            i = (byte) (i + 1);
            return opcode4;
        }
        /// <summary>
        /// Encodes a counted loop using the "do_until_count" entry. The iteration count and end
        /// address go in as plain integers. Any range check happens only inside EncodeIntField.
        /// </summary>
        public opcode doi_loop(IErrorInfo inf, SKIP skip, int count, int addr_end)
        {
            Instr instruction = this.fields["do_until_count"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeIntField(inf, instruction, "n_count", count);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeIntField(inf, instruction, "e_addr", addr_end);
            i = (byte) (i + 1);
            return opcode3;
        }
        /// <summary>
        /// Encodes "break_do" from a condition register and a condition. cc_reg is encoded as an
        /// enum value in its own right, not split into group and index as the ALU registers are.
        /// </summary>
        public opcode break_do(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition)
        {
            Instr instruction = this.fields["break_do"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            return opcode3;
        }
        /// <summary>
        /// Encodes a direct jump. The fields are skip, the condition register, the condition, an
        /// interrupt-disable bit and an absolute address. Apart from the table entry, it is
        /// identical to call.
        /// </summary>
        public opcode jmp(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition, int addr, bool dis_int)
        {
            Instr instruction = this.fields["jmp"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeBoolField(inf, instruction, "dis_int", dis_int);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeIntField(inf, instruction, "addr", addr);
            i = (byte) (i + 1);
            return opcode5;
        }
        /// <summary>
        /// Indirect form of jmp: the target comes from a register instead of an immediate address.
        /// Only RegisterIndex(index) is encoded into rgi_ADDR, so the register's group does not
        /// reach the opcode.
        /// </summary>
        public opcode jmpir(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition, REG index, bool dis_int)
        {
            Instr instruction = this.fields["jmpir"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeBoolField(inf, instruction, "dis_int", dis_int);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeIntField(inf, instruction, "rgi_ADDR", RegisterIndex(index));
            i = (byte) (i + 1);
            return opcode5;
        }
        /// <summary>
        /// Encodes a direct call. It uses the same field sequence as jmp but starts from the "call"
        /// entry's base opcode.
        /// </summary>
        public opcode call(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition, int addr, bool dis_int)
        {
            Instr instruction = this.fields["call"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeBoolField(inf, instruction, "dis_int", dis_int);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeIntField(inf, instruction, "addr", addr);
            i = (byte) (i + 1);
            return opcode5;
        }
        /// <summary>
        /// Indirect form of call, mirroring jmpir. Only the index of the address register is
        /// encoded into rgi_ADDR.
        /// </summary>
        public opcode callir(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition, REG index, bool dis_int)
        {
            Instr instruction = this.fields["callir"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeBoolField(inf, instruction, "dis_int", dis_int);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeIntField(inf, instruction, "rgi_ADDR", RegisterIndex(index));
            i = (byte) (i + 1);
            return opcode5;
        }
        /// <summary>
        /// Encodes a conditional return from the "return" entry. Where jmp and call take dis_int,
        /// this takes an enb_int bit.
        /// </summary>
        public opcode return_call(IErrorInfo inf, SKIP skip, REG cc_reg, COND condition, bool enb_int)
        {
            Instr instruction = this.fields["return"];
            if (instruction == null) {
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeEnumField(inf, instruction, "cc_reg", cc_reg);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "conditions_O", condition);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeBoolField(inf, instruction, "enb_int", enb_int);
            i = (byte) (i + 1);
            return opcode4;
        }
        /// <summary>
        /// Dispatches an indexed load to the encoder for the destination's register group. dest[0]
        /// is the destination register. An optional dest[1] of type FLD picks the field of the
        /// register to load. If the register group has no case below, the method returns null
        /// without reporting an error.
        /// </summary>
        public opcode loadia(IErrorInfo inf, SKIP skip, REG src_ix, MEM src_mem, int offset, bool pre_inc, bool modify, params Enum[] dest)
        {
            // With no destination there is nothing to encode, so null is returned and no error is
            // reported.
            if (dest.Length == 0) {
                return null;
            }
            // When no field selector is given, HIGH is used. HIGH counts as a full load for both
            // the A/B and the AB/XY paths below.
            FLD fldtype = FLD.HIGH;
            if (dest.Length > 1) {
                // If a second element exists but is null or not an FLD, the whole dest array goes
                // to loadia_xym. This skips the register-group switch entirely.
                if (dest[1] != null && (dest[1].GetType() == typeof(FLD))) {
                    fldtype = (FLD) dest[1];
                }
                else {
                    return loadia_xym(inf, skip, src_ix, src_mem, offset, pre_inc, modify, dest);
                }
            }
            // This is an unboxing cast, so dest[0] must hold a REG. Any other enum type throws
            // InvalidCastException here.
            REG dreg = (REG) dest[0];
            REG rg_dest = RegisterGroup(dreg);
            switch (rg_dest) {
                case REG.X:
                case REG.Y:
                case REG.MISC:
                    return loadia_xym(inf, skip, src_ix, src_mem, offset, pre_inc, modify, dreg);
                case REG.IX:
                case REG.BS:
                case REG.LN:
                case REG.MD:
                    return loadia_iblm(inf, skip, src_ix, src_mem, offset, pre_inc, modify, dreg);
                case REG.A:
                case REG.B: {
                    // For A and B, a load is full when the selector is HIGH or FULL. Any other FLD
                    // value gives full = false.
                    bool full = fldtype == FLD.HIGH || fldtype == FLD.FULL;
                    return loadia_ab(inf, skip, src_ix, src_mem, offset, pre_inc, modify, dreg, fldtype, full);
                }
                case REG.AB:
                case REG.XY: {
                    // For AB and XY, HIGH_LOW takes FULL's place as the full-load value. The call
                    // also passes a literal false ahead of the destination.
                    bool full = fldtype == FLD.HIGH || fldtype == FLD.HIGH_LOW;
                    return loadia_complex(inf, skip, src_ix, src_mem, offset, pre_inc, modify, false, dreg, fldtype, full);
                }
                default:
                    return null;
            }
        }
        /// <summary>
        /// Encodes "loadia_iblm" for IX, BS, LN and MD destinations. It writes the mod bit as
        /// false, the destination's group and index, the source memory, the inverted pre_inc flag
        /// as "m", the offset, and the index of the pointer register.
        /// </summary>
        public opcode loadia_iblm(IErrorInfo inf, SKIP skip, REG src_ix, MEM src_mem, int offset, bool pre_inc, bool modify, REG dest)
        {
            Instr instruction = this.fields["loadia_iblm"];
            if (instruction == null) {
                return null;
            }
            // When modify is set, the caller's offset is always replaced with -128. So -128 marks
            // a modify access, and any offset passed with modify is discarded.
            if ((modify) && (offset != -128)) {
                offset = -128;
            }
            // Without modify, offsets must lie in -127..127; for example, -128 or 128 is reported
            // and null returned. With modify the offset is already -128, so the lower check is
            // skipped and the value passes.
            if ((offset > 127) || ((offset < -127) && (!modify))) {
                string msg = string.Format("Invalid pointer displacement {0}: must be in range of +/-127", offset);
                reportError(msg, inf);
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            // The mod bit is always false here. loadia_pointer uses the same instruction entry
            // with mod set to true.
            opcode opcode2 = opcode | this.EncodeBoolField(inf, instruction, "mod", false);
            i = (byte) (i + 1);
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "rg_DEST", RegisterGroup(dest));
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeIntField(inf, instruction, "ri_DEST", RegisterIndex(dest));
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeEnumField(inf, instruction, "memory_source", src_mem);
            i = (byte) (i + 1);
            // "m" holds the inverse of pre_inc: pre_inc true encodes m as false, and pre_inc false
            // encodes m as true.
            opcode opcode6 = opcode5 | this.EncodeBoolField(inf, instruction, "m", !pre_inc);
            i = (byte) (i + 1);
            opcode opcode7 = opcode6 | this.EncodeIntField(inf, instruction, "n_offset", offset);
            i = (byte) (i + 1);
            // The source pointer register contributes only its index, written into the ri_tsti
            // field. Its group is not encoded.
            opcode opcode8 = opcode7 | this.EncodeIntField(inf, instruction, "ri_tsti", RegisterIndex(src_ix));
            i = (byte) (i + 1);
            return opcode8;
        }
        /// <summary>
        /// Encodes the same "loadia_iblm" entry, but with mod true and the destination fixed to the
        /// IX group. dest_ix is used directly as the destination index, not derived from a REG.
        /// </summary>
        public opcode loadia_pointer(IErrorInfo inf, SKIP skip, REG src_ix, MEM src_mem, int offset, bool pre_inc, bool modify, int dest_ix)
        {
            Instr instruction = this.fields["loadia_iblm"];
            if (instruction == null) {
                return null;
            }
            // Same offset rule as loadia_iblm: modify forces -128, and otherwise the offset must
            // be within -127..127.
            if ((modify) && (offset != -128)) {
                offset = -128;
            }
            if ((offset > 127) || ((offset < -127) && (!modify))) {
                string msg = string.Format("Invalid pointer displacement {0}: must be in range of +/-127", offset);
                reportError(msg, inf);
                return null;
            }
            // PM is rejected as the source memory only in this pointer form. The check runs after
            // the offset check, so an out-of-range offset is the only error reported even when PM
            // is also given.
            if (src_mem == MEM.PM) {
                string msg = "PM cannot be source memory when setting index pointer";
                reportError(msg, inf);
                return null;
            }
            byte i = 0;
            opcode opcode = instruction._opcode | this.EncodeEnumField(inf, instruction, "skip", skip);
            i = (byte) (i + 1);
            opcode opcode2 = opcode | this.EncodeBoolField(inf, instruction, "mod", true);
            i = (byte) (i + 1);
            // The destination group is always IX here, whatever the caller intends. Only dest_ix
            // selects which index register is written.
            opcode opcode3 = opcode2 | this.EncodeEnumField(inf, instruction, "rg_DEST", REG.IX);
            i = (byte) (i + 1);
            opcode opcode4 = opcode3 | this.EncodeIntField(inf, instruction, "ri_DEST", dest_ix);
            i = (byte) (i + 1);
            opcode opcode5 = opcode4 | this.EncodeEnumField(inf, instruction, "memory_source", src_mem);
            i = (byte) (i + 1);
            opcode opcode6 = opcode5 | this.EncodeBoolField(inf, instruction, "m", !pre_inc);
            i = (byte) (i + 1);
            opcode opcode7 = opcode6 | this.EncodeIntField(inf, instruction, "n_offset", offset);
            i = (byte) (i + 1);
            opcode opcode8 = opcode7 | this.EncodeIntField(inf, instruction, "ri_tsti", RegisterIndex(src_ix));
            i = (byte) (i + 1);
            return opcode8;
        }
    }
}
