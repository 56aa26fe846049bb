/*
 * Builds machine opcodes for multiply, conditional-move and ALU instructions. Each public method
 * looks up an instruction descriptor by name in the shared fields table and returns null when that
 * name has no entry. Otherwise it starts from the descriptor's base opcode and ORs in one encoded
 * value per operand field through encodeFieldEnum and encodeFieldInt. Register operands are
 * usually split into an alias field and an index field with regAlias and regIndex. Some methods
 * choose between descriptors, or rewrite operands from their numeric enum values, before encoding.
 * The add, sub, and and or methods are thin wrappers that fix the operation for the two general
 * ALU encoders.
 */
using System.Reflection.Emit;
using System.Diagnostics;

namespace Sigma300 {
public partial class OpcodeGen : ErrorReporter, ISuperSyntaxFunctions {
    /// <summary>
    /// Encodes a single complex multiply. The destination gets only an index field, while both
    /// sources get an alias field and an index field.
    /// </summary>
    public opcode
    mult_complex(IErrorInfo inf, SKIP skip,
		 REG src0, REG src1, REG dest, MODE mode)
    {
        // A missing descriptor ends the method with null before any field is encoded, so callers
        // have to check the result for null.
        Instr ri = fields["MULTIPLY_COMPLEX"];
        if (null == ri)
        {
            return null;
        }
        // A second source whose enum value is 16 or more is shifted down by 16 before its alias
        // and index are taken. For example, a value of 20 becomes 4, while values below 16 pass
        // through unchanged.
        if (16 <= (int)src1)
            src1 = 0 + (src1 - 16);

        // n is incremented once per encode call below and is not read in this method, so it does
        // not affect the opcode.
        int n = 0; /* Needed by macro */

        // The base opcode and every field are combined by bitwise OR, so the result is only
        // correct when the descriptor's fields occupy separate bits.
        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldEnum(inf, ri, "mod", mode); n++;

        op |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        op |=
          encodeFieldEnum(inf, ri, "s0r", regAlias(src0)); n++;

        op |=
          encodeFieldInt(inf, ri, "s0", regIndex(src0)); n++;

        op |=
          encodeFieldEnum(inf, ri, "s1r", regAlias(src1)); n++;

        op |=
          encodeFieldInt(inf, ri, "s1", regIndex(src1)); n++;

        return op;
      }
    /// <summary>
    /// Encodes the start of a dot product. The destination is split into alias and index, but xsrc
    /// and ysrc go straight into the s0r and s1r fields as register enums with no index fields, and
    /// mod is always NORM.
    /// </summary>
    public opcode
    mult_dots(IErrorInfo inf, SKIP skip,
       REG xsrc, REG ysrc, REG dest, MODE count)
    {
        Instr ri = fields["MULTIPLY_DOT_PRODUCT_START"];
        if (null == ri)
        {
            return null;
        }

        int c = 0;
        // DOTS2, DOTS3 and DOTS4 map to dots values 0, 1 and 2. Any other count leaves c at 0 and
        // so encodes the same as DOTS2.
        switch (count)
        {
        case MODE.DOTS2:
          c = 0;
          break;
        case MODE.DOTS3:
          c = 1;
          break;
        case MODE.DOTS4:
          c = 2;
          break;
        }

        int n = 0; /* Needed by macro */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldInt(inf, ri, "dots", c)
        ; n++;

        op |=
          encodeFieldEnum(inf, ri, "zr", regAlias(dest)); n++;

        op |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        op |=
          encodeFieldEnum(inf, ri, "s0r", xsrc); n++;

        op |=
          encodeFieldEnum(inf, ri, "s1r", ysrc); n++;

        op |=
          encodeFieldEnum(inf, ri, "mod", MODE.NORM); n++;

        return op;
      }
    public opcode
    mult_dots_special(IErrorInfo inf, SKIP skip,
          REG xsrc, REG ysrc, REG final,REG dest, MODE count)
    {
        // Shares the MULTIPLY_DOT_PRODUCT_START descriptor with mult_dots. Only the SPECIAL mod
        // value and the added sfr and sf fields for the final register tell the two encodings
        // apart.
        Instr ri = fields["MULTIPLY_DOT_PRODUCT_START"];
        if (null == ri)
        {
            return null;
        }

        int c = 0;
        switch (count)
        {
        case MODE.DOTS2:
          c = 0;
          break;
        case MODE.DOTS3:
          c = 1;
          break;
        case MODE.DOTS4:
          c = 2;
          break;
        }
        int n = 0; /* Needed by macro */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldInt(inf, ri, "dots", c)
        ; n++;

        op |=
          encodeFieldEnum(inf, ri, "zr", regAlias(dest)); n++;

        op |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        op |=
          encodeFieldEnum(inf, ri, "s0r", xsrc); n++;

        op |=
          encodeFieldEnum(inf, ri, "s1r", ysrc); n++;

        op |=
          encodeFieldEnum(inf, ri, "mod", MODE.SPECIAL); n++;

        op |=
        encodeFieldEnum(inf, ri, "sfr", regAlias(final)); n++;

        op |=
            encodeFieldInt(inf, ri, "sf", regIndex(final)); n++;

        return op;
      }
    /// <summary>
    /// Chooses between two descriptors by looking only at src0A. All six registers are then encoded
    /// by index alone, with no alias fields.
    /// </summary>
    public opcode
    mult_dual(IErrorInfo inf, SKIP skip, REG src0A, REG src1A, REG destA,
              REG src0B, REG src1B, REG destB,
              MODE precision)
    {
        Instr ri = null;
        int n = 0; /* Needed by macro */
        opcode op = null;
        // An src0A enum value of 88 or more selects the precise form, and only that path encodes
        // precision. In the other branch the precision argument is ignored.
        if (88 <= (int)src0A)
        {
            /* Precise multiply */
            ri = fields["MULTIPLY_DUAL_P"];
            if (null == ri)
            {
                return null;
            }
            op = ri._opcode;
            op |=
                encodeFieldEnum(inf, ri, "modp", precision); n++;
        }
        else
        {
            /* 1.31 multiply */
            ri = fields["MULTIPLY_DUAL"];
            if (null == ri)
            {
                return null;
            }
            op = ri._opcode;
        }

        op |=
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldInt(inf, ri, "za", regIndex(destA)); n++;

        op |=
          encodeFieldInt(inf, ri, "s1a", regIndex(src1A)); n++;

        op |=
          encodeFieldInt(inf, ri, "s0a", regIndex(src0A)); n++;

        op |=
          encodeFieldInt(inf, ri, "zb", regIndex(destB)); n++;

        op |=
          encodeFieldInt(inf, ri, "s1b", regIndex(src1B)); n++;

        op |=
          encodeFieldInt(inf, ri, "s0b", regIndex(src0B)); n++;

        return op;
      }
    /// <summary>
    /// Encodes a dual stream multiply. Each half's first source gets no index field of its own;
    /// instead it is folded into a mode value, and the second source's alias becomes a one-bit exp
    /// value.
    /// </summary>
    public opcode
    mult_stream(IErrorInfo inf, SKIP skip, REG src0A, REG src1A,
                REG destA, REG src0B, REG src1B, REG destB)
    {
        Instr ri = fields["MULTIPLY_DUAL_STREAM"];
        if (null == ri)
        {
            return null;
        }

        int n = 0; /* Needed by macro */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldInt(inf, ri, "za", regIndex(destA)); n++;

        op |=
          encodeFieldInt(inf, ri, "s1a", regIndex(src1A)); n++;

        // expa is 1 only when the alias of src1A is REG.A, and 0 for every other alias.
        int exp_a = (regAlias(src1A) == REG.A) ? (+1) : (0);
        // The mode is 12 plus the index of src0A halved with rounding down. For example, index 0
        // gives mode 12, and index 4 or 5 both give mode 14.
        MODE moda = (MODE)(12 + (regIndex(src0A) >> 1));

        op |=
          encodeFieldInt(inf, ri, "expa", exp_a); n++;

        op |=
          encodeFieldEnum(inf, ri, "moda", moda); n++;

        op |=
          encodeFieldInt(inf, ri, "zb", regIndex(destB)); n++;

        op |=
          encodeFieldInt(inf, ri, "s1b", regIndex(src1B)); n++;

        // The B half tests src1B against REG.B, the counterpart of the REG.A test for the A half.
        int exp_b = (regAlias(src1B) == REG.B) ? (+1) : (0);
        MODE modb = (MODE)(12 + (regIndex(src0B) >> 1));

        op |=
          encodeFieldInt(inf, ri, "expb", exp_b); n++;
        op |=
          encodeFieldEnum(inf, ri, "modb", modb); n++;

        return op;
      }
      public opcode
      cond_alu_move(IErrorInfo inf, SKIP skip,
          REG src, REG dest, COND condition)
      {
        Instr ri = fields["CONDITIONAL_ALU_MOVE"];
        if (null == ri)
        {
            return null;
        }

        REG const_dest = REG.NONE;

        // CONST_ZERO and CONST_ONE are not encoded as a source register. The constant moves into
        // the co field, and the sr and s fields are encoded from REG.NONE instead. For any other
        // source, co is encoded as REG.NONE.
        if (src==REG.CONST_ZERO ||
        src==REG.CONST_ONE) {
          const_dest = src;
          src = REG.NONE;
        }

        int n = 0; /* Needed by macros */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldEnum(inf, ri, "zr", regAlias(dest)); n++;

        op |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        op |=
          encodeFieldEnum(inf, ri, "cm", condition); n++;

        op |=
          encodeFieldEnum(inf, ri, "sr", regAlias(src)); n++;

        op |=
          encodeFieldInt(inf, ri, "s", regIndex(src)); n++;

        op |=
          encodeFieldEnum(inf, ri, "co", const_dest); n++;

        return op;
      }
      /// <summary>
      /// Encodes two independent conditional moves, each with its own condition, destination index,
      /// and source alias plus index. Neither destination gets an alias field.
      /// </summary>
      public opcode
      dual_cond_alu_move(IErrorInfo inf,
       SKIP skip, REG srcA, REG destA, COND condA,
       REG srcB, REG destB, COND condB)
      {
        Instr ri = fields["DUAL_CONDITIONAL_ALU_MOVE"];
        if (null == ri)
        {
            return null;
        }

        int n = 0; /* Needed by macro */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldEnum(inf, ri, "cmda", condA); n++;

        op |=
          encodeFieldInt(inf, ri, "za", regIndex(destA)); n++;
        op |=
          encodeFieldEnum(inf, ri, "sar", regAlias(srcA)); n++;
        op |=
          encodeFieldInt(inf, ri, "sa", regIndex(srcA)); n++;

        op |=
          encodeFieldEnum(inf, ri, "cmdb", condB); n++;

        op |=
          encodeFieldInt(inf, ri, "zb", regIndex(destB)); n++;
        op |=
          encodeFieldEnum(inf, ri, "sbr", regAlias(srcB)); n++;
        op |=
          encodeFieldInt(inf, ri, "sb", regIndex(srcB)); n++;

        return op;
      }

      /* Core method for generating a dual ALU opcode */
    
    public opcode
    dual_alu(IErrorInfo inf, SKIP skip,
       REG src0A, REG src1A, OPR opA, REG destA,
       REG src0B, REG src1B, OPR opB, REG destB,
       FLG flag)
    {
        // Descriptor choice follows a fixed priority: the ABS flag wins over SHIFT, and only when
        // neither is set does a src1A enum value of 96 or more pick the power-of-two form. All
        // four forms then encode the same field list.
        Instr ri = null;
        if (FLG.ABS == flag)
        {
            ri = fields["DUAL_ABS_ADDSUB"];
        }
        else if (FLG.SHIFT == flag)
        {
            ri = fields["DUAL_SHIFT_ADDSUB"];
        }
        else if (96 <= (int)src1A)
        {
            ri = fields["DUAL_POW2_ADDSUB"];
        }
        else
        {
            ri = fields["DUAL_ADDSUB"];
        }

        // A missing entry for the chosen form returns null without falling back to another
        // descriptor.
        if (null == ri)
        {
            return null;
        }

        int n = 0; /* Needed by macro */

        opcode op = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        op |=
          encodeFieldInt(inf, ri, "za", regIndex(destA)); n++;

        op |=
          encodeFieldEnum(inf, ri, "opa", opA); n++;
        op |=
          encodeFieldInt(inf, ri, "s1a", regIndex(src1A)); n++;
        op |=
          encodeFieldInt(inf, ri, "s0a", regIndex(src0A)); n++;

        op |=
          encodeFieldInt(inf, ri, "zb", regIndex(destB)); n++;

        op |=
          encodeFieldEnum(inf, ri, "opb", opB); n++;
        op |=
          encodeFieldInt(inf, ri, "s1b", regIndex(src1B)); n++;
        op |=
          encodeFieldInt(inf, ri, "s0b", regIndex(src0B)); n++;

        return op;
      }

      /* Core method for generating a dual ALU opcode with one register defined,
         one constant */
    
    public opcode
    alu_math(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg,
      OPR op, REG dest, FLG eval, FLG cc)
    {
        // The cc, ev and ss1 flags are copied into their fields exactly as given. After them come
        // the operation and the alias and index of dest, src0 and src1.
        Instr ri = fields["ALU_MATH"];
        if (null == ri)
        {
            return null;
        }

        int n = 0; /* Needed by macro */

        opcode oc = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        // Check if Conditional flg is propagated match
        oc |=
          encodeFieldEnum(inf, ri, "cc", cc); n++;

        // Check if Eval flg is propagated match
        oc |=
          encodeFieldEnum(inf, ri, "ev", eval); n++;

        // Check if Src1 flag is preound match
        oc |=
          encodeFieldEnum(inf, ri, "ss1", src1_flg); n++;

        oc |=
          encodeFieldEnum(inf, ri, "op", op); n++;

        oc |=
          encodeFieldEnum(inf, ri, "zr", regAlias(dest)); n++;
        oc |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        oc |=
          encodeFieldEnum(inf, ri, "s0r", regAlias(src0)); n++;
        oc |=
          encodeFieldInt(inf, ri, "s0", regIndex(src0)); n++;

        oc |=
          encodeFieldEnum(inf, ri, "s1r", regAlias(src1)); n++;
        oc |=
          encodeFieldInt(inf, ri, "s1", regIndex(src1)); n++;

        return oc;
      }
    
    /// <summary>
    /// Fixes the operation to ADD and passes every other argument to alu_math unchanged.
    /// </summary>
    public opcode
    add(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg,
  REG dest, FLG eval, FLG cc)
    {
        return alu_math(inf, skip, src0, src1, src1_flg, OPR.ADD, dest, eval, cc);
      }
    
    /// <summary>
    /// Same as add, but with the operation fixed to SUB.
    /// </summary>
    public opcode
    sub(IErrorInfo inf, SKIP skip, REG src0, REG src1, FLG src1_flg,
  REG dest, FLG eval, FLG cc)
    {
        return alu_math(inf, skip, src0, src1, src1_flg, OPR.SUB, dest, eval, cc);
      }

      /* Core method for generating a dual ALU opcode with one register defined,
         one constant */
    
    public opcode
    alu_logical(IErrorInfo inf, SKIP skip, REG src0, FLG src0_flg, REG src1,
        FLG src1_flg, OPR op, REG dest, FLG eval, FLG cc)
    {
        // Uses the same field layout as alu_math plus an ss0 flag field, so both sources carry a
        // flag.
        Instr ri = fields["ALU_LOGICAL"];
        if (null == ri)
        {
            return null;
        }

        int n = 0; /* Needed by macro */

        opcode oc = ri._opcode |
          encodeFieldEnum(inf, ri, "sk", skip); n++;

        // Check if Conditional flg is propagated match
        oc |=
          encodeFieldEnum(inf, ri, "cc", cc); n++;

        // Check if Eval flg is propagated match
        oc |=
          encodeFieldEnum(inf, ri, "ev", eval); n++;

        // Check if Src1 flag is preound match
        oc |=
          encodeFieldEnum(inf, ri, "ss1", src1_flg); n++;

        // Check if Src0 flag is preound match
        oc |=
          encodeFieldEnum(inf, ri, "ss0", src0_flg); n++;

        oc |=
          encodeFieldEnum(inf, ri, "op", op); n++;

        oc |=
          encodeFieldEnum(inf, ri, "zr", regAlias(dest)); n++;
        oc |=
          encodeFieldInt(inf, ri, "z", regIndex(dest)); n++;

        oc |=
          encodeFieldEnum(inf, ri, "s0r", regAlias(src0)); n++;
        oc |=
          encodeFieldInt(inf, ri, "s0", regIndex(src0)); n++;

        oc |=
          encodeFieldEnum(inf, ri, "s1r", regAlias(src1)); n++;
        oc |=
          encodeFieldInt(inf, ri, "s1", regIndex(src1)); n++;

        return oc;
      }
    
    /// <summary>
    /// Fixes the operation to AND and passes every other argument to alu_logical unchanged.
    /// </summary>
    public opcode
    and(IErrorInfo inf, SKIP skip, REG src0, FLG src0_flg, REG src1, FLG src1_flg, REG dest, FLG eval, FLG cc) {
        return alu_logical(inf, skip, src0, src0_flg, src1, src1_flg, OPR.AND, dest, eval, cc);
      }
    
    /// <summary>
    /// The @ prefix lets or, a contextual keyword in C#, serve as the method name. The method fixes
    /// the operation to OR for alu_logical.
    /// </summary>
    public opcode
    @or(IErrorInfo inf, SKIP skip, REG src0, FLG src0_flg, REG src1, FLG src1_flg, REG dest, FLG eval, FLG cc) {
        return alu_logical(inf, skip, src0, src0_flg, src1, src1_flg, OPR.OR, dest, eval, cc);
      }
    }
    }
