/*
 * Walks an ANTLR-built syntax tree and, for immediate-address operands, DAG copies, memory moves
 * and immediate loads, passes operand values to Args and the instruction kind to Type. Each rule
 * matches its root node, steps into its children with DOWN, calls sub-rules between a PushFollow
 * and a state._fsp-- pair, and closes with UP. Dispatcher rules (dag_copy, memory_move,
 * load_immediate) choose a child rule from one or two lookahead tokens. State is shared across
 * rules through fields: _parse_pass limits address work to the instruction pass, _memory holds the
 * memory chosen so far, _args holds the operands already collected, and _offset carries a value
 * from ptr_increment. When an optional part is absent, most rules pass a default such as 0, false
 * or MODE.SINGLE to Args instead. A RecognitionException is reported and recovered inside the rule
 * that threw it, so callers carry on with whatever results were set before the failure.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Sigma300;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
	[System.Diagnostics.DebuggerNonUserCode]
	public void imm_addr()
	{
		// Holds the base address parsed by integer; its value field is unsigned and is cast to int
		// below.
		S300TreeParser.integer_return a = default(S300TreeParser.integer_return);

		// Stays at its default unless the optional offset is parsed, and the check before the
		// addition depends on that.
		S300TreeParser.imm_offset_return b = default(S300TreeParser.imm_offset_return);

		try
		{
			this.Match(input, IMM_ADDR, FOLLOW_IMM_ADDR_in_imm_addr5887); 
			this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
			// Every sub-rule call pushes its follow set for error recovery, and the matching
			// state._fsp-- pops it afterwards, so the two must stay paired.
			this.PushFollow(FOLLOW_integer_in_imm_addr5891);
			a = this.integer();
			state._fsp--;
			// The offset is optional: a PLUS or MINUS token as the next sibling selects it, and
			// anything else leaves alt290 at 2, which matches nothing.
			int alt290 = 2;
			int LA290_0 = input.LA(1);
			if ((LA290_0 == MINUS || LA290_0 == PLUS))
			{
				alt290 = 1;
			}
			switch (alt290)
			{
				case 1:
				{
					this.PushFollow(FOLLOW_imm_offset_in_imm_addr5896);
					b = this.imm_offset();
					state._fsp--;
				}
				break;
			}
			this.Match(input, global::Antlr.Runtime.Token.UP, null); 


					// Outside the instruction pass the tree is matched but no address is computed
					// or passed on.
					if( _parse_pass != ParsePass.passInstructions ) return;
					// Example: base 100 followed by a "- 4" offset gives imm_offset a value of -4,
					// so value becomes 96 before the check.
					int value = (int)((a != null) ? a.value : default(uint));

					// The text lookup returns null only when b is null, so this really tests
					// whether the optional offset was parsed.
					if( ((b != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(b.Start),
				input.TreeAdaptor.GetTokenStopIndex(b.Start)) : null) != null ) {
						value += ((b != null) ? b.offset : default(int));
					}

					// value is passed by ref, so CheckMemAddress may change it, and Args receives
					// the value as it stands after the check.
					_alloc.CheckMemAddress( ref value, _memory, _module, _line );
					Args( value );
				
		}
		catch (RecognitionException re)
		{
			// After recovery the rule still returns normally, so no Args call happens for a node
			// that failed to match.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return ;
	}

	// $ANTLR end imm_addr


	// $ANTLR start imm_var
	[System.Diagnostics.DebuggerNonUserCode]
	public void imm_var()
	{
		// Holds the TEXT node that names the variable; its Text is the name passed to the
		// allocator.
		CommonTree a = null;

		S300TreeParser.imm_offset_return b = default(S300TreeParser.imm_offset_return);


		try
		{
			{
				this.Match(input, IMM_VAR, FOLLOW_IMM_VAR_in_imm_var5916); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				a=(CommonTree)this.Match(input, TEXT, FOLLOW_TEXT_in_imm_var5918); 
				int alt291 = 2;
				int LA291_0 = input.LA(1);
				if ((LA291_0 == MINUS || LA291_0 == PLUS))
				{
					alt291 = 1;
				}
				switch (alt291)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_imm_offset_in_imm_var5923);
							b = this.imm_offset();
							state._fsp--;

						}
					}
					break;
				}

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 


					if( _parse_pass != ParsePass.passInstructions ) return;

					// A memory is chosen only when none has been set yet; the chosen memory is
					// also written into _args[0], replacing that slot, so the first operand agrees
					// with the variable's memory.
					if( _memory == MEM.NONE ) {
						_memory = _alloc.GetMemory( (a!=null?a.Text:null), _module, _line );
						_args[0] = _memory;
					}

					// The address is looked up in the memory now held in _memory, which is either
					// the one set earlier or the one just resolved from the name.
					int value = _alloc.GetMemAddress( (a!=null?a.Text:null), _memory, _module, _line, true );

					// As in imm_addr, the offset is added only when the optional imm_offset was
					// actually parsed.
					if( ((b != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(b.Start),
				input.TreeAdaptor.GetTokenStopIndex(b.Start)) : null) != null ) {
						value += ((b != null) ? b.offset : default(int));
					}

					_alloc.CheckMemAddress( ref value, _memory, _module, _line );
					Args( value );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public S300TreeParser.imm_offset_return imm_offset()
	{
		// Start records the first node of this rule, and callers use it to tell whether the offset
		// was present.
		S300TreeParser.imm_offset_return retval = new S300TreeParser.imm_offset_return();
		retval.Start = input.LT(1);
		int imm_inc1 = default(int);

		int imm_dec2 = default(int);


		try
		{
			// PLUS selects imm_inc and MINUS selects imm_dec; any other token throws, and the
			// catch below leaves retval.offset at its default.
			int alt292 = 2;
			int LA292_0 = input.LA(1);
			if ((LA292_0 == PLUS))
			{
				alt292 = 1;
			}
			else if ((LA292_0 == MINUS))
			{
				alt292 = 2;
			}

			else
			{
				NoViableAltException nvae_d292s0 =
					new NoViableAltException("", 198, 0, input);
				throw nvae_d292s0;
			}
			switch (alt292)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_imm_inc_in_imm_offset5950);
						imm_inc1 = this.imm_inc();
						state._fsp--;

						// The sign is already applied by the sub-rule, so callers just add offset
						// to the address.
						retval.offset = imm_inc1;
					}
					break;
				case 2:
					{
						this.PushFollow(FOLLOW_imm_dec_in_imm_offset5960);
						imm_dec2 = this.imm_dec();
						state._fsp--;

						retval.offset = imm_dec2;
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


	[System.Diagnostics.DebuggerNonUserCode]
	public int imm_inc()
	{
		int retval = default(int);

		S300TreeParser.number_return d = default(S300TreeParser.number_return);


		try
		{
			{
				this.Match(input, PLUS, FOLLOW_PLUS_in_imm_inc5979); 
				this.PushFollow(FOLLOW_number_in_imm_inc5983);
				d = this.number();
				state._fsp--;

				// The unsigned number is cast to int without any range check.
				retval = (int)((d != null) ? d.value : default(uint));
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


	[System.Diagnostics.DebuggerNonUserCode]
	public int imm_dec()
	{
		int retval = default(int);

		S300TreeParser.number_return d = default(S300TreeParser.number_return);


		try
		{
			{
				this.Match(input, MINUS, FOLLOW_MINUS_in_imm_dec6001); 
				this.PushFollow(FOLLOW_number_in_imm_dec6005);
				d = this.number();
				state._fsp--;

				// Example: a MINUS node followed by 8 returns -8, because the value is cast to int
				// and then negated.
				retval = -(int)((d != null) ? d.value : default(uint));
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void dag_copy()
	{
		try
		{
			// The root node type alone picks the form: DAG_COPY_IBLM allows an optional offset,
			// while DAG_COPY_I requires one.
			int alt293 = 2;
			int LA293_0 = input.LA(1);
			if ((LA293_0 == DAG_COPY_IBLM))
			{
				alt293 = 1;
			}
			else if ((LA293_0 == DAG_COPY_I))
			{
				alt293 = 2;
			}

			else
			{
				NoViableAltException nvae_d293s0 =
					new NoViableAltException("", 199, 0, input);
				throw nvae_d293s0;
			}
			switch (alt293)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_dag_copy_iblm_in_dag_copy6020);
						this.dag_copy_iblm();
						state._fsp--;

					}
					break;
				case 2:
					{
						this.PushFollow(FOLLOW_dag_copy_ionly_in_dag_copy6024);
						this.dag_copy_ionly();
						state._fsp--;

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


	[System.Diagnostics.DebuggerNonUserCode]
	public void dag_copy_iblm()
	{
		S300TreeParser.dag_copy_offset_return a = default(S300TreeParser.dag_copy_offset_return);

		try
		{
			{
				this.Match(input, DAG_COPY_IBLM, FOLLOW_DAG_COPY_IBLM_in_dag_copy_iblm6036); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				// Both pointer_index operands are parsed in order, and their operands reach Args
				// before any offset value.
				this.PushFollow(FOLLOW_pointer_index_in_dag_copy_iblm6038);
				this.pointer_index();
				state._fsp--;

				this.PushFollow(FOLLOW_pointer_index_in_dag_copy_iblm6040);
				this.pointer_index();
				state._fsp--;

				int alt294 = 2;
				int LA294_0 = input.LA(1);
				// The optional offset starts with token type 25, 43, 45 or PLUS, which are the
				// first tokens that dag_copy_offset accepts.
				if ((LA294_0 == 25 || LA294_0 == 43 || LA294_0 == 45 || LA294_0 == PLUS))
				{
					alt294 = 1;
				}
				switch (alt294)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_dag_copy_offset_in_dag_copy_iblm6045);
							a = this.dag_copy_offset();
							state._fsp--;

						}
					}
					break;
				}


				// With no offset, Args receives 0 in its place; when the offset is present, a is
				// non-null and no placeholder is passed.
				if( ((a != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(a.Start),
				input.TreeAdaptor.GetTokenStopIndex(a.Start)) : null) == null ) {
					Args( 0 );
				}

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 

					// Type is set only after UP has matched, so a node that fails to match never
					// gets an instruction kind.
					Type( Instructions.dag_copy );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void dag_copy_ionly()
	{
		try
		{
			{
				this.Match(input, DAG_COPY_I, FOLLOW_DAG_COPY_I_in_dag_copy_ionly6063); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				this.PushFollow(FOLLOW_pointer_index_in_dag_copy_ionly6065);
				this.pointer_index();
				state._fsp--;

				this.PushFollow(FOLLOW_pointer_index_in_dag_copy_ionly6067);
				this.pointer_index();
				state._fsp--;

				// Here the offset is required, and its return value is discarded because the
				// offset rules work through the shared state.
				this.PushFollow(FOLLOW_dag_copy_offset_in_dag_copy_ionly6069);
				this.dag_copy_offset();
				state._fsp--;

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 

					// Both DAG forms set their kind last, after all operands have been passed to
					// Args.
					Type( Instructions.dag_copy_index );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public S300TreeParser.dag_copy_offset_return dag_copy_offset()
	{
		S300TreeParser.dag_copy_offset_return retval = new S300TreeParser.dag_copy_offset_return();
		retval.Start = input.LT(1);

		// _memory is reset before the lookahead, even if no alternative matches; imm_var picks a
		// memory only while _memory is NONE.
		_memory = MEM.NONE;
		try
		{
			// Tokens 152 and 43 need a second token to decide: INTEGER or MINUS selects ptr_inc,
			// and TEXT or AND selects mod_mem_offset. Tokens 25 and 45 go straight to ptr_dec.
			// Example: 43 followed by TEXT selects alternative 3.
			int alt295 = 3;
			switch (input.LA(1))
			{
			case 152:
				{
					int LA295_1 = input.LA(2);
					if ((LA295_1 == INTEGER || LA295_1 == MINUS))
					{
						alt295 = 1;
					}
					else if ((LA295_1 == TEXT || LA295_1 == AND))
					{
						alt295 = 3;
					}

					else
					{
						NoViableAltException nvae_d295s1 =
							new NoViableAltException("", 201, 1, input);
						throw nvae_d295s1;
					}
				}
				break;
			case 43:
				{
					int LA295_2 = input.LA(2);
					if ((LA295_2 == TEXT || LA295_2 == AND))
					{
						alt295 = 3;
					}
					else if ((LA295_2 == INTEGER || LA295_2 == MINUS))
					{
						alt295 = 1;
					}

					else
					{
						NoViableAltException nvae_d295s2 =
							new NoViableAltException("", 201, 2, input);
						throw nvae_d295s2;
					}
				}
				break;
			case 25:
			case 45:
				{
					alt295 = 2;
				}
				break;
			default:
				NoViableAltException nvae_d295s0 =
					new NoViableAltException("", 201, 0, input);
				throw nvae_d295s0;
			}
			switch (alt295)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_ptr_inc_in_dag_copy_offset6094);
						this.ptr_inc();
						state._fsp--;

					}
					break;
				case 2:
					{
						this.PushFollow(FOLLOW_ptr_dec_in_dag_copy_offset6096);
						this.ptr_dec();
						state._fsp--;

					}
					break;
				case 3:
					{
						this.PushFollow(FOLLOW_mod_mem_offset_in_dag_copy_offset6098);
						this.mod_mem_offset();
						state._fsp--;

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



	[System.Diagnostics.DebuggerNonUserCode]
	public void memory_move()
	{
		try
		{
			// Each of the four root node types maps to exactly one move rule, and any other type
			// throws NoViableAltException.
			int alt296 = 4;
			switch (input.LA(1))
			{
			case MOVE_IMM_IMM:
				{
					alt296 = 1;
				}
				break;
			case MOVE_IMM_IDX:
				{
					alt296 = 2;
				}
				break;
			case MOVE_IDX_IMM:
				{
					alt296 = 3;
				}
				break;
			case MOVE_IDX_IDX:
				{
					alt296 = 4;
				}
				break;
			default:
				NoViableAltException nvae_d296s0 =
					new NoViableAltException("", 202, 0, input);
				throw nvae_d296s0;
			}

			switch (alt296)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_move_imm_imm_in_memory_move6108);
						this.move_imm_imm();
						state._fsp--;

					}
					break;
				case 2:
				{
					{
						this.PushFollow(FOLLOW_move_imm_idx_in_memory_move6112);
						this.move_imm_idx();
						state._fsp--;

					}
					break;
				}
				case 3:
				{
					{
						this.PushFollow(FOLLOW_move_idx_imm_in_memory_move6116);
						this.move_idx_imm();
						state._fsp--;

					}
					break;
				}
				case 4:
				{
					{
						this.PushFollow(FOLLOW_move_idx_idx_in_memory_move6120);
						this.move_idx_idx();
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
		return ;
	}


	[System.Diagnostics.DebuggerNonUserCode]
	public void move_imm_imm()
	{
		S300TreeParser.move_width_return move_width3 = default(S300TreeParser.move_width_return);

		try
		{
			{
				this.Match(input, MOVE_IMM_IMM, FOLLOW_MOVE_IMM_IMM_in_move_imm_imm6129); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				// Operands come in a fixed order: the source memory type and immediate, then the
				// destination memory type and immediate.
				this.PushFollow(FOLLOW_mem_type_in_move_imm_imm6131);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_immt_in_move_imm_imm6133);
				this.immt();
				state._fsp--;

				this.PushFollow(FOLLOW_mem_type_in_move_imm_imm6135);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_immt_in_move_imm_imm6137);
				this.immt();
				state._fsp--;

				int alt297 = 2;
				int LA297_0 = input.LA(1);
				// The width is optional, and this range test assumes SINGLEM through QUADM are
				// numbered next to each other.
				if (((LA297_0 >= SINGLEM && LA297_0 <= QUADM)))
				{
					alt297 = 1;
				}
				switch (alt297)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_move_width_in_move_imm_imm6142);
							move_width3 = this.move_width();
							state._fsp--;

						}
					}
					break;
				}

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 



					// move_width passes exactly one MODE to Args, so the SINGLE default here keeps
					// the operand count the same when the width is left out.
					if( ((move_width3 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(move_width3.Start),
				input.TreeAdaptor.GetTokenStopIndex(move_width3.Start)) : null) == null ) {
						Args( MODE.SINGLE );
					}
					Type( Instructions.move_imm_imm );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void move_imm_idx()
	{
		S300TreeParser.pre_post_offset_return pre_post_offset4 = default(S300TreeParser.pre_post_offset_return);

		S300TreeParser.move_width_return move_width3 = default(S300TreeParser.move_width_return);

		try
		{
			{
				this.Match(input, MOVE_IMM_IDX, FOLLOW_MOVE_IMM_IDX_in_move_imm_idx6157); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				// The immediate source comes first, then the memory type and pointer for the
				// indexed destination.
				this.PushFollow(FOLLOW_mem_type_in_move_imm_idx6159);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_immt_in_move_imm_idx6161);
				this.immt();
				state._fsp--;

				this.PushFollow(FOLLOW_mem_type_in_move_imm_idx6163);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_pointer_in_move_imm_idx6165);
				this.pointer();
				state._fsp--;

				int alt298 = 2;
				int LA298_0 = input.LA(1);
				// The pointer offset is optional; it starts with 25, 43, 45, PLUS or a token
				// between POINTER and POINTER_INDEX.
				if ((LA298_0 == 25 || LA298_0 == 43 || LA298_0 == 45 || (LA298_0 >= POINTER && LA298_0 <= POINTER_INDEX) || LA298_0 == PLUS))
				{
					alt298 = 1;
				}
				switch (alt298)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_pre_post_offset_in_move_imm_idx6175);
							pre_post_offset4 = this.pre_post_offset();
							state._fsp--;

						}
					}
					break;
				}


				// With no offset, Args receives 0 and false in its place, and this happens before
				// the width operand is passed.
				if( ((pre_post_offset4 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset4.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset4.Start)) : null) == null ) {
					Args( 0 );
					Args( false );
				}

				int alt299 = 2;
				int LA299_0 = input.LA(1);
				if (((LA299_0 >= SINGLEM && LA299_0 <= QUADM)))
				{
					alt299 = 1;
				}
				switch (alt299)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_move_width_in_move_imm_idx6189);
							move_width3 = this.move_width();
							state._fsp--;

						}
					}
					break;
				}

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 



					if( ((move_width3 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(move_width3.Start),
				input.TreeAdaptor.GetTokenStopIndex(move_width3.Start)) : null) == null ) {
						Args( MODE.SINGLE );
					}
					Type( Instructions.move_imm_idx );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void move_idx_imm()
	{
		S300TreeParser.pre_post_offset_return pre_post_offset5 = default(S300TreeParser.pre_post_offset_return);

		S300TreeParser.move_width_return move_width4 = default(S300TreeParser.move_width_return);

		try
		{
			{
				this.Match(input, MOVE_IDX_IMM, FOLLOW_MOVE_IDX_IMM_in_move_idx_imm6207); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				// Same as move_imm_idx with the two operands swapped: the indexed pointer is the
				// source and the immediate is the destination.
				this.PushFollow(FOLLOW_mem_type_in_move_idx_imm6209);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_pointer_in_move_idx_imm6211);
				this.pointer();
				state._fsp--;

				this.PushFollow(FOLLOW_mem_type_in_move_idx_imm6213);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_immt_in_move_idx_imm6215);
				this.immt();
				state._fsp--;

				int alt300 = 2;
				int LA300_0 = input.LA(1);
				if ((LA300_0 == 25 || LA300_0 == 43 || LA300_0 == 45 || (LA300_0 >= POINTER && LA300_0 <= POINTER_INDEX) || LA300_0 == PLUS))
				{
					alt300 = 1;
				}
				switch (alt300)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_pre_post_offset_in_move_idx_imm6226);
							pre_post_offset5 = this.pre_post_offset();
							state._fsp--;

						}
					}
					break;
				}


				// Defaults for a missing offset are passed before the width, so the operand order
				// matches move_imm_idx.
				if( ((pre_post_offset5 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset5.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset5.Start)) : null) == null ) {
					Args( 0 );
					Args( false );
				}

				int alt301 = 2;
				int LA301_0 = input.LA(1);
				if (((LA301_0 >= SINGLEM && LA301_0 <= QUADM)))
				{
					alt301 = 1;
				}
				switch (alt301)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_move_width_in_move_idx_imm6240);
							move_width4 = this.move_width();
							state._fsp--;

						}
					}
					break;
				}

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 



					if( ((move_width4 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(move_width4.Start),
				input.TreeAdaptor.GetTokenStopIndex(move_width4.Start)) : null) == null ) {
						Args( MODE.SINGLE );
					}
					Type( Instructions.move_idx_imm );
				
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void move_idx_idx()
	{
		S300TreeParser.pre_post_offset_return pre_post_offset6 = default(S300TreeParser.pre_post_offset_return);

		S300TreeParser.pre_post_offset_return pre_post_offset7 = default(S300TreeParser.pre_post_offset_return);

		S300TreeParser.move_width_return move_width8 = default(S300TreeParser.move_width_return);

		S300TreeParser.ptr_increment_return ptr_increment9 = default(S300TreeParser.ptr_increment_return);

		S300TreeParser.ptr_increment_return ptr_increment10 = default(S300TreeParser.ptr_increment_return);

		// These hold _offset right after each optional ptr_increment, and they are used after UP
		// to patch _args.
		int send_inc = default(int);
		int dest_inc = default(int);

		try
		{
			{
				this.Match(input, MOVE_IDX_IDX, FOLLOW_MOVE_IDX_IDX_in_move_idx_idx6264); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				this.PushFollow(FOLLOW_mem_type_in_move_idx_idx6266);
				this.mem_type();
				state._fsp--;

				// The first pointer operand and its optional offset come before the second pointer
				// operand.
				this.PushFollow(FOLLOW_pointer_in_move_idx_idx6268);
				this.pointer();
				state._fsp--;

				int alt302 = 2;
				int LA302_0 = input.LA(1);
				if ((LA302_0 == 25 || LA302_0 == 43 || LA302_0 == 45 || (LA302_0 >= POINTER && LA302_0 <= POINTER_INDEX) || LA302_0 == PLUS))
				{
					alt302 = 1;
				}
				switch (alt302)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_pre_post_offset_in_move_idx_idx6273);
							pre_post_offset6 = this.pre_post_offset();
							state._fsp--;

						}
					}
					break;
				}


				if( ((pre_post_offset6 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset6.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset6.Start)) : null) == null ) {
					// Slots for the first pointer's offset get 0 and false when no offset was
					// given; they may be overwritten further down.
					Args( 0 );
					Args( false );
				}

				this.PushFollow(FOLLOW_mem_type_in_move_idx_idx6284);
				this.mem_type();
				state._fsp--;

				this.PushFollow(FOLLOW_pointer_in_move_idx_idx6286);
				this.pointer();
				state._fsp--;

				// A DFA decides here instead of a single token test because a following
				// ptr_increment can also start with a POINTER token, which pre_post_offset also
				// accepts.
				int alt303 = dfa209.Predict(input);
				switch (alt303)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_pre_post_offset_in_move_idx_idx6291);
							pre_post_offset7 = this.pre_post_offset();
							state._fsp--;

						}
					}
					break;
				}


				if( ((pre_post_offset7 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset7.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset7.Start)) : null) == null ) {
					Args( 0 );
					Args( false );
				}

				int alt304 = 2;
				int LA304_0 = input.LA(1);
				if (((LA304_0 >= SINGLEM && LA304_0 <= QUADM)))
				{
					alt304 = 1;
				}
				switch (alt304)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_move_width_in_move_idx_idx6304);
							move_width8 = this.move_width();
							state._fsp--;

						}
					}
					break;
				}


				// Unlike the other move rules, the width default is passed before UP, so it comes
				// ahead of anything the ptr_increment rules add.
				if( ((move_width8 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(move_width8.Start),
				input.TreeAdaptor.GetTokenStopIndex(move_width8.Start)) : null) == null ) {
					Args( MODE.SINGLE );
				}

				int alt305 = dfa211.Predict(input);
				switch (alt305)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_ptr_increment_in_move_idx_idx6317);
							ptr_increment9 = this.ptr_increment();
							state._fsp--;

						}
					}
					break;
				}

				// If the first ptr_increment was skipped, send_inc simply takes whatever _offset
				// holds at this point.
				send_inc = _offset;
				int alt306 = 2;
				int LA306_0 = input.LA(1);
				if (((LA306_0 >= POINTER && LA306_0 <= POINTER_INDEX)))
				{
					alt306 = 1;
				}
				switch (alt306)
				{
					case 1:
					{
						{
							this.PushFollow(FOLLOW_ptr_increment_in_move_idx_idx6330);
							ptr_increment10 = this.ptr_increment();
							state._fsp--;

						}
					}
					break;
				}

				dest_inc = _offset;


				this.Match(input, global::Antlr.Runtime.Token.UP, null); 

					// Type is set in every pass, but the slot patching below happens only in the
					// instruction pass.
					Type( Instructions.move_idx_idx );

					if( _parse_pass != ParsePass.passInstructions ) return;

					// Ptr Post offset (pointer_index vs. no pointer_index)
					if( ((pre_post_offset6 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset6.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset6.Start)) : null) == null ) {
						// When the first pointer had no offset and the second ptr_increment was
						// parsed, dest_inc and false replace the 0 and false defaults in slots 2
						// and 3.
						if( ((ptr_increment10 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(ptr_increment10.Start),
				input.TreeAdaptor.GetTokenStopIndex(ptr_increment10.Start)) : null) != null ) {
							_args[2] = dest_inc;
							_args[3] = false;
						}
					}
					if( ((pre_post_offset7 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset7.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset7.Start)) : null) == null ) {
						// Likewise, when the second pointer had no offset and the first
						// ptr_increment was parsed, send_inc and false go into slots 6 and 7.
						if( ((ptr_increment9 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(ptr_increment9.Start),
				input.TreeAdaptor.GetTokenStopIndex(ptr_increment9.Start)) : null) != null ) {
							_args[6] = send_inc;
							_args[7] = false;
						}
					}

					// Ptr Pre offset (pointer_index vs. no pointer_index)
					if( ((pre_post_offset6 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset6.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset6.Start)) : null) == null ) {
						// This runs after the first patch, so when the first pointer has no
						// offset, the second has one, and the first increment exists, slots 2 and
						// 3 end up holding send_inc, replacing any dest_inc written above.
						if( ((pre_post_offset7 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(pre_post_offset7.Start),
				input.TreeAdaptor.GetTokenStopIndex(pre_post_offset7.Start)) : null) != null ) {
							if( ((ptr_increment9 != null) ? input.TokenStream.ToString(
				input.TreeAdaptor.GetTokenStartIndex(ptr_increment9.Start),
				input.TreeAdaptor.GetTokenStopIndex(ptr_increment9.Start)) : null) != null ) {
								_args[2] = send_inc;
								_args[3] = false;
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



	[System.Diagnostics.DebuggerNonUserCode]
	public S300TreeParser.move_width_return move_width()
	{
		S300TreeParser.move_width_return retval = new S300TreeParser.move_width_return();
		retval.Start = input.LT(1);

		try
		{
			// Each width token maps to one MODE value, and it is passed to Args as soon as the
			// token matches.
			int alt307 = 4;
			switch (input.LA(1))
			{
			case SINGLEM:
				{
					alt307 = 1;
				}
				break;
			case DOUBLEM:
				{
					alt307 = 2;
				}
				break;
			case TRIPLEM:
				{
					alt307 = 3;
				}
				break;
			case QUADM:
				{
					alt307 = 4;
				}
				break;
			default:
				NoViableAltException nvae_d307s0 =
					new NoViableAltException("", 213, 0, input);
				throw nvae_d307s0;
			}
			switch (alt307)
			{
				case 1:
					{
						this.Match(input, SINGLEM, FOLLOW_SINGLEM_in_move_width6347); 
						 Args( MODE.SINGLE ); 
					}
					break;
				case 2:
					{
						this.Match(input, DOUBLEM, FOLLOW_DOUBLEM_in_move_width6355); 
						 Args( MODE.DOUBLE ); 
					}
					break;
				case 3:
					{
						this.Match(input, TRIPLEM, FOLLOW_TRIPLEM_in_move_width6363); 
						 Args( MODE.TRIPLE ); 
					}
					break;
				case 4:
					{
						this.Match(input, QUADM, FOLLOW_QUADM_in_move_width6371); 
						 Args( MODE.QUAD ); 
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



	[System.Diagnostics.DebuggerNonUserCode]
	public void load_immediate()
	{
		try
		{
			// LOAD_IMM_ACCUM, 278 and 279 each map to one load rule, and any other token throws.
			int alt308 = 3;
			switch (input.LA(1))
			{
			case LOAD_IMM_ACCUM:
				{
					alt308 = 1;
				}
				break;
			case 278:
				{
					alt308 = 2;
				}
				break;
			case 279:
				{
					alt308 = 3;
				}
				break;
			default:
				NoViableAltException nvae_d308s0 =
					new NoViableAltException("", 214, 0, input);
				throw nvae_d308s0;
			}

			switch (alt308)
			{
				case 1:
					{
						this.PushFollow(FOLLOW_accum_set_imm_in_load_immediate6383);
						this.accum_set_imm();
						state._fsp--;

					}
					break;
				case 2:
				{
					{
						this.PushFollow(FOLLOW_xym_set_imm_in_load_immediate6387);
						this.xym_set_imm();
						state._fsp--;

					}
					break;
				}
				case 3:
				{
					{
						this.PushFollow(FOLLOW_ptr_set_imm_in_load_immediate6391);
						this.ptr_set_imm();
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
		return ;
	}



	[System.Diagnostics.DebuggerNonUserCode]
	public void accum_set_imm()
	{
		try
		{
			{
				this.Match(input, LOAD_IMM_ACCUM, FOLLOW_LOAD_IMM_ACCUM_in_accum_set_imm6406); 
				this.Match(input, global::Antlr.Runtime.Token.DOWN, null); 
				this.PushFollow(FOLLOW_load_imm_val_in_accum_set_imm6408);
				// The value is parsed first with the argument false, then the accumulator and
				// field operands, and the kind is set after UP.
				this.load_imm_val(false);
				state._fsp--;

				this.PushFollow(FOLLOW_accum_and_fld_full_in_accum_set_imm6411);
				this.accum_and_fld_full();
				state._fsp--;

				this.Match(input, global::Antlr.Runtime.Token.UP, null); 

					Type( Instructions.set );
				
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

// $ANTLR end "accum_set_imm"
}
