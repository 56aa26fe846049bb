/*
 * Parses the single-ALU statement forms of the Sigma300 grammar into syntax trees: real
 * arithmetic, logic, complex arithmetic, and the trailing condition clause. Each rule method
 * records its first token and picks an alternative by peeking ahead. It matches optional
 * parentheses, calls the sub-rule for the operation, then calls the condition rule. It rewrites
 * the results into a single root node with two children. All methods share the tree adaptor, the
 * token stream and the follow stack in the shared recognizer state. A syntax error is reported,
 * the parser recovers, and the method returns an error node instead of throwing.
 */
namespace  Sigma300 
{
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;


using System.Collections;
using Sigma300;using Hashtable 	= System.Collections.Hashtable;


public partial class S300_S300SingleALU : Sigma300.SigmaParser 
{
	/// <summary>
	/// The recognizer state is handed to the base class, so it is used together with the caller's
	/// parser. The given parser is kept both as the grammar object and as the parent.
	/// </summary>
	public S300_S300SingleALU(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
	: base(input, state) {
		
		// Every rule below builds nodes through this adaptor. A replacement set through
		// TreeAdaptor must be in place before parsing starts, or trees would mix node types.
		adaptor = new CommonTreeAdaptor();

			
		// Runs once in the constructor, so the decision tables exist before any rule method is
		// called.
		InitializeDfas();

 
		// The same instance is stored under two fields, so code that reads either one sees the
		// same parser.
		this.gS300 = gS300;
		this.gParent = gS300;
		
	}
	
	/// <summary>
	/// Lets callers swap the node factory; the setter does no null check, so a null adaptor would
	/// fail in the next rule call.
	/// </summary>
	public ITreeAdaptor TreeAdaptor
	{
		get { return this.adaptor; }
		set {
			this.adaptor = value;
		}
	}

    /// <summary>
    /// Token names come from the main parser's table, so error messages name tokens the same way
    /// the main parser does.
    /// </summary>
    override public string[] TokenNames {
		get { return S300Parser.tokenNames; }
    }

    override public string GrammarFileName {
		get { return "S300.g"; }
    }


	// $ANTLR start "singlealu_real"
	// singlealu_real : ( ( OPENPAREN )? alu_real_ops ( CLOSEPAREN )? update_cond -> ^( SINGLE_ALU alu_real_ops update_cond ) | ( OPENPAREN )? alu_rhs_update ( CLOSEPAREN )? update_cond -> ^( SINGLE_ALU alu_rhs_update update_cond ) );
	public S300_S300SingleALU.singlealu_real_return singlealu_real()
	{   
		 // Chooses between an operation form and a right-hand-side update form. Both may be
		 // wrapped in optional parentheses and both end in update_cond. The result is a SINGLE_ALU
		 // node whose children are the operation subtree and then the condition subtree.
		 S300_S300SingleALU.singlealu_real_return retval = new S300_S300SingleALU.singlealu_real_return();
		// The first token is saved so the finished tree, or an error node, can be given its token
		// span.
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken  OPENPAREN203 = null;
		IToken  CLOSEPAREN205 = null;
		IToken  OPENPAREN207 = null;
		IToken  CLOSEPAREN209 = null;
		S300_S300SingleALU.alu_real_ops_return alu_real_ops204 = default(S300_S300SingleALU.alu_real_ops_return);
		S300_S300SingleALU.update_cond_return update_cond206 = default(S300_S300SingleALU.update_cond_return);
		S300_S300SingleALU.alu_rhs_update_return alu_rhs_update208 = default(S300_S300SingleALU.alu_rhs_update_return);
		S300_S300SingleALU.update_cond_return update_cond210 = default(S300_S300SingleALU.update_cond_return);


		// The parenthesis tokens are collected but never placed in the rewrite, so parentheses
		// leave no trace in the tree.
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleSubtreeStream stream_update_cond = new RewriteRuleSubtreeStream(adaptor,"rule update_cond");
		RewriteRuleSubtreeStream stream_alu_real_ops = new RewriteRuleSubtreeStream(adaptor,"rule alu_real_ops");
		RewriteRuleSubtreeStream stream_alu_rhs_update = new RewriteRuleSubtreeStream(adaptor,"rule alu_rhs_update");
		
		try 
    	{
			// The default of 2 is never what decides the outcome: every branch below either
			// assigns alt65 or throws.
			int alt65 = 2;
			int LA65_0 = input.LA(1);

			// With a leading parenthesis the decision looks further ahead. For "( ACCUMA , ...",
			// LA(2) is in the ACCUMA..ACCUMB range and LA(3) is COMMA, so alternative 2 is chosen.
			if ( (LA65_0 == OPENPAREN) )
			{
				int LA65_1 = input.LA(2);

				if ( ((LA65_1 >= ACCUMA && LA65_1 <= ACCUMB)) )
				{
					int LA65_4 = input.LA(3);

					// An operator after the accumulator selects the operation form. A CLOSEPAREN
					// or COMMA means the accumulator stands alone, which selects the update form.
					if ( (LA65_4 == MINUS || LA65_4 == 152 || LA65_4 == SHL || LA65_4 == SHR) )
					{
						alt65 = 1;
					}
					else if ( (LA65_4 == CLOSEPAREN || LA65_4 == COMMA) )
					{
						alt65 = 2;
					}
					else 
					{
						NoViableAltException nvae_d5s3 =
							new NoViableAltException("", 5, 3, input);

						throw nvae_d5s3;
					}
				}
				else if ( (LA65_1 == OPENPAREN || LA65_1 == PASSWORD || (LA65_1 >= MINUS && LA65_1 <= DOUBLE) || LA65_1 == ABS || LA65_1 == LSB) )
				{
					alt65 = 1;
				}
				else 
				{
					NoViableAltException nvae_d5s1 =
						new NoViableAltException("", 5, 1, input);

					throw nvae_d5s1;
				}
			}
			else if ( (LA65_0 == PASSWORD || LA65_0 == ABS || LA65_0 == LSB || (LA65_0 >= MINUS && LA65_0 <= DOUBLE)) )
			{
				alt65 = 1;
			}
			else if ( ((LA65_0 >= ACCUMA && LA65_0 <= ACCUMB)) )
			{
				int LA65_3 = input.LA(2);

				if ( (LA65_3 == MINUS || LA65_3 == 152 || LA65_3 == SHL || LA65_3 == SHR) )
				{
					alt65 = 1;
				}
				else if ( (LA65_3 == CLOSEPAREN || LA65_3 == COMMA) )
				{
					alt65 = 2;
				}
				else 
				{
					NoViableAltException nvae_d5s3 =
						new NoViableAltException("", 5, 3, input);

					throw nvae_d5s3;
				}
			}
			else 
			{
				// A token that starts neither form raises NoViableAltException. The catch at the
				// end of the method turns it into a reported error and an error node.
				NoViableAltException nvae_d5s0 =
					new NoViableAltException("", 5, 0, input);

				throw nvae_d5s0;
			}
			switch (alt65) 
			{
				case 1 :
					// ( OPENPAREN )? alu_real_ops ( CLOSEPAREN )? update_cond
					{
					// The opening and closing parentheses are each optional on their own. This
					// rule does not require them to appear together.
					int alt60 = 2;
					int LA60_0 = input.LA(1);

					if ( (LA60_0 == OPENPAREN) )
					{
						alt60 = 1;
					}
					switch (alt60) 
					{
						case 1 :
							{
							OPENPAREN203=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_singlealu_real40);
							stream_OPENPAREN.Add(OPENPAREN203);


							}
							break;

					}

					// Each PushFollow is matched by the decrement right after the sub-rule
					// returns. Skipping it would leave a stale entry on the follow stack used for
					// error recovery.
					PushFollow(FOLLOW_alu_real_ops_in_singlealu_real43);
					alu_real_ops204 = alu_real_ops();
					state._fsp--;
					// The subtree is queued so the rewrite below can take it back out in the order
					// it needs.
					stream_alu_real_ops.Add(alu_real_ops204.Tree);
					int alt61 = 2;
					int LA61_0 = input.LA(1);

					if ( (LA61_0 == CLOSEPAREN) )
					{
						alt61 = 1;
					}
					switch (alt61) 
					{
						case 1 :
							{
							CLOSEPAREN205=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_singlealu_real45);
							stream_CLOSEPAREN.Add(CLOSEPAREN205);


							}
							break;

					}

					// The condition clause is required in both alternatives, so a missing COMMA is
					// reported from inside update_cond.
					PushFollow(FOLLOW_update_cond_in_singlealu_real48);
					update_cond206 = update_cond();
					state._fsp--;
					stream_update_cond.Add(update_cond206.Tree);


					// AST REWRITE
					// elements:          update_cond, alu_real_ops
					// rule labels:       retval
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					// The rewrite starts from a fresh nil root, replacing whatever was built while
					// matching.
					root_0 = adaptor.GetNilNode();
					// -> ^( SINGLE_ALU alu_real_ops update_cond )
					{
						{
						object root_1 = adaptor.GetNilNode();
						// SINGLE_ALU becomes the parent, and the children are added in a fixed
						// order: the operation first, then the condition. Tree walkers depend on
						// that order.
						root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU, "SINGLE_ALU"), root_1);

						adaptor.AddChild(root_1, stream_alu_real_ops.NextTree());
						adaptor.AddChild(root_1, stream_update_cond.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					// The rewritten tree is stored as the rule result before post-processing
					// below.
					retval.Tree = root_0;retval.Tree = root_0;
					}
					break;
				case 2 :
					// ( OPENPAREN )? alu_rhs_update ( CLOSEPAREN )? update_cond
					{
					// Same optional-parenthesis handling as the first alternative, but the middle
					// part is alu_rhs_update.
					int alt62 = 2;
					int LA62_0 = input.LA(1);

					if ( (LA62_0 == OPENPAREN) )
					{
						alt62 = 1;
					}
					switch (alt62) 
					{
						case 1 :
							{
							OPENPAREN207=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_singlealu_real68);
							stream_OPENPAREN.Add(OPENPAREN207);


							}
							break;

					}

					PushFollow(FOLLOW_alu_rhs_update_in_singlealu_real71);
					alu_rhs_update208 = alu_rhs_update();
					state._fsp--;
					stream_alu_rhs_update.Add(alu_rhs_update208.Tree);
					int alt63 = 2;
					int LA63_0 = input.LA(1);

					if ( (LA63_0 == CLOSEPAREN) )
					{
						alt63 = 1;
					}
					switch (alt63) 
					{
						case 1 :
							{
							CLOSEPAREN209=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_singlealu_real73);
							stream_CLOSEPAREN.Add(CLOSEPAREN209);


							}
							break;

					}

					PushFollow(FOLLOW_update_cond_in_singlealu_real76);
					update_cond210 = update_cond();
					state._fsp--;
					stream_update_cond.Add(update_cond210.Tree);


					// AST REWRITE
					// elements:          update_cond, alu_rhs_update
					// rule labels:       retval
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = adaptor.GetNilNode();
					// -> ^( SINGLE_ALU alu_rhs_update update_cond )
					{
						{
						object root_1 = adaptor.GetNilNode();
						// Both alternatives produce the same SINGLE_ALU root, so later stages tell
						// them apart only by the first child's subtree.
						root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU, "SINGLE_ALU"), root_1);

						adaptor.AddChild(root_1, stream_alu_rhs_update.NextTree());
						adaptor.AddChild(root_1, stream_update_cond.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;retval.Tree = root_0;
					}
					break;

			}
			// LT(-1) is the last token consumed, closing the span that began at Start.
			retval.Stop = input.LT(-1);

			// Post-processing turns the nil root holding one child into that child. The caller
			// therefore receives the SINGLE_ALU node itself.
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
		catch (RecognitionException re) 
		{
			// Reports the error, skips tokens to resynchronise, and stores an error node spanning
			// from Start to the last consumed token. The caller still gets a non-null tree.
			ReportError(re);
			Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
        return retval;
    }
    // $ANTLR end "singlealu_real"


	// $ANTLR start "singlealu_logic"
	// singlealu_logic : ( OPENPAREN )? alu_real_logic ( CLOSEPAREN )? update_cond -> ^( SINGLE_ALU_LOGIC alu_real_logic update_cond ) ;
	public S300_S300SingleALU.singlealu_logic_return singlealu_logic()
	{   
		// Has a single alternative, so no lookahead decision is needed beyond the optional
		// parentheses. The result is a SINGLE_ALU_LOGIC node whose children are the logic subtree
		// and then the condition subtree.
		S300_S300SingleALU.singlealu_logic_return retval = new S300_S300SingleALU.singlealu_logic_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken  OPENPAREN211 = null;
		IToken  CLOSEPAREN213 = null;
		S300_S300SingleALU.alu_real_logic_return alu_real_logic212 = default(S300_S300SingleALU.alu_real_logic_return);
		S300_S300SingleALU.update_cond_return update_cond214 = default(S300_S300SingleALU.update_cond_return);


		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleSubtreeStream stream_update_cond = new RewriteRuleSubtreeStream(adaptor,"rule update_cond");
		RewriteRuleSubtreeStream stream_alu_real_logic = new RewriteRuleSubtreeStream(adaptor,"rule alu_real_logic");
		try 
    	{
			{
			// A leading OPENPAREN is consumed only when present. Otherwise parsing goes straight
			// to alu_real_logic.
			int alt66 = 2;
			int LA66_0 = input.LA(1);

			if ( (LA66_0 == OPENPAREN) )
			{
				alt66 = 1;
			}
			switch (alt66) 
			{
				case 1 :
					{
					OPENPAREN211=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_singlealu_logic98);
					stream_OPENPAREN.Add(OPENPAREN211);


					}
					break;

			}

			PushFollow(FOLLOW_alu_real_logic_in_singlealu_logic101);
			alu_real_logic212 = alu_real_logic();
			state._fsp--;
			stream_alu_real_logic.Add(alu_real_logic212.Tree);
			// The closing parenthesis is tested independently of the opening one.
			int alt67 = 2;
			int LA67_0 = input.LA(1);

			if ( (LA67_0 == CLOSEPAREN) )
			{
				alt67 = 1;
			}
			switch (alt67) 
			{
				case 1 :
					{
					CLOSEPAREN213=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_singlealu_logic103);
					stream_CLOSEPAREN.Add(CLOSEPAREN213);


					}
					break;

			}

			PushFollow(FOLLOW_update_cond_in_singlealu_logic106);
			update_cond214 = update_cond();
			state._fsp--;
			stream_update_cond.Add(update_cond214.Tree);


			// AST REWRITE
			// elements:          alu_real_logic, update_cond
			// rule labels:       retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			// -> ^( SINGLE_ALU_LOGIC alu_real_logic update_cond )
			{
				{
				object root_1 = adaptor.GetNilNode();
				// The logic form gets its own root type, so it can be told apart from SINGLE_ALU
				// without looking at the children.
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_LOGIC, "SINGLE_ALU_LOGIC"), root_1);

				adaptor.AddChild(root_1, stream_alu_real_logic.NextTree());
				adaptor.AddChild(root_1, stream_update_cond.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;retval.Tree = root_0;
			}

			retval.Stop = input.LT(-1);

			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
        return retval;
    }
    // $ANTLR end "singlealu_logic"


	// $ANTLR start "singlealu_cplx"
	// singlealu_cplx : ( ( OPENPAREN )? alu_cplx_math ( CLOSEPAREN )? update_cplx_cond -> ^( SINGLE_ALU_CMPX alu_cplx_math update_cplx_cond ) | ( OPENPAREN )? alu_cplx_rhs ( CLOSEPAREN )? update_cplx_cond -> ^( SINGLE_ALU_CMPX alu_cplx_rhs update_cplx_cond ) );
	public S300_S300SingleALU.singlealu_cplx_return singlealu_cplx()
	{   
		// Complex counterpart of singlealu_real, keyed on the ACCUMAB accumulator and finished by
		// update_cplx_cond. Both alternatives produce a SINGLE_ALU_CMPX node.
		S300_S300SingleALU.singlealu_cplx_return retval = new S300_S300SingleALU.singlealu_cplx_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken  OPENPAREN215 = null;
		IToken  CLOSEPAREN217 = null;
		IToken  OPENPAREN219 = null;
		IToken  CLOSEPAREN221 = null;
		S300_S300SingleALU.alu_cplx_math_return alu_cplx_math216 = default(S300_S300SingleALU.alu_cplx_math_return);
		S300_S300SingleALU.update_cplx_cond_return update_cplx_cond218 = default(S300_S300SingleALU.update_cplx_cond_return);
		S300_S300SingleALU.alu_cplx_rhs_return alu_cplx_rhs220 = default(S300_S300SingleALU.alu_cplx_rhs_return);
		S300_S300SingleALU.update_cplx_cond_return update_cplx_cond222 = default(S300_S300SingleALU.update_cplx_cond_return);


		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleSubtreeStream stream_update_cplx_cond = new RewriteRuleSubtreeStream(adaptor,"rule update_cplx_cond");
		RewriteRuleSubtreeStream stream_alu_cplx_math = new RewriteRuleSubtreeStream(adaptor,"rule alu_cplx_math");
		RewriteRuleSubtreeStream stream_alu_cplx_rhs = new RewriteRuleSubtreeStream(adaptor,"rule alu_cplx_rhs");
		
		try 
    	{
			// As in singlealu_real, every branch below either assigns alt71 or throws.
			int alt71 = 2;
			int LA71_0 = input.LA(1);

			if ( (LA71_0 == OPENPAREN) )
			{
				int LA71_1 = input.LA(2);

				// After a parenthesis, ACCUMAB needs a third token to decide. For "( ACCUMAB SHL
				// ...", LA(3) is SHL, which selects alternative 1.
				if ( (LA71_1 == ACCUMAB) )
				{
					int LA71_4 = input.LA(3);

					// Unlike the real form, SHR is not in this operator set. A token of that type
					// here falls to the exception below.
					if ( (LA71_4 == MINUS || LA71_4 == 152 || LA71_4 == SHL) )
					{
						alt71 = 1;
					}
					else if ( (LA71_4 == CLOSEPAREN || LA71_4 == COMMA) )
					{
						alt71 = 2;
					}
					else 
					{
						NoViableAltException nvae_d12s2 =
							new NoViableAltException("", 12, 2, input);

						throw nvae_d12s2;
					}
				}
				else if ( (LA71_1 == OPENPAREN || LA71_1 == PASSWORD || LA71_1 == MINUS || LA71_1 == ADDR || LA71_1 == J) )
				{
					alt71 = 1;
				}
				else 
				{
					NoViableAltException nvae_d12s1 =
						new NoViableAltException("", 12, 1, input);

					throw nvae_d12s1;
				}
			}
			else if ( (LA71_0 == ACCUMAB) )
			{
				int LA71_3 = input.LA(2);

				if ( (LA71_3 == MINUS || LA71_3 == 152 || LA71_3 == SHL) )
				{
					alt71 = 1;
				}
				else if ( (LA71_3 == CLOSEPAREN || LA71_3 == COMMA) )
				{
					alt71 = 2;
				}
				else 
				{
					NoViableAltException nvae_d12s2 =
						new NoViableAltException("", 12, 2, input);

					throw nvae_d12s2;
				}
			}
			else if ( (LA71_0 == PASSWORD || LA71_0 == MINUS || LA71_0 == ADDR || LA71_0 == J) )
			{
				alt71 = 1;
			}
			else 
			{
				NoViableAltException nvae_d12s0 =
					new NoViableAltException("", 12, 0, input);

				throw nvae_d12s0;
			}
			switch (alt71) 
			{
				case 1 :
					// ( OPENPAREN )? alu_cplx_math ( CLOSEPAREN )? update_cplx_cond
					{
					int alt68 = 2;
					int LA68_0 = input.LA(1);

					if ( (LA68_0 == OPENPAREN) )
					{
						alt68 = 1;
					}
					switch (alt68) 
					{
						case 1 :
							{
							OPENPAREN215=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_singlealu_cplx128);
							stream_OPENPAREN.Add(OPENPAREN215);


							}
							break;

					}

					// The follow-stack entry pushed here is popped right after the call, as in the
					// other rules.
					PushFollow(FOLLOW_alu_cplx_math_in_singlealu_cplx131);
					alu_cplx_math216 = alu_cplx_math();
					state._fsp--;
					stream_alu_cplx_math.Add(alu_cplx_math216.Tree);
					int alt69 = 2;
					int LA69_0 = input.LA(1);

					if ( (LA69_0 == CLOSEPAREN) )
					{
						alt69 = 1;
					}
					switch (alt69) 
					{
						case 1 :
							{
							CLOSEPAREN217=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_singlealu_cplx133);
							stream_CLOSEPAREN.Add(CLOSEPAREN217);


							}
							break;

					}

					PushFollow(FOLLOW_update_cplx_cond_in_singlealu_cplx136);
					update_cplx_cond218 = update_cplx_cond();
					state._fsp--;
					stream_update_cplx_cond.Add(update_cplx_cond218.Tree);


					// AST REWRITE
					// elements:          alu_cplx_math, update_cplx_cond
					// rule labels:       retval
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = adaptor.GetNilNode();
					// -> ^( SINGLE_ALU_CMPX alu_cplx_math update_cplx_cond )
					{
						{
						object root_1 = adaptor.GetNilNode();
						// The root and child order mirror SINGLE_ALU: the operation first, then
						// the complex condition.
						root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_CMPX, "SINGLE_ALU_CMPX"), root_1);

						adaptor.AddChild(root_1, stream_alu_cplx_math.NextTree());
						adaptor.AddChild(root_1, stream_update_cplx_cond.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;retval.Tree = root_0;
					}
					break;
				case 2 :
					// ( OPENPAREN )? alu_cplx_rhs ( CLOSEPAREN )? update_cplx_cond
					{
					int alt70 = 2;
					int LA70_0 = input.LA(1);

					if ( (LA70_0 == OPENPAREN) )
					{
						alt70 = 1;
					}
					switch (alt70) 
					{
						case 1 :
							{
							OPENPAREN219=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_singlealu_cplx156);
							stream_OPENPAREN.Add(OPENPAREN219);


							}
							break;

					}

					// Second alternative: a right-hand-side complex term in place of a full
					// operation. It still ends in update_cplx_cond.
					PushFollow(FOLLOW_alu_cplx_rhs_in_singlealu_cplx159);
					alu_cplx_rhs220 = alu_cplx_rhs();
					state._fsp--;
					stream_alu_cplx_rhs.Add(alu_cplx_rhs220.Tree);
					int alt72 = 2;
					int LA72_0 = input.LA(1);

					if ( (LA72_0 == CLOSEPAREN) )
					{
						alt72 = 1;
					}
					switch (alt72) 
					{
						case 1 :
							{
							CLOSEPAREN221=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_singlealu_cplx161);
							stream_CLOSEPAREN.Add(CLOSEPAREN221);


							}
							break;

					}

					PushFollow(FOLLOW_update_cplx_cond_in_singlealu_cplx164);
					update_cplx_cond222 = update_cplx_cond();
					state._fsp--;
					stream_update_cplx_cond.Add(update_cplx_cond222.Tree);


					// AST REWRITE
					// elements:          alu_cplx_rhs, update_cplx_cond
					// rule labels:       retval
					retval.Tree = root_0;
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					root_0 = adaptor.GetNilNode();
					// -> ^( SINGLE_ALU_CMPX alu_cplx_rhs update_cplx_cond )
					{
						{
						object root_1 = adaptor.GetNilNode();
						// The same root type as alternative 1, so the first child's subtree is the
						// only thing that distinguishes the two forms.
						root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_CMPX, "SINGLE_ALU_CMPX"), root_1);

						adaptor.AddChild(root_1, stream_alu_cplx_rhs.NextTree());
						adaptor.AddChild(root_1, stream_update_cplx_cond.NextTree());

						adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;retval.Tree = root_0;
					}
					break;

			}
			retval.Stop = input.LT(-1);

			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
        return retval;
    }
    // $ANTLR end "singlealu_cplx"


	// $ANTLR start "update_cond"
	// update_cond : COMMA cond_code ;
	public S300_S300SingleALU.update_cond_return update_cond()
	{   
		// Requires a COMMA followed by a condition code. Only the condition code subtree is kept
		// in the tree.
		S300_S300SingleALU.update_cond_return retval = new S300_S300SingleALU.update_cond_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken  COMMA223 = null;
		S300_S300SingleALU.cond_code_return cond_code224 = default(S300_S300SingleALU.cond_code_return);


		try 
    	{
			{
			root_0 = adaptor.GetNilNode();

			// The COMMA is matched and consumed, but it is not added as a child, so the separator
			// is not kept in the tree.
			COMMA223=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_update_cond189);
			PushFollow(FOLLOW_cond_code_in_update_cond192);
			cond_code224 = cond_code();
			state._fsp--;
			// After post-processing the nil root collapses, so callers receive the cond_code tree
			// directly.
			adaptor.AddChild(root_0, cond_code224.Tree);

			}

			retval.Stop = input.LT(-1);

			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
		catch (RecognitionException re) 
		{
			ReportError(re);
			Recover(input,re);
			// As in the other rules, failure yields an error node rather than an exception. The
			// enclosing rule still adds it as its condition child.
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
        return retval;
    }
    // $ANTLR end "update_cond"
}
} // namespace Sigma300
