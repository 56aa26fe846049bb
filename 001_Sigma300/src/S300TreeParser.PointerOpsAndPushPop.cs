	/*
	 * Walks tree-parser subtrees for complex indexed loads and stores, pointer offset forms, and
	 * stack push, pop, get and set operations, turning each matched form into calls to Type, Args,
	 * Push and Pop. A rule that picks the opcode calls Type first. Operand values then go to Args
	 * in the order the walk reaches them, so reordering subrule calls or Args calls changes which
	 * value arrives in which position. The shared _offset field holds the number computed by
	 * ptr_inc, ptr_dec, ptr_mod or mod_mem_offset, and the push, pop and get rules hand the
	 * current _offset to Push or Pop. Some steps depend on _parse_pass: offset checks run only in
	 * passInstructions, and accum_push_pop adds its last operand only in that pass. Every rule
	 * catches RecognitionException, reports it and recovers, so a failed match still returns
	 * normally, and any Args calls already made stay made.
	 */
	using System.Collections.Generic;
	using Sigma300;
using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList		= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
	// $ANTLR start "indexed_ldst_cpx"
	// 205:1: indexed_ldst_cpx[IList args] : ^( LDSTIA_CMPX ( load_or_store_cpx ) pointer[(bool)$args[0]] mem_type[Sigma300.FLD.FULL] (b= pre_post_offset )? (e= ptr_rvb )? ( NS )? ( complex_accum | complex_xy ) ) ;
	public void indexed_ldst_cpx()
	{
		// Holds the optional NS node; it stays null when NS is absent, and that null decides the
		// last Args value this rule emits.
		CommonTree NS1 = default(CommonTree);
		// b and e stay null unless their optional subrules run, and the presence tests after the
		// offset rely on that.
		S300TreeParser.pre_post_offset_return b = default(S300TreeParser.pre_post_offset_return);
		S300TreeParser.ptr_rvb_return e = default(S300TreeParser.ptr_rvb_return);


		// Emits, in order: the offset subrule's value and two flags (or three placeholders), a
		// ptr_rvb flag, whatever the operand subrule emits, and finally an NS-absent flag.
		try
		{
			// 206:2: ( ^( LDSTIA_CMPX ( load_or_store_cpx ) pointer[(bool)$args[0]] mem_type[Sigma300.FLD.FULL] (b= pre_post_offset )? (e= ptr_rvb )? ( NS )? ( complex_accum | complex_xy ) ) )
			// 207:2: ^( LDSTIA_CMPX ( load_or_store_cpx ) pointer[(bool)$args[0]] mem_type[Sigma300.FLD.FULL] (b= pre_post_offset )? (e= ptr_rvb )? ( NS )? ( complex_accum | complex_xy ) )
			{
			// Matches the LDSTIA_CMPX root and steps DOWN into its children; the UP match after
			// the operand choice closes this subtree.
			Match(input,LDSTIA_CMPX,FOLLOW_LDSTIA_CMPX_in_indexed_ldst_cpx4716); 
			Match(input, Token.DOWN, null); 
			// 208:3: ( load_or_store_cpx )
			// 208:5: load_or_store_cpx
			{
			// Each subrule call is wrapped in PushFollow and state._fsp-- so the follow stack that
			// error recovery reads stays balanced; dropping the decrement would leave a stale
			// entry.
			PushFollow(FOLLOW_load_or_store_cpx_in_indexed_ldst_cpx4718);
			// Runs first among the children so the instruction type is set before any operand
			// value is passed to Args.
			load_or_store_cpx();
			state._fsp--;

			}

			// The pointer and memory-type children are fixed in this order before the optional
			// offset.
			PushFollow(FOLLOW_pointer_in_indexed_ldst_cpx4720);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexed_ldst_cpx4722);
			mem_type();
			state._fsp--;

			// 209:3: (b= pre_post_offset )?
			int alt58 = 2;
			// Any of these tokens starts pre_post_offset; any other token leaves alt58 at 2, which
			// skips both the offset and the nested ptr_rvb.
			switch ( input.LA(1) )
			{
				case MINUS:
				case INCREASE:
				case DECREASE:
				case PLUS:
				case POINTER:
				case POINTER_INCREMENT:
				case POINTER_INDEX:
				{
				alt58 = 1;
				}
				break;
			}
			switch (alt58)
			{
			case 1:
				// 209:5: b= pre_post_offset
				{
				PushFollow(FOLLOW_pre_post_offset_in_indexed_ldst_cpx4736);
				b = pre_post_offset();
				state._fsp--;

				// 210:9: (e= ptr_rvb )?
				int alt57 = 2;
				// ptr_rvb is tried only after an offset has matched, and only when POINTER_MOD
				// follows it, so e is always null whenever b is null.
				switch ( input.LA(1) )
				{
					case POINTER_MOD:
					{
					alt57 = 1;
					}
					break;
				}
				switch (alt57)
				{
				case 1:
					// 211:12: e= ptr_rvb
					{
					PushFollow(FOLLOW_ptr_rvb_in_indexed_ldst_cpx4740);
					e = ptr_rvb();
					state._fsp--;

					}
					break;

				}

				}
				break;

			}


			        // Both branches pass three values to Args, so later operands land in the same
			        // positions either way. With an offset, pre_post_offset has already emitted
			        // _offset and a branch flag, and this adds modify. Without one, this adds 0,
			        // false, false.
			        if ((b != null ? input.TokenStream.ToString(
			                input.TreeAdaptor.GetTokenStartIndex(b.Start),
			                input.TreeAdaptor.GetTokenStopIndex(b.Start)) : null) != null) {
			          // modify is true only when ptr_offset went through ptr_mod.
			          Args(b != null ? b.modify : false);
			        }
			        else {
			          // Placeholders that stand for the offset value and the two flags a matched
			          // pre_post_offset would have produced.
			          Args(0);
			          Args(false);
			          Args(false);
			        }
			      
			// A single flag for whether the ptr_rvb sequence was present.
			if ((e != null ? input.TokenStream.ToString(
			        input.TreeAdaptor.GetTokenStartIndex(e.Start),
			        input.TreeAdaptor.GetTokenStopIndex(e.Start)) : null) != null) {
			  Args(true);
			}
			else {
			  Args(false);
			}
			      
			// 225:3: ( NS )?
			int alt59 = 2;
			// NS is optional; it is captured here but reported only after the subtree closes.
			switch ( input.LA(1) )
			{
				case NS:
				{
				alt59 = 1;
				}
				break;
			}
			switch (alt59)
			{
			case 1:
				// 226:5: NS
				{
				NS1=(CommonTree)Match(input,NS,FOLLOW_NS_in_indexed_ldst_cpx4762); 
				}
				break;

			}

			// 228:3: ( complex_accum | complex_xy )
			int alt60 = 2;
			// Accumulator and XY register operands are the only choices; any other token throws
			// NoViableAltException, which the catch below reports.
			switch ( input.LA(1) )
			{
			case ACCUMAB:
				{
				alt60 = 1;
				}
				break;
			case REGXY0:
			case REGXY1:
			case REGXY2:
			case REGXY3:
			case REGXY4:
			case REGXY5:
			case REGXY6:
			case REGXY7:
				{
				alt60 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d60s0 =
					new NoViableAltException("", CL, 0, input);
				throw nvae_d60s0;
			}
			switch (alt60)
			{
			case 1:
				// 229:5: complex_accum
				{
				PushFollow(FOLLOW_complex_accum_in_indexed_ldst_cpx4767);
				complex_accum();
				state._fsp--;

				}
				break;
			case 2:
				// 230:5: complex_xy
				{
				PushFollow(FOLLOW_complex_xy_in_indexed_ldst_cpx4769);
				complex_xy();
				state._fsp--;

				}
				break;

			}

			// Leaves the LDSTIA_CMPX children; this must follow the last child or the tree stream
			// stays one level deep.
			Match(input, Token.UP, null); 

			      // Emitted after the operand subrules, so the NS flag comes after whatever they
			      // pass: true when NS was absent, false when it was present.
			      if (NS1?.Text == null) { Args(true); } else { Args(false); }
			    
			}
		}
		catch (RecognitionException re)
		{
			// Recovery resynchronises the tree stream, and the method then returns normally
			// without undoing earlier Type or Args calls.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "indexed_ldst_cpx"


	// $ANTLR start "load_or_store_cpx"
	// 210:1: load_or_store_cpx : ( LOAD | STORE ) ;
	public void load_or_store_cpx()
	{
		try
		{
			// 211:2: ( LOAD | STORE )
			int alt66 = 2;
			// One token decides the direction; anything other than LOAD or STORE throws and is
			// reported by the catch.
			switch ( input.LA(1) )
			{
			case LOAD:
				{
				alt66 = 1;
				}
				break;
			case STORE:
				{
				alt66 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d66s0 =
					new NoViableAltException("", PLUS, 0, input);
				throw nvae_d66s0;
			}
			switch (alt66)
			{
			case 1:
				// 212:3: LOAD
				{
				Match(input,LOAD,FOLLOW_LOAD_in_load_or_store_cpx4784); 
				      // LOAD selects the complex indexed load instruction type.
				      Type(Sigma300.Instructions.loadia_complex);
				    }
				break;
			case 2:
				// 214:5: STORE
				{
				Match(input,STORE,FOLLOW_STORE_in_load_or_store_cpx4792); 
				      // STORE selects the complex indexed store instruction type.
				      Type(Sigma300.Instructions.storeia_complex);
				    }
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "load_or_store_cpx"

	public partial class pre_post_offset_return : TreeRuleReturnScope
	{
		/// <summary>
		/// True when the sign token was PLUS or MINUS and false for INCREASE or DECREASE, copied up
		/// from whichever offset rule matched.
		/// </summary>
		public bool offset;
		/// <summary>
		/// True only when the offset came from ptr_mod; every other offset form sets it false.
		/// </summary>
		public bool modify;
	}

	// $ANTLR start "pre_post_offset"
	// 216:1: pre_post_offset returns [bool offset, bool modify] : (o= ptr_offset | e= ptr_increment );
	public S300TreeParser.pre_post_offset_return pre_post_offset()
	{
		S300TreeParser.pre_post_offset_return retval = new S300TreeParser.pre_post_offset_return();
		// Recording the first node lets the caller test whether this rule matched by reading the
		// token text of its range.
		retval.Start = input.LT(1);

		S300TreeParser.ptr_offset_return o = default(S300TreeParser.ptr_offset_return);
		S300TreeParser.ptr_increment_return e = default(S300TreeParser.ptr_increment_return);


		try
		{
			// 217:2: (o= ptr_offset | e= ptr_increment )
			int alt67 = 2;
			// The literal token types 25 and 45 join PLUS and INCREASE in selecting ptr_offset;
			// the pointer tokens select ptr_increment, and anything else throws.
			switch ( input.LA(1) )
			{
			case PLUS:
			case 25:
			case INCREASE:
			case 45:
				{
				alt67 = 1;
				}
				break;
			case POINTER:
			case POINTER_INCREMENT:
			case POINTER_INDEX:
				{
				alt67 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d67s0 =
					new NoViableAltException("", NS, 0, input);
				throw nvae_d67s0;
			}
			switch (alt67)
			{
			case 1:
				// 218:3: o= ptr_offset
				{
				PushFollow(FOLLOW_ptr_offset_in_pre_post_offset4810);
				o = ptr_offset();
				state._fsp--;

				    // Called after ptr_offset, so the subrule's Args(_offset) comes before this
				    // true flag that marks the plain offset form.
				    Args(true);
				    retval.offset = o != null ? o.offset : false;
				    retval.modify = o != null ? o.modify : false;
				  
				}
				break;
			case 2:
				// 223:3: e= ptr_increment
				{
				PushFollow(FOLLOW_ptr_increment_in_pre_post_offset4821);
				e = ptr_increment();
				state._fsp--;

				    // false marks the pointer-prefixed form; as in the other branch, it follows
				    // the offset value already emitted.
				    Args(false);
				    retval.offset = e != null ? e.offset : false;
				    retval.modify = e != null ? e.modify : false;
				  
				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return retval;
	}
	// $ANTLR end "pre_post_offset"


	// $ANTLR start "saturate"
	// 227:1: saturate : ( SAT32 | SAT64 ) ;
	public void saturate()
	{
		try
		{
			// 228:3: ( SAT32 | SAT64 )
			int alt71 = 2;
			// Each width passes two values, a field selector and true, so both branches match in
			// count.
			switch ( input.LA(1) )
			{
			case SAT32:
				{
				alt71 = 1;
				}
				break;
			case SAT64:
				{
				alt71 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d71s0 =
					new NoViableAltException("", IF, 0, input);
				throw nvae_d71s0;
			}
			switch (alt71)
			{
			case 1:
				// 229:4: SAT32
				{
				Match(input,SAT32,FOLLOW_SAT32_in_saturate4833); 
				      // SAT32 selects the HIGH field.
				      Args(Sigma300.FLD.HIGH);
				      Args(true);
				    }
				break;
			case 2:
				// 232:4: SAT64
				{
				Match(input,SAT64,FOLLOW_SAT64_in_saturate4841); 
				      // SAT64 selects the FULL field.
				      Args(Sigma300.FLD.FULL);
				      Args(true);
				    }
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "saturate"


	// $ANTLR start "ptr_increment"
	// 236:1: ptr_increment returns [bool offset, bool modify] : load_str_ptr o= ptr_offset ;
	public S300TreeParser.ptr_increment_return ptr_increment()
	{
		S300TreeParser.ptr_increment_return retval = new S300TreeParser.ptr_increment_return();
		retval.Start = input.LT(1);

		S300TreeParser.ptr_offset_return o = default(S300TreeParser.ptr_offset_return);


		try
		{
			// 237:2: ( load_str_ptr o= ptr_offset )
			// 239:3: load_str_ptr o= ptr_offset
			{
			// Consumes the pointer token without emitting anything, so only ptr_offset contributes
			// an Args value here.
			PushFollow(FOLLOW_load_str_ptr_in_ptr_increment4858);
			load_str_ptr();
			state._fsp--;

			PushFollow(FOLLOW_ptr_offset_in_ptr_increment4862);
			o = ptr_offset();
			state._fsp--;

			// The flags come straight from ptr_offset; this rule adds nothing of its own.
			retval.offset = o != null ? o.offset : false;
			    retval.modify = o != null ? o.modify : false;
			  
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return retval;
	}
	// $ANTLR end "ptr_increment"


	// $ANTLR start "ptr_offset"
	// 248:1: ptr_offset returns [bool offset, bool modify] : ( ptr_inc | ptr_dec | ptr_mod | mod_mem_offset );
	public S300TreeParser.ptr_offset_return ptr_offset()
	{
		S300TreeParser.ptr_offset_return retval = new S300TreeParser.ptr_offset_return();
		retval.Start = input.LT(1);

		bool ptr_inc2 = default(bool);
		bool ptr_dec3 = default(bool);
		bool ptr_mod4 = default(bool);
		bool mod_mem_offset5 = default(bool);

		try
		{
			// 249:2: ( ptr_inc | ptr_dec | ptr_mod | mod_mem_offset )
			int alt72 = 4;
			// PLUS and INCREASE begin three different forms, so the second token decides. For
			// example, PLUS then TEXT goes to mod_mem_offset, PLUS then POINTER_MOD goes to
			// ptr_mod, and PLUS then MINUS goes to ptr_inc.
			switch ( input.LA(1) )
			{
			case PLUS:
				{
				switch ( input.LA(2) )
				{
				case TEXT:
				case AND:
					{
					alt72 = 4;
					}
					break;
				case 19:
				case MINUS:
					{
					alt72 = 1;
					}
					break;
				case POINTER_MOD:
					{
					alt72 = 3;
					}
					break;
				default:
					{
						NoViableAltException nvae_d72s1 =
							new NoViableAltException("", CCAB, 1, input);
						throw nvae_d72s1;
					}
				}
				}
				break;
			case INCREASE:
				{
				switch ( input.LA(2) )
				{
				case POINTER_MOD:
					{
					alt72 = 3;
					}
					break;
				case TEXT:
				case AND:
					{
					alt72 = 4;
					}
					break;
				case 19:
				case MINUS:
					{
					alt72 = 1;
					}
					break;
				default:
					{
						NoViableAltException nvae_d72s2 =
							new NoViableAltException("", CCAB, 2, input);
						throw nvae_d72s2;
					}
				}
				}
				break;
			// Only ptr_dec starts with MINUS or DECREASE, so one token of lookahead is enough
			// here.
			case MINUS:
			case DECREASE:
				{
				alt72 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d72s0 =
					new NoViableAltException("", CCAB, 0, input);
				throw nvae_d72s0;
			}
			switch (alt72)
			{
			case 1:
				// 251:5: ptr_inc
				{
				PushFollow(FOLLOW_ptr_inc_in_ptr_offset4882);
				ptr_inc2 = ptr_inc();
				state._fsp--;


				    // The numeric increment and decrement forms never set modify.
				    retval.offset = ptr_inc2;
				    retval.modify = false;
				   
				}
				break;
			case 2:
				// 256:5: ptr_dec
				{
				PushFollow(FOLLOW_ptr_dec_in_ptr_offset4894);
				ptr_dec3 = ptr_dec();
				state._fsp--;

				    retval.offset = ptr_dec3;
				    retval.modify = false;
				  
				}
				break;
			case 3:
				// 261:5: ptr_mod
				{
				PushFollow(FOLLOW_ptr_mod_in_ptr_offset4906);
				ptr_mod4 = ptr_mod();
				state._fsp--;

				     retval.offset = ptr_mod4;
				     // The only branch that sets modify, and it is what later becomes the modify
				     // Args value in indexed_ldst_cpx.
				     retval.modify = true;
				   
				}
				break;
			case 4:
				// 267:5: mod_mem_offset
				{
				PushFollow(FOLLOW_mod_mem_offset_in_ptr_offset4918);
				mod_mem_offset5 = mod_mem_offset();
				state._fsp--;

				     // The symbol-relative form also leaves modify false; only its offset flag is
				     // kept.
				     retval.offset = mod_mem_offset5;
				     retval.modify = false;
				   
				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return retval;
	}
	// $ANTLR end "ptr_offset"


	// $ANTLR start "ptr_inc"
	// 273:1: ptr_inc returns [bool offset] : ( PLUS | INCREASE ) number ;
	public bool ptr_inc()
	{
		// Returned to ptr_offset as its offset flag; the numeric offset itself goes to _offset
		// instead.
		bool offset = default(bool);

		S300TreeParser.number_return number6 = default(S300TreeParser.number_return);


		try
		{
			// 274:2: ( ( PLUS | INCREASE ) number )
			// 275:4: ( PLUS | INCREASE ) number
			{
			// 275:4: ( PLUS | INCREASE )
			int alt73 = 2;
			// PLUS sets the flag true and INCREASE sets it false; the number that follows is the
			// same in both cases.
			switch ( input.LA(1) )
			{
			case PLUS:
				{
				alt73 = 1;
				}
				break;
			case INCREASE:
				{
				alt73 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d73s0 =
					new NoViableAltException("", ABS, 0, input);
				throw nvae_d73s0;
			}
			switch (alt73)
			{
			case 1:
				// 275:5: PLUS
				{
				Match(input,PLUS,FOLLOW_PLUS_in_ptr_inc4938); 
				  offset = true;
				}
				break;
			case 2:
				// 277:5: INCREASE
				{
				Match(input,INCREASE,FOLLOW_INCREASE_in_ptr_inc4943); 
				  offset = false;
				}
				break;

			}

			PushFollow(FOLLOW_number_in_ptr_inc4950);
			number6 = number();
			state._fsp--;

			    // Stores the value in the shared _offset, so later rules such as push_pop_ptr see
			    // it. For example, PLUS 4 gives _offset 4. A missing number result gives 0, and
			    // the long value is narrowed to int.
			    _offset = (int)(number6 != null ? number6.value : 0L);
			    Args(_offset);

			    // The allocator range check runs only in the instruction pass; earlier passes
			    // accept any value.
			    if (_parse_pass == S300TreeParser.ParsePass.passInstructions) {
			      _alloc.CheckPtrOffset(_offset, _memory, _module, _line);
			    }
			  
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return offset;
	}
	// $ANTLR end "ptr_inc"


	// $ANTLR start "ptr_dec"
	// 292:1: ptr_dec returns [bool offset] : ( MINUS | DECREASE ) number ;
	public bool ptr_dec()
	{
		// Mirrors ptr_inc, except that the stored offset is negated.
		bool offset = default(bool);

		S300TreeParser.number_return number7 = default(S300TreeParser.number_return);


		try
		{
			// 293:2: ( ( MINUS | DECREASE ) number )
			// 294:4: ( MINUS | DECREASE ) number
			{
			// 294:4: ( MINUS | DECREASE )
			int alt74 = 2;
			// MINUS sets the returned flag true and DECREASE sets it false.
			switch ( input.LA(1) )
			{
			case MINUS:
				{
				alt74 = 1;
				}
				break;
			case DECREASE:
				{
				alt74 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d74s0 =
					new NoViableAltException("", SHL, 0, input);
				throw nvae_d74s0;
			}
			switch (alt74)
			{
			case 1:
				// 294:5: MINUS
				{
				Match(input,MINUS,FOLLOW_MINUS_in_ptr_dec4973); 
				  offset = true;
				}
				break;
			case 2:
				// 296:5: DECREASE
				{
				Match(input,DECREASE,FOLLOW_DECREASE_in_ptr_dec4978); 
				  offset = false;
				}
				break;

			}

			PushFollow(FOLLOW_number_in_ptr_dec4985);
			number7 = number();
			state._fsp--;

			    // Negated after narrowing, so MINUS 4 or DECREASE 4 both give _offset -4.
			    _offset = -(int)(number7 != null ? number7.value : 0L);
			    Args(_offset);

			    // As in ptr_inc, the range check applies only during passInstructions.
			    if (_parse_pass == S300TreeParser.ParsePass.passInstructions) {
			      _alloc.CheckPtrOffset(_offset, _memory, _module, _line);
			    }
			  
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return offset;
	}
	// $ANTLR end "ptr_dec"


	// $ANTLR start "ptr_mod"
	// 311:1: ptr_mod returns [bool offset] : ( PLUS | INCREASE ) POINTER_MOD ;
	public bool ptr_mod()
	{
		bool offset = default(bool);


		try
		{
			// 312:2: ( ( PLUS | INCREASE ) POINTER_MOD )
			// 313:4: ( PLUS | INCREASE ) POINTER_MOD
			{
			// 313:4: ( PLUS | INCREASE )
			int alt75 = 2;
			// PLUS sets the flag true and INCREASE sets it false, as in the other offset rules.
			switch ( input.LA(1) )
			{
			case PLUS:
				{
				alt75 = 1;
				}
				break;
			case INCREASE:
				{
				alt75 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d75s0 =
					new NoViableAltException("", LSB, 0, input);
				throw nvae_d75s0;
			}
			switch (alt75)
			{
			case 1:
				// 313:5: PLUS
				{
				Match(input,PLUS,FOLLOW_PLUS_in_ptr_mod5007); 
				  offset = true;
				}
				break;
			case 2:
				// 315:5: INCREASE
				{
				Match(input,INCREASE,FOLLOW_INCREASE_in_ptr_mod5012); 
				  offset = false;
				}
				break;

			}

			// This form has no number child; the offset is fixed rather than read from the tree.
			Match(input,POINTER_MOD,FOLLOW_POINTER_MOD_in_ptr_mod5017); 
			  // Always -128, whichever sign token came first, and it is passed to Args without a
			  // CheckPtrOffset call.
			  _offset = -128;
			  Args(_offset);
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return offset;
	}
	// $ANTLR end "ptr_mod"


	// $ANTLR start "mod_mem_offset"
	// 326:1: mod_mem_offset returns [bool offset] : ( PLUS | INCREASE ) ( AND )? TEXT ( ( PLUS |m= MINUS ) number )? ;
	public bool mod_mem_offset()
	{
		bool offset = default(bool);

		// m stays null unless a MINUS precedes the trailing number, and the adjustment below uses
		// that null to pick addition.
		CommonTree m = null;
		CommonTree TEXT8 = default(CommonTree);
		S300TreeParser.number_return number9 = default(S300TreeParser.number_return);


		try
		{
			// 327:2: ( ( PLUS | INCREASE ) ( AND )? TEXT ( ( PLUS |m= MINUS ) number )? )
			// 334:3: ( PLUS | INCREASE ) ( AND )? TEXT ( ( PLUS |m= MINUS ) number )?
			{
			// 334:3: ( PLUS | INCREASE )
			int alt76 = 2;
			switch ( input.LA(1) )
			{
			case PLUS:
				{
				alt76 = 1;
				}
				break;
			case INCREASE:
				{
				alt76 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d76s0 =
					new NoViableAltException("", SHR, 0, input);
				throw nvae_d76s0;
			}
			switch (alt76)
			{
			case 1:
				// 334:4: PLUS
				{
				Match(input,PLUS,FOLLOW_PLUS_in_mod_mem_offset5040); 
				  offset = true;
				}
				break;
			case 2:
				// 336:4: INCREASE
				{
				Match(input,INCREASE,FOLLOW_INCREASE_in_mod_mem_offset5045); 
				  offset = false;
				}
				break;

			}

			// 338:3: ( AND )?
			int alt77 = 2;
			// An optional AND before the name is matched and then discarded; it has no effect on
			// the offset.
			switch ( input.LA(1) )
			{
				case AND:
				{
				alt77 = 1;
				}
				break;
			}
			switch (alt77)
			{
			case 1:
				// 339:4: AND
				{
				Match(input,AND,FOLLOW_AND_in_mod_mem_offset5050); 
				}
				break;

			}

			// The TEXT node names the symbol whose memory offset is looked up.
			TEXT8=(CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_mod_mem_offset5053); 
			// 346:3: ( ( PLUS |m= MINUS ) number )?
			int alt79 = 2;
			// The sign and number are optional together; without them number9 stays null and the
			// lookup result is used as is.
			switch ( input.LA(1) )
			{
			case MINUS:
			case PLUS:
				{
				alt79 = 1;
				}
				break;
			}
			switch (alt79)
			{
			case 1:
				// 347:5: ( PLUS |m= MINUS ) number
				{
				// 347:5: ( PLUS |m= MINUS )
				int alt78 = 2;
				switch ( input.LA(1) )
				{
				case PLUS:
					{
					alt78 = 1;
					}
					break;
				case MINUS:
					{
					alt78 = 2;
					}
					break;
				default:
					NoViableAltException nvae_d78s0 =
						new NoViableAltException("", OR, 0, input);
					throw nvae_d78s0;
				}
				switch (alt78)
				{
				case 1:
					// 347:7: PLUS
					{
					Match(input,PLUS,FOLLOW_PLUS_in_mod_mem_offset5058); 
					}
					break;
				case 2:
					// 349:11: m= MINUS
					{
					m=(CommonTree)Match(input,MINUS,FOLLOW_MINUS_in_mod_mem_offset5062); 
					}
					break;

				}

				PushFollow(FOLLOW_number_in_mod_mem_offset5067);
				number9 = number();
				state._fsp--;

				}
				break;

			}


			    // The lookup runs in every pass, and its last argument is true in every pass
			    // except passInstructions.
			    _offset = _alloc.GetMemoryOffset(TEXT8?.Text, _memory, _module, _line, _parse_pass != S300TreeParser.ParsePass.passInstructions);
			    // The adjustment happens only when a trailing number was matched.
			    if ((number9 != null ? input.TokenStream.ToString(
			            input.TreeAdaptor.GetTokenStartIndex(number9.Start),
			            input.TreeAdaptor.GetTokenStopIndex(number9.Start)) : null) != null)
			    {
			      // Trace: if the lookup gives 10, then PLUS 3 makes _offset 13 and MINUS 3 makes
			      // it 7.
			      if (m?.Text == null) { //+
			      _offset = _offset + (int)number9.value;
			      } else { // '-'
			      _offset = _offset - (int)number9.value;
			      }
			    }
			    // One value goes to Args whether or not an adjustment was applied.
			    Args(_offset);
			  
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return offset;
	}
	// $ANTLR end "mod_mem_offset"

	public partial class ptr_rvb_return : TreeRuleReturnScope
	{
	};

	// $ANTLR start "ptr_rvb"
	// 360:1: ptr_rvb : POINTER_MOD INCREASE POINTER_LEN ;
	public S300TreeParser.ptr_rvb_return ptr_rvb()
	{
		// The return scope carries only Start, which indexed_ldst_cpx uses to test whether this
		// sequence matched.
		S300TreeParser.ptr_rvb_return retval = new S300TreeParser.ptr_rvb_return();
		retval.Start = input.LT(1);

		try
		{
			// 361:3: ( POINTER_MOD INCREASE POINTER_LEN )
			// 363:4: POINTER_MOD INCREASE POINTER_LEN
			{
			// Three tokens must follow in exactly this order; a mismatch throws and is reported by
			// the catch.
			Match(input,POINTER_MOD,FOLLOW_POINTER_MOD_in_ptr_rvb5085); 
			Match(input,INCREASE,FOLLOW_INCREASE_in_ptr_rvb5087); 
			Match(input,POINTER_LEN,FOLLOW_POINTER_LEN_in_ptr_rvb5089); 
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return retval;
	}
	// $ANTLR end "ptr_rvb"


	// $ANTLR start "load_str_ptr"
	// 367:1: load_str_ptr : ( POINTER | POINTER_INCREMENT | POINTER_INDEX ) ;
	public void load_str_ptr()
	{
		try
		{
			// 368:2: ( ( POINTER | POINTER_INCREMENT | POINTER_INDEX ) )
			// 369:2: ( POINTER | POINTER_INCREMENT | POINTER_INDEX )
			{
			// The range test assumes the token types from POINTER to POINTER_INDEX are contiguous,
			// so it accepts POINTER_INCREMENT and any type that falls between them.
			if ( (input.LA(1) >= POINTER && input.LA(1) <= POINTER_INDEX) ) 
			{
				input.Consume();
				// After a successful set match, the recovery flag is cleared so that later errors
				// are reported again.
				state.errorRecovery = false;
			}
			else
			{
				// A token outside the range raises MismatchedSetException, which the catch below
				// reports and recovers from.
				MismatchedSetException mse = new MismatchedSetException(null,input);
				throw mse;
			}
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "load_str_ptr"


	// $ANTLR start "stack_ppgs"
	// 377:1: stack_ppgs : ( ptr_push_pop | pointer_push_pop | accum_push_pop | xym_push_pop | cmpx_push_pop ) ;
	public void stack_ppgs()
	{
		try
		{
			// 378:2: ( ( ptr_push_pop | pointer_push_pop | accum_push_pop | xym_push_pop | cmpx_push_pop ) )
			// 379:2: ( ptr_push_pop | pointer_push_pop | accum_push_pop | xym_push_pop | cmpx_push_pop )
			{
			// 379:2: ( ptr_push_pop | pointer_push_pop | accum_push_pop | xym_push_pop | cmpx_push_pop )
			int alt80 = 5;
			// The root node type alone picks which of the five push/pop subtree forms to walk; any
			// other root throws.
			switch ( input.LA(1) )
			{
			case PUSHPOP_PTR:
				{
				alt80 = 1;
				}
				break;
			case PUSHPOP_POINTER:
				{
				alt80 = 2;
				}
				break;
			case PUSHPOP_ACCUM:
				{
				alt80 = 3;
				}
				break;
			case PUSHPOP_XYM:
				{
				alt80 = 4;
				}
				break;
			case PUSHPOP_CMPX:
				{
				alt80 = 5;
				}
				break;
			default:
				NoViableAltException nvae_d80s0 =
					new NoViableAltException("", J, 0, input);
				throw nvae_d80s0;
			}
			switch (alt80)
			{
			case 1:
				// 381:3: ptr_push_pop
				{
				PushFollow(FOLLOW_ptr_push_pop_in_stack_ppgs5114);
				ptr_push_pop();
				state._fsp--;

				}
				break;
			case 2:
				// 382:5: pointer_push_pop
				{
				PushFollow(FOLLOW_pointer_push_pop_in_stack_ppgs5118);
				pointer_push_pop();
				state._fsp--;

				}
				break;
			case 3:
				// 383:5: accum_push_pop
				{
				PushFollow(FOLLOW_accum_push_pop_in_stack_ppgs5122);
				accum_push_pop();
				state._fsp--;

				}
				break;
			case 4:
				// 384:5: xym_push_pop
				{
				PushFollow(FOLLOW_xym_push_pop_in_stack_ppgs5126);
				xym_push_pop();
				state._fsp--;

				}
				break;
			case 5:
				// 385:5: cmpx_push_pop
				{
				PushFollow(FOLLOW_cmpx_push_pop_in_stack_ppgs5130);
				cmpx_push_pop();
				state._fsp--;

				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "stack_ppgs"


	// $ANTLR start "ptr_push_pop"
	// 387:1: ptr_push_pop : ^( PUSHPOP_PTR stack_offset ( push_pop_ptr | get_set_ptr[off] ) pointer ) ;
	public void ptr_push_pop()
	{
		bool offset10 = default(bool);


		try
		{
			// 388:2: ( ^( PUSHPOP_PTR stack_offset ( push_pop_ptr | get_set_ptr[off] ) pointer ) )
			// 389:2: ^( PUSHPOP_PTR stack_offset ( push_pop_ptr | get_set_ptr[off] ) pointer )
			{
			Match(input,PUSHPOP_PTR,FOLLOW_PUSHPOP_PTR_in_ptr_push_pop5139); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_stack_offset_in_ptr_push_pop5143);
			// Passes null because this form has no NS child; the bool result is used only by the
			// get/set branch.
			offset10 = stack_offset(null);
			state._fsp--;

			// 389:35: ( push_pop_ptr | get_set_ptr[off] )
			int alt82 = 2;
			// PUSH and POP use the stack-order path; GET and SET use the path that receives the
			// stack_offset result.
			switch ( input.LA(1) )
			{
			case PUSH:
			case POP:
				{
				alt82 = 1;
				}
				break;
			case SET:
			case GET:
				{
				alt82 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d82s0 =
					new NoViableAltException("", DO, 0, input);
				throw nvae_d82s0;
			}
			switch (alt82)
			{
			case 1:
				// 389:36: push_pop_ptr
				{
				PushFollow(FOLLOW_push_pop_ptr_in_ptr_push_pop5147);
				push_pop_ptr();
				state._fsp--;

				}
				break;
			case 2:
				// 389:52: get_set_ptr[off]
				{
				PushFollow(FOLLOW_get_set_ptr_in_ptr_push_pop5149);
				// get_set_ptr decides from this bool whether to emit a Push.
				get_set_ptr(offset10);
				state._fsp--;

				}
				break;

			}

			// The pointer child comes after the operation, so Type and the operation's Args value
			// come before anything the pointer rule does.
			PushFollow(FOLLOW_pointer_in_ptr_push_pop5153);
			pointer();
			state._fsp--;

			Match(input, Token.UP, null); 
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "ptr_push_pop"


	// $ANTLR start "push_pop_ptr"
	// 392:1: push_pop_ptr : ( PUSH | POP ) ;
	public void push_pop_ptr()
	{
		try
		{
			// 393:2: ( ( PUSH | POP ) )
			// 394:2: ( PUSH | POP )
			{
			// 394:2: ( PUSH | POP )
			int alt83 = 2;
			switch ( input.LA(1) )
			{
			case PUSH:
				{
				alt83 = 1;
				}
				break;
			case POP:
				{
				alt83 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d83s0 =
					new NoViableAltException("", BREAK, 0, input);
				throw nvae_d83s0;
			}
			switch (alt83)
			{
			case 1:
				// 395:3: PUSH
				{
				Match(input,PUSH,FOLLOW_PUSH_in_push_pop_ptr5162); 
				  // Type is set here and then one false flag is passed, so PUSH and POP emit the
				  // same operand count.
				  Type(Sigma300.Instructions.push_iblm);
				  Args(false);
				  // Pushes the current _offset, meaning the value held when this rule runs, after
				  // stack_offset has been walked.
				  Push(_offset);
				}
				break;
			case 2:
				// 397:4: POP
				{
				Match(input,POP,FOLLOW_POP_in_push_pop_ptr5170); 
				  Type(Sigma300.Instructions.pop_iblm);
				  Args(false);
				  // POP mirrors PUSH but passes _offset to Pop.
				  Pop(_offset);
				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "push_pop_ptr"


	// $ANTLR start "get_set_ptr"
	// 401:1: get_set_ptr[bool offset] : ( GET | SET ) ;
	public void get_set_ptr(bool offset)
	{
		try
		{
			// 402:2: ( ( GET | SET ) )
			// 403:2: ( GET | SET )
			{
			// 403:2: ( GET | SET )
			int alt84 = 2;
			// GET and SET are the only accepted tokens; anything else throws and is reported.
			switch ( input.LA(1) )
			{
			case GET:
				{
				alt84 = 1;
				}
				break;
			case SET:
				{
				alt84 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d84s0 =
					new NoViableAltException("", RTS, 0, input);
				throw nvae_d84s0;
			}
			switch (alt84)
			{
			case 1:
				// 404:3: GET
				{
				Match(input,GET,FOLLOW_GET_in_get_set_ptr5183); 
				  // GET uses the pop_iblm type and passes the stack_offset flag as its operand.
				  Type(Sigma300.Instructions.pop_iblm);
				  Args(offset);
				  // A Push of _offset happens only when the flag is false; SET never touches Push
				  // or Pop.
				  if(!offset) {Push(_offset);}
				}
				break;
			case 2:
				// 407:4: SET
				{
				Match(input,SET,FOLLOW_SET_in_get_set_ptr5192); 
				  // SET uses the push_iblm type and adds only the flag.
				  Type(Sigma300.Instructions.push_iblm);
				  Args(offset);
				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "get_set_ptr"


	// $ANTLR start "pointer_push_pop"
	// 410:1: pointer_push_pop : ^( PUSHPOP_POINTER stack_offset ( push_pop_pointer | get_set_pointer[off] ) pointer_index ) ;
	public void pointer_push_pop()
	{
		bool offset11 = default(bool);


		try
		{
			// 411:2: ( ^( PUSHPOP_POINTER stack_offset ( push_pop_pointer | get_set_pointer[off] ) pointer_index ) )
			// 412:2: ^( PUSHPOP_POINTER stack_offset ( push_pop_pointer | get_set_pointer[off] ) pointer_index )
			{
			Match(input,PUSHPOP_POINTER,FOLLOW_PUSHPOP_POINTER_in_pointer_push_pop5203); 
			Match(input, Token.DOWN, null); 
			PushFollow(FOLLOW_stack_offset_in_pointer_push_pop5207);
			// Same layout as ptr_push_pop, but the final child is pointer_index instead of
			// pointer.
			offset11 = stack_offset(null);
			state._fsp--;

			// 412:39: ( push_pop_pointer | get_set_pointer[off] )
			int alt86 = 2;
			switch ( input.LA(1) )
			{
			case PUSH:
			case POP:
				{
				alt86 = 1;
				}
				break;
			case SET:
			case GET:
				{
				alt86 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d86s0 =
					new NoViableAltException("", JUMP, 0, input);
				throw nvae_d86s0;
			}
			switch (alt86)
			{
			case 1:
				// 412:40: push_pop_pointer
				{
				PushFollow(FOLLOW_push_pop_pointer_in_pointer_push_pop5211);
				push_pop_pointer();
				state._fsp--;

				}
				break;
			case 2:
				// 412:59: get_set_pointer[off]
				{
				PushFollow(FOLLOW_get_set_pointer_in_pointer_push_pop5213);
				// The stack_offset result reaches get_set_pointer as its offset flag.
				get_set_pointer(offset11);
				state._fsp--;

				}
				break;

			}

			// Walked after the operation, so its effects follow the Type and flag set there.
			PushFollow(FOLLOW_pointer_index_in_pointer_push_pop5217);
			pointer_index();
			state._fsp--;

			Match(input, Token.UP, null); 
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "pointer_push_pop"


	// $ANTLR start "push_pop_pointer"
	// 415:1: push_pop_pointer : ( PUSH | POP ) ;
	public void push_pop_pointer()
	{
		try
		{
			// 416:2: ( ( PUSH | POP ) )
			// 417:2: ( PUSH | POP )
			{
			// 417:2: ( PUSH | POP )
			int alt87 = 2;
			switch ( input.LA(1) )
			{
			case PUSH:
				{
				alt87 = 1;
				}
				break;
			case POP:
				{
				alt87 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d87s0 =
					new NoViableAltException("", CALL, 0, input);
				throw nvae_d87s0;
			}
			switch (alt87)
			{
			case 1:
				// 418:3: PUSH
				{
				Match(input,PUSH,FOLLOW_PUSH_in_push_pop_pointer5226); 
				  // Same pattern as push_pop_ptr, using the pointer push and pop types.
				  Type(Sigma300.Instructions.push_pointer);
				  Args(false);
				  Push(_offset);
				}
				break;
			case 2:
				// 420:4: POP
				{
				Match(input,POP,FOLLOW_POP_in_push_pop_pointer5234); 
				  // POP passes the current _offset to Pop after a single false flag.
				  Type(Sigma300.Instructions.pop_pointer);
				  Args(false);
				  Pop(_offset);
				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "push_pop_pointer"


	// $ANTLR start "get_set_pointer"
	// 424:1: get_set_pointer[bool offset] : ( GET | SET ) ;
	public void get_set_pointer(bool offset)
	{
		try
		{
			// 425:2: ( ( GET | SET ) )
			// 426:2: ( GET | SET )
			{
			// 426:2: ( GET | SET )
			int alt88 = 2;
			switch ( input.LA(1) )
			{
			case GET:
				{
				alt88 = 1;
				}
				break;
			case SET:
				{
				alt88 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d88s0 =
					new NoViableAltException("", POINTER_IBLM, 0, input);
				throw nvae_d88s0;
			}
			switch (alt88)
			{
			case 1:
				// 427:3: GET
				{
				Match(input,GET,FOLLOW_GET_in_get_set_pointer5247); 
				  // GET pushes _offset only when the flag is false, matching get_set_ptr.
				  Type(Sigma300.Instructions.pop_pointer);
				  Args(offset);
				  if(!offset) {Push(_offset);}
				}
				break;
			case 2:
				// 430:4: SET
				{
				Match(input,SET,FOLLOW_SET_in_get_set_pointer5256); 
				  // SET adds only the flag, with no Push or Pop call.
				  Type(Sigma300.Instructions.push_pointer);
				  Args(offset);
				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "get_set_pointer"


	// $ANTLR start "accum_push_pop"
	// 433:1: accum_push_pop : ^( PUSHPOP_ACCUM ( NS )? stack_offset ( push_pop_ab | get_set_ab[off] ) accum_and_fld ) ;
	public void accum_push_pop()
	{
		// Stays null when NS is absent; both stack_offset and the final flag depend on it.
		CommonTree nsToken = default(CommonTree);
		bool offset12 = default(bool);
		// Starts at GUARD so that the field variable has a defined value before accum_and_fld
		// assigns it.
		Sigma300.FLD fld13 = Sigma300.FLD.GUARD;


		try
		{
			// 434:2: ( ^( PUSHPOP_ACCUM ( NS )? stack_offset ( push_pop_ab | get_set_ab[off] ) accum_and_fld ) )
			// 435:2: ^( PUSHPOP_ACCUM ( NS )? stack_offset ( push_pop_ab | get_set_ab[off] ) accum_and_fld )
			{
			Match(input,PUSHPOP_ACCUM,FOLLOW_PUSHPOP_ACCUM_in_accum_push_pop5270); 
			Match(input, Token.DOWN, null); 
			// 435:18: ( NS )?
			int alt89 = 2;
			switch ( input.LA(1) )
			{
				case NS:
				{
				alt89 = 1;
				}
				break;
			}
			switch (alt89)
			{
			case 1:
				// 435:20: NS
				{
				nsToken=(CommonTree)Match(input,NS,FOLLOW_NS_in_accum_push_pop5275); 
				}
				break;

			}

			PushFollow(FOLLOW_stack_offset_in_accum_push_pop5281);
			// Unlike the pointer forms, this passes the NS text, or null when there is no NS, to
			// stack_offset.
			offset12 = stack_offset((nsToken != null ? nsToken.Text : null));
			state._fsp--;

			// 435:44: ( push_pop_ab | get_set_ab[off] )
			int alt90 = 2;
			switch ( input.LA(1) )
			{
			case PUSH:
			case POP:
				{
				alt90 = 1;
				}
				break;
			case SET:
			case GET:
				{
				alt90 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d90s0 =
					new NoViableAltException("", RELEASE, 0, input);
				throw nvae_d90s0;
			}
			switch (alt90)
			{
			case 1:
				// 435:45: push_pop_ab
				{
				PushFollow(FOLLOW_push_pop_ab_in_accum_push_pop5285);
				push_pop_ab();
				state._fsp--;

				}
				break;
			case 2:
				// 435:59: get_set_ab[off]
				{
				PushFollow(FOLLOW_get_set_ab_in_accum_push_pop5287);
				get_set_ab(offset12);
				state._fsp--;

				}
				break;

			}

			PushFollow(FOLLOW_accum_and_fld_in_accum_push_pop5293);
			// The field returned by accum_and_fld decides the last Args value below.
			fld13 = accum_and_fld();
			state._fsp--;

			Match(input, Token.UP, null); 

			      // Outside passInstructions the rule returns before adding its last operand, so
			      // that value appears only in the instruction pass.
			      if (_parse_pass != S300TreeParser.ParsePass.passInstructions) { return; }
			      // The enum's zero value and LOW always give false, whatever the NS token.
			      if (fld13 == 0 || fld13 == Sigma300.FLD.LOW)
			      {
			      	Args(false);
			      }
			      else
			      {
			      	// For any other field, the flag is true when NS was absent and false when it
			      	// was present.
			      	Args(nsToken?.Text == null);
			      }
			    
			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return;
	}
	// $ANTLR end "accum_push_pop"
}
