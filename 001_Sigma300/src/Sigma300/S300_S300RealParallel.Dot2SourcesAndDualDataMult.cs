/*
 * Parses bracketed source pairs and the dual-data operand of a parallel multiply, building trees
 * through the parser's tree adaptor. Each of the three bracket rules accepts either one combined
 * token or the two separate tokens between OPENBRAC and CLOSEBRAC, and replaces the whole group
 * with one fixed node. dual_data_mult wraps whatever dual_data_oprd returns under a
 * PRLLMULT_DUAL_DATA root. dual_data_oprd uses a prediction DFA to pick dual_data_0 or
 * dual_data_1. dual_data_0 reads its two halves in either order around a separator parsed by
 * gS300, checks that their texts agree, and keeps only the 0A half after a MODE_R0 node. Every
 * method shares the parser's input stream, adaptor and follow stack, and on a recognition error it
 * reports, resynchronises and returns an error node instead of throwing.
 */
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300
{
	public partial class S300_S300RealParallel : SigmaParser
	{
		public dots2_dbl_src21_return dots2_dbl_src21() // throws RecognitionException [1]
		{
			// retval carries the start token, stop token and tree back to the caller. Start is the
			// first unconsumed token, so the tree's token range can be set once parsing finishes.
			dots2_dbl_src21_return retval = new dots2_dbl_src21_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			Antlr.Runtime.IToken OPENBRAC26665 = null;
			Antlr.Runtime.IToken set26668 = null;
			Antlr.Runtime.IToken CLOSEBRAC26671 = null;
			// These streams collect the matched tokens for the rewrite step. This rule's rewrite
			// builds a fresh node and never reads them, so neither the brackets nor the source
			// tokens appear in the output tree.
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token CLOSEBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OPENBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y2 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y2");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y2Y3 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y2Y3");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y3 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y3");
			try
			{
				// ADAU145XRealParallelsFxn.g3:91:4: OPENBRAC (t= Y2Y3 | t= Y2 Y3 ) CLOSEBRAC
				{
					OPENBRAC26665 = (Antlr.Runtime.IToken)Match(input, OPENBRAC, FOLLOW_OPENBRAC_in_dots2_dbl_src213938);
					stream_OPENBRAC.Add(OPENBRAC26665);

					// One token of lookahead picks the alternative: Y2Y3 gives 1, Y2 gives 2, and
					// anything else throws NoViableAltException to the catch below. For OPENBRAC
					// Y2 Y3 CLOSEBRAC the lookahead after the bracket is Y2, so case 2 matches Y2
					// and then Y3.
					int alt21 = 2;
					int LA21_0 = input.LA(1);
					if ((LA21_0 == Y2Y3))
					{
						alt21 = 1;
					}
					else if ((LA21_0 == Y2))
					{
						alt21 = 2;
					}
					else
					{
						NoViableAltException nvae_d21s0 =
							new NoViableAltException("", 95, 0, input);

						throw nvae_d21s0;
					}
					switch (alt21)
					{
						case 1:
							// ADAU145XRealParallelsFxn.g3:92:8: t= Y2Y3
							{
								set26668 = (Antlr.Runtime.IToken)Match(input, Y2Y3, FOLLOW_Y2Y3_in_dots2_dbl_src213941);
								stream_Y2Y3.Add(set26668);

							}
							break;
						case 2:
							// ADAU145XRealParallelsFxn.g3:93:11: t= Y2 Y3
							{
								set26668 = (Antlr.Runtime.IToken)Match(input, Y2, FOLLOW_Y2_in_dots2_dbl_src213944);
								stream_Y2.Add(set26668);

								// set26668 is overwritten here, so after this case it holds the Y3
								// token rather than Y2.
								set26668 = (Antlr.Runtime.IToken)Match(input, Y3, FOLLOW_Y3_in_dots2_dbl_src213946);
								stream_Y3.Add(set26668);

							}
							break;

					}

					// The closing bracket must follow either spelling. A different token makes
					// Match raise a recognition error, which ends in the catch.
					CLOSEBRAC26671 = (Antlr.Runtime.IToken)Match(input, CLOSEBRAC, FOLLOW_CLOSEBRAC_in_dots2_dbl_src213950);
					stream_CLOSEBRAC.Add(CLOSEBRAC26671);

					// AST REWRITE
					// elements:          
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					retval.Tree = root_0;
					Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

					// Everything matched is replaced by a single node of token type Y0 whose text
					// is "ACCUMA", whichever of the two spellings was read.
					root_0 = adaptor.GetNilNode();
					// 94:13: -> ACCUMA
					{
						adaptor.AddChild(root_0, adaptor.Create(Y0, "ACCUMA"));
					}


					retval.Tree = root_0;
				}

				// LT(-1) is the last consumed token, so the Start..Stop range covers the whole
				// bracketed group, brackets included.
				retval.Stop = input.LT(-1);

				// When a nil root holds one child, RulePostProcessing returns that child, so the
				// caller receives the lone node and not a nil list.
				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				// A failing Match or the no-viable-alternative throw lands here. The error is
				// reported, Recover skips tokens to resynchronise, and an error node spanning
				// Start to the last consumed token is returned, so callers still get a tree.
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}

		/// <summary>
		/// Follows the same pattern as dots2_dbl_src21, but for Y4Y5 or Y4 followed by Y5, and it
		/// emits a different output node.
		/// </summary>
		public dots2_dbl_src30_return dots2_dbl_src30() // throws RecognitionException [1]
		{
			dots2_dbl_src30_return retval = new dots2_dbl_src30_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			Antlr.Runtime.IToken OPENBRAC26675 = null;
			Antlr.Runtime.IToken Y4Y541 = null;
			Antlr.Runtime.IToken Y436 = null;
			Antlr.Runtime.IToken Y538 = null;
			Antlr.Runtime.IToken CLOSEBRAC26678 = null;
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token CLOSEBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OPENBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y4");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y5 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y5");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4Y5 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y4Y5");
			try
			{
				// ADAU145XRealParallelsFxn.g3:97:4: OPENBRAC (t= Y4Y5 | t= Y4 Y5 ) CLOSEBRAC
				{
					OPENBRAC26675 = (Antlr.Runtime.IToken)Match(input, OPENBRAC, FOLLOW_OPENBRAC_in_dots2_dbl_src303963);
					stream_OPENBRAC.Add(OPENBRAC26675);

					// Lookahead Y4Y5 selects the combined token and Y4 selects the two-token
					// spelling. Any other token throws and is handled by the catch.
					int alt22 = 2;
					int LA22_0 = input.LA(1);
					if ((LA22_0 == Y4Y5))
					{
						alt22 = 1;
					}
					else if ((LA22_0 == Y4))
					{
						alt22 = 2;
					}
					else
					{
						NoViableAltException nvae_d22s0 =
							new NoViableAltException("", 96, 0, input);

						throw nvae_d22s0;
					}
					switch (alt22)
					{
						case 1:
							// ADAU145XRealParallelsFxn.g3:98:8: t= Y4Y5
							{
								Y4Y541 = (Antlr.Runtime.IToken)Match(input, Y4Y5, FOLLOW_Y4Y5_in_dots2_dbl_src303966);
								stream_Y4Y5.Add(Y4Y541);

							}
							break;
						case 2:
							// ADAU145XRealParallelsFxn.g3:99:11: t= Y4 Y5
							{
								Y436 = (Antlr.Runtime.IToken)Match(input, Y4, FOLLOW_Y4_in_dots2_dbl_src303969);
								stream_Y4.Add(Y436);

								Y538 = (Antlr.Runtime.IToken)Match(input, Y5, FOLLOW_Y5_in_dots2_dbl_src303971);
								stream_Y5.Add(Y538);

							}
							break;

					}

					CLOSEBRAC26678 = (Antlr.Runtime.IToken)Match(input, CLOSEBRAC, FOLLOW_CLOSEBRAC_in_dots2_dbl_src303975);
					stream_CLOSEBRAC.Add(CLOSEBRAC26678);

					// AST REWRITE
					// elements:          
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					retval.Tree = root_0;
					Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

					// The output is a single node whose type and text are both Y4Y5Y6Y7,
					// independent of which spelling matched.
					root_0 = adaptor.GetNilNode();
					// 100:13: -> Y4Y5Y6Y7
					{
						adaptor.AddChild(root_0, adaptor.Create(Y4Y5Y6Y7, "Y4Y5Y6Y7"));
					}


					retval.Tree = root_0;
				}

				retval.Stop = input.LT(-1);

				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				// Recovery works as in dots2_dbl_src21: report, resynchronise, then return an
				// error node covering the consumed tokens.
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}

		/// <summary>
		/// Follows the same pattern for Y6Y7 or Y6 followed by Y7. Its output is the same Y0
		/// "ACCUMA" node as dots2_dbl_src21, so the two rules yield identical trees.
		/// </summary>
		public dots2_dbl_src31_return dots2_dbl_src31() // throws RecognitionException [1]
		{
			dots2_dbl_src31_return retval = new dots2_dbl_src31_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			Antlr.Runtime.IToken OPENBRAC26682 = null;
			Antlr.Runtime.IToken Y6Y746 = null;
			Antlr.Runtime.IToken Y648 = null;
			Antlr.Runtime.IToken Y750 = null;
			Antlr.Runtime.IToken CLOSEBRAC26685 = null;
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token CLOSEBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OPENBRAC");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y6");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y7 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y7");
			Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y6Y7 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token Y6Y7");
			try
			{
				// ADAU145XRealParallelsFxn.g3:104:4: OPENBRAC (t= Y6Y7 | t= Y6 Y7 ) CLOSEBRAC
				{
					OPENBRAC26682 = (Antlr.Runtime.IToken)Match(input, OPENBRAC, FOLLOW_OPENBRAC_in_dots2_dbl_src313988);
					stream_OPENBRAC.Add(OPENBRAC26682);

					// Lookahead Y6Y7 gives alternative 1 and Y6 gives alternative 2. Any other
					// token throws NoViableAltException into the catch.
					int alt23 = 2;
					int LA23_0 = input.LA(1);
					if ((LA23_0 == Y6Y7))
					{
						alt23 = 1;
					}
					else if ((LA23_0 == Y6))
					{
						alt23 = 2;
					}
					else
					{
						NoViableAltException nvae_d23s0 =
							new NoViableAltException("", 97, 0, input);

						throw nvae_d23s0;
					}
					switch (alt23)
					{
						case 1:
							// ADAU145XRealParallelsFxn.g3:105:8: t= Y6Y7
							{
								Y6Y746 = (Antlr.Runtime.IToken)Match(input, Y6Y7, FOLLOW_Y6Y7_in_dots2_dbl_src313991);
								stream_Y6Y7.Add(Y6Y746);

							}
							break;
						case 2:
							// ADAU145XRealParallelsFxn.g3:106:11: t= Y6 Y7
							{
								Y648 = (Antlr.Runtime.IToken)Match(input, Y6, FOLLOW_Y6_in_dots2_dbl_src313994);
								stream_Y6.Add(Y648);

								Y750 = (Antlr.Runtime.IToken)Match(input, Y7, FOLLOW_Y7_in_dots2_dbl_src313996);
								stream_Y7.Add(Y750);

							}
							break;

					}

					CLOSEBRAC26685 = (Antlr.Runtime.IToken)Match(input, CLOSEBRAC, FOLLOW_CLOSEBRAC_in_dots2_dbl_src314000);
					stream_CLOSEBRAC.Add(CLOSEBRAC26685);

					// AST REWRITE
					// elements:          
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					retval.Tree = root_0;
					Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

					// The matched tokens are discarded and a single Y0 node with text "ACCUMA" is
					// emitted.
					root_0 = adaptor.GetNilNode();
					// 107:13: -> ACCUMA
					{
						adaptor.AddChild(root_0, adaptor.Create(Y0, "ACCUMA"));
					}


					retval.Tree = root_0;
				}

				retval.Stop = input.LT(-1);

				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}

		/// <summary>
		/// Wraps the operand under a PRLLMULT_DUAL_DATA root. For example, an operand tree T comes
		/// back as ^(PRLLMULT_DUAL_DATA T).
		/// </summary>
		public dual_data_mult_return dual_data_mult() // throws RecognitionException [1]
		{
			dual_data_mult_return retval = new dual_data_mult_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			dual_data_oprd_return dual_data_oprd52 = default(dual_data_oprd_return);

			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_data_oprd = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule dual_data_oprd");
			try
			{
				// ADAU145XRealParallelsFxn.g3:112:4: dual_data_oprd -> ^( PRLLMULT_DUAL_DATA dual_data_oprd )
				{
					// PushFollow records what may follow the sub-rule for error recovery, and the
					// _fsp decrement after the call pops it again. Every sub-rule call in this
					// file is bracketed this way, and dropping either half leaves the follow stack
					// unbalanced for later rules.
					PushFollow(FOLLOW_dual_data_oprd_in_dual_data_mult4017);
					dual_data_oprd52 = dual_data_oprd();
					state._fsp--;

					stream_dual_data_oprd.Add(dual_data_oprd52.Tree);

					// AST REWRITE
					// elements:          dual_data_oprd
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					retval.Tree = root_0;
					Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

					root_0 = adaptor.GetNilNode();
					// 113:13: -> ^( PRLLMULT_DUAL_DATA dual_data_oprd )
					{
						// ADAU145XRealParallelsFxn.g3:113:16: ^( PRLLMULT_DUAL_DATA dual_data_oprd )
						{
							// BecomeRoot makes the new PRLLMULT_DUAL_DATA node the root over the
							// empty nil node. NextTree then supplies the single operand subtree
							// added above as its only child.
							object root_1 = adaptor.GetNilNode();
							root_1 = adaptor.BecomeRoot(adaptor.Create(S300TokenTypes.PRLLMULT_DUAL_DATA, "PRLLMULT_DUAL_DATA"), root_1);

							adaptor.AddChild(root_1, stream_dual_data_oprd.NextTree());

							// The built subtree hangs under the outer nil root, which
							// RulePostProcessing later unwraps to the PRLLMULT_DUAL_DATA node
							// itself.
							adaptor.AddChild(root_0, root_1);
						}

					}


					retval.Tree = root_0;
				}

				retval.Stop = input.LT(-1);

				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}

		/// <summary>
		/// Chooses between dual_data_0 and dual_data_1 and has no rewrite, so its tree is exactly
		/// the chosen sub-rule's tree.
		/// </summary>
		public dual_data_oprd_return dual_data_oprd() // throws RecognitionException [1]
		{
			dual_data_oprd_return retval = new dual_data_oprd_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			dual_data_0_return dual_data_053 = default(dual_data_0_return);
			dual_data_1_return dual_data_154 = default(dual_data_1_return);


			try
			{
				// ADAU145XRealParallelsFxn.g3:119:4: ( dual_data_0 | dual_data_1 )
				int alt24 = 2;
				// dfa98 predicts the alternative from lookahead. A token sequence it cannot match
				// raises NoViableAltException, which the catch reports.
				alt24 = dfa98.Predict(input);
				switch (alt24)
				{
					case 1:
						// ADAU145XRealParallelsFxn.g3:120:8: dual_data_0
						{
							// The nil root only collects the child, so post-processing returns the
							// sub-rule's tree unchanged.
							root_0 = adaptor.GetNilNode();

							PushFollow(FOLLOW_dual_data_0_in_dual_data_oprd4039);
							dual_data_053 = dual_data_0();
							state._fsp--;

							adaptor.AddChild(root_0, dual_data_053.Tree);

						}
						break;
					case 2:
						// ADAU145XRealParallelsFxn.g3:122:8: dual_data_1
						{
							root_0 = adaptor.GetNilNode();

							PushFollow(FOLLOW_dual_data_1_in_dual_data_oprd4043);
							dual_data_154 = dual_data_1();
							state._fsp--;

							adaptor.AddChild(root_0, dual_data_154.Tree);

						}
						break;

				}
				retval.Stop = input.LT(-1);

				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}


		/// <summary>
		/// Parses a 0A half and a 0B half in either order around a separator. It records both
		/// halves' source text and outputs MODE_R0 followed by the 0A tree.
		/// </summary>
		public dual_data_0_return dual_data_0() // throws RecognitionException [1]
		{
			dual_data_0_return retval = new dual_data_0_return();
			retval.Start = input.LT(1);
			object root_0 = null;
			dual_data_0A_return dual_data_0A55 = default(dual_data_0A_return);
			dual_data_0B_return dual_data_0B56 = default(dual_data_0B_return);
			// There is one separator result per alternative. The separator rule is invoked on
			// gS300, so its tree comes from that grammar object.
			S300_S300CplxParallel.parll_seperator_return parll_seperator57 = default(S300_S300CplxParallel.parll_seperator_return);
			S300_S300CplxParallel.parll_seperator_return parll_seperator59 = default(S300_S300CplxParallel.parll_seperator_return);

			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_data_0A = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule dual_data_0A");
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_data_0B = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule dual_data_0B");
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_parll_seperator = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule parll_seperator");
			try
			{
				// ADAU145XRealParallelsFxn.g3:132:4: ( dual_data_0A parll_seperator dual_data_0B | dual_data_0B parll_seperator dual_data_0A ) -> MODE_R0 dual_data_0A
				int alt25 = 2;
				// The first token fixes the order: ACCUMA selects 0A, separator, 0B, and ACCUMB
				// selects 0B, separator, 0A. Any other token throws and is handled by the catch.
				int LA25_0 = input.LA(1);
				if ((LA25_0 == ACCUMA))
				{
					alt25 = 1;
				}
				else if ((LA25_0 == ACCUMB))
				{
					alt25 = 2;
				}
				else
				{
					NoViableAltException nvae_d25s0 =
						new NoViableAltException("", 99, 0, input);

					throw nvae_d25s0;
				}
				switch (alt25)
				{
					case 1:
						// ADAU145XRealParallelsFxn.g3:133:7: dual_data_0A parll_seperator dual_data_0B
						{
							PushFollow(FOLLOW_dual_data_0A_in_dual_data_04058);
							dual_data_0A55 = dual_data_0A();
							state._fsp--;

							stream_dual_data_0A.Add(dual_data_0A55.Tree);
							PushFollow(FOLLOW_parll_seperator_in_dual_data_04060);
							parll_seperator57 = gS300.parll_seperator();
							state._fsp--;

							stream_parll_seperator.Add(parll_seperator57.Tree);
							PushFollow(FOLLOW_dual_data_0B_in_dual_data_04064);
							dual_data_0B56 = dual_data_0B();
							state._fsp--;

							stream_dual_data_0B.Add(dual_data_0B56.Tree);
						}
						break;
					case 2:
						// ADAU145XRealParallelsFxn.g3:138:7: dual_data_0B parll_seperator dual_data_0A
						{
							PushFollow(FOLLOW_dual_data_0B_in_dual_data_04072);
							dual_data_0B56 = dual_data_0B();
							state._fsp--;

							stream_dual_data_0B.Add(dual_data_0B56.Tree);
							PushFollow(FOLLOW_parll_seperator_in_dual_data_04074);
							parll_seperator59 = gS300.parll_seperator();
							state._fsp--;

							stream_parll_seperator.Add(parll_seperator59.Tree);
							PushFollow(FOLLOW_dual_data_0A_in_dual_data_04078);
							dual_data_0A55 = dual_data_0A();
							state._fsp--;

							stream_dual_data_0A.Add(dual_data_0A55.Tree);
						}
						break;

				}

				// Each half's source text is taken from its Start..Stop tokens and stored in the
				// instance fields accumAText and accumBText, which stay set after this method
				// returns. Both halves are parsed on every success path, so both texts are filled
				// here.
				accumAText = dual_data_0A55 != null ? input.ToString(
										(Antlr.Runtime.IToken)dual_data_0A55.Start,
										(Antlr.Runtime.IToken)dual_data_0A55.Stop) : null;
				accumBText = dual_data_0B56 != null ? input.ToString(
										(Antlr.Runtime.IToken)dual_data_0B56.Start,
										(Antlr.Runtime.IToken)dual_data_0B56.Stop) : null;
				// The character at index 1 must be the same in both texts. For example, texts
				// whose second characters are "0" and "1" make this throw SigmaParseExcpetion with
				// the message "Accumulator Mismatch".
				if (accumAText != null && accumBText != null && accumAText.Substring(1, 1) != accumBText.Substring(1, 1))
				{
					throw new SigmaParseExcpetion("Accumulator Mismatch", input);
				}


				// AST REWRITE
				// elements:          dual_data_0A
				// token labels:      
				// rule labels:       retval
				// token list labels: 
				// rule list labels:  
				// wildcard labels: 
				retval.Tree = root_0;
				Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

				// The output is a flat pair: a MODE_R0 node, then the 0A subtree. The 0B and
				// separator trees are dropped, so "0B separator 0A" yields the same tree as "0A
				// separator 0B".
				root_0 = adaptor.GetNilNode();
				// -> MODE_R0 dual_data_0A
				{
					adaptor.AddChild(root_0, adaptor.Create(S300TokenTypes.MODE_R0, "MODE_R0"));
					adaptor.AddChild(root_0, stream_dual_data_0A.NextTree());
				}


				retval.Tree = root_0;
				retval.Stop = input.LT(-1);

				retval.Tree = adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
			}
			catch (RecognitionException re)
			{
				// A recognition error here is reported and recovered from, and an error node
				// spanning the consumed tokens becomes the result. accumAText and accumBText are
				// only assigned once both halves have parsed.
				ReportError(re);
				Recover(input, re);
				retval.Tree = (ITree)adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
			}
			finally { }
			return retval;
		}
	}
}
