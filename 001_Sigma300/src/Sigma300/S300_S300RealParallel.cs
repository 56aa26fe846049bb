/*
 * Parses the real-valued parallel instruction forms for S300Parser and builds an AST rooted at a
 * PRLL_REAL node. real_parallel uses dfa9 to choose among three shapes: an optional MR with braces
 * around real_parll_ops, PP-delimited real_parll_ops, or MR with braces around prll_dags.
 * Separators are always parsed through gS300.parll_seperator. real_parll_ops uses dfa10 to choose
 * one of ten combinations of alu_realinst, mac_realinst, prll_load_store and prll_dags, and adds
 * their trees as siblings. Register fields shared across the partial class carry state between
 * rules: real_parallel clears and checks the read/write registers, and CheckParallelRegisters
 * validates register pairs against reg_one, reg_two and related fields.
 */
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
namespace Sigma300
{
	public partial class S300_S300RealParallel : SigmaParser
	{
		/// <summary>
		/// Runs as a delegate of the main S300Parser. It receives the same RecognizerSharedState,
		/// so token position, the follow stack (_fsp) and error flags are shared with the parser
		/// that calls it.
		/// </summary>
		public S300_S300RealParallel(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
			: base(input, state)
		{
			// Each AST node built below goes through this adaptor. Replacing it through
			// TreeAdaptor before parsing changes the node type for every rule in this class.
			adaptor = new CommonTreeAdaptor();
			// Must run before any rule method, because real_parallel and real_parll_ops call
			// dfa9.Predict and dfa10.Predict.
			InitDFAs();
			this.gS300 = gS300;
			// gParent keeps the same main parser, so separator rules and anything routed to the
			// parent resolve against one S300Parser instance.
			gParent = gS300;
		}

		public ITreeAdaptor TreeAdaptor
		{
			get { return adaptor; }
			set { adaptor = value; }
		}

		/// <summary>
		/// Token types are looked up in the main parser's name table, so this delegate and
		/// S300Parser report and match tokens with one vocabulary.
		/// </summary>
		public override string[] TokenNames
		{
			get { return S300Parser.tokenNames; }
		}

		public override string GrammarFileName
		{
			get { return "S300_S300RealParallel.g"; }
		}

		/// <summary>
		/// Validates firstReg and secondReg against the stored reg_one/reg_two values and their
		/// flags. It throws SigmaParseExcpetion on any conflict; otherwise it returns whether one
		/// of the matched combinations was reached. Null means that register slot is absent.
		/// </summary>
		private bool CheckParallelRegisters(string firstReg, string secondReg, ITokenStream stream)
		{
			bool result = false;
			// && binds tighter than ||, so this fires when reg_one_flag is set and either operand
			// equals reg_one.
			if (reg_one_flag && firstReg != null && firstReg == reg_one || reg_one_flag && secondReg != null && secondReg == reg_one)
			{
				// Once reg_one is used, the use is rejected if reg_two_flag is also set, if both
				// operands are present, or if reg_one and reg_two differ.
				if (reg_two_flag || (firstReg != null && secondReg != null || !(reg_one == reg_two)))
				{
					throw new SigmaParseExcpetion("", stream);
				}
			}
			// Mirror of the reg_one test: same conditions with the roles of reg_one and reg_two
			// swapped.
			if (reg_two_flag && firstReg != null && firstReg == reg_two || reg_two_flag && secondReg != null && secondReg == reg_two)
			{
				if (reg_one_flag || (firstReg != null && secondReg != null || !(reg_one == reg_two)))
				{
					throw new SigmaParseExcpetion("", stream);
				}
			}
			// Runs only when firstReg is present and is not reg_one. Each branch below either
			// settles result or throws; a combination matching none of them is an error.
			if (firstReg != null && firstReg != reg_one)
			{
				// Example: reg_one "R1", reg_two null, firstReg "R2", secondReg null. The second
				// half matches and result becomes true.
				if (firstReg == reg_two && secondReg == null || reg_two == null && secondReg == null)
				{
					result = true;
				}
				else if (secondReg == null && reg_one == null && reg_two != null)
				{
					// With reg_two recorded but reg_one empty, a lone firstReg is accepted without
					// error but yields false.
					result = false;
				}
				else if (secondReg == reg_one && reg_two == null)
				{
					// The second operand may reuse reg_one, provided no reg_two was recorded.
					result = true;
				}
				else if (secondReg == reg_two && reg_one == null)
				{
					result = false;
				}
				else if (firstReg == reg_two && reg_one == null)
				{
					// firstReg equals reg_two while reg_one is empty, so the operands appear in
					// swapped order; this is accepted.
					result = true;
				}
				else if (firstReg == reg_two && secondReg != null && secondReg == reg_one)
				{
					result = true;
				}
				else
				{
					// No listed combination matched, so the pair is rejected.
					throw new SigmaParseExcpetion("", stream);
				}
			}
			// A missing firstReg is accepted when secondReg reuses reg_one and reg_two exists.
			// Otherwise, a secondReg that is neither reg_two nor covered by an earlier true result
			// is rejected.
			if (firstReg == null && secondReg == reg_one && reg_two != null)
			{
				result = true;
			}
			else if (secondReg != null && secondReg != reg_two && reg_two != null && !result)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			// Register names are read as one prefix character followed by a number; an absent
			// stored register counts as 0. Example: "R5" gives 5, and "R8" gives 8, which exceeds
			// 7 and throws. A non-numeric suffix makes Convert.ToInt32 throw FormatException
			// instead of the parse exception.
			int first = reg_one != null ? Convert.ToInt32(reg_one.Substring(1)) : 0;
			int second = reg_two != null ? Convert.ToInt32(reg_two.Substring(1)) : 0;
			if (first > 7 || second > 7)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			// Absent operands map to -1 so that the duplicate check below ignores them. Two nulls
			// give -1 and -1, which fails first >= 0.
			first = firstReg != null ? Convert.ToInt32(firstReg.Substring(1)) : -1;
			second = secondReg != null ? Convert.ToInt32(secondReg.Substring(1)) : -1;
			if (first > 7 || second > 7)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			// Both operands name the same register number. Example: "R3" and "R3" give 3 == 3,
			// which throws.
			if (first == second && first >= 0)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			// Two different source registers that share a first character are rejected. Identical
			// ones pass this test.
			if (src_reg_one != null && src_reg_two != null && src_reg_one != src_reg_two && src_reg_one.Substring(0, 1) == src_reg_two.Substring(0, 1))
			{
				throw new SigmaParseExcpetion(string.Format("", src_reg_one.Substring(0)), stream);
			}
			// Both address registers being the same is rejected.
			if (addr_reg_one != null && addr_reg_two != null && addr_reg_one == addr_reg_two)
			{
				throw new SigmaParseExcpetion(string.Format("", addr_reg_one), stream);
			}
			// Each of the two operation counters may be at most 4. A value of 5 or more on either
			// side throws.
			if (op_count_one > 4)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			if (op_count_two > 4)
			{
				throw new SigmaParseExcpetion("", stream);
			}
			return result;
		}

        // $ANTLR start "real_parallel"
        // real_parallel : ( ( MR )? OPENBRACE ( parll_seperator )? real_parll_ops ( parll_seperator )? CLOSEBRACE -> ^( PRLL_REAL real_parll_ops ) | ( PP )+ real_parll_ops ( ( PP )+ )? -> ^( PRLL_REAL real_parll_ops ) | MR OPENBRACE ( parll_seperator )? prll_dags ( parll_seperator )? CLOSEBRACE -> ^( PRLL_REAL prll_dags ) );
		public S300_S300RealParallel.real_parallel_return real_parallel()
		{
			// Returns an AST rooted at PRLL_REAL. On a RecognitionException it returns an error
			// node instead of propagating the exception.
			S300_S300RealParallel.real_parallel_return retval = new S300_S300RealParallel.real_parallel_return();
			retval.Start = input.LT(1);
			object root_0 = null;

			IToken MR58 = null;
			IToken OPENBRACE59 = null;
			IToken CLOSEBRACE62 = null;
			IToken PP63 = null;
			IToken PP65 = null;
			IToken MR67 = null;
			IToken OPENBRACE68 = null;
			IToken CLOSEBRACE72 = null;
			S300_S300CplxParallel.parll_seperator_return parll_seperator60 = null;
			S300_S300RealParallel.real_parll_ops_return real_parll_ops61 = null;
			S300_S300CplxParallel.parll_seperator_return parll_seperator64 = null;
			S300_S300RealParallel.real_parll_ops_return real_parll_ops66 = null;
			S300_S300CplxParallel.parll_seperator_return parll_seperator69 = null;
			S300_S300RealParallel.prll_dags_return prll_dags70 = null;
			S300_S300CplxParallel.parll_seperator_return parll_seperator71 = null;

			RewriteRuleTokenStream stream_PP = new RewriteRuleTokenStream(adaptor,"token PP");
			RewriteRuleTokenStream stream_MR = new RewriteRuleTokenStream(adaptor,"token MR");
			RewriteRuleTokenStream stream_OPENBRACE = new RewriteRuleTokenStream(adaptor,"token OPENBRACE");
			RewriteRuleTokenStream stream_CLOSEBRACE = new RewriteRuleTokenStream(adaptor,"token CLOSEBRACE");
			RewriteRuleSubtreeStream stream_real_parll_ops = new RewriteRuleSubtreeStream(adaptor,"rule real_parll_ops");
			RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
			RewriteRuleSubtreeStream stream_prll_dags = new RewriteRuleSubtreeStream(adaptor,"rule prll_dags");

			// Cleared before parsing so that only registers stored while parsing this statement
			// reach the read/write conflict check at the closing brace.
			rd_reg_one = null;
			rd_reg_two = null;
			wr_reg_one = null;
			wr_reg_two = null;
			try
			{
			int alt12 = 3;
			// dfa9 looks ahead as far as needed to pick alternative 1, 2 or 3. The initial value 3
			// is always overwritten.
			alt12 = dfa9.Predict(input);
			switch (alt12)
			{
			case 1 :
			    // ( MR )? OPENBRACE ( parll_seperator )? real_parll_ops ( parll_seperator )? CLOSEBRACE
			    {
			    int alt6 = 2;
			    // MR is optional here. A single token of lookahead decides whether to consume it.
			    if ((input.LA(1) == MR))
			    {
			        alt6 = 1;
			    }
			    switch (alt6)
			    {
			        case 1 :
			            {
			            MR58=(IToken)Match(input,MR,FOLLOW_MR_in_real_parallel53); 
			            stream_MR.Add(MR58);
			            }
			            break;
			    }

			    OPENBRACE59=(IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_real_parallel56); 
			    		stream_OPENBRACE.Add(OPENBRACE59);

			    // ( parll_seperator )?
			    int alt7 = 2;
			    int LA7_1 = input.LA(1);

			    // PP or token type 8 in the lookahead starts a leading separator; any other token
			    // skips it.
			    if ((LA7_1 == PP || LA7_1 == 8))
			    {
			        alt7 = 1;
			    }
			    switch (alt7)
			    {
			        case 1 :
			            // parll_seperator
			            {
			            // PushFollow records where parsing resumes for error recovery. The _fsp--
			            // after each call must stay paired with it, or the shared follow stack
			            // drifts.
			            PushFollow(FOLLOW_parll_seperator_in_real_parallel58);
			            parll_seperator60 = gS300.parll_seperator();
			            state._fsp--;

			            stream_parll_seperator.Add(parll_seperator60.Tree);

			            }
			            break;

			    }

			    PushFollow(FOLLOW_real_parll_ops_in_real_parallel61);
			    real_parll_ops61 = real_parll_ops();
			    state._fsp--;

			    stream_real_parll_ops.Add(real_parll_ops61.Tree);
			    // ( parll_seperator )?
			    int alt8 = 2;
			    int LA8_1 = input.LA(1);

			    // An optional trailing separator before the closing brace, detected the same way
			    // as the leading one.
			    if ((LA8_1 == PP || LA8_1 == 8))
			    {
			        alt8 = 1;
			    }
			    switch (alt8)
			    {
			        case 1 :
			            // parll_seperator
			            {
			            PushFollow(FOLLOW_parll_seperator_in_real_parallel63);
			            parll_seperator64 = gS300.parll_seperator();
			            state._fsp--;

			            stream_parll_seperator.Add(parll_seperator64.Tree);

			            }
			            break;

			    }

			    CLOSEBRACE62=(IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_real_parallel66); 
			    		stream_CLOSEBRACE.Add(CLOSEBRACE62);


			    	  // Only this braced form checks for conflicts. A register that is both read
			    	  // and written in the same statement is rejected. Example: rd_reg_one equal
			    	  // to wr_reg_two throws, while unset read registers (null) are skipped.
			    	  if( rd_reg_one != null && ( rd_reg_one == wr_reg_one || rd_reg_one == wr_reg_two ) || rd_reg_two != null && ( rd_reg_two == wr_reg_one || rd_reg_two == wr_reg_two ))
			    	  {
			    	      throw new SigmaParseExcpetion("MODTAP_REG_6 to MODTAP_REG_9 and MODTAP_REG_18 to MODTAP_REG_21 can't be used for READ REAL", input);

			    	  }


			    // AST REWRITE
			    // elements:          real_parll_ops
			    // rule labels:       retval
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    // Builds ^(PRLL_REAL real_parll_ops). Brace, MR and separator tokens are matched
			    // but left out of the tree.
			    root_0 = adaptor.GetNilNode();
			    // -> ^( PRLL_REAL real_parll_ops )
			    {
			        {
			        // BecomeRoot makes a new PRLL_REAL node the parent of an empty list, so the
			        // next AddChild hangs real_parll_ops under it.
			        object root_1 = adaptor.GetNilNode();
			        root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_REAL, "PRLL_REAL"), root_1);

			        adaptor.AddChild(root_1, stream_real_parll_ops.NextTree());

			        adaptor.AddChild(root_0, root_1);
			        }

			    }

			    retval.Tree = root_0;retval.Tree = root_0;
			    }
			    break;
			case 2 :
			    // ( PP )+ real_parll_ops ( ( PP )+ )?
			    {
			    // Consumes one or more PP tokens. cnt9 counts them so that an empty run can be
			    // told apart from the end of the run.
			    int cnt9 = 0;
			    while (true)
			    {
			        int alt9 = 2;
			        if ((input.LA(1) == PP))
			        {
			            alt9 = 1;
			        }

			        if (alt9 == 1)
			        {
			            PP63=(IToken)Match(input,PP,FOLLOW_PP_in_real_parallel88); 
			            stream_PP.Add(PP63);
			        }
			        else
			        {
			            if (cnt9 >= 1)
			                break;

			            // Zero leading PP tokens is a syntax error for this alternative.
			            throw new EarlyExitException(4, input);
			        }
			        cnt9++;
			    }

			    PushFollow(FOLLOW_real_parll_ops_in_real_parallel91);
			    real_parll_ops66 = real_parll_ops();
			    state._fsp--;

			    stream_real_parll_ops.Add(real_parll_ops66.Tree);
			    // ( ( PP )+ )?
			    int alt11 = 2;
			    // Trailing PP tokens are optional. Once the first is seen, the loop below takes
			    // all consecutive ones.
			    if ((input.LA(1) == PP))
			    {
			        alt11 = 1;
			    }
			    if (alt11 == 1)
			    {
			        int cnt10 = 0;
			        while (true)
			        {
			            int alt10 = 2;
			            if ((input.LA(1) == PP))
			            {
			                alt10 = 1;
			            }

			            if (alt10 == 1)
			            {
			                PP65=(IToken)Match(input,PP,FOLLOW_PP_in_real_parallel94); 
			                stream_PP.Add(PP65);
			            }
			            else
			            {
			                if (cnt10 >= 1)
			                    break;

			                throw new EarlyExitException(5, input);
			            }
			            cnt10++;
			        }
			    }


			    // AST REWRITE
			    // elements:          real_parll_ops
			    // rule labels:       retval
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    // Same rewrite as the braced form. This unbraced form skips the read/write
			    // register check.
			    root_0 = adaptor.GetNilNode();
			    // -> ^( PRLL_REAL real_parll_ops )
			    {
			        {
			        object root_1 = adaptor.GetNilNode();
			        root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_REAL, "PRLL_REAL"), root_1);

			        adaptor.AddChild(root_1, stream_real_parll_ops.NextTree());

			        adaptor.AddChild(root_0, root_1);
			        }

			    }

			    retval.Tree = root_0;retval.Tree = root_0;
			    }
			    break;
			case 3 :
			    // MR OPENBRACE ( parll_seperator )? prll_dags ( parll_seperator )? CLOSEBRACE
			    {
			    // MR is mandatory when the braces enclose prll_dags instead of real_parll_ops.
			    MR67=(IToken)Match(input,MR,FOLLOW_MR_in_real_parallel115); 
			    		stream_MR.Add(MR67);

			    OPENBRACE68=(IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_real_parallel117); 
			    		stream_OPENBRACE.Add(OPENBRACE68);

			    // ( parll_seperator )?
			    int alt13 = 2;
			    int LA13_1 = input.LA(1);

			    if ((LA13_1 == PP || LA13_1 == 8))
			    {
			        alt13 = 1;
			    }
			    switch (alt13)
			    {
			        case 1 :
			            // parll_seperator
			            {
			            PushFollow(FOLLOW_parll_seperator_in_real_parallel119);
			            parll_seperator69 = gS300.parll_seperator();
			            state._fsp--;

			            stream_parll_seperator.Add(parll_seperator69.Tree);

			            }
			            break;

			    }

			    PushFollow(FOLLOW_prll_dags_in_real_parallel122);
			    prll_dags70 = prll_dags();
			    state._fsp--;

			    stream_prll_dags.Add(prll_dags70.Tree);
			    // ( parll_seperator )?
			    int alt14 = 2;
			    int LA14_1 = input.LA(1);

			    if ((LA14_1 == PP || LA14_1 == 8))
			    {
			        alt14 = 1;
			    }
			    switch (alt14)
			    {
			        case 1 :
			            // parll_seperator
			            {
			            PushFollow(FOLLOW_parll_seperator_in_real_parallel124);
			            parll_seperator71 = gS300.parll_seperator();
			            state._fsp--;

			            stream_parll_seperator.Add(parll_seperator71.Tree);

			            }
			            break;

			    }

			    CLOSEBRACE72=(IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_real_parallel127); 
			    		stream_CLOSEBRACE.Add(CLOSEBRACE72);



			    // AST REWRITE
			    // elements:          prll_dags
			    // rule labels:       retval
			    retval.Tree = root_0;
			    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			    // Builds ^(PRLL_REAL prll_dags), with prll_dags as the single child.
			    root_0 = adaptor.GetNilNode();
			    // -> ^( PRLL_REAL prll_dags )
			    {
			        {
			        object root_1 = adaptor.GetNilNode();
			        root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_REAL, "PRLL_REAL"), root_1);

			        adaptor.AddChild(root_1, stream_prll_dags.NextTree());

			        adaptor.AddChild(root_0, root_1);
			        }

			    }

			    retval.Tree = root_0;retval.Tree = root_0;
			    }
			    break;

			}
			// LT(-1) is the last token consumed, so Start and Stop span the whole statement.
			retval.Stop = input.LT(-1);

			// RulePostProcessing collapses the nil list around the single PRLL_REAL child, so the
			// caller receives that node itself.
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

			catch (RecognitionException e)
			{
			  // The error is reported, and Recover skips tokens to resynchronize. The caller gets
			  // an error node covering the consumed range, so parsing continues.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
			}
			return retval;

		}
		// $ANTLR end "real_parallel"

        // $ANTLR start "real_parll_ops"
        // real_parll_ops : ( alu_realinst | mac_realinst | prll_load_store | alu_realinst parll_seperator mac_realinst | alu_realinst parll_seperator prll_load_store | alu_realinst parll_seperator prll_dags | mac_realinst parll_seperator prll_load_store | mac_realinst parll_seperator prll_dags | alu_realinst parll_seperator mac_realinst parll_seperator prll_dags | alu_realinst parll_seperator mac_realinst parll_seperator prll_load_store );
		public S300_S300RealParallel.real_parll_ops_return real_parll_ops()
		{
			// Returns a flat list of one to three instruction subtrees, in source order, for
			// real_parallel to place under PRLL_REAL.
			S300_S300RealParallel.real_parll_ops_return retval = new S300_S300RealParallel.real_parll_ops_return();
			retval.Start = input.LT(1);
			object root_0 = null;

			S300_S300RealParallel.alu_realinst_return alu_realinst73 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst74 = null;
			S300_S300RealParallel.prll_load_store_return prll_load_store75 = null;
			S300_S300RealParallel.alu_realinst_return alu_realinst76 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst78 = null;
			S300_S300RealParallel.alu_realinst_return alu_realinst79 = null;
			S300_S300RealParallel.prll_load_store_return prll_load_store81 = null;
			S300_S300RealParallel.alu_realinst_return alu_realinst82 = null;
			S300_S300RealParallel.prll_dags_return prll_dags84 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst85 = null;
			S300_S300RealParallel.prll_load_store_return prll_load_store87 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst88 = null;
			S300_S300RealParallel.prll_dags_return prll_dags90 = null;
			S300_S300RealParallel.alu_realinst_return alu_realinst91 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst93 = null;
			S300_S300RealParallel.prll_dags_return prll_dags95 = null;
			S300_S300RealParallel.alu_realinst_return alu_realinst96 = null;
			S300_S300RealParallel.mac_realinst_return mac_realinst98 = null;
			S300_S300RealParallel.prll_load_store_return prll_load_store100 = null;

			try
			{
			int alt13 = 10;
			// dfa10 picks one of ten alternatives from lookahead. Several alternatives begin with
			// the same alu_realinst or mac_realinst prefix, so the choice cannot rest on the first
			// token alone.
			alt13 = dfa10.Predict(input);
			switch (alt13)
			{
			case 1 :
			    // alu_realinst
			    {
			    // A nil root collects the instruction trees as siblings. RulePostProcessing later
			    // reduces a single child to that child.
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops147);
			    alu_realinst73 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst73.Tree);

			    }
			    break;
			case 2 :
			    // mac_realinst
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops153);
			    mac_realinst74 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst74.Tree);

			    }
			    break;
			case 3 :
			    // prll_load_store
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_prll_load_store_in_real_parll_ops159);
			    prll_load_store75 = prll_load_store();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_load_store75.Tree);

			    }
			    break;
			case 4 :
			    // alu_realinst parll_seperator mac_realinst
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops166);
			    alu_realinst76 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst76.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops168);
			    // The separator is parsed, but its result is discarded, so separators never appear
			    // in the tree.
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops171);
			    mac_realinst78 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst78.Tree);

			    }
			    break;
			case 5 :
			    // alu_realinst parll_seperator prll_load_store
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops179);
			    alu_realinst79 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst79.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops181);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_load_store_in_real_parll_ops184);
			    prll_load_store81 = prll_load_store();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_load_store81.Tree);

			    }
			    break;
			case 6 :
			    // alu_realinst parll_seperator prll_dags
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops192);
			    alu_realinst82 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst82.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops194);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_dags_in_real_parll_ops197);
			    prll_dags84 = prll_dags();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_dags84.Tree);

			    }
			    break;
			case 7 :
			    // mac_realinst parll_seperator prll_load_store
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops205);
			    mac_realinst85 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst85.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops207);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_load_store_in_real_parll_ops210);
			    prll_load_store87 = prll_load_store();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_load_store87.Tree);

			    }
			    break;
			case 8 :
			    // mac_realinst parll_seperator prll_dags
			    {
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops218);
			    mac_realinst88 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst88.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops220);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_dags_in_real_parll_ops223);
			    prll_dags90 = prll_dags();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_dags90.Tree);

			    }
			    break;
			case 9 :
			    // alu_realinst parll_seperator mac_realinst parll_seperator prll_dags
			    {
			    // Longest form: ALU, then MAC, then prll_dags. All three trees become siblings
			    // under the nil root.
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops231);
			    alu_realinst91 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst91.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops233);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops236);
			    mac_realinst93 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst93.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops238);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_dags_in_real_parll_ops241);
			    prll_dags95 = prll_dags();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_dags95.Tree);

			    }
			    break;
			case 10 :
			    // alu_realinst parll_seperator mac_realinst parll_seperator prll_load_store
			    {
			    // Same three-part shape as alternative 9, ending with prll_load_store instead of
			    // prll_dags.
			    root_0 = adaptor.GetNilNode();

			    PushFollow(FOLLOW_alu_realinst_in_real_parll_ops249);
			    alu_realinst96 = alu_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, alu_realinst96.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops251);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_mac_realinst_in_real_parll_ops254);
			    mac_realinst98 = mac_realinst();
			    state._fsp--;

			    adaptor.AddChild(root_0, mac_realinst98.Tree);
			    PushFollow(FOLLOW_parll_seperator_in_real_parll_ops256);
			    gS300.parll_seperator();
			    state._fsp--;

			    PushFollow(FOLLOW_prll_load_store_in_real_parll_ops259);
			    prll_load_store100 = prll_load_store();
			    state._fsp--;

			    adaptor.AddChild(root_0, prll_load_store100.Tree);

			    }
			    break;

			}
			// Records the last consumed token so the token boundaries cover every instruction
			// parsed in this alternative.
			retval.Stop = input.LT(-1);

			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
			}

			catch (RecognitionException e)
			{
			  // Same recovery as real_parallel. The caller receives an error node in place of the
			  // operation list.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
			}
			return retval;

		}
		// $ANTLR end "real_parll_ops"
	}
}
