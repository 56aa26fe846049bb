using System;

namespace Sigma300
{
    /// <summary>
    /// This partial class provides functions that assemble the Sigma300 DSP's machine language opcodes from
    /// high-level language constructs. If you are interested in seeing the composition of the opcodes, and understanding
    /// DSP programming, this is the best way to do it. The "opcode" object is a 64-bit value that gets assembled into
    /// eight 8-bit instructions for the DSP.
    /// </summary>
    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        // Most of the opcode assembly is done through data-driven logic -- the class variable fields
        // maps the class name of each opcode (i.e. "loadia_ab") to an Instr object instance, which holds
        // the info about the encoding of each opcode (what value to assign to each field, etc.).

        /// <summary>
        /// Opcode to load 24-bit value from addressed memory location into an accumulator (A or B), or
        /// to transfer a value between A and B.
        ///     loadia(skip, Ix, pre_inc, Data[Ix++], dest) - transform IA input to client
        ///     loadia(skip, Ix, pre_inc, Data[Ix++], dest) - transform IA input to client, with signed right-shift to 24 bits at end
        ///     loadia(skip, Ix, !pre_inc, Data[Ix], dest) - transfer
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="src_ix">index register used for addressing input data</param>
        /// <param name="src_mem">what memory space to read from: DM or PM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (src_ix)</param>
        /// <param name="dest">destination: register A or B</param>
        /// <param name="dest_fld">which parts of A or B register to load: high, full, low, etc.</param>
        /// <param name="sign_ext">when loading /PM, high 16 bits of A/B are filled by sign extension</param>
        /// <returns>assembled opcode</returns>
        public opcode loadia_ab(IErrorInfo inf, SKIP skip, REG src_ix, MEM src_mem, int offset, bool pre_inc, bool modify, REG dest, FLD dest_fld, bool sign_ext)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["loadia_ab"];
            if (xr == null) return null;

            // pick later instance from overlapped enum members
            if (FLD.HIGH_LOW == dest_fld || FLD.GUARD_HIGH_LOW == dest_fld)
            {
                // GUARD_HIGH_LOW folds into FULL here with sign extension forced off. HIGH_LOW
                // keeps the caller's sign_ext. This step must come before the checks below, which
                // only know HIGH and FULL.
                if (FLD.GUARD_HIGH_LOW == dest_fld) sign_ext = false;
                dest_fld = FLD.FULL;
            }

            // sanity checks
            if (sign_ext && FLD.HIGH != dest_fld && FLD.FULL != dest_fld)
            {
                reportError("sign extension ignored for non-high part destination register", inf);
                return null;
            }
            // A full-width load from PM needs sign extension to fill the upper bits. Without it,
            // the request is refused.
            if (src_mem == MEM.PM && !sign_ext && dest_fld == FLD.FULL)
            {
                reportError("program memory contains 16-bit values", inf);
                return null;
            }

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                // Modify mode takes no real offset, so -128 is stored as a marker. It fits the
                // 8-bit field because the range test below exempts it when modify is set.
                offset = -128;
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            opcode opnew = new opcode32();
            opnew |= EncodeEnumField(inf, xr, "skip", skip);
            n++;
            opnew |= EncodeEnumField(inf, xr, "DestRegSel", RegisterGroup(dest));
            n++;
            opnew |= EncodeEnumField(inf, xr, "DestFld", dest_fld);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/sgexEn", sign_ext);
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest));
            n++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src_ix));
            n++;

            // if offset is too big to fit in 8 bits, need a deferaddr() instruction instead
            if (offset > 127 || (offset < -127 && !modify))
            {
                // The two bytes hold a signed 16-bit value, so the offset is limited to plus or
                // minus 32767. -32768 is rejected even though it would encode.
                if (offset > 32767 || offset < -32767)
                {
                    string msg = string.Format("address offset {0} is too big (16 bits maximum)", offset);
                    reportError(msg, inf);
                    return null;
                }
                // From here on, xr refers to the deferaddr encoding. The later field lookups must
                // use its field names ("Address1", "Address0"), not the "DataMemAdd" field of
                // loadia_ab.
                xr = fields["deferaddr"];
                // The deferaddr base opcode replaces the loadia_ab base opcode. The fields ORed in
                // before this point were looked up against loadia_ab and keep their positions.
                opnew |= xr._opcode;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n++;
                opnew |= EncodeEnumField(inf, xr, "/memSel", src_mem);
                n++;
                // Address1 takes the high byte and Address0 the low byte of the 16-bit offset. For
                // example, 300 (0x012C) gives Address1 = 0x01 and Address0 = 0x2C. A negative
                // offset such as -200 becomes two's complement: Address1 = 0xFF and Address0 =
                // 0x38.
                opnew |= EncodeIntField(inf, xr, "Address1", (offset >> 8) & 0xff);
                n++;
                opnew |= EncodeIntField(inf, xr, "Address0", (offset >> 0) & 0xff);
                n++;
            }
            else
            {
                opnew |= xr._opcode;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n++;
                opnew |= EncodeEnumField(inf, xr, "/memSel", src_mem);
                n++;
                opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
                n++;
            }
            return opnew;
        }

        /// <summary>
        /// Opcode to load up to 8 values from memory into 24-bit registers.
        ///     loadia(skip, Ix, !pre_inc, Data[Ix], {X} OR {X,Y} OR {M0,M1,M2,M3,M4})
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="src_ix">index register used for addressing input data</param>
        /// <param name="src_mem">what memory space to read from: DM or PM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (src_ix)</param>
        /// <param name="dest">destination registers: X, XY, or M0-M4</param>
        /// <returns>assembled opcode</returns>
        public opcode loadia_xym(
            IErrorInfo inf,
            SKIP skip,
            REG src_ix,
            MEM src_mem,
            int offset,
            bool pre_inc,
            bool modify,
            params System.Enum[] dest)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["loadia_xym"];
            if (xr == null) return null;

            // "dest" is an unordered collection of registers; sort it, and take the first one as CommonReg
            Array.Sort(dest);
            // Sorting puts the lowest register first, so dest[0] decides the register class used
            // for DestRegSel. Array.Sort on System.Enum values orders them by their underlying
            // value.
            REG CommonReg = RegisterGroup((REG)dest[0]);
            // For a pair whose second register sorts at or after BS, the class is forced to Y.
            // Either way, the first element's class alone does not select the encoding.
            if (dest.Length == 2 && (REG)dest[1] >= REG.BS) CommonReg = REG.Y;
            // The count field below is 8 + n, so one register encodes as 8, two as 9, and so on.
            // An empty dest array would throw at dest[0] before this point is reached.
            int n = dest.Length - 1;

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            // sanity check
            if (src_mem == MEM.PM && dest.Length > 2)
            {
                reportError("at most 2 registers can be loaded at a time from progam memory", inf);
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n1 = 0;
            opcode opnew = new opcode32();
            opnew |= EncodeEnumField(inf, xr, "skip", skip);
            n1++;
            opnew |= EncodeEnumField(inf, xr, "DestRegSel", CommonReg);
            n1++;
            // DestRegCount is passed as a MODE value built from the register count, so the field
            // lookup happens by enum value.
            opnew |= EncodeEnumField(inf, xr, "DestRegCount", (MODE)(8 + n));
            n1++;
            // The whole dest array is passed to the same "DestRegSel" field, after the single
            // CommonReg value was ORed in above.
            opnew |= EncodeEnumField(inf, xr, "DestRegSel", dest);
            n1++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src_ix));
            n1++;

            // if offset is too big to fit in 8 bits, need a deferaddr() instruction instead
            if (offset > 127 || (offset < -127 && !modify))
            {
                if (offset > 32767 || offset < -32767)
                {
                    string msg = string.Format("address offset {0} is too big (16 bits maximum)", offset);
                    reportError(msg, inf);
                    return null;
                }
                xr = fields["deferaddr"];
                opnew |= xr._opcode;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n1++;
                opnew |= EncodeEnumField(inf, xr, "/memSel", src_mem);
                n1++;
                opnew |= EncodeIntField(inf, xr, "Address1", (offset >> 8) & 0xff);
                n1++;
                opnew |= EncodeIntField(inf, xr, "Address0", (offset >> 0) & 0xff);
                n1++;
            }
            else
            {
                opnew |= xr._opcode;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n1++;
                opnew |= EncodeEnumField(inf, xr, "/memSel", src_mem);
                n1++;
                opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
                n1++;
            }
            return opnew;
        }

        /// <summary>
        /// Opcode to load 24-bit value from addressed memory location into a destination register:
        ///     loadia(skip, Ix, pre_inc, Data[Ix++], {A, B, AB, XY})
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="src_ix">index register, used for addressing input data</param>
        /// <param name="src_mem">what memory to read from: DM or PM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (src_ix)</param>
        /// <param name="revbinary">TRUE(1) for reverse binary addressing (for FFTs, bit-reverse N), FALSE(0) otherwise</param>
        /// <param name="dest">destination register: A, B, AB, XY</param>
        /// <param name="dest_width">which parts of XY, A, or B register to load: high, low, or full</param>
        /// <param name="sign_ext">high 16 bits of A, B filled by sign extension</param>
        /// <returns>assembled opcode</returns>
        public opcode loadia_complex(
            IErrorInfo inf,
            SKIP skip,
            REG src_ix,
            MEM src_mem,
            int offset,
            bool pre_inc,
            bool modify,
            bool revbinary,
            REG dest,
            FLD dest_width,
            bool sign_ext)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["loadia_complex"];
            if (xr == null) return null;

            // sanity checks
            if (src_mem == MEM.PM && FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width)
            {
                reportError("program memory locations are only 16 bits; can use high or single part of destination", inf);
                return null;
            }

            // load single or double width; e.g. for /PM would load only 1 word
            if (FLD.HIGH != dest_width && FLD.SINGLE_WIDTH != dest_width)
            {
                dest_width = FLD.DOUBLE_WIDTH; // loads 2 words - high and low
            }
            else dest_width = FLD.SINGLE_WIDTH; // loads 1 word - high only

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            // if offset is too big to fit in 8 bits, this instruction can't be used
            if (offset > 127 || (offset < -127 && !modify))
            {
                string msg = string.Format("address offset {0} is too big (8 bits maximum)", offset);
                reportError(msg, inf);
                return null;
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            // The base opcode is ORed in first here, because only the short form exists.
            opcode opnew = (xr._opcode | EncodeEnumField(inf, xr, "skip", skip));
            n++;
            opnew |= EncodeEnumField(inf, xr, "DestRegSel", RegisterGroup(dest));
            n++;
            opnew |= EncodeBoolField(inf, xr, "/binRev", revbinary);
            n++;
            opnew |= EncodeEnumField(inf, xr, "DestFldWidth", dest_width);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/sgexEn", sign_ext);
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest));
            n++;
            opnew |= EncodeEnumField(inf, xr, "/memSel", src_mem);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
            n++;
            opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
            n++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src_ix));
            n++;

            return opnew;
        }

        /// <summary>
        /// Opcode to store 24-bit A & B accumulator values, or the XYM register values, to an
        /// addressed data memory location, and transform output from A, B accumulators.
        ///     Store up to 8 registers in program or data memory: storeia(skip, Ix, pre_inc, Data[Ix++], src) where src is any 1-8 of X, Y, M0, M1, M2, M3, M4.
        ///     Store up to 6 registers in data memory: storeia(skip, Ix, pre_inc, Data[Ix++], src) where src is any 1-6 of I0-I3, L0-L2.
        /// </summary>
        /// <inheritdoc cref="ISuperSyntaxFunctions.storeia"/>
        public opcode storeia(
            IErrorInfo inf,
            SKIP skip,
            REG dest_ix,
            MEM dest_mem,
            int offset,
            bool pre_inc,
            bool modify,
            params System.Enum[] src)
        {
            // With no source operands, nothing is emitted and no error is reported.
            if (src.Length == 0) return null;
            FLD src_fld = FLD.HIGH;
            // When a second operand exists and is an FLD, it names the part of a single register.
            // Any other second operand means a register list for the XYM form.
            if (src.Length > 1)
            {
                if (src[1] is FLD) src_fld = (FLD)src[1];
                else return storeia_xym(inf, skip, dest_ix, dest_mem, offset, pre_inc, modify, src);
            }

            // have only 1 source register

            REG src_reg = (REG)src[0];
            // Dispatch goes by register class, not by the register itself.
            REG src_cat = RegisterGroup(src_reg);
            bool sat = false;

            switch (src_cat)
            {
                case REG.X:
                case REG.Y:
                case REG.MISC:
                    return storeia_xym(inf, skip, dest_ix, dest_mem, offset, pre_inc, modify, src_reg);
                case REG.IX:
                case REG.BS:
                case REG.LN:
                case REG.MD:
                    return storeia_iblm(inf, skip, dest_ix, dest_mem, offset, pre_inc, modify, src_reg);
                case REG.A:
                case REG.B:
                    // For A and B, saturation is implied only for the HIGH or FULL parts.
                    sat = (FLD.HIGH == src_fld || FLD.FULL == src_fld);
                    return storeia_ab(inf, skip, dest_ix, dest_mem, offset, pre_inc, modify, src_reg, src_fld, sat);
                case REG.AB:
                case REG.XY:
                    // For AB and XY, saturation is implied for HIGH_LOW or HIGH, and
                    // reverse-binary addressing is always off.
                    sat = (FLD.HIGH_LOW == src_fld || FLD.HIGH == src_fld);
                    return storeia_complex(inf, skip, dest_ix, dest_mem, offset, pre_inc, modify, false, src_reg, src_fld, sat);
                // Any register class not listed here yields null without reporting an error.
                default:
                    return null;
            };
        }

        /// <summary>
        /// Opcode to store an I, L, B, or M register value to a data memory location.
        ///     storeia(skip, Ix, pre_inc, Data[Ix++], {I0, I1, I2, I3, L0, L1, L2, B0, B1, B2, B3, M0, M1, M2, M3, M4})
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="dest_ix">which index register is used for addressing the output data</param>
        /// <param name="dest_mem">which memory space to write: DM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index register pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (dest_ix)</param>
        /// <param name="src">which bit-40 register to use for the source: e.g. MD, I0-3, L0-2, B0-3, M0-4</param>
        /// <returns>assembled opcode</returns>
        public opcode storeia_iblm(
            IErrorInfo inf,
            SKIP skip,
            REG dest_ix,
            MEM dest_mem,
            int offset,
            bool pre_inc,
            bool modify,
            REG src)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["storeia_iblm"];
            if (xr == null) return null;

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            // if offset is too big to fit in 8 bits, this instruction can't be used
            if (offset > 127 || (offset < -127 && !modify))
            {
                string msg = string.Format("address offset {0} is too big (8 bits maximum)", offset);
                reportError(msg, inf);
                return null;
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            opcode opnew = (xr._opcode | EncodeEnumField(inf, xr, "skip", skip));
            n++;
            // For register stores, the /memSel flag is passed as false, while dest_mem is encoded
            // separately in the /DM field.
            opnew |= EncodeBoolField(inf, xr, "/memSel", false);
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcModReg", RegisterGroup(src));
            n++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src));
            n++;
            opnew |= EncodeEnumField(inf, xr, "/DM", dest_mem);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
            n++;
            opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest_ix));
            n++;

            return opnew;
        }

        /// <summary>
        /// Opcode to store an L or M register value to a DM memory location or PM memory location.
        ///     storeia(skip, Ix, pre_inc, Data[Ix++], {L0, L1, L2, M0, M1, M2, M3, M4})
        /// Note that I and B regs are not valid arguments for this opcode.
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="dest_ix">which index register is used for addressing output data memory</param>
        /// <param name="dest_mem">which memory space to write: DM or PM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index register pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (dest_ix)</param>
        /// <param name="src_ix">which other index register (src_ix) is used as the source: e.g. I0-I3, L0-L2, M0-M4</param>
        /// <returns>assembled opcode</returns>
        public opcode storeia_pointer(
            IErrorInfo inf,
            SKIP skip,
            REG dest_ix,
            MEM dest_mem,
            int offset,
            bool pre_inc,
            bool modify,
            int src_ix)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["storeia_iblm"];
            if (xr == null) return null;

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            // if offset is too big to fit in 8 bits, this instruction can't be used
            if (offset > 127 || (offset < -127 && !modify))
            {
                string msg = string.Format("address offset {0} is too big (8 bits maximum)", offset);
                reportError(msg, inf);
                return null;
            }

            // sanity check
            if (dest_mem == MEM.PM)
            {
                reportError("PM targets of pointer copies not supported", inf);
                return null;
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            opcode opnew = (xr._opcode | EncodeEnumField(inf, xr, "skip", skip));
            n++;
            opnew |= EncodeBoolField(inf, xr, "/memSel", true);        // DM always, so TRUE for DM
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcModReg", REG.IX);
            n++;
            // src_ix is an int and goes into the field as given, with no register-to-address
            // mapping.
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", src_ix);
            n++;
            opnew |= EncodeEnumField(inf, xr, "/DM", dest_mem);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
            n++;
            opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest_ix));
            n++;

            return opnew;
        }

        /// <summary>
        /// Opcode to store a value in an A or B accumulator to a data memory or program
        /// memory location, with optional transform on A or B.
        ///     storeia(skip, Ix, pre_inc, Data[Ix++], {sat(A), sat(B)})
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="dest_ix">index register used for addressing the destination data memory</param>
        /// <param name="dest_mem">memory space to write to: DM or PM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="pre_inc">index register pre or post increment</param>
        /// <param name="modify">modify (increment by N) the current index (dest_ix)</param>
        /// <param name="src">bit-40 source register: A or B</param>
        /// <param name="src_fld">source register's part, such as HIGH, LOW, HIGH_LOW, FULL, GUARD_HIGH_LOW</param>
        /// <param name="do_sat">saturate A or B before writing them; this only has an effect if HIGH, FULL, or GUARD_HIGH_LOW selected</param>
        /// <returns>assembled opcode</returns>
        public opcode storeia_ab(
            IErrorInfo inf,
            SKIP skip,
            REG dest_ix,
            MEM dest_mem,
            int offset,
            bool pre_inc,
            bool modify,
            REG src,
            FLD src_fld,
            bool do_sat)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["storeia_ab"];
            if (xr == null) return null;

            // pick later instance from overlapped enum members
            if (FLD.HIGH_LOW == src_fld || FLD.GUARD_HIGH_LOW == src_fld)
            {
                // As in loadia_ab, GUARD_HIGH_LOW becomes FULL without saturation, and HIGH_LOW
                // becomes FULL keeping do_sat. The checks below rely on this folding.
                if (FLD.GUARD_HIGH_LOW == src_fld) do_sat = false;
                src_fld = FLD.FULL;
            }

            // sanity checks
            if (do_sat && FLD.HIGH != src_fld && FLD.FULL != src_fld)
            {
                reportError("sat() operation only supported for high part or full of source", inf);
                return null;
            }
            // A full unsaturated value does not fit in 16-bit PM, so high() or sat() is required
            // there.
            if (dest_mem == MEM.PM && !do_sat && FLD.FULL == src_fld)
            {
                reportError("program memory only has 16 bits; use high() or sat()", inf);
                return null;
            }

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            opcode opnew = new opcode32();
            opnew |= EncodeEnumField(inf, xr, "skip", skip);
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcRegSel", RegisterGroup(src));
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcFld", src_fld);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/satEn", do_sat);
            n++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src));
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest_ix));
            n++;

            // if offset is too big to fit in 8 bits, need a deferaddr() instruction instead
            if (offset > 127 || (offset < -127 && !modify))
            {
                // The long form accepts offsets up to plus or minus 32767, split into two bytes as
                // in loadia_ab.
                if (offset > 32767 || offset < -32767)
                {
                    string msg = string.Format("address offset {0} is too big (16 bits maximum)", offset);
                    reportError(msg, inf);
                    return null;
                }
                // Switching xr to deferaddr means the /DM and /auto fields below come from that
                // encoding's layout.
                xr = fields["deferaddr"];
                opnew |= xr._opcode;
                // In this method, /DM is written before /auto, while the loads write /auto first.
                // The bits are ORed together, so the order does not change the result.
                opnew |= EncodeEnumField(inf, xr, "/DM", dest_mem);
                n++;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n++;
                opnew |= EncodeIntField(inf, xr, "Address1", (offset >> 8) & 0xff);
                n++;
                opnew |= EncodeIntField(inf, xr, "Address0", (offset >> 0) & 0xff);
                n++;
            }
            else
            {
                opnew |= xr._opcode;
                opnew |= EncodeEnumField(inf, xr, "/DM", dest_mem);
                n++;
                opnew |= EncodeBoolField(inf, xr, "/auto", !pre_inc);
                n++;
                opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
                n++;
            }
            return opnew;
        }

        /// <summary>
        /// Opcode to store an A or B accumulator value to a DM memory location, with optional transform (clipping) applied.
        /// </summary>
        /// <param name="skip">skip condition</param>
        /// <param name="dest_ix">index register used for addressing the destination data memory</param>
        /// <param name="dest_mem">memory space to write to: DM</param>
        /// <param name="offset">data memory address offset</param>
        /// <param name="modify">modify (increment by N) the current index (dest_ix)</param>
        /// <param name="src">bit-40 source register: A or B</param>
        /// <param name="src_width">HIGH, SINGLE_WIDTH, FULL, GUARD_HIGH_LOW, etc. -- which part of A or B to write</param>
        /// <param name="do_sat">saturate A or B before writing them</param>
        /// <returns>assembled opcode</returns>
        public opcode storeia_ab_clr(
            IErrorInfo inf,
            SKIP skip,
            REG dest_ix,
            MEM dest_mem,
            int offset,
            bool modify,
            REG src,
            FLD src_width,
            bool do_sat)
        {
            // look up the Instr (encoding data)
            Instr xr = fields["storeia_ab_clr"];
            if (xr == null) return null;

            // negative-power-of-2 offset means "don't care"
            if (modify)
            {
                offset = -128;
            }

            // if offset is too big to fit in 8 bits, this instruction can't be used
            if (offset > 127 || (offset < -127 && !modify))
            {
                string msg = string.Format("address offset {0} is too big (8 bits maximum)", offset);
                reportError(msg, inf);
                return null;
            }

            // load single or double width; e.g. for guard() would load only 16 bits
            if (FLD.GUARD_HIGH_LOW == src_width) do_sat = false;
            // Every part other than HIGH or SINGLE_WIDTH becomes DOUBLE_WIDTH. That includes LOW,
            // which is then stored as double width.
            if (FLD.HIGH != src_width && FLD.SINGLE_WIDTH != src_width)
            {
                src_width = FLD.DOUBLE_WIDTH; // loads 32 bits - high and low
            }
            else src_width = FLD.SINGLE_WIDTH; // loads 16 bits - high only

            //  now assemble the opcode; each of the following assignment ORs a 64-bit value into the
            //  64-bit variable `op` -- the low 8 bits of each ORed value corresponds to an instruction field
            //  name (i.e. "skip", "/PMI", "DestRegSel", "/DMD", "Ix"); some fields contain 2-16 bits, some are
            //  embedded in two instructions (i.e. think of them as 16 bit fields that happen to cross from instr0
            //  to instr1), and each equals the result of an interpretation (Fld) lookup, using the same field name.
            int n = 0;
            opcode opnew = (xr._opcode | EncodeEnumField(inf, xr, "skip", skip));
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcRegSel", RegisterGroup(src));
            n++;
            opnew |= EncodeEnumField(inf, xr, "SrcFldWidth", src_width);
            n++;
            opnew |= EncodeBoolField(inf, xr, "/satEn", do_sat);
            n++;
            opnew |= EncodeIntField(inf, xr, "SrcRegAddr", RegisterIndex(src));
            n++;
            opnew |= EncodeIntField(inf, xr, "DestRegAddr", RegisterIndex(dest_ix));
            n++;
            opnew |= EncodeEnumField(inf, xr, "/DM", dest_mem);
            n++;
            opnew |= EncodeIntField(inf, xr, "DataMemAdd", offset);
            n++;

            return opnew;
        }
    }
}
