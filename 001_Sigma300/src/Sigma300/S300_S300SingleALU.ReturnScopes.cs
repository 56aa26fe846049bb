/*
 * Holds the result types and prediction tables for an ANTLR 3 parser of ALU expressions, declared
 * as nested classes of the parser. Each *_return class is a ParserRuleReturnScope with its own
 * Tree slot: a rule method can hand back the tree node it built, alongside the Start and Stop
 * tokens the base class keeps. The DFA classes do not add matching logic. Each constructor points
 * the ANTLR DFA base fields at static tables held on the parser, and the inherited Predict then
 * walks those tables to pick an alternative for one grammar decision.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


namespace Sigma300{
public partial class S300_S300SingleALU : Sigma300.SigmaParser {
    /// <summary>
    /// Adds only a Tree property to the base scope. Every *_return class below has exactly this
    /// shape and differs only in its name, so a change made to one of them, such as an added field,
    /// has to be repeated in the others to keep them consistent.
    /// </summary>
    public class singlealu_real_return : ParserRuleReturnScope {
		/// <summary>
		/// Backing store for Tree, and the only state this class adds. It stays null until
		/// something assigns it, so code that reads Tree before the rule has built its node gets
		/// null rather than an exception.
		/// </summary>
		private object tree;
		/// <summary>
		/// Overrides the base Tree property and is typed as object, so any node type the tree
		/// adaptor produces can be stored here. The getter does no cast or check, and the setter
		/// replaces the previous value without keeping it, so a second assignment silently discards
		/// the first tree.
		/// </summary>
		override public object Tree { get { return tree; } set { tree = value; } }
		/// <summary>
		/// The constructor takes no arguments and calls
		/// deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8() before anything else. It sets no
		/// fields, so Tree, Start and Stop hold only what is assigned after construction.
		/// </summary>
		public singlealu_real_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// The body is the same as singlealu_real_return. Because it is a distinct type, a method that
	/// declares this class as its return cannot return one of the sibling scopes without a compile
	/// error.
	/// </summary>
	public class singlealu_logic_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public singlealu_logic_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// The trailing semicolon after each class body is an empty member declaration that C# permits,
	/// and it has no effect on the type.
	/// </summary>
	public class singlealu_cplx_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public singlealu_cplx_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// These classes are public and nested in the partial parser class. Code outside the parser
	/// therefore names them through it, for example S300_S300SingleALU.update_cond_return.
	/// </summary>
	public class update_cond_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public update_cond_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class cond_code_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public cond_code_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class update_cplx_cond_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public update_cplx_cond_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_ops_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_ops_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// The _a and _b pairs, here and in the rhs, logic and cmp groups, are separate types with
	/// identical bodies. Renaming or merging one means updating every declaration and construction
	/// site that uses it.
	/// </summary>
	public class alu_real_eval_a_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_eval_a_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_eval_b_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_eval_b_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};
    public class alu_rhs_eval_a_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_rhs_eval_a_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_rhs_eval_b_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_rhs_eval_b_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_math_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_math0_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math0_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// The Tree value may be any object, and this class places no restriction on which node type a
	/// caller stores in it.
	/// </summary>
	public class alu_math0_funcs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_math0_funcs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};
	public class alu_real_math1_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math1_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_math1_funcs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_math1_funcs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_math2_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math2_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_math2_nfuncs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_math2_nfuncs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_math2_funcs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_math2_funcs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_assign_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_assign_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_math3_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math3_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_rhs_update_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_rhs_update_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// The *_cmp scopes carry no extra data beyond Tree and the inherited Start and Stop tokens,
	/// exactly like their counterparts without the suffix.
	/// </summary>
	public class alu_real_eval_a_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_eval_a_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_eval_b_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_eval_b_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_math_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_math_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};
	public class alu_op_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_op_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_func_abs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_func_abs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_func_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_func_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_abs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_abs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_shift_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_shift_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_lsb_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_lsb_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_const_val_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_const_val_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_imm_shift_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_imm_shift_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_logic_eval_a_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_logic_eval_a_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_logic_eval_b_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_logic_eval_b_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_logic_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_logic_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class logic_opers_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public logic_opers_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_logic_eval_a_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_logic_eval_a_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_logic_eval_b_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_logic_eval_b_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_real_logic_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_real_logic_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// Use the name logic_opers_cpm_return exactly as spelled, because any reference to this type
	/// must match that spelling.
	/// </summary>
	public class logic_opers_cpm_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public logic_opers_cpm_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_eval_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_eval_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_rhs_eval_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_rhs_eval_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math0_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math0_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	/// <summary>
	/// Like every scope here, this class is constructed fresh by its caller. Nothing in it is
	/// static, so one instance never shares a tree with another.
	/// </summary>
	public class alu_cplx_math0_swap_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math0_swap_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math0_swap_sr_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math0_swap_sr_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_funcs0_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_funcs0_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math1_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math1_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math1_swap_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math1_swap_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_funcs1_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_funcs1_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math2_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math2_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math3_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math3_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_func_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_func_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_img_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_img_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_shift_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_shift_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_conj_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_conj_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_rhs_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_rhs_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_eval_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_eval_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};

	public class alu_cplx_math_cmp_return : ParserRuleReturnScope {
		private object tree;
		override public object Tree { get { return tree; } set { tree = value; } }
		public alu_cplx_math_cmp_return() { deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8(); }
	};
    /// <summary>
    /// Predicts one grammar decision by walking state tables. Starting at state 0, Predict checks
    /// special, then accept, then compares LA(1) with the state's inclusive min..max range to index
    /// a transition row. When the symbol falls outside that range, or the row holds a negative
    /// entry, it tries eot, then eof at end of input, and otherwise raises no-viable-alternative.
    /// The input is rewound afterwards, so prediction consumes nothing. All the rules below depend
    /// on every table having one entry per state.
    /// </summary>
    protected class DFA16 : DFA
	{
		/// <summary>
		/// The recognizer passed in is the parser whose token stream is read and which reports any
		/// no-viable-alternative error. The tables are static, so this argument is the only
		/// per-instance state.
		/// </summary>
		public DFA16( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			// decisionNumber takes the integer value of a token-type constant. ANTLR uses it to
			// identify this decision in error reports, so two DFAs given the same value cannot be
			// told apart there.
			this.decisionNumber = S300TokenTypes.ASSIGN;
			// eot gives, per state, the state to move to when LA(1) has no usable transition. A
			// negative entry means there is no such fallback.
			this.eot = S300_S300SingleALU.NrnSvkJH2K;
			// eof gives, per state, an index into accept that is used when LA(1) is end of file. A
			// negative entry means end of input is not acceptable in that state.
			this.eof = S300_S300SingleALU.JuOSeUlva7;
			// min and max bound, per state, the inclusive range of token types that have
			// transition entries. For example, with min[s]=5, max[s]=9 and LA(1)=7, the next state
			// is transition[s][7-5], which is transition[s][2].
			this.min = S300_S300SingleALU.EOoS8t90mH;
			this.max = S300_S300SingleALU.Rt6SI67vto;
			// A value of 1 or more at accept[s] ends prediction and returns that number as the
			// chosen alternative. Smaller values mean the walk continues.
			this.accept = S300_S300SingleALU.a3iSNVTawU;
			// A special[s] value of 0 or more hands state s to SpecialStateTransition instead of
			// the tables. If that returns -1, prediction fails with no viable alternative.
			this.special = S300_S300SingleALU.vdLSmYIjsH;
			// transition is a jagged array with one row per state. Its entries are next-state
			// numbers, and negative entries mark symbols with no direct move.
			this.transition = S300_S300SingleALU.wkLSSWiarn;
		}

		/// <summary>
		/// Description is the text ANTLR includes in a no-viable-alternative report for this
		/// decision. It is computed again on every read.
		/// </summary>
		public override string Description
		{
			// The text comes from FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv, keyed by an
			// integer. Each DFA class passes its own key.
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(214312); }
		}

	}

	/// <summary>
	/// The wiring is the same as DFA16, but the decision number and table set are separate. These
	/// static arrays are assigned by reference, so every DFA18 instance, and every parser instance,
	/// reads the same arrays, and changing one entry affects all of them.
	/// </summary>
	protected class DFA18 : DFA
	{
		public DFA18( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			// The decision number comes from a different token-type constant than the one DFA16
			// uses, so the two decisions are distinguishable in reports.
			this.decisionNumber = S300TokenTypes.OPENBRAC;
			this.eot = S300_S300SingleALU.yW0SoZh0W5;
			this.eof = S300_S300SingleALU.WikSlDtST8;
			this.min = S300_S300SingleALU.Ww4SybIiZy;
			this.max = S300_S300SingleALU.cXpSP5TYKp;
			this.accept = S300_S300SingleALU.Xp9Spa5yVg;
			this.special = S300_S300SingleALU.eruShWxpp9;
			this.transition = S300_S300SingleALU.XoJSGdLL95;
		}

		public override string Description
		{
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(214812); }
		}

	}

	/// <summary>
	/// Follows the same constructor pattern. The seven tables assigned here must agree on the
	/// number of states, or Predict indexes past an array end and throws.
	/// </summary>
	protected class DFA19 : DFA
	{
		public DFA19( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			// The INTEGER constant is used here only as this decision's number, not as a token to
			// match.
			this.decisionNumber = S300TokenTypes.INTEGER;
			this.eot = S300_S300SingleALU.WA7SVMkAAV;
			this.eof = S300_S300SingleALU.xi3SRm8UHv;
			this.min = S300_S300SingleALU.INDSK0NZbW;
			this.max = S300_S300SingleALU.dX9SwRVuVW;
			this.accept = S300_S300SingleALU.XXaSgqjYZ5;
			this.special = S300_S300SingleALU.bBrSu7rxYd;
			this.transition = S300_S300SingleALU.VkrSrjgbW1;
		}

		public override string Description
		{
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(215312); }
		}

	}

	/// <summary>
	/// The prediction rules are the same as in DFA16. Only the tables and the Description key
	/// differ.
	/// </summary>
	protected class DFA20 : DFA
	{
		public DFA20( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			this.decisionNumber = S300TokenTypes.CLOSEBRAC;
			this.eot = S300_S300SingleALU.ARJSBBarlQ;
			this.eof = S300_S300SingleALU.DIiSZOjgW6;
			// If a state's min is greater than its max, no token can enter its transition row, and
			// that state relies only on eot, eof or special.
			this.min = S300_S300SingleALU.wwxSAKE0B9;
			this.max = S300_S300SingleALU.tKXSxDHAM0;
			this.accept = S300_S300SingleALU.mpmSirnjDt;
			this.special = S300_S300SingleALU.OSUS9hIKAS;
			this.transition = S300_S300SingleALU.DjcSsf7v3O;
		}

		public override string Description
		{
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(215468); }
		}

	}

	/// <summary>
	/// Follows the same layout. A wrong table, such as an accept row that returns an alternative
	/// number the caller does not expect, shows up as a wrong parse rather than as an exception.
	/// </summary>
	protected class DFA22 : DFA
	{
		public DFA22( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			this.decisionNumber = S300TokenTypes.AND;
			this.eot = S300_S300SingleALU.vGOSC8UhG0;
			this.eof = S300_S300SingleALU.Aw3S0HQJEr;
			this.min = S300_S300SingleALU.HQnS7pq3ZT;
			this.max = S300_S300SingleALU.yDASHaNsNE;
			this.accept = S300_S300SingleALU.q59S15GL5Q;
			this.special = S300_S300SingleALU.CZbSnGD0Xm;
			this.transition = S300_S300SingleALU.hmfS3wqEwG;
		}

		/// <summary>
		/// The key passed to the lookup is fixed, so Description returns the same text for every
		/// DFA22 instance.
		/// </summary>
		public override string Description
		{
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(216400); }
		}

	}

	/// <summary>
	/// This is the last DFA class in this part of the parser, with the same table wiring. Its
	/// constructor must run before Predict is called, because until then the base fields are null.
	/// </summary>
	protected class DFA24 : DFA
	{
		public DFA24( BaseRecognizer recognizer )
		{ deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
			this.recognizer = recognizer;
			this.decisionNumber = S300TokenTypes.DOT;
			this.eot = S300_S300SingleALU.d0rSkANpuA;
			this.eof = S300_S300SingleALU.txhStqEwnP;
			this.min = S300_S300SingleALU.RxpSUj39P9;
			this.max = S300_S300SingleALU.VKdSW7xjhb;
			this.accept = S300_S300SingleALU.ARtSQ72oFA;
			this.special = S300_S300SingleALU.GFQSTy9R5D;
			this.transition = S300_S300SingleALU.sv9SbRPpB5;
		}

		/// <summary>
		/// Like every Description here, this string is fetched on each read and is not cached in a
		/// field.
		/// </summary>
		public override string Description
		{
			get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(217016); }
		}

	}

	}
}
