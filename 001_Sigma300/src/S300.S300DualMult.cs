/*
 * Supplies one part of the partial parser class S300_S300DualMult: a result-holder class for each
 * named rule, and a static constructor that fills the FOLLOW_ bit sets those rules are named
 * against. Each holder derives from ANTLR's ParserRuleReturnScope and keeps whatever object is
 * assigned to its Tree property, so a rule method can store a result and its caller can read it
 * back. The static constructor runs once, before the type is first used, so every set is built
 * before any parse starts. Each set's name pairs one grammar element with the rule it appears in,
 * and the sets for each rule are listed in the order of their trailing numbers.
 */
using System;
using Sigma300;
using Antlr.Runtime;
using Antlr;


namespace Sigma300;
public partial class S300_S300DualMult : Sigma300.SigmaParser
{
	/// <summary>
	/// Result holder for dualmult_a. Tree stays null until something assigns it, and the getter
	/// returns the same reference it was given, with no copy and no check.
	/// </summary>
	public class dualmult_a_return : ParserRuleReturnScope
	{
		/// <summary>
		/// Typed as Object to match the Tree property it overrides, so any tree node, or null, can
		/// be stored.
		/// </summary>
		private Object dualmultAResult;
		public override Object Tree
		{
			get
			{
				return dualmultAResult;
			}
			set
			{
				dualmultAResult = value;
			}
		}
	}
	/// <summary>
	/// Uses the same store-and-return pattern as dualmult_a_return. A separate class per rule gives
	/// each rule's result its own type, so results from different rules are not interchangeable at
	/// compile time.
	/// </summary>
	public class dualmult_b_return : ParserRuleReturnScope
	{
		private Object dualmultBResult;
		public override Object Tree
		{
			get
			{
				return dualmultBResult;
			}
			set
			{
				dualmultBResult = value;
			}
		}
	}
	/// <summary>
	/// Holds the result of dmult_ops, which the dualmult_a and dualmult_b sets name as the operand
	/// on both sides of the comma.
	/// </summary>
	public class dmult_ops_return : ParserRuleReturnScope
	{
		private Object dmultOpsResult;
		public override Object Tree
		{
			get
			{
				return dmultOpsResult;
			}
			set
			{
				dmultOpsResult = value;
			}
		}
	}
	/// <summary>
	/// Result holder for strm_mult_a. The strm_mult_ rules have their own holders, separate from
	/// the dualmult_ ones, even though the property bodies are identical.
	/// </summary>
	public class strm_mult_a_return : ParserRuleReturnScope
	{
		private Object strmMultAResult;
		public override Object Tree
		{
			get
			{
				return strmMultAResult;
			}
			set
			{
				strmMultAResult = value;
			}
		}
	}
	public class strm_mult_b_return : ParserRuleReturnScope
	{
		private Object strmMultBResult;
		public override Object Tree
		{
			get
			{
				return strmMultBResult;
			}
			set
			{
				strmMultBResult = value;
			}
		}
	}
	/// <summary>
	/// The opsa and opsb holders are kept apart so each side of a strm_mult pair returns its own
	/// type.
	/// </summary>
	public class strm_mult_opsa_return : ParserRuleReturnScope
	{
		private Object strmMultOpsaResult;
		public override Object Tree
		{
			get
			{
				return strmMultOpsaResult;
			}
			set
			{
				strmMultOpsaResult = value;
			}
		}
	}
	public class strm_mult_opsb_return : ParserRuleReturnScope
	{
		private Object strmMultOpsbResult;
		public override Object Tree
		{
			get
			{
				return strmMultOpsbResult;
			}
			set
			{
				strmMultOpsbResult = value;
			}
		}
	}
	public class strm_mult_src0a_return : ParserRuleReturnScope
	{
		private Object strmMultSrc0aResult;
		public override Object Tree
		{
			get
			{
				return strmMultSrc0aResult;
			}
			set
			{
				strmMultSrc0aResult = value;
			}
		}
	}
	public class strm_mult_src0b_return : ParserRuleReturnScope
	{
		private Object strmMultSrc0bResult;
		public override Object Tree
		{
			get
			{
				return strmMultSrc0bResult;
			}
			set
			{
				strmMultSrc0bResult = value;
			}
		}
	}
	/// <summary>
	/// A single src1 holder serves both strm_mult_opsa and strm_mult_opsb, because the set names
	/// show both of them using strm_mult_src1.
	/// </summary>
	public class strm_mult_src1_return : ParserRuleReturnScope
	{
		private Object strmMultSrc1Result;
		public override Object Tree
		{
			get
			{
				return strmMultSrc1Result;
			}
			set
			{
				strmMultSrc1Result = value;
			}
		}
	}
	public class strm_src0a_return : ParserRuleReturnScope
	{
		private Object strmSrc0aResult;
		public override Object Tree
		{
			get
			{
				return strmSrc0aResult;
			}
			set
			{
				strmSrc0aResult = value;
			}
		}
	}
	public class strm_src0b_return : ParserRuleReturnScope
	{
		private Object strmSrc0bResult;
		public override Object Tree
		{
			get
			{
				return strmSrc0bResult;
			}
			set
			{
				strmSrc0bResult = value;
			}
		}
	}
	/// <summary>
	/// Result holder for xevenpairs. Going by the set names, the strm_src0a and strm_src0b rules
	/// both use this rule.
	/// </summary>
	public class xevenpairs_return : ParserRuleReturnScope
	{
		private Object xevenpairsResult;
		public override Object Tree
		{
			get
			{
				return xevenpairsResult;
			}
			set
			{
				xevenpairsResult = value;
			}
		}
	}
	public class xeven_return : ParserRuleReturnScope
	{
		private Object xevenResult;
		public override Object Tree
		{
			get
			{
				return xevenResult;
			}
			set
			{
				xevenResult = value;
			}
		}
	}
	public class xeven_accum_a_return : ParserRuleReturnScope
	{
		private Object xevenAccumAResult;
		public override Object Tree
		{
			get
			{
				return xevenAccumAResult;
			}
			set
			{
				xevenAccumAResult = value;
			}
		}
	}
	public class xeven_accum_b_return : ParserRuleReturnScope
	{
		private Object xevenAccumBResult;
		public override Object Tree
		{
			get
			{
				return xevenAccumBResult;
			}
			set
			{
				xevenAccumBResult = value;
			}
		}
	}
	/// <summary>
	/// yevenpairs mirrors xevenpairs for the Y tokens. Going by its set names, strm_mult_src1 is
	/// the rule that uses it.
	/// </summary>
	public class yevenpairs_return : ParserRuleReturnScope
	{
		private Object yevenpairsResult;
		public override Object Tree
		{
			get
			{
				return yevenpairsResult;
			}
			set
			{
				yevenpairsResult = value;
			}
		}
	}
	/// <summary>
	/// dual_mult_a_return is a different class from dualmult_a_return, with a differently named
	/// field, so an edit to one does not reach the other.
	/// </summary>
	public class dual_mult_a_return : ParserRuleReturnScope
	{
		private Object dualMultAResult;
		public override Object Tree
		{
			get
			{
				return dualMultAResult;
			}
			set
			{
				dualMultAResult = value;
			}
		}
	}
	public class dual_mult_b_return : ParserRuleReturnScope
	{
		private Object dualMultBResult;
		public override Object Tree
		{
			get
			{
				return dualMultBResult;
			}
			set
			{
				dualMultBResult = value;
			}
		}
	}
	public class dual_mult_src0a_return : ParserRuleReturnScope
	{
		private Object dualMultSrc0aResult;
		public override Object Tree
		{
			get
			{
				return dualMultSrc0aResult;
			}
			set
			{
				dualMultSrc0aResult = value;
			}
		}
	}
	public class dual_mult_src0b_return : ParserRuleReturnScope
	{
		private Object dualMultSrc0bResult;
		public override Object Tree
		{
			get
			{
				return dualMultSrc0bResult;
			}
			set
			{
				dualMultSrc0bResult = value;
			}
		}
	}

	/// <summary>
	/// The runtime calls this once per type, before the first static member access or the first
	/// instance. Each assignment stands alone, so their order here does not change any result.
	/// </summary>
	static S300_S300DualMult()
	{
		// Each BitSet takes the given ulong words as its bits, with word 0 holding the lowest 64
		// token types. Two-word arrays extend the set to the next 64 token types.
		FOLLOW_ACCUMA_in_dualmult_a43 = new BitSet(new ulong[]{0x0000000000010000UL});
		// This same two-word value appears for every ASSIGN that is followed by dmult_ops, and for
		// MULT in the regx-first order of dmult_ops. Changing which tokens may appear there means
		// editing each copy.
		FOLLOW_ASSIGN_in_dualmult_a45 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_dmult_ops_in_dualmult_a49 = new BitSet(new ulong[]{0x0000000000000100UL});
		// The COMMA set in dualmult_a and the COMMA set in dualmult_b hold different values, so
		// the two cannot be swapped when the rules are edited.
		FOLLOW_COMMA_in_dualmult_a51 = new BitSet(new ulong[]{0x0400000000000000UL});
		FOLLOW_ACCUMB_in_dualmult_a53 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dualmult_a55 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		// Every set named for the last element of a rule sequence uses this one-word value. Sets
		// for elements that may optionally be followed keep the same low bit and add other bits to
		// it.
		FOLLOW_dmult_ops_in_dualmult_a59 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_ACCUMB_in_dualmult_b90 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dualmult_b92 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_dmult_ops_in_dualmult_b96 = new BitSet(new ulong[]{0x0000000000000100UL});
		FOLLOW_COMMA_in_dualmult_b98 = new BitSet(new ulong[]{0x0200000000000000UL});
		FOLLOW_ACCUMA_in_dualmult_b100 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dualmult_b102 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_dmult_ops_in_dualmult_b106 = new BitSet(new ulong[]{0x0000000000000002UL});
		// dmult_ops has two orders, regx MULT regy and regy MULT regx. The MULT set in the
		// regy-first order has a narrower second word than the MULT set in the regx-first order,
		// so the two alternatives allow different following tokens.
		FOLLOW_regx_in_dmult_ops137 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dmult_ops139 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_regy_in_dmult_ops141 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_regy_in_dmult_ops157 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dmult_ops159 = new BitSet(new ulong[]{0xF800000000000000UL,0x0000000000000007UL});
		FOLLOW_regx_in_dmult_ops161 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_mult_a follows the dualmult_a layout, but its ASSIGN sets are single-word values,
		// and strm_mult_opsa and strm_mult_opsb come after them in place of dmult_ops.
		FOLLOW_ACCUMA_in_strm_mult_a255 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_strm_mult_a257 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_opsa_in_strm_mult_a259 = new BitSet(new ulong[]{0x0000000000000100UL});
		FOLLOW_COMMA_in_strm_mult_a261 = new BitSet(new ulong[]{0x0400000000000000UL});
		FOLLOW_ACCUMB_in_strm_mult_a263 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_strm_mult_a265 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_opsb_in_strm_mult_a267 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_mult_b reverses strm_mult_a: the ACCUMB side comes first with opsb, then ACCUMA
		// with opsa. Its COMMA set differs from strm_mult_a's for the same reason as in the
		// dualmult pair.
		FOLLOW_ACCUMB_in_strm_mult_b298 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_strm_mult_b300 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_opsb_in_strm_mult_b302 = new BitSet(new ulong[]{0x0000000000000100UL});
		FOLLOW_COMMA_in_strm_mult_b304 = new BitSet(new ulong[]{0x0200000000000000UL});
		FOLLOW_ACCUMA_in_strm_mult_b306 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_strm_mult_b308 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_opsa_in_strm_mult_b310 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_mult_opsa accepts src0a DOT src1 or src1 DOT src0a. The DOT sets in both orders
		// hold the same value as each other and as the ASSIGN sets in the strm_mult rules.
		FOLLOW_strm_mult_src0a_in_strm_mult_opsa340 = new BitSet(new ulong[]{0x0000000001000000UL});
		FOLLOW_DOT_in_strm_mult_opsa342 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_src1_in_strm_mult_opsa344 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_strm_mult_src1_in_strm_mult_opsa361 = new BitSet(new ulong[]{0x0000000001000000UL});
		FOLLOW_DOT_in_strm_mult_opsa363 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_src0a_in_strm_mult_opsa365 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_mult_opsb uses the same shape as strm_mult_opsa, with src0b in place of src0a. Its
		// element sets hold the same values as the corresponding opsa sets.
		FOLLOW_strm_mult_src0b_in_strm_mult_opsb386 = new BitSet(new ulong[]{0x0000000001000000UL});
		FOLLOW_DOT_in_strm_mult_opsb388 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_src1_in_strm_mult_opsb390 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_strm_mult_src1_in_strm_mult_opsb407 = new BitSet(new ulong[]{0x0000000001000000UL});
		FOLLOW_DOT_in_strm_mult_opsb409 = new BitSet(new ulong[]{0x0000000000040000UL});
		FOLLOW_strm_mult_src0b_in_strm_mult_opsb411 = new BitSet(new ulong[]{0x0000000000000002UL});
		// The OPENBRAC sets for src0a and src0b match in the first word and differ only in the
		// second, so the two bracketed sources allow different following tokens.
		FOLLOW_OPENBRAC_in_strm_mult_src0a432 = new BitSet(new ulong[]{0xA800000000000000UL,0x00078000001E0002UL});
		FOLLOW_strm_src0a_in_strm_mult_src0a435 = new BitSet(new ulong[]{0x0000000000100000UL});
		// Every CLOSEBRAC set here uses the rule-ending value, so a closing bracket always ends
		// its source rule.
		FOLLOW_CLOSEBRAC_in_strm_mult_src0a437 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_OPENBRAC_in_strm_mult_src0b446 = new BitSet(new ulong[]{0xA800000000000000UL,0x00780000001E0002UL});
		FOLLOW_strm_src0b_in_strm_mult_src0b449 = new BitSet(new ulong[]{0x0000000000100000UL});
		FOLLOW_CLOSEBRAC_in_strm_mult_src0b451 = new BitSet(new ulong[]{0x0000000000000002UL});
		// Unlike the two src0 brackets, this OPENBRAC set has an empty first word, and all of its
		// bits sit in the second word.
		FOLLOW_OPENBRAC_in_strm_mult_src1460 = new BitSet(new ulong[]{0x0000000000000000UL,0x000000001E0002A8UL});
		FOLLOW_yevenpairs_in_strm_mult_src1463 = new BitSet(new ulong[]{0x0000000000100000UL});
		FOLLOW_CLOSEBRAC_in_strm_mult_src1465 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_src0a has three alternatives: xevenpairs alone; xeven, then ACCUMA, with RH
		// optional after it; or xeven_accum_a. The ACCUMA set carries the rule-ending bit together
		// with another bit, because RH may or may not follow.
		FOLLOW_xevenpairs_in_strm_src0a474 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_xeven_in_strm_src0a478 = new BitSet(new ulong[]{0x0200000000000000UL});
		FOLLOW_ACCUMA_in_strm_src0a480 = new BitSet(new ulong[]{0x0080000000000002UL});
		FOLLOW_RH_in_strm_src0a482 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_xeven_accum_a_in_strm_src0a489 = new BitSet(new ulong[]{0x0000000000000002UL});
		// strm_src0b mirrors strm_src0a, using ACCUMB and xeven_accum_b in place of ACCUMA and
		// xeven_accum_a.
		FOLLOW_xevenpairs_in_strm_src0b497 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_xeven_in_strm_src0b501 = new BitSet(new ulong[]{0x0400000000000000UL});
		FOLLOW_ACCUMB_in_strm_src0b503 = new BitSet(new ulong[]{0x0080000000000002UL});
		FOLLOW_RH_in_strm_src0b505 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_xeven_accum_b_in_strm_src0b512 = new BitSet(new ulong[]{0x0000000000000002UL});
		// xevenpairs accepts a combined pair token such as X0X1, or the two halves as separate
		// tokens. The combined tokens end the rule directly.
		FOLLOW_X0X1_in_xevenpairs522 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X2X3_in_xevenpairs524 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X4X5_in_xevenpairs526 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X6X7_in_xevenpairs528 = new BitSet(new ulong[]{0x0000000000000002UL});
		// In the split form, the set for the first half is a single bit that differs for each
		// pair, so X0, X2, X4 and X6 each allow only a different next token.
		FOLLOW_X0_in_xevenpairs534 = new BitSet(new ulong[]{0x1000000000000000UL});
		FOLLOW_X1_in_xevenpairs536 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X2_in_xevenpairs547 = new BitSet(new ulong[]{0x4000000000000000UL});
		FOLLOW_X3_in_xevenpairs549 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X4_in_xevenpairs560 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000001UL});
		FOLLOW_X5_in_xevenpairs562 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X6_in_xevenpairs573 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000004UL});
		FOLLOW_X7_in_xevenpairs575 = new BitSet(new ulong[]{0x0000000000000002UL});
		// xeven accepts exactly one of X0, X2, X4 or X6, and each ends the rule.
		FOLLOW_X0_in_xeven591 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X2_in_xeven601 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X4_in_xeven611 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_X6_in_xeven621 = new BitSet(new ulong[]{0x0000000000000002UL});
		// The name marks a match against a group of alternative tokens rather than a single token.
		// Both accumulator variants end their rule immediately after it.
		FOLLOW_set_in_xeven_accum_a633 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_set_in_xeven_accum_b651 = new BitSet(new ulong[]{0x0000000000000002UL});
		// yevenpairs has the same combined-or-split layout as xevenpairs. Here the first-half sets
		// for the split form sit in the second word.
		FOLLOW_Y0Y1_in_yevenpairs670 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y2Y3_in_yevenpairs672 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y4Y5_in_yevenpairs674 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y6Y7_in_yevenpairs676 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y0_in_yevenpairs682 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
		FOLLOW_Y1_in_yevenpairs684 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y2_in_yevenpairs695 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000040UL});
		FOLLOW_Y3_in_yevenpairs697 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y4_in_yevenpairs708 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000100UL});
		FOLLOW_Y5_in_yevenpairs710 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_Y6_in_yevenpairs721 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000400UL});
		FOLLOW_Y7_in_yevenpairs723 = new BitSet(new ulong[]{0x0000000000000002UL});
		// dual_mult_a has the same outline as dualmult_a. Its ASSIGN sets hold FA on the A side
		// and FC on the B side in the top byte of the first word, unlike the F8 used by the
		// dualmult rules.
		FOLLOW_ACCUMA_in_dual_mult_a740 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dual_mult_a742 = new BitSet(new ulong[]{0xFA00000000000000UL,0x00000000000007FFUL});
		FOLLOW_dual_mult_src0a_in_dual_mult_a744 = new BitSet(new ulong[]{0x0000000000000100UL});
		FOLLOW_COMMA_in_dual_mult_a746 = new BitSet(new ulong[]{0x0400000000000000UL});
		FOLLOW_ACCUMB_in_dual_mult_a748 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dual_mult_a750 = new BitSet(new ulong[]{0xFC00000000000000UL,0x00000000000007FFUL});
		FOLLOW_dual_mult_src0b_in_dual_mult_a752 = new BitSet(new ulong[]{0x0000000000000002UL});
		// In dual_mult_b, the ASSIGN sets keep the same value as the side they lead into in
		// dual_mult_a: src0b takes the FC value and src0a takes the FA value.
		FOLLOW_ACCUMB_in_dual_mult_b783 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dual_mult_b785 = new BitSet(new ulong[]{0xFC00000000000000UL,0x00000000000007FFUL});
		FOLLOW_dual_mult_src0b_in_dual_mult_b787 = new BitSet(new ulong[]{0x0000000000000100UL});
		FOLLOW_COMMA_in_dual_mult_b789 = new BitSet(new ulong[]{0x0200000000000000UL});
		FOLLOW_ACCUMA_in_dual_mult_b791 = new BitSet(new ulong[]{0x0000000000010000UL});
		FOLLOW_ASSIGN_in_dual_mult_b793 = new BitSet(new ulong[]{0xFA00000000000000UL,0x00000000000007FFUL});
		FOLLOW_dual_mult_src0a_in_dual_mult_b795 = new BitSet(new ulong[]{0x0000000000000002UL});
		// dual_mult_src0a accepts two orders. In the first, ACCUMA comes first, with an optional
		// RH, RF, RHL or RGHL after it, then MULT and regy. In the second, regy comes first, then
		// MULT, then ACCUMA with the same optional suffix.
		FOLLOW_ACCUMA_in_dual_mult_src0a824 = new BitSet(new ulong[]{0x01B0000000000000UL,0x0000040000000000UL});
		// Each suffix set in the first order leads only to MULT, so exactly one suffix token can
		// appear before the multiplication.
		FOLLOW_RH_in_dual_mult_src0a827 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RF_in_dual_mult_src0a829 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RHL_in_dual_mult_src0a831 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RGHL_in_dual_mult_src0a833 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dual_mult_src0a837 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_regy_in_dual_mult_src0a839 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_regy_in_dual_mult_src0a858 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dual_mult_src0a860 = new BitSet(new ulong[]{0x0200000000000000UL});
		// At the end of the second order, this ACCUMA set keeps the rule-ending bit alongside the
		// suffix bits, because the suffix is optional.
		FOLLOW_ACCUMA_in_dual_mult_src0a862 = new BitSet(new ulong[]{0x01B0000000000002UL});
		FOLLOW_RH_in_dual_mult_src0a865 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RF_in_dual_mult_src0a867 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RHL_in_dual_mult_src0a869 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RGHL_in_dual_mult_src0a871 = new BitSet(new ulong[]{0x0000000000000002UL});
		// dual_mult_src0b mirrors dual_mult_src0a with ACCUMB, and its element sets hold the same
		// values apart from the MULT set in the regy-first order.
		FOLLOW_ACCUMB_in_dual_mult_src0b894 = new BitSet(new ulong[]{0x01B0000000000000UL,0x0000040000000000UL});
		FOLLOW_RH_in_dual_mult_src0b897 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RF_in_dual_mult_src0b899 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RHL_in_dual_mult_src0b901 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_RGHL_in_dual_mult_src0b903 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dual_mult_src0b907 = new BitSet(new ulong[]{0xF800000000000000UL,0x00000000000007FFUL});
		FOLLOW_regy_in_dual_mult_src0b909 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_regy_in_dual_mult_src0b928 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000040000000000UL});
		FOLLOW_MULT_in_dual_mult_src0b930 = new BitSet(new ulong[]{0x0400000000000000UL});
		// Like the trailing ACCUMA set in src0a, this set lets the rule end right after ACCUMB or
		// take one suffix token. Each of the four suffix sets that follow then ends the rule.
		FOLLOW_ACCUMB_in_dual_mult_src0b932 = new BitSet(new ulong[]{0x01B0000000000002UL});
		FOLLOW_RH_in_dual_mult_src0b935 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RF_in_dual_mult_src0b937 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RHL_in_dual_mult_src0b939 = new BitSet(new ulong[]{0x0000000000000002UL});
		FOLLOW_RGHL_in_dual_mult_src0b941 = new BitSet(new ulong[]{0x0000000000000002UL});
	}
}
