/*
 * Walks the subtrees for indexed memory loads and stores, dynamic array allocation and array
 * release, and turns each one into an instruction type plus an ordered argument list.
 * memidxloadstore looks at the root token and passes control to one rule method for that node.
 * Each rule enters the node's children with Down and leaves with Up, calls sub-rules between
 * PushFollow and state._fsp-- so the follow stack stays balanced, and appends values through Args,
 * Type and Push in the order the operands are read. The rules share the parser's fields (_type,
 * _offset, _opcodeLen, _args, _parse_pass), so a sub-rule's side effects are seen by the rule that
 * called it. Recognition errors are reported and recovered inside each method, so none of them
 * throws to its caller.
 */
using Sigma300;
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
	/// <summary>
	/// Picks one of eight rules from the type of the next tree node alone (one token of lookahead)
	/// and runs it. The first switch only maps the token to an alternative number; the second
	/// switch does the work, so a new node kind needs a case in both.
	/// </summary>
	public void memidxloadstore() // throws RecognitionException [1]
	{   
		try
		{
			// The starting value 8 is always replaced, because every token not listed reaches the
			// default case and throws.
			int alt8=8;
			switch ( input.LA(1) ) 
			{
			case MEMSTORE_PTR_CLR:
				{
				alt8=1;
				}
				break;
			case LDSTIA_AB:
				{
				alt8=2;
				}
				break;
			case LDSTIA_PTR:
				{
				alt8=3;
				}
				break;
			case LDSTIA_XYM:
				{
				alt8=4;
				}
				break;
			case LDSTIA_REGCHN:
				{
				alt8=5;
				}
				break;
			case LDSTIA_POINTER:
				{
				alt8=6;
				}
				break;
			case DYNAMICARRAY:
				{
				alt8=7;
				}
				break;
			case RELEASE:
				{
				alt8=8;
				}
				break;
			// Any other root, such as an unrelated node kind, raises NoViableAltException. The
			// catch below handles it, so the caller only sees a reported error.
			default:
				NoViableAltException nvae = new NoViableAltException("", 8, 0, input);
				throw nvae;
			}
			// Each case wraps the sub-rule call in PushFollow and state._fsp--. Dropping either
			// half leaves the follow stack unbalanced and breaks error recovery for the rules that
			// run later.
			switch (alt8) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:445:13: indexedAccStClr
					{
					// The FOLLOW_ set pushed here tells recovery which tokens may follow this
					// sub-rule inside memidxloadstore.
					PushFollow(FOLLOW_indexedAccStClr_in_memidxloadstore4325);
					indexedAccStClr();
					state._fsp--;

					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:446:13: indexed_ldst_ab
					{
					PushFollow(FOLLOW_indexed_ldst_ab_in_memidxloadstore4327);
					indexed_ldst_ab();
					state._fsp--;

					}
					break;
				case 3 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:447:13: indexed_ldst_ptr
					{
					PushFollow(FOLLOW_indexed_ldst_ptr_in_memidxloadstore4329);
					indexed_ldst_ptr();
					state._fsp--;

					}
					break;
				case 4 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:448:13: indexed_ldst_xym
					{
					PushFollow(FOLLOW_indexed_ldst_xym_in_memidxloadstore4331);
					indexed_ldst_xym();
					state._fsp--;

					}
					break;
				case 5 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:449:13: indexed_ldst_cpx
					{
					PushFollow(FOLLOW_indexed_ldst_cpx_in_memidxloadstore4333);
					indexed_ldst_cpx();
					state._fsp--;

					}
					break;
				case 6 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:450:13: indexed_ldst_pointer
					{
					PushFollow(FOLLOW_indexed_ldst_pointer_in_memidxloadstore4335);
					indexed_ldst_pointer();
					state._fsp--;

					}
					break;
				case 7 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:451:13: dynamic_array
					{
					PushFollow(FOLLOW_dynamic_array_in_memidxloadstore4337);
					dynamic_array();
					state._fsp--;

					}
					break;
				case 8 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:452:13: dynamic_release
					{
					PushFollow(FOLLOW_dynamic_release_in_memidxloadstore4339);
					dynamic_release();
					state._fsp--;

					}
					break;

			}
		}
		catch (RecognitionException re) 
		{
			// ReportError logs the problem and Recover skips input so parsing can resume. The
			// method then returns normally, so whatever Args and Type calls already ran stay in
			// place.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
		}
		return ;
	}

	/// <summary>
	/// Handles a MEMSTORE_PTR_CLR node: pointer, memory type, an optional offset, the
	/// accumulator/field operand and an optional NS marker. The instruction type is fixed to
	/// storeia_ab_clr only after the whole node is read.
	/// </summary>
	public void indexedAccStClr() // throws RecognitionException [1]
	{   
		CommonTree NS8=null;
		ptr_offset_return ptr_offset9 = default(ptr_offset_return);

		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:462:13: ( ^( MEMSTORE_PTR_CLR pointer mem_type ( ptr_offset )? accum_and_fld (NS)? ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:463:13: ^( MEMSTORE_PTR_CLR pointer mem_type ( ptr_offset )? accum_and_fld (NS)? )
			{
			Match(input,MEMSTORE_PTR_CLR,FOLLOW_MEMSTORE_PTR_CLR_in_indexedAccStClr4348); 
			// Down moves into the node's children and the Up below moves back out. Every child
			// read between them must be consumed, or Up fails to match.
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_pointer_in_indexedAccStClr4350);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexedAccStClr4352);
			mem_type();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:465:13: ( ptr_offset )?
			int alt9=2;
			// The optional offset is taken only when the next token is in this fixed start set.
			// Any other token means the offset is absent and parsing continues with accum_and_fld.
			int LA9_0 = input.LA(1);
			if ( (LA9_0 == 25 || LA9_0 == 43 || LA9_0 == 45 || LA9_0 == PLUS) )
			{
				alt9=1;
			}
			switch (alt9) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: ptr_offset
					{
					PushFollow(FOLLOW_ptr_offset_in_indexedAccStClr4357);
					ptr_offset9=ptr_offset();
					state._fsp--;

					}
					break;

			}

			// The text of the offset subtree is non-null only when ptr_offset ran and returned, so
			// this test means "no offset was written".
			if ((ptr_offset9!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)ptr_offset9).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)ptr_offset9).Start)):null) == null)
			{
			// With no offset, a zero offset and a false flag are appended in its place, so the
			// following arguments land in the same positions either way.
			Args( 0 );Args( false );
			}
			else
			{
			// With an offset present, only its modify flag is appended here; a null return counts
			// as false.
			Args( (ptr_offset9!=null ? ptr_offset9.modify : false) );
			}
			// accum_and_fld runs after the offset arguments, so its own arguments (if any) follow
			// them in the list.
			PushFollow(FOLLOW_accum_and_fld_in_indexedAccStClr4369);
			accum_and_fld();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:470:13: (NS )?
			int alt10=2;
			// NS is optional and is recognised only by its token type. Its node is kept so the
			// flag below can test whether it appeared.
			int LA10_0 = input.LA(1);
			if ( (LA10_0 == NS) )
			{
				alt10=1;
			}
			switch (alt10) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: NS
					{
					NS8=(CommonTree)Match(input,NS,FOLLOW_NS_in_indexedAccStClr4374); 
					}
					break;

			}

			// Leaving the node must come before the final Args and Type, because those use NS8,
			// which is set only while the children are read.
			Match(input, TokenTypes.Up, null); 

					// Appends true when NS is absent and false when it is present.
					Args( (NS8!=null?NS8.Text:null) == null );
					Type( Sigma300.Instructions.storeia_ab_clr );
			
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
		return ;
	}

	/// <summary>
	/// Handles an LDSTIA_AB node. load_or_store_ab first sets the short load or store type, and
	/// after the children are read that type may be widened to the 16 form when the offset does not
	/// fit the short encoding.
	/// </summary>
	public void indexed_ldst_ab() // throws RecognitionException [1]
	{   
		CommonTree NS14=null;
		pre_post_offset_return pre_post_offset12 = default(pre_post_offset_return);

		// GUARD is the starting value, so when accum_and_fld is skipped by a recovered error,
		// neither NONE nor LOW matches and the final flag falls to the NS test.
		Sigma300.FLD accum_and_fld13 = Sigma300.FLD.GUARD;

		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:487:13: ( ^( LDSTIA_AB load_or_store_ab pointer mem_type ( pre_post_offset )? ( NS )? accum_and_fld ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:488:13: ^( LDSTIA_AB load_or_store_ab pointer mem_type ( pre_post_offset )? ( NS )? accum_and_fld )
			{
			Match(input,LDSTIA_AB,FOLLOW_LDSTIA_AB_in_indexed_ldst_ab4390); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_load_or_store_ab_in_indexed_ldst_ab4394);
			load_or_store_ab();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_indexed_ldst_ab4396);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexed_ldst_ab4398);
			mem_type();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:490:13: ( pre_post_offset )?
			int alt11=2;
			int LA11_0 = input.LA(1);
			// This start set is wider than the one in indexedAccStClr: it also takes tokens from
			// POINTER to POINTER_INDEX as the start of an offset.
			if ( (LA11_0 == 25 || LA11_0 == 43 || LA11_0 == 45 || (LA11_0 >= POINTER && LA11_0 <= POINTER_INDEX) || LA11_0 == PLUS) )
			{
				alt11=1;
			}
			switch (alt11) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: pre_post_offset
					{
					PushFollow(FOLLOW_pre_post_offset_in_indexed_ldst_ab4409);
					pre_post_offset12=pre_post_offset();
					state._fsp--;

					}
					break;

			}

			// As in the other rules, a null subtree text means the optional offset was not
			// present.
			if ((pre_post_offset12!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset12).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset12).Start)):null) == null)
			{
			// Three placeholders (zero, false, false) stand in for a missing offset here, one more
			// than in indexedAccStClr.
			Args( 0 );Args( false );Args( false );
			}
			else
			{
			Args( (pre_post_offset12!=null ? pre_post_offset12.modify : false) );
			}
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:495:13: ( NS )?
			int alt12=2;
			// NS comes before accum_and_fld in this node, which is the reverse of the order in
			// indexedAccStClr.
			int LA12_0 = input.LA(1);
			if ( (LA12_0 == NS) )
			{
				alt12=1;
			}
			switch (alt12) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: NS
					{
					NS14=(CommonTree)Match(input,NS,FOLLOW_NS_in_indexed_ldst_ab4424); 
					}
					break;

			}

			PushFollow(FOLLOW_accum_and_fld_in_indexed_ldst_ab4430);
			accum_and_fld13=accum_and_fld();
			state._fsp--;

			// After Up, the rest of the method only adjusts the type and appends the last flag; it
			// reads no more tree input.
			Match(input, TokenTypes.Up, null); 

					// Widening is checked only when an offset was given; without one the short
					// type set by load_or_store_ab stays.
					if((pre_post_offset12!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset12).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset12).Start)):null) != null)
					{		
						// Offsets from -128 to 15 keep the short form, except -128 itself when
						// modify is false. For example, 20 widens (20 > 0x0f), -5 stays short,
						// -128 with modify true stays short and -128 with modify false widens.
						if(_offset > 0x0f || _offset < -128 || (_offset == -128 && !(pre_post_offset12!=null ? pre_post_offset12.modify : false)))		
						{				
							// The wide form sets the opcode length to 5 at the same point the type
							// changes.
							_opcodeLen = 5;
							// _type still holds the value load_or_store_ab set, so loadia_ab
							// becomes loadia16_ab and any other value becomes storeia16_ab.
							if (_type == Sigma300.Instructions.loadia_ab)
							{
								Type (Sigma300.Instructions.loadia16_ab);
							}
							else
							{
								Type (Sigma300.Instructions.storeia16_ab);
							}
						}
					}			
					// For field NONE or LOW the last argument is always false, whether or not NS
					// was given.
					if (accum_and_fld13 == Sigma300.FLD.NONE || accum_and_fld13 == Sigma300.FLD.LOW)	
					{
						Args( false );
					}			
					else
					{
						// For every other field the last argument is true when NS is absent, the
						// same rule as in indexedAccStClr.
						Args( (NS14!=null?NS14.Text:null) == null );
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
		return ;
	}

	/// <summary>
	/// Reads one LOAD or STORE token and sets the matching short indexed type for the LDSTIA_AB
	/// form.
	/// </summary>
	public void load_or_store_ab() // throws RecognitionException [1]
	{   
		try
		{
			int alt13=2;
			int LA13_0 = input.LA(1);
			// Only LOAD and STORE are accepted; the choice is made from this one token.
			if ( (LA13_0 == LOAD) )
			{
				alt13=1;
			}
			else if ( (LA13_0 == STORE) )
			{
				alt13=2;
			}
			else
			{
				// For any other token the error is raised and then handled in this method's own
				// catch, so _type keeps whatever value it had and the calling rule carries on.
				NoViableAltException nvae = new NoViableAltException("", 13, 0, input);
				throw nvae;
			}
			switch (alt13) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:521:13: LOAD
					{
					Match(input,LOAD,FOLLOW_LOAD_in_load_or_store_ab4446); 
					Type( Sigma300.Instructions.loadia_ab );
					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:523:13: STORE
					{
					Match(input,STORE,FOLLOW_STORE_in_load_or_store_ab4454); 
					Type( Sigma300.Instructions.storeia_ab );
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
		return ;
	}

	/// <summary>
	/// Handles an LDSTIA_PTR node: the load/store choice, a pointer, memory type, an optional
	/// offset and a second pointer at the end. After the children it only sets the type and the
	/// offset arguments; no widening is done.
	/// </summary>
	public void indexed_ldst_ptr() // throws RecognitionException [1]
	{   
		pre_post_offset_return pre_post_offset15 = default(pre_post_offset_return);

		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:531:13: ( ^( LDSTIA_PTR load_or_store_pt pointer mem_type ( pre_post_offset )? pointer ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:533:13: ^( LDSTIA_PTR load_or_store_pt pointer mem_type ( pre_post_offset )? pointer )
			{
			Match(input,LDSTIA_PTR,FOLLOW_LDSTIA_PTR_in_indexed_ldst_ptr4466); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_load_or_store_pt_in_indexed_ldst_ptr4468);
			load_or_store_pt();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_indexed_ldst_ptr4470);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexed_ldst_ptr4472);
			mem_type();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:535:13: ( pre_post_offset )?
			int alt14=2;
			// A token in the offset start set always begins the offset.
			int LA14_0 = input.LA(1);
			if ( (LA14_0 == 25 || LA14_0 == 43 || LA14_0 == 45 || LA14_0 == PLUS) )
			{
				alt14=1;
			}
			else if ( (LA14_0 >= 48 && LA14_0 <= 49) )
			{
				// A token in the 48–49 range can start either the offset or the trailing pointer,
				// so the second token decides. The offset is taken only if the second token is in
				// the offset start set; otherwise the token is left for pointer().
				int LA14_2 = input.LA(2);
				if ( (LA14_2 == 25 || LA14_2 == 43 || LA14_2 == 45 || LA14_2 == PLUS) )
				{
					alt14=1;
				}
			}
			switch (alt14) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: pre_post_offset
					{
					PushFollow(FOLLOW_pre_post_offset_in_indexed_ldst_ptr4483);
					pre_post_offset15=pre_post_offset();
					state._fsp--;

					}
					break;

			}

			// If the offset is absent, three placeholders are appended, the same as in
			// indexed_ldst_ab.
			if ((pre_post_offset15!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset15).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset15).Start)):null) == null)
			{
			Args( 0 );Args( false );Args( false );
			}
			else
			{
			Args( (pre_post_offset15!=null ? pre_post_offset15.modify : false) );
			}
			// The trailing pointer is read after the offset arguments have been appended, so its
			// arguments follow them.
			PushFollow(FOLLOW_pointer_in_indexed_ldst_ptr4496);
			pointer();
			state._fsp--;

			Match(input, TokenTypes.Up, null); 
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
		return ;
	}

	/// <summary>
	/// Sets the load or store type for the LDSTIA_PTR form. Its structure is the same as
	/// load_or_store_ab, with different instruction types.
	/// </summary>
	public void load_or_store_pt() // throws RecognitionException [1]
	{   
		try
		{
			int alt15=2;
			int LA15_0 = input.LA(1);
			if ( (LA15_0 == LOAD) )
			{
				alt15=1;
			}
			else if ( (LA15_0 == STORE) )
			{
				alt15=2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 15, 0, input);
				throw nvae;
			}
			switch (alt15) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:552:13: LOAD
					{
					Match(input,LOAD,FOLLOW_LOAD_in_load_or_store_pt4503); 
					// The type chosen here is the one indexed_ldst_ptr keeps, because that rule
					// does not change it afterwards.
					Type( Sigma300.Instructions.loadia_iblm ); 
					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:554:13: STORE
					{
					Match(input,STORE,FOLLOW_STORE_in_load_or_store_pt4511); 
					Type (Sigma300.Instructions.storeia_iblm );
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
		return ;
	}

	/// <summary>
	/// Handles an LDSTIA_POINTER node. It has the same layout and two-token offset lookahead as
	/// indexed_ldst_ptr, but ends in a pointer_index operand instead of a second pointer.
	/// </summary>
	public void indexed_ldst_pointer() // throws RecognitionException [1]
	{   
		pre_post_offset_return pre_post_offset16 = default(pre_post_offset_return);

		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:561:13: ( ^( LDSTIA_POINTER load_or_store_pointer pointer mem_type ( pre_post_offset )? pointer_index ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:563:13: ^( LDSTIA_POINTER load_or_store_pointer pointer mem_type ( pre_post_offset )? pointer_index )
			{
			Match(input,LDSTIA_POINTER,FOLLOW_LDSTIA_POINTER_in_indexed_ldst_pointer4521); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_load_or_store_pointer_in_indexed_ldst_pointer4523);
			load_or_store_pointer();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_indexed_ldst_pointer4525);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexed_ldst_pointer4527);
			mem_type();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:565:13: ( pre_post_offset )?
			int alt16=2;
			// Same decision as in indexed_ldst_ptr: a token in 48–49 starts the offset only if the
			// token after it is in the offset start set.
			int LA16_0 = input.LA(1);
			if ( (LA16_0 == 25 || LA16_0 == 43 || LA16_0 == 45 || LA16_0 == PLUS) )
			{
				alt16=1;
			}
			else if ( (LA16_0 >= 48 && LA16_0 <= 49) )
			{
				int LA16_2 = input.LA(2);
				if ( (LA16_2 == 25 || LA16_2 == 43 || LA16_2 == 45 || LA16_2 == PLUS) )
				{
					alt16=1;
				}
			}
			switch (alt16) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: pre_post_offset
					{
					PushFollow(FOLLOW_pre_post_offset_in_indexed_ldst_pointer4538);
					pre_post_offset16=pre_post_offset();
					state._fsp--;

					}
					break;

			}

			if ((pre_post_offset16!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset16).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset16).Start)):null) == null)
			{
			Args( 0 );Args( false );Args( false );
			}
			else
			{
			Args( (pre_post_offset16!=null ? pre_post_offset16.modify : false) );
			}
			// pointer_index is the last child, and Up is matched straight after it.
			PushFollow(FOLLOW_pointer_index_in_indexed_ldst_pointer4551);
			pointer_index();
			state._fsp--;

			Match(input, TokenTypes.Up, null); 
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
		return ;
	}

	/// <summary>
	/// Sets the load or store type for the LDSTIA_POINTER form. An unknown token is reported and
	/// recovered here.
	/// </summary>
	public void load_or_store_pointer() // throws RecognitionException [1]
	{   
		try
		{
			int alt17=2;
			int LA17_0 = input.LA(1);
			if ( (LA17_0 == LOAD) )
			{
				alt17=1;
			}
			else if ( (LA17_0 == STORE) )
			{
				alt17=2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 17, 0, input);
				throw nvae;
			}
			switch (alt17) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:581:13: LOAD
					{
					Match(input,LOAD,FOLLOW_LOAD_in_load_or_store_pointer4558); 
					Type( Sigma300.Instructions.loadia_pointer ); 
					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:583:13: STORE
					{
					Match(input,STORE,FOLLOW_STORE_in_load_or_store_pointer4566); 
					Type (Sigma300.Instructions.storeia_pointer );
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
		return ;
	}

	/// <summary>
	/// Handles a DYNAMICARRAY node: memory type, an integer, a pointer register and an optional
	/// second integer. It always sets the call type. Whether it also records the allocation or
	/// emits the call arguments depends on the current parse pass.
	/// </summary>
	public void dynamic_array() // throws RecognitionException [1]
	{   
		CommonTree DYNAMICARRAY17=null;
		integer_return integer18 = default(integer_return);

		pointer_return pointer19 = default(pointer_return);

		integer_return integer20 = default(integer_return);


		  
		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:606:13: ( ^( DYNAMICARRAY mem_type integer pointer ( integer )? ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:612:13: ^( DYNAMICARRAY mem_type integer pointer ( integer )? )
			{
			// The root node is kept so its source line can be handed to the allocator.
			DYNAMICARRAY17=(CommonTree)Match(input,DYNAMICARRAY,FOLLOW_DYNAMICARRAY_in_dynamic_array4583); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_mem_type_in_dynamic_array4587);
			mem_type();
			state._fsp--;

			PushFollow(FOLLOW_integer_in_dynamic_array4591);
			integer18=integer();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_dynamic_array4595);
			pointer19=pointer();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:613:13: ( integer )?
			int alt18=2;
			// The optional second integer is taken only when the next token is in this start set.
			// When it is missing, the value -1 is used below.
			int LA18_0 = input.LA(1);
			if ( (LA18_0 == 19 || LA18_0 == 21 || LA18_0 == MINUS) )
			{
				alt18=1;
			}
			switch (alt18) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: integer
					{
					PushFollow(FOLLOW_integer_in_dynamic_array4599);
					integer20=integer();
					state._fsp--;

					}
					break;

			}

			Match(input, TokenTypes.Up, null); 



						// The type is set to call in every pass, before the pass is checked.
						Type( Sigma300.Instructions.call );
			
						
            									// The TABLE_PNTR_REG may be the TABLE_PNTR_REG.
            									// We can not perform a test for JZ/JNZ here.
						int t = TokenDecode.GetRegIndex((pointer19!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pointer19).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pointer19).Start)):null) );
						// t is the register index decoded from the pointer's source text. In the
						// memory pass the allocation is recorded and no instruction arguments are
						// added.
						if (_parse_pass == ParsePass.passMemory)	// SYMBOL TABLE GENERATION
						{					
							// -1 marks a missing second integer. Otherwise its value is cast to
							// int.
							int s = (integer20==null)? -1: (int)integer20.value;
							// The first integer's value is passed (0 if the rule returned
							// nothing), along with the current skip, condition and pipeline state,
							// the module and the node's line (0 if the node is null).
							_alloc.AllocArray( _memory, (int)(integer18!=null ? integer18.value : 0), t, s, _skip, _cond, _pipeIgnore || _delayBranch, _module, (DYNAMICARRAY17!=null?((CommonTree)DYNAMICARRAY17).Line:0) );
						}
						else if (_parse_pass == ParsePass.passInstructions)	// INSTRUCTION STREAM GENERATION
						{						
							
							// In the instruction pass, any arguments collected so far are cleared
							// first, so the call arguments start the list. The label is built from
							// _memory and the first integer's source text rather than its value,
							// so a symbolic length such as LEN yields a label ending in _LEN.
							_args.Clear();							
							//Considers the the array indication may be a symbol instead of a number, therfore using inputstream instead of (int) convertion value.
							string label = string.Format("__ARRAY_ALLOCATION_{0}_{1}", _memory, (integer18 != null) ? input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex((integer18!=null?((CommonTree)integer18.Start):null)), input.TreeAdaptor.GetTokenStopIndex((integer18!=null?((CommonTree)integer18.Start):null))): null, t);							
							// The five entries that follow are appended in a fixed order:
							// condition register, no condition, the label's address, a pushed 1
							// and a false delay-slot flag.
							Args( Sigma300.REG.CCA );	// condition code							
							Args( Sigma300.COND.NONE );	// create an unconditional                            
            							Args( _progAlloc.GetLabelAddress( label, _module, _line, false, _config ) );	// <- Subroutine to branch						
							Push( 1 );	// one early exit shim
							Args( false ); // no delay branch slot	branch to subroutine								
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
		return ;
	}

	/// <summary>
	/// Handles a RELEASE node with the same layout as dynamic_array. It records a free in the
	/// memory pass and emits a call to the release label in the instruction pass.
	/// </summary>
	public void dynamic_release() // throws RecognitionException [1]
	{   
		CommonTree RELEASE21=null;
		integer_return integer22 = default(integer_return);

		pointer_return pointer23 = default(pointer_return);

		integer_return integer24 = default(integer_return);


		  
		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:644:13: ( ^( RELEASE mem_type integer pointer ( integer )? ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:650:13: ^( RELEASE mem_type integer pointer ( integer )? )
			{
			// The root node is kept so its source line can be given to FreeArray.
			RELEASE21=(CommonTree)Match(input,RELEASE,FOLLOW_RELEASE_in_dynamic_release4618); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_mem_type_in_dynamic_release4620);
			mem_type();
			state._fsp--;

			PushFollow(FOLLOW_integer_in_dynamic_release4624);
			integer22=integer();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_dynamic_release4628);
			pointer23=pointer();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:651:13: ( integer )?
			int alt19=2;
			int LA19_0 = input.LA(1);
			if ( (LA19_0 == 19 || LA19_0 == 21 || LA19_0 == MINUS) )
			{
				alt19=1;
			}
			switch (alt19) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: integer
					{
					PushFollow(FOLLOW_integer_in_dynamic_release4632);
					integer24=integer();
					state._fsp--;

					}
					break;

			}

			Match(input, TokenTypes.Up, null); 



						Type( Sigma300.Instructions.call );
			
						
            									// The TABLE_PNTR_REG may be the TABLE_PNTR_REG.
            									// We can not perform a test for JZ/JNZ here.
						int t = TokenDecode.GetRegIndex((pointer23!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pointer23).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pointer23).Start)):null) );
						// As in dynamic_array, the memory pass only records the operation and adds
						// no arguments.
						if (_parse_pass == ParsePass.passMemory)	// SYMBOL TABLE GENERATION
						{					
							// A missing second integer becomes -1.
							int s = (integer24==null)? -1: (int)integer24.value;							
							_alloc.FreeArray( _memory, (int)(integer22!=null ? integer22.value : 0), t, s, _skip, _cond, _pipeIgnore || _delayBranch, _module, (RELEASE21!=null?((CommonTree)RELEASE21).Line:0) );
						}
						else if (_parse_pass == ParsePass.passInstructions)	// INSTRUCTION STREAM GENERATION
						{						
							
							// The argument list is cleared so the call arguments that follow start
							// from empty.
							_args.Clear();							
                				
							// Unlike the allocation label, this label uses the first integer's
							// numeric value (0 if absent) rather than its text. A symbolic operand
							// therefore appears as its value in the label.
							string label = string.Format("__ARRAY_RELEASE_{0}_{1}", _memory, (integer22!=null ? integer22.value : 0), t);
							Args( Sigma300.REG.CCA );	// condition code							
							Args( Sigma300.COND.NONE );	// create an unconditional                                                     
                							Args( _progAlloc.GetLabelAddress( label, _module, _line, false, _config ) );	// <- Subroutine to branch						
							Push( 1 );	// one early exit shim
							Args( false ); // no delay branch slot	branch to subroutine								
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
		return ;
	}

	/// <summary>
	/// Handles an LDSTIA_XYM node: the load/store choice, pointer, memory type, an optional offset,
	/// then one of three operand forms. The type is widened to the 16 form when the offset is out
	/// of range.
	/// </summary>
	public void indexed_ldst_xym() // throws RecognitionException [1]
	{   
		pre_post_offset_return pre_post_offset25 = default(pre_post_offset_return);

		try
		{
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:678:13: ( ^( LDSTIA_XYM load_or_store_xy pointer mem_type ( pre_post_offset )? ( misc | regxy | xy_group ) ) )
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:679:13: ^( LDSTIA_XYM load_or_store_xy pointer mem_type ( pre_post_offset )? ( misc | regxy | xy_group ) )
			{
			Match(input,LDSTIA_XYM,FOLLOW_LDSTIA_XYM_in_indexed_ldst_xym4646); 
			Match(input, TokenTypes.Down, null); 
			PushFollow(FOLLOW_load_or_store_xy_in_indexed_ldst_xym4648);
			load_or_store_xy();
			state._fsp--;

			PushFollow(FOLLOW_pointer_in_indexed_ldst_xym4650);
			pointer();
			state._fsp--;

			PushFollow(FOLLOW_mem_type_in_indexed_ldst_xym4652);
			mem_type();
			state._fsp--;

			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:681:13: ( pre_post_offset )?
			int alt20=2;
			int LA20_0 = input.LA(1);
			// This uses the same wider offset start set as indexed_ldst_ab, including the POINTER
			// to POINTER_INDEX range.
			if ( (LA20_0 == 25 || LA20_0 == 43 || LA20_0 == 45 || (LA20_0 >= POINTER && LA20_0 <= POINTER_INDEX) || LA20_0 == PLUS) )
			{
				alt20=1;
			}
			switch (alt20) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:0:0: pre_post_offset
					{
					PushFollow(FOLLOW_pre_post_offset_in_indexed_ldst_xym4663);
					pre_post_offset25=pre_post_offset();
					state._fsp--;

					}
					break;

			}

			// A missing offset again becomes three placeholder arguments, before the operand form
			// is parsed.
			if ((pre_post_offset25!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset25).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset25).Start)):null) == null)
			{
			Args( 0 );Args( false );Args( false );
			}
			else
			{
			Args( (pre_post_offset25!=null ? pre_post_offset25.modify : false) );
			}
			// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:686:13: ( misc | regxy | xy_group )
			int alt21=3;
			// The choice between misc, regxy and xy_group is made by the prediction object dfa146,
			// which can look further ahead than one token.
			alt21 = dfa146.Predict(input);
			switch (alt21) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:687:13: misc
					{
					PushFollow(FOLLOW_misc_in_indexed_ldst_xym4677);
					misc();
					state._fsp--;

					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:689:13: regxy
					{
					PushFollow(FOLLOW_regxy_in_indexed_ldst_xym4679);
					regxy();
					state._fsp--;

					}
					break;
				case 3 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:691:13: xy_group
					{
					PushFollow(FOLLOW_xy_group_in_indexed_ldst_xym4681);
					xy_group();
					state._fsp--;

					}
					break;

			}

			Match(input, TokenTypes.Up, null); 

					// Widening is considered only when an offset was given.
					if((pre_post_offset25!=null?input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(((RuleReturnScope)pre_post_offset25).Start),input.TreeAdaptor.GetTokenStopIndex(((RuleReturnScope)pre_post_offset25).Start)):null) != null)
					{		
						// The range is -128 to 15 inclusive, with no modify exception, so -128
						// always stays short. For example, -129 widens, and 16 widens because 16 >
						// 0x0f.
						if(_offset > 0x0f || _offset < -128)		
						{				
							_opcodeLen = 5;
							// loadia_xym, set by load_or_store_xy, becomes loadia16_xym. Any other
							// type becomes storeia16_xym.
							if (_type == Sigma300.Instructions.loadia_xym)
							{
								Type (Sigma300.Instructions.loadia16_xym);
							}
							else
							{
								Type (Sigma300.Instructions.storeia16_xym);
							}
						}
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
		return ;
	}

	/// <summary>
	/// Sets the short load or store type for the LDSTIA_XYM form. indexed_ldst_xym may later
	/// replace it with the 16 variant.
	/// </summary>
	public void load_or_store_xy() // throws RecognitionException [1]
	{   
		try
		{
			int alt22=2;
			// A single LOAD or STORE token decides the alternative. Anything else is reported and
			// recovered here without setting a type.
			int LA22_0 = input.LA(1);
			if ( (LA22_0 == LOAD) )
			{
				alt22=1;
			}
			else if ( (LA22_0 == STORE) )
			{
				alt22=2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 22, 0, input);
				throw nvae;
			}
			switch (alt22) 
			{
				case 1 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:717:13: LOAD
					{
					Match(input,LOAD,FOLLOW_LOAD_in_load_or_store_xy4697); 
					Type( Sigma300.Instructions.loadia_xym ); 
					}
					break;
				case 2 :
					// D:\\A1\\Docs\\antlr\\mem_idx_addr_and_loadstore.g:719:13: STORE
					{
					Match(input,STORE,FOLLOW_STORE_in_load_or_store_xy4705); 
					Type( Sigma300.Instructions.storeia_xym );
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
		return ;
	}
}
