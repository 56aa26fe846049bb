/*
 * Builds instruction words for pushes, pops and a complex-register store, all addressed through a
 * signed IX offset. The public push and pop methods read a params list of enums: the first element
 * is the register, and an optional second element is either an FLD or more registers. Based on
 * that, each hands off to one specialised builder. Each builder returns null without an error when
 * its entry in fields is missing, and reports an error and returns null when the offset falls
 * outside -128..127. Otherwise it ORs the entry's base _opcode with the encoded value of each
 * named field.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Sigma300
{
    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        /// <summary>
        /// Unlike the push and pop builders, this method does not range-check the address:
        /// dest_addr goes straight into the "dst_addr" field.
        /// </summary>
        public opcode store_complex(IErrorInfo inf, SKIP skip, MEM dest_mem, int dest_addr, REG src, FLD src_width, bool do_sat)
        {
            // A missing table entry yields null silently, so callers must treat null as "no
            // instruction" even when reportError was never called.
            if (fields[STORE_R_COMPLEX] == null) { return null; }

            // Width collapses to two values: HIGH or SINGLE_WIDTH become SINGLE_WIDTH, and any
            // other field, for example FULL, becomes DOUBLE_WIDTH.
            if(FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width) {  src_width = FLD.DOUBLE_WIDTH;  }
            else {  src_width = FLD.SINGLE_WIDTH;  }
            // Every opm/opr call gets the same table entry plus a field name, and the results are
            // combined with |, so the order of the terms does not change the word.
            opcode op = fields[STORE_R_COMPLEX]._opcode |
                    opm(inf, fields[STORE_R_COMPLEX], "skip", skip) |
                    opm(inf, fields[STORE_R_COMPLEX], "src", Rd5(src)) |
                    opm(inf, fields[STORE_R_COMPLEX], "src_fmt", src_width) |
                    opr(inf, fields[STORE_R_COMPLEX], "src_reg", REG_IW(src)) |
                    opm(inf, fields[STORE_R_COMPLEX], "sat_en", do_sat) |
                    opm(inf, fields[STORE_R_COMPLEX], "dst_mem", dest_mem) |
                    opr(inf, fields[STORE_R_COMPLEX], "dst_addr", dest_addr);

            return op;
        }

        /// <summary>
        /// Dispatches a pop to one of four builders according to the destination register and an
        /// optional field selector.
        /// </summary>
        public opcode pop(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, params Enum[] dest)
        {
            // An empty argument list gives null with no error reported.
            if (dest.Length == 0) { return null; }
            FLD sfld = FLD.HIGH;
            // A second element that is not an FLD means a multi-register pop; only pop_xym accepts
            // that, so it gets the whole array unchanged.
            if (dest.Length > 1)
            {
                if (dest[1] is FLD) { sfld = (FLD)dest[1]; }
                else { return pop_xym(inf, skip, offset, pre_inc, dest); }
            }
            // dest[0] must be a REG; any other enum type makes this cast throw
            // InvalidCastException.
            REG dx = (REG)dest[0];
            // The switch tests the Rd5 form of the register, while the original dx is what gets
            // passed on.
            REG r = Rd5(dx);
            bool do_sat = false;
            // A register whose Rd5 form matches no case falls through to return null, with no
            // error reported.
            switch(r)
            {
                case REG.X:
                case REG.Y:
                case REG.MISC:
                    // For these registers any FLD in dest[1] is ignored.
                    return pop_xym(inf, skip, offset, pre_inc, dx);
                case REG.IX:
                case REG.BS:
                case REG.LN:
                case REG.MD:
                    return pop_iblm(inf, skip, offset, pre_inc, dx);
                case REG.A:
                case REG.B:
                    // With no field given, sfld stays HIGH, so popping A or B saturates by
                    // default; FULL also saturates.
                    do_sat = (FLD.HIGH == sfld || FLD.FULL == sfld);
                    return pop_ab(inf, skip, offset, pre_inc, dx, sfld, do_sat);
                case REG.AB:
                case REG.XY:
                    // For AB and XY saturation is keyed on HIGH or HIGH_LOW, so FULL here gives no
                    // saturation, unlike A and B.
                    do_sat = (FLD.HIGH == sfld || FLD.HIGH_LOW == sfld);
                    return pop_complex(inf, skip, offset, pre_inc, dx, sfld, do_sat);
            }
            return null;
        }

        /// <summary>
        /// Pop into a single register of the IX/BS/LN/MD group, with the guard bit cleared; "IXI"
        /// is set to the opposite of pre_inc.
        /// </summary>
        public opcode pop_iblm(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG dest)
        {
            if (fields[POP_R] == null) { return null; }
            // The offset must fit a signed byte: 127 passes, while 128 reports "IX offset value
            // 128 is out of range (-128 - 127)" and returns null.
            if(offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }

            opcode op = fields[POP_R]._opcode |
                    opm(inf, fields[POP_R], "skip", skip) |
                    opm(inf, fields[POP_R], "guard", false) |
                    opm(inf, fields[POP_R], "dst", Rd5(dest)) |
                    opr(inf, fields[POP_R], "dst_reg", REG_IW(dest)) |
                    opm(inf, fields[POP_R], "IXI", !pre_inc) |
                    opr(inf, fields[POP_R], "offset", offset);

            return op;
        }

        /// <summary>
        /// Same encoding as pop_iblm but with guard set, dst fixed to IX, and the integer dest_ix
        /// written to "dst_reg" directly instead of going through REG_IW.
        /// </summary>
        public opcode pop_pointer(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, int dest_ix)
        {
            if (fields[POP_R] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }

            opcode op = fields[POP_R]._opcode |
                    opm(inf, fields[POP_R], "skip", skip) |
                    opm(inf, fields[POP_R], "guard", true) |
                    opm(inf, fields[POP_R], "dst", REG.IX) |
                    opr(inf, fields[POP_R], "dst_reg", dest_ix) |
                    opm(inf, fields[POP_R], "IXI", !pre_inc) |
                    opr(inf, fields[POP_R], "offset", offset);

            return op;
        }

        /// <summary>
        /// Pop into A or B with a field format and an optional saturation flag.
        /// </summary>
        public opcode pop_ab(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG dest, FLD dest_fld, bool do_sat)
        {
            if (fields[POP_AB] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            // HIGH_LOW and GUARD_HIGH_LOW are both encoded as FULL, and the guarded form also
            // turns saturation off; this rewrite must come before the check below so that the
            // check sees FULL.
            if (FLD.HIGH_LOW == dest_fld || FLD.GUARD_HIGH_LOW == dest_fld)
            {
                if (FLD.GUARD_HIGH_LOW == dest_fld) { do_sat = false; }
                dest_fld = FLD.FULL;
            }
            // Through pop, do_sat is only true for HIGH or FULL, so this error is reachable only
            // from direct callers that pass another field.
            if (do_sat && FLD.HIGH != dest_fld && FLD.FULL != dest_fld)
            {
                reportError("Saturation can only be applied to self-split registers for writes to 'H' or 'F'", inf);
                return null;
            }
            opcode op = fields[POP_AB]._opcode |
                    opm(inf, fields[POP_AB], "skip", skip) |
                    opm(inf, fields[POP_AB], "dst", Rd5(dest)) |
                    opm(inf, fields[POP_AB], "dst_fmt", dest_fld) |
                    opm(inf, fields[POP_AB], "sat_en", do_sat) |
                    opr(inf, fields[POP_AB], "dst_reg", REG_IW(dest)) |
                    opm(inf, fields[POP_AB], "IXI", !pre_inc) |
                    opr(inf, fields[POP_AB], "offset", offset);

            return op;
        }

        /// <summary>
        /// Pop into one to three registers of the X/Y/MISC group, encoded with an address mode
        /// derived from the register count.
        /// </summary>
        public opcode pop_xym(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, params Enum[] dest)
        {
            if (fields[POP_XYM] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }

            // Array.Sort reorders the array in place, by the enums' underlying values, so a caller
            // passing an explicit array sees it sorted afterwards; elements of different enum
            // types make the sort throw.
            Array.Sort(dest);
            // dst2 defaults to the Rd5 form of the lowest register after sorting.
            REG dd = Rd5((REG)dest[0]);
            // With exactly two registers, if the higher one is MISC or beyond, dst2 is forced to
            // Y.
            if (dest.Length == 2 && (REG)dest[1] >= REG.MISC)
            {
                dd = REG.Y;
            }
            // One register gives MODE 8, two give 9, three give 10.
            int addr_mode = dest.Length - 1; // 1, 2, 3 address modes
            opcode op = fields[POP_XYM]._opcode |
                    opm(inf, fields[POP_XYM], "skip", skip) |
                    opm(inf, fields[POP_XYM], "dst2", dd) |
                    opm(inf, fields[POP_XYM], "addrmode", (MODE)(8 + addr_mode)) |
                    opm(inf, fields[POP_XYM], "dst", dest) |
                    opm(inf, fields[POP_XYM], "IXI", !pre_inc) |
                    opr(inf, fields[POP_XYM], "offset", offset);

            return op;
        }

        /// <summary>
        /// Pop into AB or XY, using the same two-way width collapse as store_complex.
        /// </summary>
        public opcode pop_complex(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG dest, FLD dest_width, bool do_sat)
        {
            if (fields[POP_COMPLEX] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            // For example FULL becomes DOUBLE_WIDTH; the result is written to the "src_fmt" field
            // even though this is a pop.
            if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width) { dest_width = FLD.DOUBLE_WIDTH; }
            else { dest_width = FLD.SINGLE_WIDTH; }
            opcode op = fields[POP_COMPLEX]._opcode |
                    opm(inf, fields[POP_COMPLEX], "skip", skip) |
                    opm(inf, fields[POP_COMPLEX], "dst", Rd5(dest)) |
                    opm(inf, fields[POP_COMPLEX], "src_fmt", dest_width) |
                    opm(inf, fields[POP_COMPLEX], "sat_en", do_sat) |
                    opr(inf, fields[POP_COMPLEX], "dst_reg", REG_IW(dest)) |
                    opm(inf, fields[POP_COMPLEX], "IXI", !pre_inc) |
                    opr(inf, fields[POP_COMPLEX], "offset", offset);

            return op;
        }

        /// <summary>
        /// Mirror of pop for the source side: same selection of field, saturation defaults and
        /// dispatch, ending at the push builders.
        /// </summary>
        public opcode push(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, params Enum[] srcs)
        {
            // No sources means no instruction and no error.
            if (srcs.Length == 0) { return null; }
            FLD sfld = FLD.HIGH;
            if (srcs.Length > 1)
            {
                // Any non-FLD second element routes the whole array to push_xym as a
                // multi-register push.
                if (srcs[1] is FLD) { sfld = (FLD)srcs[1]; }
                else { return push_xym(inf, skip, offset, pre_inc, srcs); }
            }
            REG sx = (REG)srcs[0];
            REG r = Rd5(sx);
            bool do_sat = false;
            // Registers outside the listed cases return null silently.
            switch (r)
            {
                case REG.X:
                case REG.Y:
                case REG.MISC:
                    return push_xym(inf, skip, offset, pre_inc, sx);
                case REG.IX:
                case REG.BS:
                case REG.LN:
                case REG.MD:
                    return push_iblm(inf, skip, offset, pre_inc, sx);
                case REG.A:
                case REG.B:
                    // A and B saturate on HIGH or FULL, so a bare "push A" saturates by default.
                    do_sat = (FLD.HIGH == sfld || FLD.FULL == sfld);
                    return push_ab(inf, skip, offset, pre_inc, sx, sfld, do_sat);
                case REG.AB:
                case REG.XY:
                    // AB and XY saturate on HIGH or HIGH_LOW only.
                    do_sat = (FLD.HIGH == sfld || FLD.HIGH_LOW == sfld);
                    return push_complex(inf, skip, offset, pre_inc, sx, sfld, do_sat);
            }
            return null;
        }

        /// <summary>
        /// Push from the IX/BS/LN/MD group with guard cleared; the offset check and the inverted
        /// "IXI" follow pop_iblm.
        /// </summary>
        public opcode push_iblm(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG src)
        {
            if (fields[PUSH_R] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            opcode op = fields[PUSH_R]._opcode |
                    opm(inf, fields[PUSH_R], "skip", skip) |
                    opm(inf, fields[PUSH_R], "guard", false) |
                    opm(inf, fields[PUSH_R], "src", Rd5(src)) |
                    opr(inf, fields[PUSH_R], "src_reg", REG_IW(src)) |
                    opm(inf, fields[PUSH_R], "IXI", !pre_inc) |
                    opr(inf, fields[PUSH_R], "offset", offset);

            return op;
        }

        /// <summary>
        /// Guarded variant of push_iblm: src is fixed to IX and src_ix goes straight into
        /// "src_reg".
        /// </summary>
        public opcode push_pointer(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, int src_ix)
        {
            if (fields[PUSH_R] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            opcode op = fields[PUSH_R]._opcode |
                    opm(inf, fields[PUSH_R], "skip", skip) |
                    opm(inf, fields[PUSH_R], "guard", true) |
                    opm(inf, fields[PUSH_R], "src", REG.IX) |
                    opr(inf, fields[PUSH_R], "src_reg", src_ix) |
                    opm(inf, fields[PUSH_R], "IXI", !pre_inc) |
                    opr(inf, fields[PUSH_R], "offset", offset);

            return op;
        }


        /// <summary>
        /// Push from A or B, following the same field rewrite and saturation rule as pop_ab.
        /// </summary>
        public opcode push_ab(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG src, FLD src_fld, bool do_sat)
        {
            if (fields[PUSH_AB] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            // GUARD_HIGH_LOW clears saturation before both forms become FULL, so the check below
            // never rejects them.
            if (FLD.HIGH_LOW == src_fld || FLD.GUARD_HIGH_LOW == src_fld)
            {
                if (FLD.GUARD_HIGH_LOW == src_fld) { do_sat = false; }
                src_fld = FLD.FULL;
            }
            // Any field other than HIGH or FULL combined with saturation is rejected with an error
            // and null.
            if (do_sat && FLD.HIGH != src_fld && FLD.FULL != src_fld)
            {
                reportError("Saturation can only be applied to self-split registers for writes to 'H' or 'F'", inf);
                return null;
            }
            opcode op = fields[PUSH_AB]._opcode |
                    opm(inf, fields[PUSH_AB], "skip", skip) |
                    opm(inf, fields[PUSH_AB], "src", Rd5(src)) |
                    opm(inf, fields[PUSH_AB], "src_fmt", src_fld) |
                    opm(inf, fields[PUSH_AB], "sat_en", do_sat) |
                    opr(inf, fields[PUSH_AB], "src_reg", REG_IW(src)) |
                    opm(inf, fields[PUSH_AB], "IXI", !pre_inc) |
                    opr(inf, fields[PUSH_AB], "offset", offset);

            return op;
        }

        /// <summary>
        /// Push from one to three X/Y/MISC registers; it sorts in place like pop_xym, so the
        /// caller's array may be reordered.
        /// </summary>
        public opcode push_xym(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, params Enum[] src)
        {
            if (fields[PUSH_XYM] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }

            Array.Sort(src);
            REG dd = Rd5((REG)src[0]);
            // Two sources whose higher one is MISC or later force "src2" to Y; otherwise src2 is
            // the Rd5 form of the lowest source.
            if (src.Length == 2 && (REG)src[1] >= REG.MISC)
            {
                dd = REG.Y;
            }
            // Sorting must happen before this line and before "src" is encoded, so the register
            // order in the word matches MODE 8, 9 or 10.
            int addr_mode = src.Length - 1; // 1, 2, 3 address modes
            opcode op = fields[PUSH_XYM]._opcode |
                    opm(inf, fields[PUSH_XYM], "skip", skip) |
                    opm(inf, fields[PUSH_XYM], "src2", dd) |
                    opm(inf, fields[PUSH_XYM], "addrmode", (MODE)(8 + addr_mode)) |
                    opm(inf, fields[PUSH_XYM], "src", src) |
                    opm(inf, fields[PUSH_XYM], "IXI", !pre_inc) | 
                    opr(inf, fields[PUSH_XYM], "offset", offset);

            return op;
        }

        /// <summary>
        /// Push from AB or XY; HIGH or SINGLE_WIDTH encode as SINGLE_WIDTH and everything else as
        /// DOUBLE_WIDTH, after the offset range check.
        /// </summary>
        public opcode push_complex(IErrorInfo inf, SKIP skip, int offset, bool pre_inc, REG src, FLD src_width, bool do_sat)
        {
            if (fields[PUSH_COMPLEX] == null) { return null; }
            if (offset > 127 || offset < -128)
            {
                string err = String.Format("IX offset value {0} is out of range (-128 - 127)", offset);
                reportError(err, inf);
                return null;
            }
            if (FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width) { src_width = FLD.DOUBLE_WIDTH; }
            else { src_width = FLD.SINGLE_WIDTH; }
            opcode op = fields[PUSH_COMPLEX]._opcode |
                    opm(inf, fields[PUSH_COMPLEX], "skip", skip) |
                    opm(inf, fields[PUSH_COMPLEX], "src", Rd5(src)) |
                    opm(inf, fields[PUSH_COMPLEX], "src_fmt", src_width) |
                    opm(inf, fields[PUSH_COMPLEX], "sat_en", do_sat) |
                    opr(inf, fields[PUSH_COMPLEX], "src_reg", REG_IW(src)) |
                    opm(inf, fields[PUSH_COMPLEX], "IXI", !pre_inc) |
                    opr(inf, fields[PUSH_COMPLEX], "offset", offset);

            return op;
        }
    }
}
