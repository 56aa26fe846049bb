/*
 * Builds the binary opcodes for a parallel instruction word. Small builders each encode one slot:
 * an ALU, MAC, DM0/DM1 load-store or DAG operation. mp_inst and mp_complex_rb_inst then pack those
 * slot opcodes into a psop_instr word. Every builder looks up an Instr template by name in fields,
 * starts from its _opcode bits and ORs in values through set_enum_field, set_int_field and
 * set_bool_field, returning null when the template or a required input is null. Register operands
 * are encoded as get_gen_reg_ordinal numbers, with get_reg_from_xa giving the register class where
 * a field needs one. The slot builders run first because the packers take their opcodes as
 * arguments, and the rb_offset builders leave fields zero for mp_complex_rb_inst to fill from the
 * DAG opcodes.
 */
using System;
using System.Text;

namespace Sigma300
{
    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        /// <summary>
        /// Builds the ALU subtract slot: the flag on src1 picks one of three templates, and the
        /// same three register fields are then written whichever template was chosen.
        /// </summary>
        public opcode mp_cmp_alu_sub(IErrorInfo inf, REG dest, REG src0, REG src1, FLG src1_flg)
        {
            Instr alu = null;

            // IMG selects alu_subi_instr, CNJ selects alu_subc_instr, and any other flag value
            // falls through to alu_subf_instr.
            if (FLG.IMG == src1_flg)
            {
                alu = fields["alu_subi_instr"];
            }
            else if (FLG.CNJ == src1_flg)
            {
                alu = fields["alu_subc_instr"];
            }
            else
            {
                alu = fields["alu_subf_instr"];
            }

            // A missing template ends the build with null instead of encoding fields against no
            // layout.
            if (alu == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = alu._opcode;
            // Each slot opcode carries SKIP.DO in its own PS_INSTR_OP field; the skip condition of
            // the whole word is set later by mp_inst or mp_complex_rb_inst.
            op |= set_enum_field(inf, alu, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            // dest goes into DM_INSTR_DM_SX_I7, src0 into ALU_INSTR_PM_SX and src1 into
            // DM_INSTR_DM_SY_I7, each as its general-register ordinal.
            op |= set_int_field(inf, alu, "DM_INSTR_DM_SX_I7", get_gen_reg_ordinal(dest));
            ++cnt;
            op |= set_int_field(inf, alu, "ALU_INSTR_PM_SX", get_gen_reg_ordinal(src0));
            ++cnt;
            op |= set_int_field(inf, alu, "DM_INSTR_DM_SY_I7", get_gen_reg_ordinal(src1));
            ++cnt;
            return op;
        }

        /// <summary>
        /// Encodes an ALU slot with two destinations, add_dest in ALU_INSTR_SAT_RNX and sub_dest in
        /// ALU_INSTR_PM_RN, using the same source fields as mp_cmp_alu_sub.
        /// </summary>
        public opcode mp_cmp_alu_dual(IErrorInfo inf, REG add_dest, REG sub_dest, REG src0, REG src1)
        {
            Instr alu = fields["alu_gt_lt_ct_cf_instr"];

            if (alu == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = alu._opcode;
            op |= set_enum_field(inf, alu, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_int_field(inf, alu, "ALU_INSTR_SAT_RNX", get_gen_reg_ordinal(add_dest));
            ++cnt;
            op |= set_int_field(inf, alu, "ALU_INSTR_PM_RN", get_gen_reg_ordinal(sub_dest));
            ++cnt;
            op |= set_int_field(inf, alu, "ALU_INSTR_PM_SX", get_gen_reg_ordinal(src0));
            ++cnt;
            op |= set_int_field(inf, alu, "DM_INSTR_DM_SY_I7", get_gen_reg_ordinal(src1));
            ++cnt;
            return op;
        }

        /// <summary>
        /// Builds the MAC slot from mac_add_mpy_instr; besides the register ordinals it writes a
        /// mode into MAC_INSTR_ADD_SX chosen from src0's flag and register class.
        /// </summary>
        public opcode mp_cmp_mult(IErrorInfo inf, REG dest, REG src0, FLG src0_flg, REG src1)
        {
            Instr mac = fields["mac_add_mpy_instr"];

            if (mac == null)
            {
                return null;
            }

            int cnt = 0;

            opcode op = mac._opcode;
            op |= set_enum_field(inf, mac, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_int_field(inf, mac, "DM_INSTR_DM_SX_I7", get_gen_reg_ordinal(dest));
            ++cnt;

            // The AB check runs after the conjugate check, so it wins: src0 in AB with CNJ encodes
            // CMPX_SATAB, a non-AB src0 with CNJ encodes CMPX_CONJXY, and anything else stays
            // CMPX_XY.
            MODE cmpx_src0_mode = MODE.CMPX_XY;

            if (FLG.CNJ == src0_flg)
            {
                cmpx_src0_mode = MODE.CMPX_CONJXY;
            }

            if (REG.AB == get_reg_from_xa(src0))
            {
                cmpx_src0_mode = MODE.CMPX_SATAB;
            }

            op |= set_enum_field(inf, mac, "MAC_INSTR_ADD_SX", cmpx_src0_mode);
            ++cnt;

            op |= set_int_field(inf, mac, "ALU_INSTR_PM_SX", get_gen_reg_ordinal(src0));
            ++cnt;
            op |= set_int_field(inf, mac, "DM_INSTR_DM_SY_I7", get_gen_reg_ordinal(src1));
            ++cnt;
            return op;
        }

        /// <summary>
        /// Packs a parallel word like mp_inst, but with one rbdag slot in place of the two DAG
        /// slots; the DAG0 or DAG1 opcode is decoded first so its values can be copied into rbdag.
        /// </summary>
        public opcode mp_complex_rb_inst(IErrorInfo inf, SKIP skip, opcode alu, opcode mac, opcode ld_st_dm0, opcode dag0, opcode ld_st_dm1, opcode dag1, opcode rbdag)
        {
            Instr psop = fields["psop_instr"];

            // rbdag is required here, while dag0 and dag1 may be null or zero, which skips their
            // copy step.
            if (psop == null || rbdag == null)
            {
                return null;
            }

            // INCLUDE correct I/M/L regs with dag instructions
            if (dag0 != null && (uint)dag0 != 0)
            {
                // The DAG0 opcode is wrapped in an Instr built from the DM_dag_mod_i4_l4 table
                // entry, the same layout mp_dag0_offset encodes with, so Decoder.GetFields can
                // read back its mode, increment and index fields.
                Instr dag = new Instr(InstructionTable.LoadInstructions()["DM_dag_mod_i4_l4"]);
                dag._opcode = dag0;
                dag._parallel_field = true;
                if (dag != null)
                {
                    // The PARALLEL_FIELD bit of rbdag is tested by shifting 1 to that field's
                    // position; DAG0 values are copied only when the bit is set.
                    Instr rbdag_def = fields["dag_ppi_c4_m4_mod"];
                    if (((uint)rbdag & (0x1 << rbdag_def._fields["PARALLEL_FIELD"]._position)) != 0)
                    {
                        Fields fds = Decoder.GetFields(dag);
                        // These ORs fill fields that the rb_offset builders wrote as zero; OR-ing
                        // into a field that already holds bits would merge them rather than
                        // replace them. The DM_DAG_L_4 value of the DAG0 opcode lands in DAG_IX.
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_PPI_MODE", fds["DAG_PPI_MODE"].field_value);
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_PPI_I_4", fds["DAG_PPI_I_4"].field_value);
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_IX", fds["DM_DAG_L_4"].field_value);
                    }
                }
            }

            if (dag1 != null && (uint)dag1 != 0)
            {
                // DAG1 is decoded with the PM_dag_mod_i4_m4_l2 layout that mp_dag1_offset encodes
                // with.
                Instr dag = new Instr(InstructionTable.LoadInstructions()["PM_dag_mod_i4_m4_l2"]);
                dag._opcode = dag1;
                dag._parallel_field = true;
                if (dag != null)
                {
                    Instr rbdag_def = fields["dag_ppi_c4_m4_mod"];
                    // This is the opposite test to the DAG0 branch: DAG1 values are copied only
                    // when PARALLEL_FIELD is clear, and the index goes into DAG_PPI_M_4 instead of
                    // DAG_IX.
                    if (((uint)rbdag & (0x1 << rbdag_def._fields["PARALLEL_FIELD"]._position)) == 0)
                    {
                        Fields fds = Decoder.GetFields(dag);
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_PPI_MODE", fds["DAG_PPI_MODE"].field_value);
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_PPI_I_4", fds["DAG_PPI_I_4"].field_value);
                        rbdag |= set_int_field(inf, rbdag_def, "DAG_PPI_M_4", fds["DM_DAG_L_4"].field_value);
                    }
                }
            }

            int cnt = 0;
            opcode op = psop._opcode;
            // The caller's skip goes into this word's PS_INSTR_OP; each slot opcode is then stored
            // whole, converted to int, in its own PS_INSTR_* field.
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", skip);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_LD_ST_DM0", (int)ld_st_dm0);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_LD_ST_DM1", (int)ld_st_dm1);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_ALU", (int)alu);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_MAC", (int)mac);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_RBDAG", (int)rbdag);
            ++cnt;
            return op;
        }

        /// <summary>
        /// Builds the rbdag opcode for a DAG0 update. PARALLEL_FIELD is 0, the index register goes
        /// in DAG_IX and DAG_PPI_MODE is written false. The increment and modifier fields are
        /// zeroed so mp_complex_rb_inst can OR values into them.
        /// </summary>
        public opcode mp_cmp_dag0_rb_offset(IErrorInfo inf, REG dag_ix, int offset, bool pre_inc)
        {
            Instr rb = fields["dag_ppi_c4_m4_mod"];

            if (rb == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = rb._opcode;
            op |= set_enum_field(inf, rb, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_int_field(inf, rb, "PARALLEL_FIELD", 0);
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_IX", get_gen_reg_ordinal(dag_ix));
            ++cnt;
            op |= set_bool_field(inf, rb, "DAG_PPI_MODE", false);
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_PPI_I_4", 0);                      //constant needs to be updated later
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_PPI_M_4", 0);                      //constant needs to be updated later
            ++cnt;
            return op;
        }

        /// <summary>
        /// DAG1 counterpart: PARALLEL_FIELD is 1 and the index register goes in DAG_PPI_M_4,
        /// leaving DAG_IX and DAG_PPI_I_4 zero for later filling.
        /// </summary>
        public opcode mp_cmp_dag1_rb_offset(IErrorInfo inf, REG dag_ix, int offset, bool pre_inc)
        {
            Instr rb = fields["dag_ppi_c4_m4_mod"];

            if (rb == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = rb._opcode;
            op |= set_enum_field(inf, rb, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_int_field(inf, rb, "PARALLEL_FIELD", 1);
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_PPI_M_4", get_gen_reg_ordinal(dag_ix));
            ++cnt;
            op |= set_bool_field(inf, rb, "DAG_PPI_MODE", false);
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_PPI_I_4", 0);                      //constant needs to be updated later
            ++cnt;
            op |= set_int_field(inf, rb, "DAG_IX", 0);                           //constant needs to be updated later
            ++cnt;
            return op;
        }

        /// <summary>
        /// Assembles a parallel instruction from slot opcodes that are already built, each
        /// converted to int and written into its psop_instr field, with the caller's skip in
        /// PS_INSTR_OP.
        /// </summary>
        public opcode mp_inst(IErrorInfo inf, SKIP skip, opcode alu, opcode mac, opcode ld_st_dm0, opcode dag0, opcode ld_st_dm1, opcode dag1)
        {
            Instr psop = fields["psop_instr"];

            if (psop == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", skip);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_LD_ST_DM0", (int)ld_st_dm0);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_LD_ST_DM1", (int)ld_st_dm1);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_ALU", (int)alu);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_MAC", (int)mac);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_DAG0", (int)dag0);
            ++cnt;
            op |= set_int_field(inf, psop, "PS_INSTR_DAG1", (int)dag1);
            ++cnt;
            return op;
        }

        /// <summary>
        /// Builds a DM0 load to one or more destination registers, passed as enum values.
        /// </summary>
        public opcode mp_load_dm0(IErrorInfo inf, params System.Enum[] dest)
        {
            Instr psop = fields["ld_dm0"];

            if (psop == null)
            {
                return null;
            }

            // Array.Sort orders the destinations in place by value, so the encoded field does not
            // depend on the order the caller listed them; an array passed explicitly is reordered
            // for the caller too, and mixing enum types in one call makes the sort throw.
            Array.Sort(dest);

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;

            op |= set_enum_field(inf, psop, "DM_INSTR_DM_DST", dest);
            ++cnt;

            return op;
        }

        /// <summary>
        /// Loads one accumulator from DM0: get_reg_from_xa gives the register class for
        /// DM_INSTR_DM_DST, the ordinal picks the register in DM_INSTR_DM_SX_I7, and dest_fld is
        /// encoded in DM_INSTR_DM_REG_BY_U4.
        /// </summary>
        public opcode mp_load_accum_dm0(IErrorInfo inf, REG dest, FLD dest_fld)
        {
            Instr psop = fields["ld_dm0"];

            if (psop == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_DST", get_reg_from_xa(dest));
            ++cnt;
            op |= set_int_field(inf, psop, "DM_INSTR_DM_SX_I7", get_gen_reg_ordinal(dest));
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_REG_BY_U4", dest_fld);
            ++cnt;

            return op;
        }

        /// <summary>
        /// Store mirrors mp_load_accum_dm0 but writes DM_INSTR_DM_SRC and DM_INSTR_DM_SY_I7, so the
        /// register ordinal lands in the SY index field instead of SX.
        /// </summary>
        public opcode mp_store_dm0(IErrorInfo inf, REG src, FLD src_fld)
        {
            Instr psop = fields["st_dm0"];

            if (psop == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_SRC", get_reg_from_xa(src));
            ++cnt;
            op |= set_int_field(inf, psop, "DM_INSTR_DM_SY_I7", get_gen_reg_ordinal(src));
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_REG_BY_U4", src_fld);
            ++cnt;

            return op;
        }

        /// <summary>
        /// Same as mp_load_dm0 using the ld_dm1 template; the destination array is sorted in place
        /// here too.
        /// </summary>
        public opcode mp_load_dm1(IErrorInfo inf, params System.Enum[] dest)
        {
            Instr psop = fields["ld_dm1"];

            if (psop == null)
            {
                return null;
            }

            Array.Sort(dest);

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;

            op |= set_enum_field(inf, psop, "DM_INSTR_DM_DST", dest);
            ++cnt;

            return op;
        }

        /// <summary>
        /// DM1 twin of mp_load_accum_dm0, differing only in the ld_dm1 template.
        /// </summary>
        public opcode mp_load_accum_dm1(IErrorInfo inf, REG dest, FLD dest_fld)
        {
            Instr psop = fields["ld_dm1"];

            if (psop == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_DST", get_reg_from_xa(dest));
            ++cnt;
            op |= set_int_field(inf, psop, "DM_INSTR_DM_SX_I7", get_gen_reg_ordinal(dest));
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_REG_BY_U4", dest_fld);
            ++cnt;

            return op;
        }

        /// <summary>
        /// DM1 twin of mp_store_dm0, using the st_dm1 template.
        /// </summary>
        public opcode mp_store_dm1(IErrorInfo inf, REG src, FLD src_fld)
        {
            Instr psop = fields["st_dm1"];

            if (psop == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = psop._opcode;
            op |= set_enum_field(inf, psop, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_SRC", get_reg_from_xa(src));
            ++cnt;
            op |= set_int_field(inf, psop, "DM_INSTR_DM_SY_I7", get_gen_reg_ordinal(src));
            ++cnt;
            op |= set_enum_field(inf, psop, "DM_INSTR_DM_REG_BY_U4", src_fld);
            ++cnt;

            return op;
        }

        //-------------------------------------------------
        //  DAG0
        //-------------------------------------------------

        public opcode mp_dag0_offset(IErrorInfo inf, REG ix, int offset, bool pre_inc)
        {
            // DAG_PPI_MODE holds the inverse of pre_inc, false for pre-increment and true
            // otherwise. The offset goes in DAG_PPI_I_4 and the index ordinal in DM_DAG_L_4, the
            // three fields mp_complex_rb_inst reads back.
            Instr dag = fields["DM_dag_mod_i4_l4"];

            if (dag == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = dag._opcode;
            op |= set_enum_field(inf, dag, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_bool_field(inf, dag, "DAG_PPI_MODE", !pre_inc);
            ++cnt;
            op |= set_int_field(inf, dag, "DAG_PPI_I_4", offset);
            ++cnt;
            op |= set_int_field(inf, dag, "DM_DAG_L_4", get_gen_reg_ordinal(ix));
            ++cnt;
            return op;
        }

        public opcode mp_dag0_modify(IErrorInfo inf, REG ix, int offset, bool pre_inc)
        {
            // The modify form writes only the mode and the index register; DAG_PPI_I_4 keeps the
            // template's bits, so a later decode reads the template value there.
            Instr dag = fields["DM_dag_mod_i4_l4"];

            if (dag == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = dag._opcode;
            op |= set_enum_field(inf, dag, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_bool_field(inf, dag, "DAG_PPI_MODE", !pre_inc);
            ++cnt;
            op |= set_int_field(inf, dag, "DM_DAG_L_4", get_gen_reg_ordinal(ix));
            ++cnt;
            return op;
        }

        //-------------------------------------------------
        //  DAG1
        //-------------------------------------------------

        public opcode mp_dag1_offset(IErrorInfo inf, REG ix, int offset, bool pre_inc)
        {
            // DAG1 offset uses the PM_dag_mod_i4_m4_l2 layout, with the same field names and mode
            // inversion as the DAG0 builder.
            Instr dag = fields["PM_dag_mod_i4_m4_l2"];

            if (dag == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = dag._opcode;
            op |= set_enum_field(inf, dag, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_bool_field(inf, dag, "DAG_PPI_MODE", !pre_inc);
            ++cnt;
            op |= set_int_field(inf, dag, "DAG_PPI_I_4", offset);
            ++cnt;
            op |= set_int_field(inf, dag, "DM_DAG_L_4", get_gen_reg_ordinal(ix));
            ++cnt;
            return op;
        }

        public opcode mp_dag1_modify(IErrorInfo inf, REG ix, int offset, bool pre_inc)
        {
            // As mp_dag0_modify, for the DAG1 template: only the mode and the index are encoded.
            Instr dag = fields["PM_dag_mod_i4_m4_l2"];

            if (dag == null)
            {
                return null;
            }

            int cnt = 0;
            opcode op = dag._opcode;
            op |= set_enum_field(inf, dag, "PS_INSTR_OP", SKIP.DO);
            ++cnt;
            op |= set_bool_field(inf, dag, "DAG_PPI_MODE", !pre_inc);
            ++cnt;
            op |= set_int_field(inf, dag, "DM_DAG_L_4", get_gen_reg_ordinal(ix));
            ++cnt;
            return op;
        }
    }
}
