/*
 * Turns parsed assembler instructions into machine opcodes for the Sigma300 target. GetOpcode
 * takes an instruction kind and a list of boxed operands in order, casts each operand to the type
 * its encoder expects, and calls that encoder. Encoders such as nop look up the instruction's base
 * Instr in the fields table and OR operand bits into it. The RetrieveField helpers produce those
 * bits: they map enum names through the tokens tables or range-check integers, then mask and shift
 * the value into place, splitting 64-bit words around a four-bit gap. Both tables are loaded in
 * the constructor; failures are reported through reportError and give zero bits or a null opcode.
 */
namespace Sigma300
{
    using System;
    using System.Collections.Generic;

    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        /// <summary>
        /// Instruction descriptions keyed by a name string. Each Instr carries the base opcode bits
        /// and its named Field layouts (key, position, length, min, max).
        /// </summary>
        private Dictionary<string, Instr> fields;
        /// <summary>
        /// Token tables: the outer key is a Field's _key, the inner map takes an operand name (or
        /// several enum names joined) to the numeric code placed in that field.
        /// </summary>
        private Dictionary<string, Dictionary<string, uint>> tokens;
        /// <summary>
        /// Fixed-point scale factor, 2 raised to the number of fraction bits, set by SetPrecision.
        /// </summary>
        private double scale;

        /// <summary>
        /// Loads both lookup tables before anything else, because every encoder and the
        /// RetrieveField helpers index into them, then sets the default precision of 24 fraction
        /// bits.
        /// </summary>
        public OpcodeGen()
        {
            this.fields = new Dictionary<string, Instr>();
            this.tokens = new Dictionary<string, Dictionary<string, uint>>();
            // The loaded tables are the ones all later lookups use.
            this.fields = InstructionTable.LoadInstructions();
            this.tokens = InstructionTable.LoadTokens();
            // With 24 fraction bits the scale becomes 2^24 = 16777216.
            this.SetPrecision(8f, 24f);
        }

        /// <summary>
        /// Dispatches one instruction to its encoder. Operands are read by position: args[0] is
        /// usually the SKIP value, followed by registers, flags, modes and integers in the order
        /// the encoder declares. A wrong boxed type or too few entries throws inside the try, so
        /// the error is reported and null is returned instead of an opcode.
        /// </summary>
        public opcode GetOpcode(Instructions instruction, IErrorInfo info, List<object> args)
        {
            // The try also catches exceptions thrown inside the encoders, such as a missing key in
            // the fields or tokens dictionaries.
            try
            {
                switch (instruction)
                {
                    case Instructions.nop:
                        return this.nop(info, (SKIP)args[0]);
                    case Instructions.intdis:
                        return this.intdis(info, (SKIP)args[0]);
                    case Instructions.inten:
                        return this.inten(info, (SKIP)args[0]);
                    case Instructions.pause:
                        return this.pause(info, (SKIP)args[0]);
                    case Instructions.sleep:
                        return this.sleep(info, (SKIP)args[0]);
                    case Instructions.skip:
                        return this.skip(info, (SKIP)args[0], (REG)args[1], (COND)args[2]);
                    case Instructions.dag_offset:
                        return this.dag_offset(info, (SKIP)args[0], (REG)args[1], (int)args[2]);
                    case Instructions.dag_modify:
                        return this.dag_modify(info, (SKIP)args[0], (REG)args[1]);
                    case Instructions.dag_bitrev:
                        return this.dag_bitrev(info, (SKIP)args[0], (REG)args[1]);
                    case Instructions.moves_iblm_to_ab:
                        return this.moves_iblm_to_ab(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (FLD)args[3]);
                    case Instructions.moves_xym_to_ab:
                        return this.moves_xym_to_ab(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (FLD)args[3]);
                    case Instructions.moves_ab_to_ab:
                        return this.moves_ab_to_ab(info, (SKIP)args[0], (REG)args[1], (FLD)args[2], (REG)args[3], (FLD)args[4]);
                    case Instructions.moves_iblm_to_iblm:
                        return this.moves_iblm_to_iblm(info, (SKIP)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.moves_ab_to_iblm:
                        return this.moves_ab_to_iblm(info, (SKIP)args[0], (REG)args[1], (FLD)args[2], (REG)args[3]);
                    case Instructions.moves_xy_to_xy:
                        return this.moves_xy_to_xy(info, (SKIP)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.moves_ab_to_xy:
                        return this.moves_ab_to_xy(info, (SKIP)args[0], (REG)args[1], (FLD)args[2], (REG)args[3]);
                    case Instructions.moved_xy_to_xy:
                        return this.moved_xy_to_xy(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (REG)args[4]);
                    case Instructions.moved_ab_to_xy:
                        return this.moved_ab_to_xy(info, (SKIP)args[0], (REG)args[1], (bool)args[2], (REG)args[3], (REG)args[4]);
                    case Instructions.moved_complex:
                        return this.moved_complex(info, (SKIP)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.moved_ab_to_misc:
                        return this.moved_ab_to_misc(info, (SKIP)args[0], (REG)args[1], (FLD)args[2], (REG)args[3]);
                    case Instructions.mult:
                        return this.mult(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (MODE)args[4]);
                    case Instructions.mult_complex:
                        return this.mult_complex(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (MODE)args[4]);
                    case Instructions.mult_dots:
                        return this.mult_dots(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (MODE)args[4]);
                    case Instructions.mult_dots_special:
                        return this.mult_dots_special(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (REG)args[4], (MODE)args[5]);
                    case Instructions.mult_dual:
                        return this.mult_dual(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (REG)args[4], (REG)args[5], (REG)args[6], (MODE)args[7]);
                    case Instructions.mult_stream:
                        return this.mult_stream(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (REG)args[3], (REG)args[4], (REG)args[5], (REG)args[6]);
                    case Instructions.cond_alu_move:
                        return this.cond_alu_move(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (COND)args[3]);
                    case Instructions.dual_cond_alu_move:
                        return this.dual_cond_alu_move(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (COND)args[3], (REG)args[4], (REG)args[5], (COND)args[6]);
                    case Instructions.dual_alu:
                        return this.dual_alu(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (OPR)args[3], (REG)args[4], (REG)args[5], (REG)args[6], (OPR)args[7], (REG)args[8], (FLG)args[9]);
                    case Instructions.alu_math:
                        return this.alu_math(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (FLG)args[3], (OPR)args[4], (REG)args[5], (FLG)args[6], (FLG)args[7]);
                    case Instructions.alu_logical:
                        return this.alu_logical(info, (SKIP)args[0], (REG)args[1], (FLG)args[2], (REG)args[3], (FLG)args[4], (OPR)args[5], (REG)args[6], (FLG)args[7], (FLG)args[8]);
                    case Instructions.alu_complex:
                        return this.alu_complex(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (FLG)args[3], (OPR)args[4], (REG)args[5], (FLG)args[6], (FLG)args[7]);
                    case Instructions.alu_shift:
                        return this.alu_shift(info, (SKIP)args[0], (REG)args[1], (REG)args[2], (int)args[3], (OPR)args[4], (REG)args[5], (FLG)args[6], (FLG)args[7]);
                    case Instructions.do_loop:
                        return this.do_loop(info, (SKIP)args[0], (REG)args[1], (int)args[2]);
                    case Instructions.break_do:
                        return this.break_do(info, (SKIP)args[0], (REG)args[1], (COND)args[2]);
                    case Instructions.doi_loop:
                        return this.doi_loop(info, (SKIP)args[0], (int)args[1], (int)args[2]);
                    case Instructions.jmp:
                        return this.jmp(info, (SKIP)args[0], (REG)args[1], (COND)args[2], (int)args[3], (bool)args[4]);
                    case Instructions.call:
                        return this.call(info, (SKIP)args[0], (REG)args[1], (COND)args[2], (int)args[3], (bool)args[4]);
                    case Instructions.jmpir:
                        return this.jmpir(info, (SKIP)args[0], (REG)args[1], (COND)args[2], (REG)args[3], (bool)args[4]);
                    case Instructions.callir:
                        return this.callir(info, (SKIP)args[0], (REG)args[1], (COND)args[2], (REG)args[3], (bool)args[4]);
                    case Instructions.return_call:
                        return this.return_call(info, (SKIP)args[0], (REG)args[1], (COND)args[2], (bool)args[3]);
                    case Instructions.storeia_ab_clr:
                        return this.storeia_ab_clr(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (REG)args[5], (FLD)args[6], (bool)args[7]);
                    case Instructions.loadia_ab:
                        return this.loadia_ab(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6], (FLD)args[7], (bool)args[8]);
                    case Instructions.storeia_ab:
                        return this.storeia_ab(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6], (FLD)args[7], (bool)args[8]);
                    // The 16 load and store forms call the same encoders as the plain forms, with
                    // the same operand lists.
                    case Instructions.loadia16_ab:
                        return this.loadia_ab(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6], (FLD)args[7], (bool)args[8]);
                    case Instructions.storeia16_ab:
                        return this.storeia_ab(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6], (FLD)args[7], (bool)args[8]);
                    case Instructions.loadia_iblm:
                        return this.loadia_iblm(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6]);
                    case Instructions.loadia_pointer:
                        return this.loadia_pointer(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (int)args[6]);
                    case Instructions.storeia_iblm:
                        return this.storeia_iblm(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (REG)args[6]);
                    case Instructions.storeia_pointer:
                        return this.storeia_pointer(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (int)args[6]);
                    case Instructions.loadia_xym:
                        // The xym variants take a variable-length tail of enum operands:
                        // everything from index 6 onward is passed as one Enum array and later
                        // joined into a single token key.
                        return this.loadia_xym(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], this.EnumArrayFrom(args, 6));
                    case Instructions.storeia_xym:
                        return this.storeia_xym(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], this.EnumArrayFrom(args, 6));
                    case Instructions.loadia16_xym:
                        return this.loadia_xym(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], this.EnumArrayFrom(args, 6));
                    case Instructions.storeia16_xym:
                        return this.storeia_xym(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], this.EnumArrayFrom(args, 6));
                    case Instructions.loadia_complex:
                        return this.loadia_complex(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (bool)args[6], (REG)args[7], (FLD)args[8], (bool)args[9]);
                    case Instructions.storeia_complex:
                        return this.storeia_complex(info, (SKIP)args[0], (REG)args[1], (MEM)args[2], (int)args[3], (bool)args[4], (bool)args[5], (bool)args[6], (REG)args[7], (FLD)args[8], (bool)args[9]);
                    case Instructions.push_iblm:
                        return this.push_iblm(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3]);
                    case Instructions.pop_iblm:
                        return this.pop_iblm(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3]);
                    case Instructions.push_pointer:
                        return this.push_pointer(info, (SKIP)args[0], (int)args[1], (bool)args[2], (int)args[3]);
                    case Instructions.pop_pointer:
                        return this.pop_pointer(info, (SKIP)args[0], (int)args[1], (bool)args[2], (int)args[3]);
                    case Instructions.push_ab:
                        return this.push_ab(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.pop_ab:
                        return this.pop_ab(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.push_xym:
                        return this.push_xym(info, (SKIP)args[0], (int)args[1], (bool)args[2], this.EnumArrayFrom(args, 3));
                    case Instructions.pop_xym:
                        return this.pop_xym(info, (SKIP)args[0], (int)args[1], (bool)args[2], this.EnumArrayFrom(args, 3));
                    case Instructions.pop_complex:
                        return this.pop_complex(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.push_complex:
                        return this.push_complex(info, (SKIP)args[0], (int)args[1], (bool)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.load_iblm:
                        return this.load_iblm(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3]);
                    case Instructions.load_pointer:
                        return this.load_pointer(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (int)args[3]);
                    case Instructions.store_iblm:
                        return this.store_iblm(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3]);
                    case Instructions.store_pointer:
                        return this.store_pointer(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (int)args[3]);
                    case Instructions.load_ab:
                        return this.load_ab(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.store_ab:
                        return this.store_ab(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.load_xym:
                        return this.load_xym(info, (SKIP)args[0], (MEM)args[1], (int)args[2], this.EnumArrayFrom(args, 3));
                    case Instructions.store_xym:
                        return this.store_xym(info, (SKIP)args[0], (MEM)args[1], (int)args[2], this.EnumArrayFrom(args, 3));
                    case Instructions.load_complex:
                        return this.load_complex(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.store_complex:
                        return this.store_complex(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (REG)args[3], (FLD)args[4], (bool)args[5]);
                    case Instructions.dag_copy:
                        return this.dag_copy(info, (SKIP)args[0], (int)args[1], (int)args[2], (int)args[3]);
                    case Instructions.dag_copy_index:
                        return this.dag_copy_index(info, (SKIP)args[0], (int)args[1], (int)args[2], (int)args[3]);
                    case Instructions.move_imm_imm:
                        return this.move_imm_imm(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (MEM)args[3], (int)args[4], (MODE)args[5]);
                    case Instructions.move_imm_idx:
                        return this.move_imm_idx(info, (SKIP)args[0], (MEM)args[1], (int)args[2], (MEM)args[3], (REG)args[4], (int)args[5], (bool)args[6], (MODE)args[7]);
                    case Instructions.move_idx_imm:
                        return this.move_idx_imm(info, (SKIP)args[0], (MEM)args[1], (REG)args[2], (MEM)args[3], (int)args[4], (int)args[5], (bool)args[6], (MODE)args[7]);
                    case Instructions.move_idx_idx:
                        return this.move_idx_idx(info, (SKIP)args[0], (MEM)args[1], (REG)args[2], (int)args[3], (bool)args[4], (MEM)args[5], (REG)args[6], (int)args[7], (bool)args[8], (MODE)args[9]);
                    // The immediate for set may arrive boxed as a double or as a long; both are
                    // turned into a long here.
                    case Instructions.set:
                        var val = args[1];
                        if (val is double)
                        {
                            // Casting a double to long truncates toward zero, so 3.9 becomes 3 and
                            // -3.9 becomes -3.
                            long temp = (long)(double)val;
                            return this.set(info, (SKIP)args[0], temp, (REG)args[2], (FLD)args[3]);
                        }
                        else
                            return this.set(info, (SKIP)args[0], (long)args[1], (REG)args[2], (FLD)args[3]);

                    case Instructions.mp_load_dm0:
                        // The mp_ encoders take no SKIP operand, so their operand lists start at
                        // index 0 and the whole list becomes the enum tail here.
                        return this.mp_load_dm0(info, this.EnumArrayFrom(args, 0));
                    case Instructions.mp_load_accum_dm0:
                        return this.mp_load_accum_dm0(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_store_dm0:
                        return this.mp_store_dm0(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_load_dm1:
                        return this.mp_load_dm1(info, this.EnumArrayFrom(args, 0));
                    case Instructions.mp_load_accum_dm1:
                        return this.mp_load_accum_dm1(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_store_dm1:
                        return this.mp_store_dm1(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_dag0_offset:
                        return this.mp_dag0_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_dag0_modify:
                        return this.mp_dag0_modify(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_dag1_offset:
                        return this.mp_dag1_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_dag1_modify:
                        return this.mp_dag1_modify(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_add:
                        return this.mp_add(info, (REG)args[0], (REG)args[1], (OPR)args[2]);
                    case Instructions.mp_dots1:
                        return this.mp_dots1(info, (REG)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.mp_dots2:
                        return this.mp_dots2(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_dots3:
                        return this.mp_dots3(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_dots4:
                        return this.mp_dots4(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_dots_dp1:
                        return this.mp_dots_dp1(info, (REG)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.mp_dots_dp2:
                        return this.mp_dots_dp2(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_dots2_special:
                        return this.mp_dots2_special(info, (REG)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.mp_dots3_special:
                        return this.mp_dots3_special(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_dual_accum_mult:
                        return this.mp_dual_accum_mult(info, (REG)args[0], (REG)args[1], (REG)args[2]);
                    case Instructions.mp_dual_data_mult:
                        return this.mp_dual_data_mult(info, (MODE)args[0], (REG)args[1]);
                    case Instructions.mp_dual_data_squared:
                        return this.mp_dual_data_squared(info, (REG)args[0], (REG)args[1], (REG)args[2]);
                    // mp_inst and the other composite forms take opcodes that were already built,
                    // for example by earlier GetOpcode calls for the mp_ sub-operations, and
                    // combine them.
                    case Instructions.mp_inst:
                        return this.mp_inst(info, (SKIP)args[0], (opcode)args[1], (opcode)args[2], (opcode)args[3], (opcode)args[4], (opcode)args[5], (opcode)args[6]);
                    case Instructions.mp_cmp_load_dm0:
                        return this.mp_cmp_load_dm0(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_load_accum_dm0:
                        return this.mp_cmp_load_accum_dm0(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_store_dm0:
                        return this.mp_cmp_store_dm0(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_load_dm1:
                        return this.mp_cmp_load_dm1(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_load_accum_dm1:
                        return this.mp_cmp_load_accum_dm1(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_store_dm1:
                        return this.mp_cmp_store_dm1(info, (REG)args[0], (FLD)args[1]);
                    case Instructions.mp_cmp_dag0_offset:
                        return this.mp_cmp_dag0_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_cmp_dag1_offset:
                        return this.mp_cmp_dag1_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_cmp_alu_add:
                        return this.mp_cmp_alu_add(info, (REG)args[0], (REG)args[1], (REG)args[2], (FLG)args[3]);
                    case Instructions.mp_cmp_alu_sub:
                        return this.mp_cmp_alu_sub(info, (REG)args[0], (REG)args[1], (REG)args[2], (FLG)args[3]);
                    case Instructions.mp_cmp_alu_dual:
                        return this.mp_cmp_alu_dual(info, (REG)args[0], (REG)args[1], (REG)args[2], (REG)args[3]);
                    case Instructions.mp_cmp_mult:
                        return this.mp_cmp_mult(info, (REG)args[0], (REG)args[1], (FLG)args[2], (REG)args[3]);
                    case Instructions.mp_complex_inst:
                        return this.mp_complex_inst(info, (SKIP)args[0], (opcode)args[1], (opcode)args[2], (opcode)args[3], (opcode)args[4], (opcode)args[5], (opcode)args[6]);
                    case Instructions.mp_cmp_dag0_rb_offset:
                        return this.mp_cmp_dag0_rb_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_cmp_dag1_rb_offset:
                        return this.mp_cmp_dag1_rb_offset(info, (REG)args[0], (int)args[1], (bool)args[2]);
                    case Instructions.mp_complex_rb_inst:
                        return this.mp_complex_rb_inst(info, (SKIP)args[0], (opcode)args[1], (opcode)args[2], (opcode)args[3], (opcode)args[4], (opcode)args[5], (opcode)args[6], (opcode)args[7]);
                    default:
                        // Instructions.NONE falls through silently and returns null with no
                        // message; any other kind that has no case is reported by name.
                        if (instruction != Instructions.NONE)
                        {
                            this.reportError(EncryptedStrings.Get(179986) + instruction.ToString(), info);
                        }
                        break;
                }
            }
            catch
            {
                // Any exception from the casts or from an encoder ends up here, is reported
                // against the source position in info, and gives null.
                this.reportError(EncryptedStrings.Get(180036), info);
            }
            // Reached only when no case returned, that is for NONE, an unhandled kind, or a caught
            // exception.
            return null;
        }

        /// <summary>
        /// Only the fraction bit count affects the result: scale = 2^nFrac, so nFrac 24 gives
        /// 16777216 and nFrac 0 gives 1.
        /// </summary>
        public void SetPrecision(float nInt, float nFrac)
        {
            this.scale = Math.Pow(2.0, (double)nFrac);
        }

        /// <summary>
        /// Copies the operands from index b to the end into a new Enum array. When b equals the
        /// count the array is empty, which RetrieveFieldFromEnumerationId turns into zero bits. A
        /// count below b gives a negative size and throws, and an element that is not an Enum makes
        /// the copy throw; GetOpcode's catch handles both.
        /// </summary>
        private Enum[] EnumArrayFrom(List<object> a, int b)
        {
            Enum[] enumArray = new Enum[a.Count - b];
            a.CopyTo(b, enumArray, 0, enumArray.Length);
            return enumArray;
        }

        /// <summary>
        /// Encodes enum operands into the field named e of instruction b. The enum names are joined
        /// into a key, the key is looked up in the token table named by the field, and the code is
        /// masked to the field width and shifted to the field position. A missing instruction,
        /// field or operand list gives 0 with no message; an unknown key is reported and also gives
        /// 0.
        /// </summary>
        private ulong RetrieveFieldFromEnumerationId(IErrorInfo a, Instr b, string e, params Enum[] values)
        {
            string str;
            if ((b == null) || (b._fields == null))
            {
                return 0L;
            }
            if (!b._fields.ContainsKey(e))
            {
                return 0L;
            }
            if ((values == null) || (values.Length == 0))
            {
                return 0L;
            }
            Field field = b._fields[e];
            // The names are joined with no separator, so REG.A0 followed by a second enum named Q
            // gives the key "A0Q"; the token tables must use the same joined form.
            string key = "";
            for (int i = 0; i < values.Length; i++)
            {
                key = key + values[i].ToString();
            }
            // Field.Contains checks the key against the values that field allows before the token
            // lookup below runs.
            if (!field.Contains(key))
            {
                str = string.Format(EncryptedStrings.Get(180098), e, key);
                this.reportError(str, a);
                return 0L;
            }
            // In 64-bit instructions every field except the one whose key matches stored string
            // 856 is packed around a four-bit gap at bits 28 to 31.
            if ((b._opcode.BitLength == 0x40) && (field._key != EncryptedStrings.Get(856)))
            {
                // The token code is widened to ulong before it is shifted, so positions above 31
                // do not lose bits.
                ulong num2 = this.tokens[field._key][key];
                int num3 = 0x40 - field._length;
                // Shifting left then right by 64 minus the length keeps only the low _length bits;
                // a code 0x1F in a 3-bit field becomes 0x7.
                ulong num4 = (num2 << num3) >> num3;
                // Bits 28 to 59 of the shifted value move up by 4 to bits 32 to 63, and bits 0 to
                // 27 stay in place (next line). Example: value 0xF, length 4, position 26 gives
                // 0x3C000000; the low part is 0x0C000000, the high part 0x30000000 becomes
                // 0x300000000, and the result is 0x30C000000.
                ulong num5 = ((num4 << field._position) & 0xFFFFFFFF0000000UL) << 4;
                ulong num6 = (num4 << field._position) & 0xfffffffL;
                return (num5 | num6);
            }
            // All other cases mask and shift inside a uint, so bits shifted past bit 31 are
            // dropped before the value is widened on return.
            uint num7 = this.tokens[field._key][key];
            int num = b._opcode.BitLength - field._length;
            // With BitLength 32 and length 3, code 0xF is shifted by 29 and back, leaving 7, which
            // is then shifted to _position.
            return (num7 << num) >> num << field._position;
        }

        /// <summary>
        /// Encodes an integer operand into field e. The value must lie within the field's _min and
        /// _max, otherwise the error is reported and 0 is returned. A missing field list or field
        /// name gives 0 silently. Unlike the enum path, b itself is not checked for null.
        /// </summary>
        private ulong RetrieveFieldFromNumbericalValue(IErrorInfo a, Instr b, string e, int l)
        {
            string str;
            if (b._fields == null)
            {
                return 0L;
            }
            if (!b._fields.ContainsKey(e))
            {
                return 0L;
            }
            Field field = b._fields[e];
            // The range check runs on the signed value before masking, so a negative value gets
            // through only if the field's _min allows it.
            if ((l < field._min) || (l > field._max))
            {
                str = string.Format(EncryptedStrings.Get(180170), e, l);
                this.reportError(str, a);
                return 0L;
            }
            if ((b._opcode.BitLength == 0x40) && (field._key != EncryptedStrings.Get(856)))
            {
                // Casting to uint keeps the two's-complement bits, so -1 in a 5-bit field becomes
                // 0x1F after the mask below.
                ulong num3 = (uint)l;
                int num = 0x40 - field._length;
                ulong num4 = (num3 << num) >> num;
                // Same gap packing as the enum path: bits 28 to 59 move up four places, bits 0 to
                // 27 stay.
                ulong num5 = ((num4 << field._position) & 0xFFFFFFFF0000000UL) << 4;
                ulong num6 = (num4 << field._position) & 0xfffffffL;
                return (num5 | num6);
            }
            int num7 = b._opcode.BitLength - field._length;
            // l is shifted as an int, cast to uint, then shifted right logically, so the sign does
            // not spread: with BitLength 32 and length 5, -1 becomes 0xF8000000 and then 0x1F.
            return ((uint)(l << num7) >> num7) << field._position;
        }

        /// <summary>
        /// true encodes as 1 and false as 0, with the same range check against the field's limits.
        /// </summary>
        private ulong RetrieveFieldFromBooleanValue(IErrorInfo a, Instr b, string e, bool l)
        {
            return this.RetrieveFieldFromNumbericalValue(a, b, e, l ? 1 : 0);
        }

        /// <summary>
        /// Maps a specific register to its bank (X, Y, XY, IX, BS, LN, MD, A, B, AB, MISC). The
        /// answer depends on the REG declaration order, since each test is an upper bound checked
        /// from the lowest bank up.
        /// </summary>
        private REG FormalizeRegister(REG a)
        {
            // Any value at or below X7 counts as X, including values declared before X0.
            if (a <= REG.X7)
            {
                return REG.X;
            }
            if (a <= REG.Y7)
            {
                return REG.Y;
            }
            if (a <= REG.XY7)
            {
                return REG.XY;
            }
            if (a <= REG.IX15)
            {
                return REG.IX;
            }
            if (a <= REG.BS15)
            {
                return REG.BS;
            }
            if (a <= REG.LN15)
            {
                return REG.LN;
            }
            if (a <= REG.MD15)
            {
                return REG.MD;
            }
            if (a <= REG.A7)
            {
                return REG.A;
            }
            if (a <= REG.B7)
            {
                return REG.B;
            }
            if (a <= REG.AB7)
            {
                return REG.AB;
            }
            // Values after AB7 and before the bank name REG.X are the miscellaneous registers.
            if (a < REG.X)
            {
                return REG.MISC;
            }
            // Values from REG.X up to but not including NONE fall through every test and are
            // returned unchanged below.
            if (a == REG.NONE)
            {
                return REG.NONE;
            }
            // Values after NONE alternate between X and Y in descending thresholds: X0D and above
            // give X, Y0C to X0D give Y, and so on down to Y0A; anything between NONE and Y0A
            // gives X.
            if (a >= REG.X0D)
            {
                return REG.X;
            }
            if (a >= REG.Y0C)
            {
                return REG.Y;
            }
            if (a >= REG.X0C)
            {
                return REG.X;
            }
            if (a >= REG.Y0B)
            {
                return REG.Y;
            }
            if (a >= REG.X0B)
            {
                return REG.X;
            }
            if (a >= REG.Y0A)
            {
                return REG.Y;
            }
            if (a > REG.NONE)
            {
                return REG.X;
            }
            return a;
        }

        /// <summary>
        /// Returns the register's number within its bank, the value the field encoders need. It
        /// relies on the same declaration order as FormalizeRegister.
        /// </summary>
        private int ConvertEnumValue(REG a)
        {
            if (a <= REG.XY7)
            {
                // When the X, Y and XY banks run in eights from X0, Y3 sits 11 after X0, and 11 %
                // 8 = 3.
                return ((a - REG.X0) % 8);
            }
            if (a <= REG.MD15)
            {
                // IX through MD are taken as banks of sixteen from IX0, so the fifth register of
                // the BS bank gives 4.
                return ((a - REG.IX0) % 16);
            }
            if (a <= REG.AB7)
            {
                return ((a - REG.A0) % 8);
            }
            if (a == REG.NONE)
            {
                return this.EnumStringToValue(a);
            }
            // For registers named after NONE the number is the second character of the name: "Y0A"
            // gives 0.
            if (a > REG.NONE)
            {
                return Convert.ToInt32(a.ToString().Substring(1, 1));
            }
            // Miscellaneous registers have no numeric suffix, so their code comes from the token
            // table instead.
            if (this.FormalizeRegister(a) == REG.MISC)
            {
                return this.EnumStringToValue(a);
            }
            // Bank names such as REG.X return their raw enum value.
            return (int)a;
        }

        /// <summary>
        /// Looks up the register's name in one fixed token table (stored string 170178); a name not
        /// in that table gives 0 without an error.
        /// </summary>
        private int EnumStringToValue(REG a)
        {
            string key = a.ToString();
            if (!this.tokens[EncryptedStrings.Get(170178)].ContainsKey(key))
            {
                return 0;
            }
            return (int)this.tokens[EncryptedStrings.Get(170178)][key];
        }

        /// <summary>
        /// Encodes nop: the base opcode with only the SKIP field filled in. The four encoders below
        /// follow the same pattern with a different instruction key.
        /// </summary>
        public opcode nop(IErrorInfo inf, SKIP skip)
        {
            // The Dictionary indexer throws if the key is absent, so the null check below only
            // catches a key stored with a null value; the throw itself is caught in GetOpcode.
            Instr instr = this.fields[EncryptedStrings.Get(1178)];
            if (instr == null)
            {
                return null;
            }
            // The (uint) cast keeps only the low 32 bits of the field value before it is ORed with
            // the base opcode.
            return (opcode)((uint)instr._opcode | (uint)this.RetrieveFieldFromEnumerationId(inf, instr, EncryptedStrings.Get(868), new Enum[] { skip }));
        }

        /// <summary>
        /// Same as nop, looked up under the intdis key; only the SKIP field varies.
        /// </summary>
        public opcode intdis(IErrorInfo inf, SKIP skip)
        {
            Instr instr = this.fields[EncryptedStrings.Get(170974)];
            if (instr == null)
            {
                return null;
            }
            return (opcode)((uint)instr._opcode | (uint)this.RetrieveFieldFromEnumerationId(inf, instr, EncryptedStrings.Get(868), new Enum[] { skip }));
        }

        /// <summary>
        /// Same as nop, looked up under the inten key; only the SKIP field varies.
        /// </summary>
        public opcode inten(IErrorInfo inf, SKIP skip)
        {
            Instr instr = this.fields[EncryptedStrings.Get(170990)];
            if (instr == null)
            {
                return null;
            }
            return (opcode)((uint)instr._opcode | (uint)this.RetrieveFieldFromEnumerationId(inf, instr, EncryptedStrings.Get(868), new Enum[] { skip }));
        }

        /// <summary>
        /// Same as nop, looked up under the pause key; only the SKIP field varies.
        /// </summary>
        public opcode pause(IErrorInfo inf, SKIP skip)
        {
            Instr instr = this.fields[EncryptedStrings.Get(1238)];
            if (instr == null)
            {
                return null;
            }
            return (opcode)((uint)instr._opcode | (uint)this.RetrieveFieldFromEnumerationId(inf, instr, EncryptedStrings.Get(868), new Enum[] { skip }));
        }

        /// <summary>
        /// Same as nop, looked up under the sleep key; only the SKIP field varies.
        /// </summary>
        public opcode sleep(IErrorInfo inf, SKIP skip)
        {
            Instr instr = this.fields[EncryptedStrings.Get(171004)];
            if (instr == null)
            {
                return null;
            }
            return (opcode)((uint)instr._opcode | (uint)this.RetrieveFieldFromEnumerationId(inf, instr, EncryptedStrings.Get(868), new Enum[] { skip }));
        }
    }
}
