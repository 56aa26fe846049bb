/*
 * Builds encoded Sigma300 instruction words for skips, data-address-generator operations, register
 * moves and multiplies. Each builder looks up an instruction template in fields by key and starts
 * from its base _opcode. It then ORs in the bit patterns that assign_opcode, makeNumberedOpcode or
 * makeBooleanOpcode produce for each named field, taking register kinds from regType and register
 * indices from regNumber. moves is the entry point for single-register transfers: it classifies
 * both operands and forwards to one moves_* builder. A null result means either no template was
 * found or no builder covers that pair of register kinds.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace Sigma300
{
    public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions
    {
        #region SKIP Instructions
        /// <summary>
        /// Encodes a skip from the "skip" template: the base opcode plus the skip mode, the
        /// conditional ALU operand selector taken straight from alu, and the termination condition.
        /// </summary>
        public opcode skip(IErrorInfo inf, SKIP skip, REG alu, COND condition)
        {
            // A null template ends the method before any field helper runs, so inf receives
            // nothing from this call and the caller gets null instead of a word.
            Instr instr = fields["skip"];
            if (instr == null)
            {
                return null;
            }

            // The fields are combined with OR, so their order does not matter. Each helper's bits
            // must land in separate positions of the word: overlapping values would merge silently
            // with no error.
            opcode rslt =
                (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Conditional ALU Operand Select", alu)
                | (uint)assign_opcode(inf, instr, "Termination Condition", condition)
                );
            return rslt;
        }
        #endregion

        #region DM/PM Process Function
        /// <summary>
        /// Encodes an index-register update by a literal offset. Only regNumber(index) is written,
        /// so the register group is implied by the template rather than stored in the word.
        /// </summary>
        public opcode dag_offset(IErrorInfo inf, SKIP skip, REG index, int offset)
        {
            Instr instr = fields["dag_offset"];
            if (instr == null)
            {
                return null;
            }

            // The offset goes through makeNumberedOpcode like a register index, so that helper
            // decides how the value is placed in, or fitted to, the "Offset Value" field.
            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)makeNumberedOpcode(inf, instr, "Index Register", regNumber(index))
                | (uint)makeNumberedOpcode(inf, instr, "Offset Value", offset)
                );
            return rslt;
        }

        /// <summary>
        /// Same encoding as dag_offset but with no offset field, so the word holds only the skip
        /// mode and the index register number.
        /// </summary>
        public opcode dag_modify(IErrorInfo inf, SKIP skip, REG index)
        {
            Instr instr = fields["dag_modify"];
            if (instr == null)
            {
                return null;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)makeNumberedOpcode(inf, instr, "Index Register", regNumber(index))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes a bit-reverse operation on register md. Only its number is written to
        /// "Bit-Reverse Register"; its type is not checked here.
        /// </summary>
        public opcode dag_bitrev(IErrorInfo inf, SKIP skip, REG md)
        {
            Instr instr = fields["dag_bitrev"];
            if (instr == null)
            {
                return null;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)makeNumberedOpcode(inf, instr, "Bit-Reverse Register", regNumber(md))
                );
            return rslt;
        }
        #endregion

        #region Data Transfer Functions
        /// <summary>
        /// Routes a single-register move by the kinds of both operands. For example, an A-kind
        /// source and an MD-kind destination go to moves_ab_to_iblm, which takes no destination
        /// field, so dest_fld is dropped on that path.
        /// </summary>
        public opcode moves(IErrorInfo inf, SKIP skip, REG src, FLD src_fld, REG dest, FLD dest_fld)
        {
            REG src_type = regType(src);
            REG dest_type = regType(dest);

            // A and B sources can reach all three destination groups and are the only ones whose
            // source field selector is passed on.
            if ((src_type == REG.A || src_type == REG.B))
            {
                if (dest_type == REG.A || dest_type == REG.B)
                {
                    return moves_ab_to_ab(inf, skip, src, src_fld, dest, dest_fld);
                }
                else if (dest_type == REG.IX || dest_type == REG.BS || dest_type == REG.LN || dest_type == REG.MD)
                {
                    return moves_ab_to_iblm(inf, skip, src, src_fld, dest);
                }
                else if (dest_type == REG.X || dest_type == REG.Y || dest_type == REG.MISC)
                {
                    return moves_ab_to_xy(inf, skip, src, src_fld, dest);
                }
            }
            else if ((src_type == REG.X || src_type == REG.Y || src_type == REG.MISC))
            {
                if (dest_type == REG.A || dest_type == REG.B)
                {
                    return moves_xym_to_ab(inf, skip, src, dest, dest_fld);
                }
                else if (dest_type == REG.X || dest_type == REG.Y || dest_type == REG.MISC)
                {
                    return moves_xy_to_xy(inf, skip, src, dest);
                }
            }
            else if (src_type == REG.IX || src_type == REG.BS || src_type == REG.LN || src_type == REG.MD)
            {
                if (dest_type == REG.A || dest_type == REG.B)
                {
                    return moves_iblm_to_ab(inf, skip, src, dest, dest_fld);
                }
                else if (dest_type == REG.IX || dest_type == REG.BS || dest_type == REG.LN || dest_type == REG.MD)
                {
                    return moves_iblm_to_iblm(inf, skip, src, dest);
                }
            }
            // Any pairing not matched above, including source kinds outside the three groups,
            // reaches here and yields null without calling inf.
            return null;
        }

        /// <summary>
        /// Encodes a move from an IX/BS/LN/MD register into an A or B register. Kind and number are
        /// written separately for both operands, plus the destination field selector.
        /// </summary>
        public opcode moves_iblm_to_ab(IErrorInfo inf, SKIP skip, REG src, REG dest, FLD dest_fld)
        {
            Instr instr = fields["moves_iblm_to_ab"];
            if (instr == null)
            {
                return null;
            }

            // HIGH_LOW and GUARD_HIGH_LOW are folded into FULL before encoding, so these three
            // selectors produce the same "ALU Output Field" bits.
            if (dest_fld == FLD.HIGH_LOW || dest_fld == FLD.GUARD_HIGH_LOW)
            {
                dest_fld = FLD.FULL;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "ALU Output Field", dest_fld)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Same field layout as moves_iblm_to_ab, but with an X, Y or MISC source and its own
        /// template key.
        /// </summary>
        public opcode moves_xym_to_ab(IErrorInfo inf, SKIP skip, REG src, REG dest, FLD dest_fld)
        {
            Instr instr = fields["moved_xym_to_ab"];
            if (instr == null)
            {
                return null;
            }

            if (dest_fld == FLD.HIGH_LOW || dest_fld == FLD.GUARD_HIGH_LOW)
            {
                dest_fld = FLD.FULL;
            }

            // The source register's kind is written as-is, so one template covers X, Y and MISC
            // sources as long as "Source Reg" has a code for each.
            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "ALU Output Field", dest_fld)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes an A/B to A/B move; this is the only single-move builder that writes both a
        /// source field selector and a destination field selector.
        /// </summary>
        public opcode moves_ab_to_ab(IErrorInfo inf, SKIP skip, REG src, FLD src_fld, REG dest, FLD dest_fld)
        {
            Instr instr = fields["moved_ab_to_ab"];
            if (instr == null)
            {
                return null;
            }

            // Each selector is normalized on its own. For example, a GUARD_HIGH_LOW destination
            // with a HIGH source becomes FULL and HIGH respectively.
            if (dest_fld == FLD.HIGH_LOW || dest_fld == FLD.GUARD_HIGH_LOW)
            {
                dest_fld = FLD.FULL;
            }
            if (src_fld == FLD.HIGH_LOW || src_fld == FLD.GUARD_HIGH_LOW)
            {
                src_fld = FLD.FULL;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "ALU Output Field", dest_fld)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "ALU Source Reg Field", src_fld)
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes a move within the IX/BS/LN/MD group. No field selectors are involved, only the
        /// kind and number of each operand.
        /// </summary>
        public opcode moves_iblm_to_iblm(IErrorInfo inf, SKIP skip, REG src, REG dest)
        {
            Instr instr = fields["moves_iblm_to_iblm"];
            if (instr == null)
            {
                return null;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes an A/B register into an IX/BS/LN/MD register. Only the source field selector is
        /// encoded, after the same HIGH_LOW and GUARD_HIGH_LOW to FULL folding.
        /// </summary>
        public opcode moves_ab_to_iblm(IErrorInfo inf, SKIP skip, REG src, FLD src_fld, REG dest)
        {
            Instr instr = fields["moves_ab_to_iblm"];
            if (instr == null)
            {
                return null;
            }

            if (src_fld == FLD.HIGH_LOW || src_fld == FLD.GUARD_HIGH_LOW)
            {
                src_fld = FLD.FULL;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "ALU Source Reg Field", src_fld)
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes a single move among X, Y and MISC registers from the "moves_xym_to_xym"
        /// template, with kind and number for both operands.
        /// </summary>
        public opcode moves_xy_to_xy(IErrorInfo inf, SKIP skip, REG src, REG dest)
        {
            Instr instr = fields["moves_xym_to_xym"];
            if (instr == null)
            {
                return null;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes an A/B source into an X, Y or MISC register. The source field selector is
        /// encoded after folding, and the destination kind and number are written separately.
        /// </summary>
        public opcode moves_ab_to_xy(IErrorInfo inf, SKIP skip, REG src, FLD src_fld, REG dest)
        {
            Instr instr = fields["moved_ab_to_xym"];
            if (instr == null)
            {
                return null;
            }

            if (src_fld == FLD.HIGH_LOW || src_fld == FLD.GUARD_HIGH_LOW)
            {
                src_fld = FLD.FULL;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "ALU Source Reg Field", src_fld)
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes a dual move in which two source registers go to two destination registers. Each
        /// pair is passed whole to assign_opcode rather than as separate kind and number fields.
        /// </summary>
        public opcode moved_xy_to_xy(IErrorInfo inf, SKIP skip, REG src0, REG src1, REG dest0, REG dest1)
        {
            Instr instr = fields["moved_xym_to_xym"];
            if (instr == null)
            {
                return null;
            }

            // Pairs are sorted by enum value so that (src1, src0) and (src0, src1) give the same
            // word; "Source REG Pair" is therefore only ever looked up with the smaller value
            // first.
            if (src0 > src1)
            {
                REG sel = src0;
                src0 = src1;
                src1 = sel;
            }

            // The destination pair is sorted the same way, independently of the sources, so which
            // source feeds which destination is not kept in the encoding.
            if (dest0 > dest1)
            {
                REG sel = dest0;
                dest0 = dest1;
                dest1 = sel;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination REG Pair", dest0, dest1)
                | (uint)assign_opcode(inf, instr, "Source REG Pair", src0, src1)
                );
            return rslt;
        }

        /// <summary>
        /// Encodes one A/B source into a pair of X/Y/MISC destinations, with a saturation flag set
        /// through makeBooleanOpcode. No source field selector is taken.
        /// </summary>
        public opcode moved_ab_to_xy(IErrorInfo inf, SKIP skip, REG src, Boolean do_sat, REG dest0, REG dest1)
        {
            Instr instr = fields["moved_ab_to_xym"];
            if (instr == null)
            {
                return null;
            }

            // As in moved_xy_to_xy, the destination pair is put in ascending enum order so either
            // argument order produces the same "Destination REG Pair" bits.
            if (dest0 > dest1)
            {
                REG sel = dest0;
                dest0 = dest1;
                dest1 = sel;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination REG Pair", dest0, dest1)
                | (uint)makeBooleanOpcode(inf, instr, "Saturation Mode", do_sat)
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Uses the same kind-and-number layout as the single moves but its own "moved_complex"
        /// template; the operands' kinds are not checked here.
        /// </summary>
        public opcode moved_complex(IErrorInfo inf, SKIP skip, REG src, REG dest)
        {
            Instr instr = fields["moved_complex"];
            if (instr == null)
            {
                return null;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }

        /// <summary>
        /// Encodes an A/B source into a misc destination. Unlike the other builders, "Destination
        /// Reg" is given dest itself rather than regType(dest), and no destination number is
        /// written.
        /// </summary>
        public opcode moved_ab_to_misc(IErrorInfo inf, SKIP skip, REG src, FLD src_fld, REG dest)
        {
            Instr instr = fields["moved_ab_to_misc"];
            if (instr == null)
            {
                return null;
            }

            // Only the source selector is folded to FULL, since this move has no destination field
            // selector.
            if (src_fld == FLD.HIGH_LOW || src_fld == FLD.GUARD_HIGH_LOW)
            {
                src_fld = FLD.FULL;
            }

            opcode rslt = (opcode)((uint)instr._opcode
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", dest)
                | (uint)assign_opcode(inf, instr, "ALU Source Reg Field", src_fld)
                | (uint)assign_opcode(inf, instr, "Source Reg", regType(src))
                | (uint)makeNumberedOpcode(inf, instr, "Source Register Number", regNumber(src))
                );
            return rslt;
        }
        #endregion

        #region Proccess Functions
        /// <summary>
        /// Encodes a multiply: MODE.SINGLE selects the "mult" template and every other mode selects
        /// "dmult". Fields are then added in three OR stages into rslt.
        /// </summary>
        public opcode mult(IErrorInfo inf, SKIP skip, REG src0, REG src1, REG dest, MODE precision)
        {
            Instr instr = null;
            if (MODE.SINGLE == precision)
            {
                instr = fields["mult"];
            }
            else
            {
                instr = fields["dmult"];
            }

            if (instr == null)
            {
                return null;
            }

            opcode rslt = instr._opcode;
            rslt = (opcode)((uint)rslt
                | (uint)assign_opcode(inf, instr, "skip", skip)
                | (uint)assign_opcode(inf, instr, "Destination Reg", regType(dest))
                | (uint)makeNumberedOpcode(inf, instr, "Destination Register Number", regNumber(dest))
                );

            // In a non-single-precision multiply whose first operand has kind XY, the operand
            // selector is X_Y instead of that kind. In all other cases it is regType(src0), so a
            // single-precision XY operand is encoded as XY.
            if (MODE.SINGLE != precision && regType(src0) == REG.XY)
            {
                rslt = (opcode)((uint)rslt | (uint)assign_opcode(inf, instr, "MAU Operand Select", REG.X_Y));
            }
            else
            {
                rslt = (opcode)((uint)rslt | (uint)assign_opcode(inf, instr, "MAU Operand Select", regType(src0)));
            }

            // Numbers for both operands are written even when the X_Y selector was chosen, so
            // src0's register number is still encoded alongside that selector.
            rslt = (opcode)((uint)rslt
                | (uint)makeNumberedOpcode(inf, instr, "MAU Operand Number", regNumber(src0))
                | (uint)assign_opcode(inf, instr, "MAU Source 1", regType(src1))
                | (uint)makeNumberedOpcode(inf, instr, "MAU Number of Source 1", regNumber(src1))
                );

            return rslt;
        }
        #endregion
    }
}
