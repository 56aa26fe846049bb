/*
 * Maps token names from the tree grammar to the register and field enums, and reduces a register
 * to its index within a bank. TokenDecode fills its lookup tables once, in a static constructor,
 * so every later lookup only reads them. An unknown name raises a plain Exception rather than
 * returning a default. The rest of the partial class holds the return-scope types that tree rules
 * hand back to their callers, some carrying a value, and the ANTLR prediction DFAs that choose
 * between alternatives at specific grammar decisions. Each DFA takes its static tables in its
 * constructor.
 */
using System;
using System.Collections.Generic;
using Sigma300;
using SImm = Antlr.Runtime.Tree.ITree;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
	/// <summary>
	/// Declared in this order, the members have the underlying values 0, 1 and 2.
	/// </summary>
	public enum ParsePass { passMemory, passLabels, passInstructions };

	/// <summary>
	/// Static lookup from token name to enum value; callers never construct it and share one set of
	/// tables.
	/// </summary>
	public static class TokenDecode
	{
		/// <summary>
		/// Several keys can map to one value: "REG_R2", "REG_R2X" and "REG_R2A" all map to
		/// (REG)(DOT + 2), so a REG cannot be turned back into a unique name through this table.
		/// </summary>
		static Dictionary<string, REG> TokenToReg = new Dictionary<string, REG>();
		static Dictionary<string, FLD> TokenToFld = new Dictionary<string, FLD>();
		static Dictionary<string, OPR> TokenToOp = new Dictionary<string, OPR>();
		static Dictionary<string, COND> TokenToCond = new Dictionary<string, COND>();
		static Dictionary<string, MODE> TokenToMode = new Dictionary<string, MODE>();
		static Dictionary<string, MEM> TokenToMem = new Dictionary<string, MEM>();
		static Dictionary<string, FLG> TokenToFlg = new Dictionary<string, FLG>();

		/// <summary>
		/// Runs once before the first use of TokenDecode. Dictionary.Add throws on a repeated key,
		/// so any clash between the names below makes type initialization fail and every later call
		/// to this class fails too.
		/// </summary>
		static TokenDecode()
		{
			// Each REG value below REGXY01 is keyed by its enum name. ToString gives the declared
			// name, or digits if no member has that value.
			for (int i = 0; i < REGXY01; i++)
			{
				REG r = (REG)i;
				TokenToReg.Add(r.ToString(), r);
			}
			// For each i below ASSIGN, six spellings are added. The plain, X and A forms share the
			// DOT-based value, while Y, E and L are offset from Y5, GTEZ and RGHL.
			for (int i = 0; i < ASSIGN; i++)
			{
				TokenToReg.Add("REG_R" + i.ToString(), (REG)(DOT + i));
				TokenToReg.Add("REG_R" + i.ToString() + "X", (REG)(DOT + i));
				TokenToReg.Add("REG_R" + i.ToString() + "Y", (REG)(Y5 + i));
				TokenToReg.Add("REG_R" + i.ToString() + "E", (REG)(GTEZ + i));
				TokenToReg.Add("REG_R" + i.ToString() + "L", (REG)(RGHL + i));
				TokenToReg.Add("REG_R" + i.ToString() + "A", (REG)(DOT + i));
			}
			// Eight bank registers, "REG_B0" to "REG_B7", take the values ASSIGN + 0 to ASSIGN +
			// 7.
			for (int i = 0; i < 8; i++)
				TokenToReg.Add("REG_B" + i.ToString(), (REG)(ASSIGN + i));
			TokenToReg.Add("REG_ROUND", REG.ROUND);
			TokenToReg.Add("REG_SKIP", REG.SKIP);
			TokenToReg.Add("REG_SHIFT", REG.SHIFT);

			// Only these six field names are accepted by GetFld; any other name throws.
			TokenToFld.Add("REG_GUARD", FLD.GUARD);
			TokenToFld.Add("REG_HIGH", FLD.HIGH);
			TokenToFld.Add("REG_LOW", FLD.LOW);
			TokenToFld.Add("REG_FULL", FLD.FULL);
			TokenToFld.Add("REG_HIGH_LOW", FLD.HIGH_LOW);
			TokenToFld.Add("REG_GUARD_HIGH_LOW", FLD.GUARD_HIGH_LOW);
		}

		/// <summary>
		/// The ContainsKey check replaces the dictionary's KeyNotFoundException with a message
		/// naming the kind of lookup that failed.
		/// </summary>
		public static REG GetReg(String regName)
		{
			if (!TokenToReg.ContainsKey(regName))
				throw new Exception("Unexpected register name");
			return TokenToReg[regName];
		}

		/// <summary>
		/// First resolves the name to a REG, then uses the REG overload for the bank-relative
		/// index.
		/// </summary>
		public static int GetRegIndex(String regName)
		{
			if (!TokenToReg.ContainsKey(regName))
				throw new Exception("Unexpected register name");
			return GetRegIndex(TokenToReg[regName]);
		}

		public static FLD GetFld(String fldName)
		{
			if (!TokenToFld.ContainsKey(fldName))
				throw new Exception("Unexpected field name");
			return TokenToFld[fldName];
		}

		/// <summary>
		/// Picks a formula by the range the value falls in, with DOT, X3Y3 and X2A as the range
		/// limits. For example, a value of 13 below DOT gives 13 % 8 = 5. "REG_R3" maps to DOT + 3,
		/// and if that lies below X3Y3 the result is 3 % ASSIGN = 3, because the constructor loop
		/// keeps i below ASSIGN.
		/// </summary>
		public static int GetRegIndex(REG reg)
		{
			if ((int)reg < DOT)
				return (int)reg % 8;
			else if ((int)reg < X3Y3)
				return ((int)reg - DOT) % ASSIGN;
			else if ((int)reg < X2A)
				return ((int)reg - X3Y3) % 8;
			// Values at or above X2A are not reduced and come back as their raw enum number.
			return (int)reg;
		}
	}
	/// <summary>
	/// Even an empty scope still carries the start node inherited from TreeRuleReturnScope.
	/// </summary>
	public class mem_type_return : TreeRuleReturnScope
	{
	};

    public class integer_return : TreeRuleReturnScope
    {
        /// <summary>
        /// Holds the parsed integer as a long, so values wider than 32 bits are kept.
        /// </summary>
        public long value;
    };

    public class number_return : TreeRuleReturnScope
    {
        public long value;
    };

    public class pointer_return : TreeRuleReturnScope
	{
	};

	public class acc_sat_flds_return : TreeRuleReturnScope
	{
	};

	public class accum_fields_return : TreeRuleReturnScope
	{
	};

	public class accum_return : TreeRuleReturnScope
	{
	};

	public class complex_fields_return : TreeRuleReturnScope
	{
	};

	public class mult2_regx_accum_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Carries the register the rule settles on back to the caller.
		/// </summary>
		public REG final;
	};

	public class mult3_regx_accum_return : TreeRuleReturnScope
	{
		public REG final;
	};

	public class mult4_regx_accum_return : TreeRuleReturnScope
	{
		public REG final;
	};

	public class mempool_return : TreeRuleReturnScope
	{
	};

	public class memgroup_return : TreeRuleReturnScope
	{
	};

	public class declaration_return : TreeRuleReturnScope
	{
	};

	public class instruction_return : TreeRuleReturnScope
	{
	};

	public class mult_accums_return : TreeRuleReturnScope
	{
	};

	public class dmult_stm_src1_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Mirrors the int yindex parameter shown in the dmult_stm_src1 decision text of DFA146.
		/// </summary>
		public int yindex;
	};

	public class alu_ucr_return : TreeRuleReturnScope
	{
	};

	public class alu_func_return : TreeRuleReturnScope
	{
	};

	public class do_loop_end_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Filled in by the rule; it is zero until the rule sets it.
		/// </summary>
		public int address;
	};


	public class ptr_increment_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Both flags start true, so a rule that leaves them alone reports an offset that also
		/// modifies the pointer.
		/// </summary>
		public bool offset = true;
		public bool modify = true;
	};

	public class ptr_offset_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Unlike ptr_increment_return, modify starts false here, so the default is an offset with
		/// no pointer change.
		/// </summary>
		public bool offset = true;
		public bool modify = false;
	};


	public class imm_offset_return : TreeRuleReturnScope
	{
		/// <summary>
		/// Zero until the rule stores a value.
		/// </summary>
		public int offset;
	};

	public class dag_copy_offset_return : TreeRuleReturnScope
	{
	};

	public class move_width_return : TreeRuleReturnScope
	{
	};

	public class prll_alu_return : TreeRuleReturnScope
	{
	};

	public class prll_mac_return : TreeRuleReturnScope
	{
	};

	public class prll_ld_st_dag_return : TreeRuleReturnScope
	{
	};

	public class prll_accum_return : TreeRuleReturnScope
	{
	};

	public class cmplx_prll_alu_return : TreeRuleReturnScope
	{
	};

	public class cplx_sgl_alu_opr_return : TreeRuleReturnScope
	{
	};

	public class cmplx_prll_mac_return : TreeRuleReturnScope
	{
	};

	public class cplx_prll_ld_st_dag_return : TreeRuleReturnScope
	{
	};

	public class cplx_accum_fld_return : TreeRuleReturnScope
	{
	};

	public class cplx_ptr_rvb_return : TreeRuleReturnScope
	{
	};
	/// <summary>
	/// Prediction for decision 37. The base DFA class runs the automaton from the eot, eof, min,
	/// max, accept, special and transition tables assigned below.
	/// </summary>
	protected class DFA37 : DFA
	{
		
	/// <summary>
	/// All seven tables must be assigned before the first prediction, because the base class reads
	/// them during Predict.
	/// </summary>
	public DFA37(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 37;
			this.eot = DFA37_eot;
			this.eof = DFA37_eof;
			this.min = DFA37_min;
			this.max = DFA37_max;
			this.accept = DFA37_accept;
			this.special = DFA37_special;
			this.transition = DFA37_transition;
		}
		/// <summary>
		/// ANTLR puts this text into its no-viable-alternative error. Here it reads: a VALUE node
		/// leads to addr_label, and anything else to base_imm.
		/// </summary>
		public override string Description { get { return "1425:12: ( ( VALUE )=> addr_label[PASS_LABELS] | ~ ( VALUE ) => base_imm )"; } }
	}

	protected class DFA146 : DFA
	{
		
	public DFA146(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 146;
			this.eot = DFA146_eot;
			this.eof = DFA146_eof;
			this.min = DFA146_min;
			this.max = DFA146_max;
			this.accept = DFA146_accept;
			this.special = DFA146_special;
			this.transition = DFA146_transition;
		}
		/// <summary>
		/// The text shows four alternatives after the Y prefix, chosen by the tokens that follow
		/// REG_Y.
		/// </summary>
		public override string Description { get { return "2074:1: dmult_stm_src1[int yindex] : Y_PREFIX {...}?Y_PREFIX yreg= REG_Y ( REG_X REG_R5 | REG_X unit= REG_RI[$yindex, (UnitToken.MODE_Y, UnitToken.MODE_S, UnitToken.MODE_X, UnitToken.MODE_F)] | REG_Y fld= REG_HIGH_LOW REG_R5 | REG_Y fld= sat_flds ) ; {...}?"; } }
	}

	protected class DFA175 : DFA
	{
		
	public DFA175(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 175;
			this.eot = DFA175_eot;
			this.eof = DFA175_eof;
			this.min = DFA175_min;
			this.max = DFA175_max;
			this.accept = DFA175_accept;
			this.special = DFA175_special;
			this.transition = DFA175_transition;
		}
		/// <summary>
		/// Chooses among the five forms of mult2_regx_accum. Several begin with REG_X, so more than
		/// one token of lookahead may be needed.
		/// </summary>
		public override string Description { get { return "2459:1: mult2_regx_accum returns [REG final] : ( REG_X REG_R5 ( L_SHIFT op= accum_op )? | f= sat_flds dm= REG_X REG_R5 | REG_X i= REG_RI[0, (UnitToken.MODE_X)] ( L_SHIFT op= accum_op )? | fld= accum_fields i= REG_RI[0, (UnitToken.MODE_X)] ( L_SHIFT op= accum_op )? | accum ( L_SHIFT op= accum_op )? );"; } }
	}

	protected class DFA190 : DFA
	{
		
	public DFA190(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 190;
			this.eot = DFA190_eot;
			this.eof = DFA190_eof;
			this.min = DFA190_min;
			this.max = DFA190_max;
			this.accept = DFA190_accept;
			this.special = DFA190_special;
			this.transition = DFA190_transition;
		}
		/// <summary>
		/// Chooses among the MULT modes of prll_mac or the bare MULT_CMPX form, with semantic
		/// predicates guarding some branches.
		/// </summary>
		public override string Description { get { return "2501:1: prll_mac returns [UNIT_TOKEN unit] : ({...}? MULT ( MODE_R ^ {...}? MULT_CMPX cmplx_prll_mac | MODE_SS ^ SIGN_S sgnx= MULT_CMPX sgny= MULT_CMPX REG_X REG_R5 REG_Y REG_R5 ( REG_F accum ( SHIFT ( ACCOUNT acc= cst )? )? MULT_CMPX i+= cplx_prll_mac )* | MODE_RND ^ MULT_CMPX cmplx_prll_mac ) | MULT_CMPX cmplx_prll_mac );"; } }
	}

	protected class DFA209 : DFA
	{
		
	public DFA209(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 209;
			this.eot = DFA209_eot;
			this.eof = DFA209_eof;
			this.min = DFA209_min;
			this.max = DFA209_max;
			this.accept = DFA209_accept;
			this.special = DFA209_special;
			this.transition = DFA209_transition;
		}
		/// <summary>
		/// Chooses between the REG_F accum form, with its optional SHIFT, and a bare ACCOUNT cst.
		/// </summary>
		public override string Description { get { return "2639:1: prll_accum returns [ACCUM_TOKEN accum] : ( REG_F accum ( SHIFT ( ACCOUNT acc= cst )? )? | ACCOUNT acc= cst );"; } }
	}

	protected class DFA211 : DFA
	{
		
	public DFA211(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 211;
			this.eot = DFA211_eot;
			this.eof = DFA211_eof;
			this.min = DFA211_min;
			this.max = DFA211_max;
			this.accept = DFA211_accept;
			this.special = DFA211_special;
			this.transition = DFA211_transition;
		}
		/// <summary>
		/// A loopback decision: each prediction either takes one more modify token or leaves the
		/// ()* loop.
		/// </summary>
		public override string Description { get { return "()* loopback of 2667:39: ($modifydag= REG_MODIFY | {...}? REG_MODIFY1 | {...}? REG_MODIFY2 | {...}? REG_MODIFY4)*"; } }
	}

	protected class DFA222 : DFA
	{
		
	public DFA222(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 222;
			this.eot = DFA222_eot;
			this.eof = DFA222_eof;
			this.min = DFA222_min;
			this.max = DFA222_max;
			this.accept = DFA222_accept;
			this.special = DFA222_special;
			this.transition = DFA222_transition;
		}
		/// <summary>
		/// Chooses whether a guarded CLR comes before cplx_sgl_alu_opr or the operand starts at
		/// once.
		/// </summary>
		public override string Description { get { return "2829:1: cmplx_prll_alu returns [UNIT_TOKEN unit] : ( {...}? CLR cplx_sgl_alu_opr | cplx_sgl_alu_opr );"; } }
	}

	protected class DFA245 : DFA
	{
		
	public DFA245(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 245;
			this.eot = DFA245_eot;
			this.eof = DFA245_eof;
			this.min = DFA245_min;
			this.max = DFA245_max;
			this.accept = DFA245_accept;
			this.special = DFA245_special;
			this.transition = DFA245_transition;
		}
		/// <summary>
		/// Chooses among the five single_alu_cmpx forms, starting with AR_ASSIGN, DIV_START,
		/// DIV_DIV, DIV_RQ or DF.
		/// </summary>
		public override string Description { get { return "3099:1: single_alu_cmpx returns [SINGLE_ALU_TOKEN single_alu, bool setSF] : ( AR_ASSIGN AR xr= REG_X_F yr= REG_Y_F | DIV_START REG_AYB REG_R0 xr= REG_X yr= REG_Y | DIV_DIV REG_R0 xm= REG_X ym= REG_Y | DIV_RQ REG_R0 ( REG_X xts= REG_XTS | REG_Y yts= REG_YTS ) | DF ( REG_X xts= REG_XTS | REG_Y yts= REG_YTS ) );"; } }
	}

	protected class DFA265 : DFA
	{
		
	public DFA265(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 265;
			this.eot = DFA265_eot;
			this.eof = DFA265_eof;
			this.min = DFA265_min;
			this.max = DFA265_max;
			this.accept = DFA265_accept;
			this.special = DFA265_special;
			this.transition = DFA265_transition;
		}
		/// <summary>
		/// Several pushpop_cmpx forms begin with the same stat_ptr, so the choice rests on whether
		/// PUSH, BIT_OR or POP follows it.
		/// </summary>
		public override string Description { get { return "3508:1: pushpop_cmpx returns [PP_TOKEN pp_token] : ( stat_ptr[$dag::A1] PUSH | stat_ptr[$dag::A1] BIT_OR POP ( STACK | LOOP | COUNT | PC | STS ) | stat_ptr[$dag::A1] ( PUSH | POP ) | PUSH stat_ptr[$dag::A1] PUSH | PUSH stat_ptr[$dag::A1] POP ( STACK | LOOP | COUNT | PC | STS ) | POP ( STACK | LOOP | COUNT | PC | STS ) stat_ptr[$dag::A1] PUSH | POP ( STACK | LOOP | COUNT | PC | STS ) stat_ptr[$dag::A1] POP ( STACK | LOOP | COUNT | PC | STS ) );"; } }
	}
}
