/*
 * Parses Sigma300 source into an ANTLR abstract syntax tree. `program` accepts one or more
 * statements as a flat list. `module` accepts a named, braced block and rewrites it into a subtree
 * rooted at the MODULE token. The constructor builds nineteen delegate parsers, and each is given
 * the same token stream, the same recognizer state and this parser. The TreeAdaptor and ErrorMgr
 * setters push one adaptor and one error manager into every delegate. Both rules report and
 * recover from recognition errors themselves and return an error node rather than throwing.
 */
namespace Sigma300
{
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::Antlr.Runtime;
	using global::Antlr.Runtime.Tree;
	using IList 		= global::System.Collections.IList;
	using ArrayList 	= global::System.Collections.ArrayList;
	using Stack 		= global::Antlr.Runtime.Collections.StackList;

	using IDictionary	= global::System.Collections.IDictionary;
	using Hashtable 	= global::System.Collections.Hashtable;

	using Antlr.Runtime;
	public partial class S300Parser : Sigma300.SigmaParser
	{
		/// <summary>
		/// Every delegate below is built with the same input stream and state objects, plus this
		/// parser as its third argument.
		/// </summary>
		public S300Parser(ITokenStream input, RecognizerSharedState state)
			: base(input, state)
		{
            // Prepares the cyclic lookahead tables before any rule method can run.
            InitializeCyclicDFAs();
			// Writes the field, not the TreeAdaptor property, so this adaptor is not handed to the
			// delegates here. Assign TreeAdaptor after construction if all of them must build
			// nodes with one adaptor.
			adaptor = new CommonTreeAdaptor();

			gS300Memory = new S300_S300Memory(input, state, this);
			gS300SpecialInstr = new S300_S300SpecialInstr(input, state, this);
			gS300DAGInstructions = new S300_S300DAGInstructions(input, state, this);
			gS300RegToRegMoves = new S300_S300RegToRegMoves(input, state, this);
			gS300SingleMult = new S300_S300SingleMult(input, state, this);
			gS300IndexedAccStoreClr = new S300_S300IndexedAccStoreClr(input, state, this);
			gS300DualMult = new S300_S300DualMult(input, state, this);
			gS300CondAluUpdate = new S300_S300CondAluUpdate(input, state, this);
			gS300SingleALU = new S300_S300SingleALU(input, state, this);
			gS300DualAluInst = new S300_S300DualAluInst(input, state, this);
			gS300Ctrl_Inst_G1 = new S300_S300Ctrl_Inst_G1(input, state, this);
			gS300Ctrl_Inst_G2 = new S300_S300Ctrl_Inst_G2(input, state, this);
			gS300Indx_LoadStore = new S300_S300Indx_LoadStore(input, state, this);
			gS300Imm_LoadStore = new S300_S300Imm_LoadStore(input, state, this);
			gS300DagCopy = new S300_S300DagCopy(input, state, this);
			gS300MemToMem = new S300_S300MemToMem(input, state, this);
			gS300RegLoadImm = new S300_S300RegLoadImm(input, state, this);
			gS300CplxParallel = new S300_S300CplxParallel(input, state, this);
			gS300RealParallel = new S300_S300RealParallel(input, state, this);
        }

		/// <summary>
		/// The getter returns the main parser's adaptor. The setter hands the same adaptor to each
		/// of the nineteen delegates, so subtrees built by delegate rules and by `program` and
		/// `module` come from one adaptor.
		/// </summary>
		public ITreeAdaptor TreeAdaptor
		{
			get { return this.adaptor; }
			set
			{
				this.adaptor = value;

				gS300Memory.TreeAdaptor = this.adaptor;
				gS300SpecialInstr.TreeAdaptor = this.adaptor;
				gS300DAGInstructions.TreeAdaptor = this.adaptor;
				gS300RegToRegMoves.TreeAdaptor = this.adaptor;
				gS300SingleMult.TreeAdaptor = this.adaptor;
				gS300IndexedAccStoreClr.TreeAdaptor = this.adaptor;
				gS300DualMult.TreeAdaptor = this.adaptor;
				gS300CondAluUpdate.TreeAdaptor = this.adaptor;
				gS300SingleALU.TreeAdaptor = this.adaptor;
				gS300DualAluInst.TreeAdaptor = this.adaptor;
				gS300Ctrl_Inst_G1.TreeAdaptor = this.adaptor;
				gS300Ctrl_Inst_G2.TreeAdaptor = this.adaptor;
				gS300Indx_LoadStore.TreeAdaptor = this.adaptor;
				gS300Imm_LoadStore.TreeAdaptor = this.adaptor;
				gS300DagCopy.TreeAdaptor = this.adaptor;
				gS300MemToMem.TreeAdaptor = this.adaptor;
				gS300RegLoadImm.TreeAdaptor = this.adaptor;
				gS300CplxParallel.TreeAdaptor = this.adaptor;
				gS300RealParallel.TreeAdaptor = this.adaptor;
			}
		}

		/// <summary>
		/// ANTLR uses this token name table when it formats error messages.
		/// </summary>
		override public string[] TokenNames { get { return S300Parser.tokenNames; } }
		override public string GrammarFileName { get { return "S300.g"; } }

		/// <summary>
		/// Write-only. It sets the base parser's manager and then each of the nineteen delegates,
		/// so errors from any instruction group reach one manager. A delegate added to the
		/// constructor also has to be added here and in TreeAdaptor, or it keeps its own settings.
		/// </summary>
		public Sigma300.ErrorManager ErrorMgr
		{
			set
			{
				base.ErrorMgr = value;
				gS300Memory.ErrorMgr = value;
				gS300SpecialInstr.ErrorMgr = value;
				gS300DAGInstructions.ErrorMgr = value;
				gS300RegToRegMoves.ErrorMgr = value;
				gS300SingleMult.ErrorMgr = value;
				gS300IndexedAccStoreClr.ErrorMgr = value;
				gS300DualMult.ErrorMgr = value;
				gS300CondAluUpdate.ErrorMgr = value;
				gS300SingleALU.ErrorMgr = value;
				gS300DualAluInst.ErrorMgr = value;
				gS300Ctrl_Inst_G1.ErrorMgr = value;
				gS300Ctrl_Inst_G2.ErrorMgr = value;
				gS300Indx_LoadStore.ErrorMgr = value;
				gS300Imm_LoadStore.ErrorMgr = value;
				gS300DagCopy.ErrorMgr = value;
				gS300MemToMem.ErrorMgr = value;
				gS300RegLoadImm.ErrorMgr = value;
				gS300RealParallel.ErrorMgr = value;
				gS300CplxParallel.ErrorMgr = value;
			}
		}

		// $ANTLR start "program"
		// src\\Parser\\S300.g:125:1: program : ( statement )+ ;
		public S300Parser.program_return program() // throws RecognitionException [1]
		{   
			// Start holds the first lookahead token, so the finished tree, or an error node,
			// covers the text from where the rule began.
			S300Parser.program_return retval = new S300Parser.program_return();
			retval.Start = input.LT(1);

			object root_0 = null;

			S300Parser.statement_return statement1 = default(S300Parser.statement_return);



			try 
			{
				// src\\Parser\\S300.g:126:3: ( ( statement )+ )
				// src\\Parser\\S300.g:126:6: ( statement )+
				{
					// The nil root only gathers children: each statement tree is added under it as
					// a sibling.
					root_0 = adaptor.GetNilNode();

					// src\\Parser\\S300.g:126:6: ( statement )+
					int cnt1 = 0;
					// This loop implements `( statement )+`; cnt1 counts the statements matched so
					// far.
					for ( ; ; )
					{
						int alt1 = 2;
						int LA1_0 = input.LA(1);

						// One token of lookahead. The loop goes on while the next token type can
						// start a statement. Any other type, end of input included, ends it.
						if ( ( (LA1_0 >= 4 && LA1_0 <= 5) || LA1_0 == 7 || (LA1_0 >= 9 && LA1_0 <= OPENBRACE) || (LA1_0 >= GROUP && LA1_0 <= DATA) || (LA1_0 >= SEMI && LA1_0 <= INTEGER) || (LA1_0 >= MINUS && LA1_0 <= CCB) || LA1_0 == 44 || LA1_0 == 46 || (LA1_0 >= POINTER && LA1_0 <= POINTER_BASE) || (LA1_0 >= ACCUMA && LA1_0 <= CDB) || (LA1_0 >= ACCUMAB && LA1_0 <= REGXY7) || LA1_0 == 110 || LA1_0 == 154 || LA1_0 == 156 || LA1_0 == 158 || LA1_0 == 160 || (LA1_0 >= J && LA1_0 <= GET) || (LA1_0 >= MC && LA1_0 <= MR) || LA1_0 == MODULE || (LA1_0 >= ELSE && LA1_0 <= ENDDO) || (LA1_0 >= SKIPIFCB && LA1_0 <= S300TokenTypes.SKIP) ) )
						{
							alt1 = 1;
						}


						if ( alt1 == 1 )
						{
							// src\\Parser\\S300.g:0:0: statement
							PushFollow(FOLLOW_statement_in_program702);
							// PushFollow records the follow set that error recovery uses inside
							// statement. The `_fsp--` after the call pops it, and the two must
							// stay paired or the follow stack grows with every statement.
							statement1 = statement();
							state._fsp--;

							adaptor.AddChild(root_0, statement1.Tree);
						}
						else
						{
							// With no statements at all, for example on empty input where the
							// first lookahead is end of input and cnt1 is 0, an EarlyExitException
							// is thrown and handled by the catch below.
							if ( cnt1 >= 1 ) break;
							EarlyExitException eee = new EarlyExitException(1, input);
							throw eee;
						}
						cnt1++;
					}



					// LT(-1) is the last token consumed, so Start through Stop spans the whole
					// rule.
					retval.Stop = input.LT(-1);

					// RulePostProcessing collapses a nil root that has exactly one child to that
					// child. So one statement yields its own tree, while several stay as siblings
					// under the nil node.
					retval.Tree = adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

				}

			}
			catch (RecognitionException re) 
			{
				// The error is reported and Recover skips tokens to resynchronise. The tree
				// becomes an error node spanning Start to the last consumed token, and it is
				// returned instead of the exception.
				ReportError(re);
				Recover(input,re);
				retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

			}
			return retval;

		}
		// $ANTLR end "program"

		// $ANTLR start "module"
		// src\\Parser\\S300.g:131:1: module : MODULE TEXT ( value )? OPENBRACE ( ( statement )+ )? CLOSEBRACE ;
		public S300Parser.module_return module() // throws RecognitionException [1]
		{   
			S300Parser.module_return retval = new S300Parser.module_return();
			retval.Start = input.LT(1);

			object root_0 = null;

			IToken MODULE2 = null;
			IToken TEXT3 = null;
			IToken OPENBRACE5 = null;
			IToken CLOSEBRACE7 = null;
			S300Parser.value_return value4 = default(S300Parser.value_return);

			S300Parser.statement_return statement6 = default(S300Parser.statement_return);


			// The rewrite streams collect the matched tokens and subtrees so the tree can be
			// rebuilt in a new shape. OPENBRACE and CLOSEBRACE are collected but never emitted, so
			// braces do not appear in the output tree.
			RewriteRuleTokenStream stream_MODULE = new RewriteRuleTokenStream(adaptor,"token MODULE");
			RewriteRuleTokenStream stream_OPENBRACE = new RewriteRuleTokenStream(adaptor,"token OPENBRACE");
			RewriteRuleTokenStream stream_CLOSEBRACE = new RewriteRuleTokenStream(adaptor,"token CLOSEBRACE");
			RewriteRuleTokenStream stream_TEXT = new RewriteRuleTokenStream(adaptor,"token TEXT");
			RewriteRuleSubtreeStream stream_value = new RewriteRuleSubtreeStream(adaptor,"rule value");
			RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
			try 
			{
				// src\\Parser\\S300.g:132:3: ( MODULE TEXT ( value )? OPENBRACE ( ( statement )+ )? CLOSEBRACE -> ^( MODULE TEXT ( value )? ( ( statement )+ )? ) )
				// src\\Parser\\S300.g:132:6: MODULE TEXT ( value )? OPENBRACE ( ( statement )+ )? CLOSEBRACE
				{
					MODULE2 = (IToken)Match(input,MODULE,FOLLOW_MODULE_in_module714);  
					stream_MODULE.Add(MODULE2);

					TEXT3 = (IToken)Match(input,TEXT,FOLLOW_TEXT_in_module716);  
					stream_TEXT.Add(TEXT3);

					// src\\Parser\\S300.g:133:3: ( value )?
					int alt2 = 2;
					int LA2_0 = input.LA(1);

					// The optional value is parsed only when the token after the name is INTEGER
					// or HEXNUMBER. In `MODULE name { ... }` the code goes straight to matching
					// the brace.
					if ( (LA2_0 == INTEGER || LA2_0 == HEXNUMBER) )
					{
						alt2 = 1;
					}


					switch (alt2) 
					{
					case 1 :
						// src\\Parser\\S300.g:0:0: value
						{
							PushFollow(FOLLOW_value_in_module718);
							value4 = value();
							state._fsp--;

							stream_value.Add(value4.Tree);

						}
						break;
					}

					OPENBRACE5 = (IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_module721);  
					stream_OPENBRACE.Add(OPENBRACE5);

					// src\\Parser\\S300.g:134:3: ( ( statement )+ )?
					int alt4 = 2;
					int LA4_0 = input.LA(1);

					// Uses the same start set as `program`. An empty body such as `{ }` skips the
					// statement loop entirely and leaves the module with no statement children.
					if ( ( (LA4_0 >= 4 && LA4_0 <= 5) || LA4_0 == 7 || (LA4_0 >= 9 && LA4_0 <= OPENBRACE) || (LA4_0 >= GROUP && LA4_0 <= DATA) || (LA4_0 >= SEMI && LA4_0 <= INTEGER) || (LA4_0 >= MINUS && LA4_0 <= CCB) || LA4_0 == 44 || LA4_0 == 46 || (LA4_0 >= POINTER && LA4_0 <= POINTER_BASE) || (LA4_0 >= ACCUMA && LA4_0 <= CDB) || (LA4_0 >= ACCUMAB && LA4_0 <= REGXY7) || LA4_0 == 110 || LA4_0 == 154 || LA4_0 == 156 || LA4_0 == 158 || LA4_0 == 160 || (LA4_0 >= J && LA4_0 <= GET) || (LA4_0 >= MC && LA4_0 <= MR) || LA4_0 == MODULE || (LA4_0 >= ELSE && LA4_0 <= ENDDO) || (LA4_0 >= SKIPIFCB && LA4_0 <= S300TokenTypes.SKIP) ) )
					{
						alt4 = 1;
					}

					if ( alt4 == 1 )
					{
						// src\\Parser\\S300.g:134:3: ( statement )+
						int cnt3 = 0;
						for ( ; ; )
						{
							int alt3 = 2;
							int LA3_0 = input.LA(1);

							// Repeats the start-set test on each pass. The loop stops at the first
							// token that cannot begin a statement, which is expected to be the
							// closing brace matched next.
							if ( ( (LA3_0 >= 4 && LA3_0 <= 5) || LA3_0 == 7 || (LA3_0 >= 9 && LA3_0 <= OPENBRACE) || (LA3_0 >= GROUP && LA3_0 <= DATA) || (LA3_0 >= SEMI && LA3_0 <= INTEGER) || (LA3_0 >= MINUS && LA3_0 <= CCB) || LA3_0 == 44 || LA3_0 == 46 || (LA3_0 >= POINTER && LA3_0 <= POINTER_BASE) || (LA3_0 >= ACCUMA && LA3_0 <= CDB) || (LA3_0 >= ACCUMAB && LA3_0 <= REGXY7) || LA3_0 == 110 || LA3_0 == 154 || LA3_0 == 156 || LA3_0 == 158 || LA3_0 == 160 || (LA3_0 >= J && LA3_0 <= GET) || (LA3_0 >= MC && LA3_0 <= MR) || LA3_0 == MODULE || (LA3_0 >= ELSE && LA3_0 <= ENDDO) || (LA3_0 >= SKIPIFCB && LA3_0 <= S300TokenTypes.SKIP) ) )
							{
								alt3 = 1;
							}


							if ( alt3 == 1 )
							{
								// src\\Parser\\S300.g:0:0: statement
								PushFollow(FOLLOW_statement_in_module724);
								statement6 = statement();
								state._fsp--;

								stream_statement.Add(statement6.Tree);
							}
							else
							{
								if ( cnt3 >= 1 ) break;
								EarlyExitException eee = new EarlyExitException(3, input);
								throw eee;
							}
							cnt3++;
						}
					}


					CLOSEBRACE7 = (IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_module729);  
					stream_CLOSEBRACE.Add(CLOSEBRACE7);



					// AST REWRITE
					// elements:          statement, statement, value, MODULE, TEXT
					// token labels:      
					// rule labels:       retval
					// token list labels: 
					// rule list labels:  
					// wildcard labels: 
					retval.Tree = root_0;
					// This stream wraps the tree built so far under the rule label. The rewrite
					// below draws only from the token and subtree streams.
					RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

					// The rewrite starts over from a fresh nil root, and the MODULE token node
					// becomes the subtree root. For example, `MODULE name 3 { s1 s2 }` becomes
					// `^(MODULE name 3 s1 s2)`.
					root_0 = adaptor.GetNilNode();
					// 135:3: -> ^( MODULE TEXT ( value )? ( ( statement )+ )? )
					{
						// src\\Parser\\S300.g:136:5: ^( MODULE TEXT ( value )? ( ( statement )+ )? )
						{
							object root_1 = adaptor.GetNilNode();
							root_1 = adaptor.BecomeRoot(stream_MODULE.NextNode(), root_1);

							adaptor.AddChild(root_1, stream_TEXT.NextNode());
							// src\\Parser\\S300.g:136:19: ( value )?
							if ( stream_value.HasNext )
							{
								// The value subtree is added only when one was parsed, so a module
								// without a value has TEXT followed directly by its statements.
								adaptor.AddChild(root_1, stream_value.NextTree());

							}
							stream_value.Reset();
							// src\\Parser\\S300.g:136:26: ( ( statement )+ )?
							if ( stream_statement.HasNext )
							{
								// Every collected statement tree is added in source order as a
								// direct child of the MODULE node.
								while ( stream_statement.HasNext )
								{
									adaptor.AddChild(root_1, stream_statement.NextTree());

								}
								// Reset rewinds each stream after its elements have been emitted.
								stream_statement.Reset();
							}
							stream_statement.Reset();

							adaptor.AddChild(root_0, root_1);
						}

					}

					retval.Tree = root_0;



					retval.Stop = input.LT(-1);

					// With a MODULE root, post-processing leaves this single subtree as the rule's
					// tree, and it records the token boundaries of the whole `module` construct.
					retval.Tree = adaptor.RulePostProcessing(root_0);
					adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

				}

			}
			catch (RecognitionException re) 
			{
				// Same recovery as `program`: report, resynchronise and return an error node, so a
				// malformed module does not propagate an exception to the caller.
				ReportError(re);
				Recover(input,re);
				retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

			}
			return retval;

		}
		// $ANTLR end "module"
	}
}
