#pragma warning disable CS1591 // Ignore missing XML comment warnings

using System;

using Antlr.Runtime;using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack = Antlr.Runtime.Collections.StackList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;using ITree = Antlr.Runtime.Tree.ITree;
using TreeParser = Antlr.Runtime.Tree.TreeParser;


using DebuggerNonUserCodeAttribute = System.Diagnostics.DebuggerNonUserCodeAttribute;

namespace Sigma300;
public partial class S300TreeParser : TreeParser
{
		// $ANTLR start "nop"
	// S300.g:308:1: nop : NOP ;
	public void nop()
		{
				try
		{
				// S300.g:309:3: ( NOP )
			// S300.g:310:2: NOP
			{
			Match(input,NOP,FOLLOW_NOP_in_nop2398); 
				Type(Sigma300.Instructions.nop);
						}

		}
		catch (RecognitionException e)
		{
				// Errors are reported and recovered from here rather than rethrown, so one bad
				// instruction does not end the walk; no type is recorded when the match fails.
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "nop"

	// $ANTLR start "intdis"
	// S300.g:312:1: intdis : INTDIS ;
	public void intdis()
		{
				try
		{
				// S300.g:313:3: ( INTDIS )
			// S300.g:314:2: INTDIS
			{
			Match(input,INTDIS,FOLLOW_INTDIS_in_intdis2413); 
				Type(Sigma300.Instructions.intdis);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "intdis"

	// $ANTLR start "intena"
	// S300.g:316:1: intena : INTENA ;
	public void intena()
		{
				try
		{
				// S300.g:317:3: ( INTENA )
			// S300.g:318:2: INTENA
			{
			Match(input,INTENA,FOLLOW_INTENA_in_intena2425); 
				Type(Sigma300.Instructions.inten);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "intena"

	// $ANTLR start "pause"
	// S300.g:320:1: pause : PAUSE ;
	public void pause()
		{
				try
		{
				// S300.g:321:3: ( PAUSE )
			// S300.g:322:2: PAUSE
			{
			Match(input,PAUSE,FOLLOW_PAUSE_in_pause2438); 
				Type(Sigma300.Instructions.pause);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "pause"

	// $ANTLR start "sleep"
	// S300.g:324:1: sleep : SLEEP ;
	public void sleep()
		{
				try
		{
				// S300.g:325:3: ( SLEEP )
			// S300.g:326:2: SLEEP
			{
			Match(input,SLEEP,FOLLOW_SLEEP_in_sleep2452); 
				Type(Sigma300.Instructions.sleep);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "sleep"

	// $ANTLR start "skip_flag"
	// S300.g:329:1: skip_flag : ^( CDB cond_reg ( cnd )? ) ;
	public void skip_flag()
		{
			try
		{
				// S300.g:330:3: ( ^( CDB cond_reg ( cnd )? ) )
			// S300.g:331:2: ^( CDB cond_reg ( cnd )? )
			{
			Match(input,CDB,FOLLOW_CDB_in_skip_flag2465); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_cond_reg_in_skip_flag2467);
			cond_reg();
			state._fsp--;

			// S300.g:332:2: ( cnd )?
			int alt1 = 2;
			int LA1_0 = input.LA(1);
			// The condition is optional; any token outside LTZ to NEQZ and not NONE leaves it out,
			// and the skip type is still recorded.
			if ( ((LA1_0 >= LTZ && LA1_0 <= NEQZ) || LA1_0==NONE) )
			{
				alt1 = 1;
			}
			switch (alt1) 
			{
				case 1 :
					// S300.g:333:6: cnd
					{
					PushFollow(FOLLOW_cnd_in_skip_flag2469);
					cnd();
					state._fsp--;

					}
					break;

			}

			Match(input, Token.UP, null); 
				// The skip type is recorded only after the whole subtree, including the optional
				// condition, has been matched.
				Type(Sigma300.Instructions.skip);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "skip_flag"

	// $ANTLR start "dag_intr"
	// S300.g:339:1: dag_intr : ( dag_offset | dag_modify | dag_reverse_bin );
	public void dag_intr()
		{
				try
		{
				// S300.g:340:3: ( dag_offset | dag_modify | dag_reverse_bin )
			int alt2 = 3;
			// Chooses the form from the root token alone; any other token raises
			// NoViableAltException, which the catch below reports before recovering.
			switch ( input.LA(1) ) 
			{
			case DAGOFFSET:
				{
				alt2 = 1;
				}
				break;
			case DAGMODIFY:
				{
				alt2 = 2;
				}
				break;
			case DAGREVERSE:
				{
				alt2 = 3;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", X2X3, 0, input);
				throw nvae;
			}
			}
			switch (alt2) 
			{
				case 1 :
					// S300.g:341:2: dag_offset
					{
					PushFollow(FOLLOW_dag_offset_in_dag_intr2486);
					dag_offset();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:342:4: dag_modify
					{
					PushFollow(FOLLOW_dag_modify_in_dag_intr2488);
					dag_modify();
					state._fsp--;

					}
					break;
				case 3 :
					// S300.g:343:4: dag_reverse_bin
					{
					PushFollow(FOLLOW_dag_reverse_bin_in_dag_intr2490);
					dag_reverse_bin();
					state._fsp--;

					}
					break;

			}
		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "dag_intr"

	// $ANTLR start "dag_offset"
	// S300.g:345:1: dag_offset : ^( DAGOFFSET pointer ( dag_inc | dag_dec ) ) ;
	public void dag_offset()
		{
		    // Starts at 0 so that when recovery skips the offset, the value is in range and the
		    // short dag_offset form is chosen.
		    int dec1 = 0;

		S300TreeParser.pointer_return pointer3 = default(S300TreeParser.pointer_return);
	
		int dag_inc4 = default(int);
	
		int dag_dec5 = default(int);
		try
		{
				// S300.g:346:3: ( ^( DAGOFFSET pointer ( dag_inc | dag_dec ) ) )
			// S300.g:347:2: ^( DAGOFFSET pointer ( dag_inc | dag_dec ) )
			{
			Match(input,DAGOFFSET,FOLLOW_DAGOFFSET_in_dag_offset2500); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_pointer_in_dag_offset2504);
			pointer3 = pointer();
			state._fsp--;

			// S300.g:348:2: ( dag_inc | dag_dec )
			int alt3 = 2;
			// Both alternatives begin with IMM, so up to five tokens of lookahead are needed: IMM,
			// DOWN, then either INTEGER, or MINUS INTEGER UP for an increment, or MINUS MINUS for
			// a decrement.
			int LA3_0 = input.LA(1);
			if ( (LA3_0 == IMM) )
			{
				int LA3_1 = input.LA(2);
				if ( (LA3_1 == DOWN) )
				{
					int LA3_2 = input.LA(3);
					if ( (LA3_2 == MINUS) )
					{
						// A single MINUS followed by INTEGER and UP is still taken as dag_inc,
						// since number itself consumes that sign; only a second MINUS selects
						// dag_dec.
						int LA3_4 = input.LA(4);
						if ( (LA3_4 == INTEGER) )
						{
							int LA3_5 = input.LA(5);
							if ( (LA3_5 == UP) )
							{
								alt3 = 1;
							}
							else
							{
								NoViableAltException nvae =
									new NoViableAltException("", X4X5, 5, input);
								throw nvae;
							}

						}
						else if ( (LA3_4 == MINUS) )
						{
							alt3 = 2;
						}
						else
						{
							NoViableAltException nvae =
								new NoViableAltException("", X4X5, 3, input);
							throw nvae;
						}

					}
					else if ( (LA3_2 == INTEGER) )
					{
						alt3 = 1;
					}
					else
					{
						NoViableAltException nvae =
							new NoViableAltException("", X4X5, 2, input);
						throw nvae;
					}

				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", X4X5, 1, input);
					throw nvae;
				}

			}
			else
			{
				NoViableAltException nvae =
					new NoViableAltException("", X4X5, 0, input);
				throw nvae;
			}

			switch (alt3) 
			{
				case 1 :
					// S300.g:349:6: dag_inc
					{
					PushFollow(FOLLOW_dag_inc_in_dag_offset2509);
					dag_inc4 = dag_inc();
					state._fsp--;

					// dec1 holds the signed offset from either branch and drives the range check
					// after the subtree closes; it stays 0 if neither branch ran.
					dec1 = dag_inc4;
					}
					break;
				case 2 :
					// S300.g:350:6: dag_dec
					{
					PushFollow(FOLLOW_dag_dec_in_dag_offset2513);
					dag_dec5 = dag_dec();
					state._fsp--;

					dec1 = dag_dec5;
					}
					break;

			}

			Match(input, Token.UP, null); 
					// An offset above X0X1B or below -127 does not fit the short offset form, so
					// the instruction is re-typed as dag_copy_index with opcode length X5 instead
					// of dag_offset; only the range check, not the sign, decides the form.
					if (dec1 > X0X1B || dec1 < -127)
					{
						_opcodeLen = X5;
						
						Type(Sigma300.Instructions.dag_copy_index);
						// Arguments are only rewritten on the instruction pass; on other passes
						// only the type and opcode length change, so sizes stay consistent between
						// passes while operands are left as collected.
						if (_parse_pass == ParsePass.passInstructions)
						{
							// Reads the offset that dag_inc or dag_dec already appended; the index
							// 1 assumes the argument list holds the pointer first and the offset
							// second at this point, so reordering either child rule breaks this
							// read.
							int tmp_cnt = (int)_args[1];		
							// The pointer's source text is taken from the token stream between its
							// start and stop tokens; if pointer matching failed and returned null,
							// curDAG is null and it goes to GetRegIndex unchanged.
							string curDAG = ((pointer3 != null) ? input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(pointer3.Start), input.TreeAdaptor.GetTokenStopIndex(pointer3.Start)) : null);
							int i = TokenDecode.GetRegIndex(curDAG);		
							// The list is rebuilt rather than patched, giving the argument order
							// register, register, offset, e.g. a pointer with index 3 and offset
							// 200 becomes 3, 3, 200.
							_args.Clear();        					
							Args(i);
							Args(i);
							Args(tmp_cnt);
						}
					}
					else
						Type(Sigma300.Instructions.dag_offset);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "dag_offset"

	// $ANTLR start "dag_inc"
	// S300.g:383:1: dag_inc returns [int cnt] : ^( IMM number ) ;
	public int dag_inc()
		{
		    int cnt = 0;

		S300TreeParser.number_return number6 = default(S300TreeParser.number_return);

		try
		{
				// S300.g:384:3: ( ^( IMM number ) )
			// S300.g:385:2: ^( IMM number )
			{
			Match(input,IMM,FOLLOW_IMM_in_dag_inc2534); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_number_in_dag_inc2538);
			number6 = number();
			state._fsp--;

			Match(input, Token.UP, null); 
						// The offset is appended to the instruction arguments here and also
						// returned, so dag_offset can read it both from _args and from the return
						// value.
						Args((int)(number6!=null?number6.value:default(long)));
						// Truncates the parsed long to int; a missing number gives 0.
						cnt = (int)(number6!=null?number6.value:default(long));
					}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return cnt;
	}
	// $ANTLR end "dag_inc"

	// $ANTLR start "dag_dec"
	// S300.g:392:1: dag_dec returns [int cnt] : ^( IMM MINUS number ) ;
	public int dag_dec()
		{
		    int cnt = 0;

		S300TreeParser.number_return number7 = default(S300TreeParser.number_return);

		try
		{
				// S300.g:393:3: ( ^( IMM MINUS number ) )
			// S300.g:394:2: ^( IMM MINUS number )
			{
			Match(input,IMM,FOLLOW_IMM_in_dag_dec2558); 
			Match(input, Token.DOWN, null); 
			Match(input,MINUS,FOLLOW_MINUS_in_dag_dec2560); 
			PushFollow(FOLLOW_number_in_dag_dec2564);
			number7 = number();
			state._fsp--;

			Match(input, Token.UP, null); 
						// The negated value is appended so the argument list always holds the
						// signed offset, e.g. a source of -5 stores -5.
						Args((int)(-(number7!=null?number7.value:default(long))));
						cnt = -(int)(number7!=null?number7.value:default(long));
					}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return cnt;
	}
	// $ANTLR end "dag_dec"

	// $ANTLR start "dag_modify"
	// S300.g:401:1: dag_modify : ^( DAGMODIFY pointer ) ;
	public void dag_modify()
		{
		S300TreeParser.pointer_return pointer8 = default(S300TreeParser.pointer_return);

		try
		{
				// S300.g:402:3: ( ^( DAGMODIFY pointer ) )
			// S300.g:403:2: ^( DAGMODIFY pointer )
			{
			Match(input,DAGMODIFY,FOLLOW_DAGMODIFY_in_dag_modify2578); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_pointer_in_dag_modify2580);
			pointer8 = pointer();
			state._fsp--;

			Match(input, Token.UP, null); 
				Type(Sigma300.Instructions.dag_modify);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "dag_modify"

	// $ANTLR start "dag_reverse_bin"
	// S300.g:406:1: dag_reverse_bin : ^( DAGREVERSE pointer ) ;
	public void dag_reverse_bin()
		{
		S300TreeParser.pointer_return pointer9 = default(S300TreeParser.pointer_return);

		try
		{
				// S300.g:407:3: ( ^( DAGREVERSE pointer ) )
			// S300.g:408:2: ^( DAGREVERSE pointer )
			{
			Match(input,DAGREVERSE,FOLLOW_DAGREVERSE_in_dag_reverse_bin2593); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_pointer_in_dag_reverse_bin2595);
			pointer9 = pointer();
			state._fsp--;

			Match(input, Token.UP, null); 
				Type(Sigma300.Instructions.dag_bitrev);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "dag_reverse_bin"

	// $ANTLR start "reg2reg_move"
	// S300.g:413:1: reg2reg_move : ( reg2reg_single | reg2reg_dbl | reg2reg_cmplx );
	public void reg2reg_move()
		{
				try
		{
				// S300.g:414:3: ( reg2reg_single | reg2reg_dbl | reg2reg_cmplx )
			int alt4 = 3;
			// All four single-move root tokens go to reg2reg_single, which then dispatches again
			// on the same token.
			switch ( input.LA(1) ) 
			{
			case REGMOVE_SINGLE_AB:
			case REGMOVE_SINGLE_PTR:
			case REGMOVE_SINGLE_XY:
			case REGMOVE_SINGLE_MISC:
				{
				alt4 = 1;
				}
				break;
			case REGMOVE_DBL:
				{
				alt4 = 2;
				}
				break;
			case REGMOVE_CMPX:
				{
				alt4 = 3;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", X6X7, 0, input);
				throw nvae;
			}
			}
			switch (alt4) 
			{
				case 1 :
					// S300.g:415:2: reg2reg_single
					{
					PushFollow(FOLLOW_reg2reg_single_in_reg2reg_move2609);
					reg2reg_single();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:416:4: reg2reg_dbl
					{
					PushFollow(FOLLOW_reg2reg_dbl_in_reg2reg_move2611);
					reg2reg_dbl();
					state._fsp--;

					}
					break;
				case 3 :
					// S300.g:417:4: reg2reg_cmplx
					{
					PushFollow(FOLLOW_reg2reg_cmplx_in_reg2reg_move2613);
					reg2reg_cmplx();
					state._fsp--;

					}
					break;

			}
		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "reg2reg_move"

	// $ANTLR start "reg2reg_single"
	// S300.g:419:1: reg2reg_single : ( move2ab | move2ptr | move2xy | move2misc );
	public void reg2reg_single()
		{
				try
		{
				// S300.g:420:3: ( move2ab | move2ptr | move2xy | move2misc )
			int alt5 = 4;
			switch ( input.LA(1) ) 
			{
			case REGMOVE_SINGLE_AB:
				{
				alt5 = 1;
				}
				break;
			case REGMOVE_SINGLE_PTR:
				{
				alt5 = 2;
				}
				break;
			case REGMOVE_SINGLE_XY:
				{
				alt5 = 3;
				}
				break;
			case REGMOVE_SINGLE_MISC:
				{
				alt5 = 4;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", X0Y0, 0, input);
				throw nvae;
			}
			}
			switch (alt5) 
			{
				case 1 :
					// S300.g:421:2: move2ab
					{
					PushFollow(FOLLOW_move2ab_in_reg2reg_single2622);
					move2ab();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:422:4: move2ptr
					{
					PushFollow(FOLLOW_move2ptr_in_reg2reg_single2624);
					move2ptr();
					state._fsp--;

					}
					break;
				case 3 :
					// S300.g:423:4: move2xy
					{
					PushFollow(FOLLOW_move2xy_in_reg2reg_single2626);
					move2xy();
					state._fsp--;

					}
					break;
				case 4 :
					// S300.g:424:4: move2misc
					{
					PushFollow(FOLLOW_move2misc_in_reg2reg_single2628);
					move2misc();
					state._fsp--;

					}
					break;

			}
		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "reg2reg_single"

	// $ANTLR start "move2ab"
	// S300.g:426:1: move2ab : ^( REGMOVE_SINGLE_AB ( pointer | regxym | accum_and_fld_full ) accum_and_fld_full ) ;
	public void move2ab()
		{
				try
		{
				// S300.g:427:3: ( ^( REGMOVE_SINGLE_AB ( pointer | regxym | accum_and_fld_full ) accum_and_fld_full ) )
			// S300.g:428:2: ^( REGMOVE_SINGLE_AB ( pointer | regxym | accum_and_fld_full ) accum_and_fld_full )
			{
			Match(input,REGMOVE_SINGLE_AB,FOLLOW_REGMOVE_SINGLE_AB_in_move2ab2638); 
			Match(input, Token.DOWN, null); 
			// S300.g:429:2: ( pointer | regxym | accum_and_fld_full )
			int alt6 = 3;
			int LA6_0 = input.LA(1);
			switch (LA6_0)
			{
			case 44:
			case 46:
			case 48:
			case 49:
			case 50:
			case 169:
				{
				alt6 = 1;
				}
				break;
			case 35:
			case 36:
			case 59:
			case 60:
			case 61:
			case 62:
			case 63:
			case 64:
			case 65:
			case 66:
			case 67:
			case 68:
			case 69:
			case 70:
			case 71:
			case 72:
			case 73:
			case 74:
			case 75:
			case 76:
			case 77:
			case 78:
			case 79:
			case 80:
				{
				alt6 = 2;
				}
				break;
			case 57:
			case 58:
				{
				alt6 = 3;
				}
				break;
			default:
				{
				// Bank registers are tested as a range after the explicit cases, so they also
				// route to accum_and_fld_full as the source.
				if ( (LA6_0 >= BANKA0 && LA6_0 <= BANKB0) )
				{
					alt6 = 3;
				}
				else
				{
					NoViableAltException nvae = new NoViableAltException("", X1Y1, 0, input);
					throw nvae;
				}
				}
				break;
			}

			switch (alt6) 
			{
				case 1 :
					// S300.g:432:10: pointer
					{
					PushFollow(FOLLOW_pointer_in_move2ab2641);
					pointer();
					state._fsp--;

					// The instruction type is fixed by which kind of source operand appeared; the
					// destination accumulator that follows is the same rule in all three cases.
					Type(Sigma300.Instructions.moves_iblm_to_ab);
					}
					break;
				case 2 :
					// S300.g:436:10: regxym
					{
					PushFollow(FOLLOW_regxym_in_move2ab2649);
					regxym();
					state._fsp--;

					Type(Sigma300.Instructions.moves_xym_to_ab);
					}
					break;
				case 3 :
					// S300.g:441:6: accum_and_fld_full
					{
					PushFollow(FOLLOW_accum_and_fld_full_in_move2ab2657);
					accum_and_fld_full();
					state._fsp--;

					Type(Sigma300.Instructions.moves_ab_to_ab);
					}
					break;

			}

			PushFollow(FOLLOW_accum_and_fld_full_in_move2ab2666);
			accum_and_fld_full();
			state._fsp--;

			Match(input, Token.UP, null); 
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "move2ab"

	// $ANTLR start "move2ptr"
	// S300.g:447:1: move2ptr : ^( REGMOVE_SINGLE_PTR ( pointer | acc_sat_high ) pointer ) ;
	public void move2ptr()
		{
		try
		{
				// S300.g:448:3: ( ^( REGMOVE_SINGLE_PTR ( pointer | acc_sat_high ) pointer ) )
			// S300.g:449:2: ^( REGMOVE_SINGLE_PTR ( pointer | acc_sat_high ) pointer )
			{
			Match(input,REGMOVE_SINGLE_PTR,FOLLOW_REGMOVE_SINGLE_PTR_in_move2ptr2678); 
			Match(input, Token.DOWN, null); 
			// S300.g:450:2: ( pointer | acc_sat_high )
			int alt8 = 2;
			int LA8_0 = input.LA(1);
			if ( (LA8_0 == 44 || LA8_0 == 46 || (LA8_0 >= POINTER && LA8_0 <= POINTER_BASE) || LA8_0 == POINTER_IBLM) )
			{
				alt8 = 1;
			}
			else if ( ((LA8_0 >= ACCUMA && LA8_0 <= ACCUMB) || (LA8_0 >= BANKA0 && LA8_0 <= BANKB0)) )
			{
				alt8 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", X2Y2, 0, input);
				throw nvae;
			}

			switch (alt8) 
			{
				case 1 :
					// S300.g:451:5: pointer
					{
					PushFollow(FOLLOW_pointer_in_move2ptr2681);
					pointer();
					state._fsp--;

					// The type depends only on the source kind; the destination pointer is matched
					// afterwards in both cases.
					Type(Sigma300.Instructions.moves_iblm_to_iblm);
					}
					break;
				case 2 :
					// S300.g:453:6: acc_sat_high
					{
					PushFollow(FOLLOW_acc_sat_high_in_move2ptr2689);
					acc_sat_high();
					state._fsp--;

					Type(Sigma300.Instructions.moves_ab_to_iblm);
					}
					break;

			}

			PushFollow(FOLLOW_pointer_in_move2ptr2703);
			pointer();
			state._fsp--;

			Match(input, Token.UP, null); 
				}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "move2ptr"

	// $ANTLR start "move2xy"
	// S300.g:457:1: move2xy : ^( REGMOVE_SINGLE_XY ( regxy | accum_and_fld ) regxy ) ;
	public void move2xy()
		{
		try
		{
				// S300.g:458:3: ( ^( REGMOVE_SINGLE_XY ( regxy | accum_and_fld ) regxy ) )
			// S300.g:459:2: ^( REGMOVE_SINGLE_XY ( regxy | accum_and_fld ) regxy )
			{
			Match(input,REGMOVE_SINGLE_XY,FOLLOW_REGMOVE_SINGLE_XY_in_move2xy2718); 
			Match(input, Token.DOWN, null); 
			// S300.g:460:2: ( regxy | accum_and_fld )
			int alt9 = 2;
			int LA9_0 = input.LA(1);
			if ( ((LA9_0 >= X0 && LA9_0 <= Y7)) )
			{
				alt9 = 1;
			}
			else if ( ((LA9_0 >= ACCUMA && LA9_0 <= ACCUMB) || (LA9_0 >= BANKA0 && LA9_0 <= BANKB0)) )
			{
				alt9 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", X3Y3, 0, input);
				throw nvae;
			}

			switch (alt9) 
			{
				case 1 :
					// S300.g:461:4: regxy
					{
					PushFollow(FOLLOW_regxy_in_move2xy2721);
					regxy();
					state._fsp--;

					Type(Sigma300.Instructions.moves_xy_to_xy);
					}
					break;
				case 2 :
					// S300.g:464:6: accum_and_fld
					{
					PushFollow(FOLLOW_accum_and_fld_in_move2xy2729);
					accum_and_fld();
					state._fsp--;

					Type(Sigma300.Instructions.moves_ab_to_xy);
					}
					break;

			}

			PushFollow(FOLLOW_regxy_in_move2xy2739);
			regxy();
			state._fsp--;

			Match(input, Token.UP, null); 
				}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "move2xy"

	// $ANTLR start "move2misc"
	// S300.g:469:1: move2misc : ^( REGMOVE_SINGLE_MISC acc_sat_high misc ) ;
	public void move2misc()
		{
		try
		{
				// S300.g:470:3: ( ^( REGMOVE_SINGLE_MISC acc_sat_high misc ) )
			// S300.g:471:2: ^( REGMOVE_SINGLE_MISC acc_sat_high misc )
			{
			Match(input,REGMOVE_SINGLE_MISC,FOLLOW_REGMOVE_SINGLE_MISC_in_move2misc2749); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_acc_sat_high_in_move2misc2751);
			acc_sat_high();
			state._fsp--;

				// The type is set after the source accumulator but before misc is walked, so any
				// arguments misc adds follow the source operand.
				Type(Sigma300.Instructions.moved_ab_to_misc);
						PushFollow(FOLLOW_misc_in_move2misc2760);
			misc();
			state._fsp--;

			Match(input, Token.UP, null); 
				}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "move2misc"

	// $ANTLR start "reg2reg_dbl"
	// S300.g:478:1: reg2reg_dbl : ^( REGMOVE_DBL move2xydbl ) ;
	public void reg2reg_dbl()
		{
		try
		{
				// S300.g:479:3: ( ^( REGMOVE_DBL move2xydbl ) )
			// S300.g:480:2: ^( REGMOVE_DBL move2xydbl )
			{
			Match(input,REGMOVE_DBL,FOLLOW_REGMOVE_DBL_in_reg2reg_dbl2776); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_move2xydbl_in_reg2reg_dbl2778);
			move2xydbl();
			state._fsp--;

			Match(input, Token.UP, null); 
				}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "reg2reg_dbl"

	// $ANTLR start "move2xydbl"
	// S300.g:484:1: move2xydbl : ( xy_dbl | acc_sat_high_low ) xy_dbl ;
	public void move2xydbl()
		{
				try
		{
				// S300.g:485:3: ( ( xy_dbl | acc_sat_high_low ) xy_dbl )
			// S300.g:486:2: ( xy_dbl | acc_sat_high_low ) xy_dbl
			{
			// S300.g:486:2: ( xy_dbl | acc_sat_high_low )
			int alt10 = 2;
			int LA10_0 = input.LA(1);
			if ( ((LA10_0 >= X0 && LA10_0 <= Y7)) )
			{
				alt10 = 1;
			}
			else if ( ((LA10_0 >= ACCUMA && LA10_0 <= ACCUMB) || (LA10_0 >= BANKA0 && LA10_0 <= BANKB0)) )
			{
				alt10 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", Y0Y1, 0, input);
				throw nvae;
			}

			switch (alt10) 
			{
				case 1 :
					// S300.g:487:4: xy_dbl
					{
					PushFollow(FOLLOW_xy_dbl_in_move2xydbl2788);
					xy_dbl();
					state._fsp--;

					// The double-move type depends on the source kind; the destination pair is
					// matched by the shared xy_dbl call that follows.
					Type(Sigma300.Instructions.moved_xy_to_xy);
					}
					break;
				case 2 :
					// S300.g:490:6: acc_sat_high_low
					{
					PushFollow(FOLLOW_acc_sat_high_low_in_move2xydbl2796);
					acc_sat_high_low();
					state._fsp--;

					Type(Sigma300.Instructions.moved_ab_to_xy);
					}
					break;

			}

			PushFollow(FOLLOW_xy_dbl_in_move2xydbl2806);
			xy_dbl();
			state._fsp--;

			}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "move2xydbl"

	// $ANTLR start "reg2reg_cmplx"
	// S300.g:495:1: reg2reg_cmplx : ^( REGMOVE_CMPX complex_regs complex_regs ) ;
	public void reg2reg_cmplx()
		{
		try
		{
				// S300.g:496:3: ( ^( REGMOVE_CMPX complex_regs complex_regs ) )
			// S300.g:497:2: ^( REGMOVE_CMPX complex_regs complex_regs )
			{
			Match(input,REGMOVE_CMPX,FOLLOW_REGMOVE_CMPX_in_reg2reg_cmplx2819); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_complex_regs_in_reg2reg_cmplx2821);
			complex_regs();
			state._fsp--;

			PushFollow(FOLLOW_complex_regs_in_reg2reg_cmplx2823);
			complex_regs();
			state._fsp--;

			Match(input, Token.UP, null); 
				Type(Sigma300.Instructions.moved_complex);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "reg2reg_cmplx"

	// $ANTLR start "acc_sat_high_low"
	// S300.g:501:1: acc_sat_high_low : accum ( RF | RHL )? ;
	public void acc_sat_high_low()
		{
		Antlr.Runtime.Tree.CommonTree t = null;

		try
		{
				// S300.g:502:3: ( accum ( RF | RHL )? )
			// S300.g:503:2: accum ( RF | RHL )?
			{
			PushFollow(FOLLOW_accum_in_acc_sat_high_low2833);
			accum();
			state._fsp--;

			// S300.g:504:2: ( RF | RHL )?
			int alt11 = 2;
			int LA11_0 = input.LA(1);
			if ( ((LA11_0 >= RF && LA11_0 <= RHL)) )
			{
				alt11 = 1;
			}
			switch (alt11) 
			{
				case 1 :
					// S300.g:505:5: ( RF | RHL )
					{
					// Remembers the optional suffix token so the argument added below depends on
					// whether it was present.
					t = (Antlr.Runtime.Tree.CommonTree)input.LT(1);
					if ((input.LA(1) >= RF && input.LA(1) <= RHL))
					{
						input.Consume();
						// A successful match ends any error recovery mode begun by an earlier
						// mismatch.
						state.errorRecovery = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null,input);
						throw mse;
					}
					}
					break;

			}

				// The flag is true only when neither RF nor RHL followed the accumulator; any
				// suffix token yields false.
				if (((t!=null)?t.Text:null) != null)
					{
						Args(false);
					}
					else
					{
						Args(true); //bool, 2nd half of msb's
					}
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "acc_sat_high_low"

	// $ANTLR start "mult"
	// S300.g:513:1: mult : ( sgl_sgl_mult | dbl_sgl_mult | cplx_real_mult | cplxconj_real_mult | cplx_cplx_mult | cplxconj_cplx_mult | mult_dots2 | mult_dots3 | mult_dots4 );
	public void mult()
		{
				try
		{
				// S300.g:514:3: ( sgl_sgl_mult | dbl_sgl_mult | cplx_real_mult | cplxconj_real_mult | cplx_cplx_mult | cplxconj_cplx_mult | mult_dots2 | mult_dots3 | mult_dots4 )
			int alt12 = 9;
			// One lookahead token, the multiply root, selects among the nine forms; unknown roots
			// are reported and recovered from.
			switch ( input.LA(1) ) 
			{
			case SINGLEMULT_SS:
				{
				alt12 = 1;
				}
				break;
			case SINGLEMULT_DS:
				{
				alt12 = 2;
				}
				break;
			case CPLXMULT_RR:
				{
				alt12 = 3;
				}
				break;
			case CPLXCONJMULT_RR:
				{
				alt12 = 4;
				}
				break;
			case CPLXMULT_CC:
				{
				alt12 = 5;
				}
				break;
			case CPLXCONJMULT_CC:
				{
				alt12 = 6;
				}
				break;
			case MULT_DOT2:
				{
				alt12 = 7;
				}
				break;
			case MULT_DOT3:
				{
				alt12 = 8;
				}
				break;
			case MULT_DOT4:
				{
				alt12 = 9;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", Y4Y5, 0, input);
				throw nvae;
			}
			}
			switch (alt12) 
			{
				case 1 :
					// S300.g:515:2: sgl_sgl_mult
					{
					PushFollow(FOLLOW_sgl_sgl_mult_in_mult2860);
					sgl_sgl_mult();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:516:4: dbl_sgl_mult
					{
					PushFollow(FOLLOW_dbl_sgl_mult_in_mult2862);
					dbl_sgl_mult();
					state._fsp--;

					}
					break;
				case 3 :
					// S300.g:517:4: cplx_real_mult
					{
					PushFollow(FOLLOW_cplx_real_mult_in_mult2864);
					cplx_real_mult();
					state._fsp--;

					}
					break;
				case 4 :
					// S300.g:518:4: cplxconj_real_mult
					{
					PushFollow(FOLLOW_cplxconj_real_mult_in_mult2866);
					cplxconj_real_mult();
					state._fsp--;

					}
					break;
				case 5 :
					// S300.g:519:4: cplx_cplx_mult
					{
					PushFollow(FOLLOW_cplx_cplx_mult_in_mult2868);
					cplx_cplx_mult();
					state._fsp--;

					}
					break;
				case 6 :
					// S300.g:520:4: cplxconj_cplx_mult
					{
					PushFollow(FOLLOW_cplxconj_cplx_mult_in_mult2870);
					cplxconj_cplx_mult();
					state._fsp--;

					}
					break;
				case 7 :
					// S300.g:522:4: mult_dots2
					{
					PushFollow(FOLLOW_mult_dots2_in_mult2877);
					mult_dots2();
					state._fsp--;

					}
					break;
				case 8 :
					// S300.g:523:4: mult_dots3
					{
					PushFollow(FOLLOW_mult_dots3_in_mult2879);
					mult_dots3();
					state._fsp--;

					}
					break;
				case 9 :
					// S300.g:524:4: mult_dots4
					{
					PushFollow(FOLLOW_mult_dots4_in_mult2881);
					mult_dots4();
					state._fsp--;

					}
					break;

			}
		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "mult"

	// $ANTLR start "sgl_sgl_mult"
	// S300.g:526:1: sgl_sgl_mult : ^( SINGLEMULT_SS ( accum | regxy ) regxy accum ) ;
	public void sgl_sgl_mult()
		{
		try
		{
				// S300.g:527:3: ( ^( SINGLEMULT_SS ( accum | regxy ) regxy accum ) )
			// S300.g:528:2: ^( SINGLEMULT_SS ( accum | regxy ) regxy accum )
			{
			Match(input,SINGLEMULT_SS,FOLLOW_SINGLEMULT_SS_in_sgl_sgl_mult2891); 
			Match(input, Token.DOWN, null); 
			// S300.g:529:2: ( accum | regxy )
			int alt13 = 2;
			int LA13_0 = input.LA(1);
			if ( ((LA13_0 >= ACCUMA && LA13_0 <= ACCUMB) || (LA13_0 >= BANKA0 && LA13_0 <= BANKB0)) )
			{
				alt13 = 1;
			}
			else if ( ((LA13_0 >= X0 && LA13_0 <= Y7)) )
			{
				alt13 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", Y6Y7, 0, input);
				throw nvae;
			}

			switch (alt13) 
			{
				case 1 :
					// S300.g:530:5: accum
					{
					PushFollow(FOLLOW_accum_in_sgl_sgl_mult2894);
					accum();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:531:5: regxy
					{
					PushFollow(FOLLOW_regxy_in_sgl_sgl_mult2896);
					regxy();
					state._fsp--;

					}
					break;

			}

			PushFollow(FOLLOW_regxy_in_sgl_sgl_mult2899);
			regxy();
			state._fsp--;

			PushFollow(FOLLOW_accum_in_sgl_sgl_mult2901);
			accum();
			state._fsp--;

			Match(input, Token.UP, null); 
				Type(Sigma300.Instructions.mult);
						// The mode argument is appended after all operand rules have run, so it
						// always comes last in the argument list for a single-single multiply.
						Args(Sigma300.MODE.SINGLE);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "sgl_sgl_mult"

	// $ANTLR start "dbl_sgl_mult"
	// S300.g:539:1: dbl_sgl_mult : ^( SINGLEMULT_DS ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 ) regxy accum ) ;
	public void dbl_sgl_mult()
		{
		try
		{
				// S300.g:540:3: ( ^( SINGLEMULT_DS ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 ) regxy accum ) )
			// S300.g:541:2: ^( SINGLEMULT_DS ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 ) regxy accum )
			{
			Match(input,SINGLEMULT_DS,FOLLOW_SINGLEMULT_DS_in_dbl_sgl_mult2916); 
			Match(input, Token.DOWN, null); 
			// S300.g:542:2: ( acc_implicit_fld | mult_src0_bank1 | mult_src0_bank2 )
			int alt14 = 3;
			// The first source may be an implicit-field accumulator or a register from either
			// bank; the token groups listed decide which rule consumes it.
			switch ( input.LA(1) ) 
			{
			case 57:
			case 58:
			case 312:
			case 313:
				{
				alt14 = 1;
				}
				break;
			case 81:
			case 82:
			case 83:
			case 84:
			case 89:
			case 90:
			case 91:
			case 92:
			case 107:
			case 108:
			case 109:
			case 191:
			case 192:
			case 193:
				{
				alt14 = 2;
				}
				break;
			case 85:
			case 86:
			case 87:
			case 88:
			case 93:
			case 94:
			case 95:
			case 96:
				{
				alt14 = 3;
				}
				break;
			default:
				{
				NoViableAltException nvae = new NoViableAltException("", X4Y4, 0, input);
				throw nvae;
			}
			}
			switch (alt14) 
			{
				case 1 :
					// S300.g:543:5: acc_implicit_fld
					{
					PushFollow(FOLLOW_acc_implicit_fld_in_dbl_sgl_mult2919);
					acc_implicit_fld();
					state._fsp--;

					}
					break;
				case 2 :
					// S300.g:544:5: mult_src0_bank1
					{
					PushFollow(FOLLOW_mult_src0_bank1_in_dbl_sgl_mult2921);
					mult_src0_bank1();
					state._fsp--;

					}
					break;
				case 3 :
					// S300.g:545:5: mult_src0_bank2
					{
					PushFollow(FOLLOW_mult_src0_bank2_in_dbl_sgl_mult2923);
					mult_src0_bank2();
					state._fsp--;

					}
					break;

			}

			PushFollow(FOLLOW_regxy_in_dbl_sgl_mult2926);
			regxy();
			state._fsp--;

			PushFollow(FOLLOW_accum_in_dbl_sgl_mult2928);
			accum();
			state._fsp--;

			Match(input, Token.UP, null); 
				Type(Sigma300.Instructions.mult);
						// Same instruction type as sgl_sgl_mult; only this DOUBLE mode argument
						// tells the two forms apart.
						Args(Sigma300.MODE.DOUBLE);
						}

		}
		catch (RecognitionException e)
		{
				ReportError(e);
				Recover(input, e);
		}
		finally
		{
		}
		return ;
	}
	// $ANTLR end "dbl_sgl_mult"
}
