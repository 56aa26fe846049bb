/*
 * Reads operand nodes from a parsed instruction tree and turns them into numbers or into enum
 * values that are passed to Args. The value rule looks ahead one or two tokens and hands off to
 * integer (which may use number), to doubles, or to mem_address. mem_address resolves a name only
 * during ParsePass.passInstructions, and then also stores the address into the block named by its
 * info argument. The accumulator rules always call accum first, which passes the register to Args,
 * and then read an optional field suffix. Every rule catches RecognitionException, reports it,
 * recovers and returns its default, so the surrounding parse continues. The rules share the input
 * node stream, the follow stack in state, and the fields _parse_pass, _alloc, _progAlloc, _module,
 * _config and _code.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;


using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
    /// <summary>
    /// Returns the numeric value of one operand. The operand can be a decimal or hex integer, a
    /// signed fractional literal, or a name resolved to an address. For a name, the address is also
    /// written into the block described by info at position count. A rejected operand, or a name
    /// seen outside the instruction pass, gives 0.
    /// </summary>
    public long value( Sigma300.MemInfo info, int count )
    {
        // This stays 0 when lookahead rejects the operand, because the exception is thrown before
        // any alternative runs and the catch below returns it unchanged.
        long vresult = 0L;


        S300TreeParser.integer_return integer1 = default(S300TreeParser.integer_return);

        long doubles2 = default(long);

        long mem_address3 = default(long);


        try
        {
            // Every branch below either assigns alt1 or throws, so this starting value never
            // chooses an alternative by itself.
            int alt1 = 3;
            // LA(1) returns the type of the next node without consuming it. The whole choice is
            // made on token types, and token text plays no part in it.
            int LA1_0 = input.LA(1);

            // A hex literal has no sign form on this path. Only INTEGER may follow a MINUS, and
            // that case is decided in the next branch.
            if ( ((LA1_0 == HEXNUMBER || LA1_0 == INTEGER)) )
            {
                alt1 = 1;
            }
            else if ( (LA1_0 == MINUS) )
            {
                // A leading MINUS could start either a negative integer or a negative fractional
                // literal, so the second token decides. MINUS DOUBLE goes to doubles. MINUS
                // INTEGER goes to integer, which forwards to number to consume both tokens.
                int LA1_2 = input.LA(2);

                if ( (LA1_2 == DOUBLE) )
                {
                    alt1 = 2;
                }
                else if ( (LA1_2 == INTEGER) )
                {
                    alt1 = 1;
                }
                else
                {
                    // MINUS followed by any other token cannot start an operand. The exception is
                    // caught below, reported, and value returns 0.
                    NoViableAltException nvae = new NoViableAltException("", 1, 2, input);

                    throw nvae;
                }
            }
            else if ( (LA1_0 == DOUBLE) )
            {
                alt1 = 2;
            }
            else if ( (LA1_0 == AND || LA1_0 == TEXT) )
            {
                // A name with or without a leading AND goes to mem_address, which discards the AND
                // node, so both spellings give the same result.
                alt1 = 3;
            }
            else
            {
                // Any other token type, such as a register or operator token, is rejected here
                // without consuming anything.
                NoViableAltException nvae = new NoViableAltException("", 1, 0, input);

                throw nvae;
            }
            switch (alt1)
            {
                case 1:
                    // S300Tree.g:101:5: integer
                    {
                        // PushFollow records the follow set that recovery inside integer will use.
                        // The state._fsp-- after the call pops it. Each push must be paired with
                        // exactly one pop, or later recovery resynchronises against the wrong set.
                        PushFollow(FOLLOW_integer_in_value388);
                        integer1 = integer();

                        state._fsp--;

                        // integer always allocates its result object before doing anything else,
                        // so the value read here is whatever integer stored, or 0 if it recovered
                        // from an error.
                        vresult = ( integer1 != null ? integer1.value : default(long) );

                    }
                    break;
                case 2:
                    // S300Tree.g:102:5: doubles
                    {
                        PushFollow(FOLLOW_doubles_in_value397);
                        doubles2 = doubles();

                        state._fsp--;

                        // doubles has already truncated the fraction and applied the sign, so the
                        // long is used as is.
                        vresult = doubles2;

                    }
                    break;
                case 3:
                    // S300Tree.g:103:5: mem_address
                    {
                        PushFollow(FOLLOW_mem_address_in_value406);
                        // info and count pass through unchanged. mem_address uses info.name to
                        // find the block being filled, and count as the position handed to
                        // SetMemValue.
                        mem_address3 = mem_address( info, count );

                        state._fsp--;

                        vresult = mem_address3;

                    }
                    break;

            }
        }
        catch (RecognitionException e)
        {
            // Every rule in this file follows this pattern. ReportError reports the error, Recover
            // skips input to resynchronise, and the rule returns its current result so the caller
            // carries on instead of unwinding.
            ReportError(e);
            Recover(input,e);
        }
        finally
        {
        }

        return vresult;
    }


    /// <summary>
    /// Parses an integer operand into a result object whose value field holds the number. A hex
    /// literal is converted directly with getInt, with the negative flag false. A decimal literal,
    /// with or without a leading MINUS, is delegated to number.
    /// </summary>
    public S300TreeParser.integer_return integer() // throws RecognitionException [1]
    {   
        S300TreeParser.integer_return vresult = new S300TreeParser.integer_return();
        // Start records the first node of the operand, which lets callers rebuild the matched
        // token span later. It is set before matching, so it is present even when the rule fails.
        vresult.Start = input.LT(1);


        CommonTree HEXNUMBER4 = default(CommonTree);
        S300TreeParser.number_return number5 = default(S300TreeParser.number_return);


        try 
    	{
            int alt2 = 2;
            int LA2_0 = input.LA(1);

            if ( (LA2_0 == HEXNUMBER) )
            {
                alt2 = 1;
            }
            else if ( ((LA2_0 == INTEGER || LA2_0 == MINUS)) )
            {
                // MINUS is accepted here because value has already checked that INTEGER follows
                // it. number then consumes both tokens.
                alt2 = 2;
            }
            else
            {
                NoViableAltException nvae = new NoViableAltException("", 2, 0, input);

                throw nvae;
            }
            switch (alt2)
            {
                case 1:
                    // S300Tree.g:106:3: HEXNUMBER
                    {
                        // Match consumes the HEXNUMBER node and returns it. Its Text is the
                        // literal passed to getInt.
                        HEXNUMBER4 = (CommonTree)Match(input,HEXNUMBER,FOLLOW_HEXNUMBER_in_integer427); 
                        // The second argument is the negative flag, and it is always false for a
                        // hex literal, since this branch has no sign token.
                        vresult.value = getInt(  ( HEXNUMBER4 != null ? HEXNUMBER4.Text : null), false );

                    }
                    break;
                case 2:
                    // S300Tree.g:108:5: number
                    {
                        PushFollow(FOLLOW_number_in_integer437);
                        number5 = number();

                        state._fsp--;

                        // number also allocates its result first, so after a recovered error this
                        // copies 0, the default long.
                        vresult.value = ( number5 != null ? number5.value : default(long ));

                    }
                    break;

            }
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
        }

        return vresult;
    }

    // $ANTLR start "number"
    // S300Tree.g:110:1: public number returns [long value] : ( MINUS )? INTEGER ;


    public S300TreeParser.number_return number() // throws RecognitionException [1]
    {   
        // Matches an optional MINUS followed by INTEGER, then lets getInt convert the digits. The
        // second argument is true only when MINUS was present. The sign is handled inside getInt
        // rather than by negating here, unlike doubles, which applies its own sign.
        S300TreeParser.number_return vresult = new S300TreeParser.number_return();
        vresult.Start = input.LT(1);


        CommonTree MINUS6 = default(CommonTree);
        CommonTree INTEGER7 = default(CommonTree);


            try 
    	    {
                int alt3 = 2;
                int LA3_0 = input.LA(1);

                // alt3 keeps the value 2, meaning the optional MINUS is skipped, unless the next
                // token is MINUS.
                if ( (LA3_0 == MINUS) )
                {
                    alt3 = 1;
                }
                switch (alt3)
                {
                    case 1:
                        // S300Tree.g:112:3: MINUS
                        {
                            // The MINUS node is kept only so its presence can be tested below. Its
                            // text is never used.
                            MINUS6 = (CommonTree)Match(input,MINUS,FOLLOW_MINUS_in_number456); 

                        }
                        break;

                }

                INTEGER7 = (CommonTree)Match(input,INTEGER,FOLLOW_INTEGER_in_number459); 
                // Tracing the two cases: for the tokens MINUS INTEGER("7"), getInt receives "7"
                // and true; for INTEGER("7") alone, it receives "7" and false.
                vresult.value = getInt(  ( INTEGER7 != null ? INTEGER7.Text : null), (( MINUS6 != null ? MINUS6.Text : null)) != null );

            }
            catch (RecognitionException e) 
    	    {
                ReportError(e);
                Recover(input,e);
            }
            finally 
    	    {
            }
            return vresult;
        }

        // $ANTLR start "mem_address"
        // S300Tree.g:116:1: public mem_address[Sigma300.MemInfo info, int count] returns [long vresult] : ( AND )? TEXT ;


        public long mem_address( Sigma300.MemInfo info, int count ) // throws RecognitionException [1]
        {   
            // Resolves a name operand (optional AND, then TEXT) to an address during the
            // instruction pass. A program label is tried first, then a memory variable. A memory
            // variable's address is made relative to the start of the matching header pool. The
            // address is then stored into the block named by info at position count, and returned.
            // In other passes, or when the name resolves to -1, the result is 0.
            long vresult = 0L;



            CommonTree TEXT8 = default(CommonTree);


            try 
    	    {
                int alt4 = 2;
                int LA4_0 = input.LA(1);

                // AND is optional and its node is discarded, so "&name" and "name" produce the
                // same address here.
                if ( (LA4_0 == AND) )
                {
                    alt4 = 1;
                }
                switch (alt4)
                {
                    case 1:
                        // S300Tree.g:0:0: AND
                        {
                            Match(input,AND,FOLLOW_AND_in_mem_address486); 

                        }
                        break;

                }

                // The Text of TEXT8 is the name to resolve. Its Line is forwarded to every lookup
                // below and to SetMemValue.
                TEXT8 = (CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_mem_address491); 
                // The result stays 0 unless the instruction pass resolves the name to an address
                // other than -1.
                vresult = 0;

                // In any other pass, the name is consumed without any lookup or store, and the
                // rule returns 0.
                if ( _parse_pass == ParsePass.passInstructions ) 
                {
                    // lookup if labeled:
                    int address = _progAlloc.GetLabelAddress(  ( TEXT8 != null ? TEXT8.Text : null), _module, ( TEXT8 != null ? TEXT8.Line : 0), true, _config ); 
                    // isLabel decides below whether the pool-relative adjustment applies. Label
                    // addresses are returned as found. Memory variable addresses are rebased.
                    bool isLabel = false;
                    // GetLabelAddress returning -1 is treated as "not a label". The name then goes
                    // to the memory allocator: GetMemory finds the MEM record, and GetMemAddress
                    // turns it into an address, which may itself be -1.
                    if ( address == -1 ) 
                    {
                        Sigma300.MEM mem = _alloc.GetMemory(  ( TEXT8 != null ? TEXT8.Text : null), _module, ( TEXT8 != null ? TEXT8.Line : 0), new Boolean[0] );

                        address = _alloc.GetMemAddress(  ( TEXT8 != null ? TEXT8.Text : null), mem, _module, ( TEXT8 != null ? TEXT8.Line : 0), false );

                    }
                    else
                    {
                        isLabel = true;
                    }

                    // A name that resolves to -1 through both lookups is neither stored nor
                    // returned, so mem_address yields 0 for it.
                    if ( address != -1 ) 
                    {		
                        // get memory block:
                        Sigma300.MemInfo target             = _alloc.GetMemData( info.name, _module, ( TEXT8 != null ? TEXT8.Line : 0), new Boolean[0] );
                        
                        // The target block is looked up by info.name, meaning the block being
                        // filled, not the referenced one. info must be non-null on the instruction
                        // pass: that lookup sits outside both try blocks, and the handler below
                        // catches only RecognitionException.
                        try
                        {
                            // Only memory variables are rebased. Label addresses skip this block
                            // entirely.
                            if ( TEXT8 != null && !isLabel )
                            {
                                // get information about the block (e.g. size, offset, memory type):
                                Sigma300.MemInfo source = _alloc.GetMemData( TEXT8.Text, _module, 0, new Boolean[0] );

                                // block header offset:
                                int source_start_address = 0;

                                // get the block based on index and memory type:
                                foreach ( Sigma300.BlockInfo pool in _alloc.MemoryPools.Values )
                                {
                                    // A pool qualifies only if all of these hold: its name
                                    // contains "$for_header$", its modulo and memory type equal
                                    // those of the referenced variable, and the address lies in
                                    // [start_address, start_address + length). Example: with start
                                    // 256 and length 64, address 272 matches and becomes 16, while
                                    // address 320 does not match.
                                    if ( pool.name.Contains( "$for_header$" ) && pool.modulo == source.modulo &&
                                        pool.memory == source.memory && 
                                        address >= pool.start_address && address < pool.start_address + pool.length)
                                    {
                                        // The first qualifying pool in MemoryPools.Values order
                                        // wins. If none qualifies, the offset stays 0 and the
                                        // address is unchanged.
                                        source_start_address = pool.start_address;
                                        break;
                                    }
                                }

                                // calculate memory offset relative to block header:
                                address -= source_start_address;
                            }
                        }
                        catch ( Exception )
			            {
			            }					

                        // Any exception raised while rebasing is swallowed by the empty catch, and
                        // the address stays as it was before the subtraction. For example, if
                        // GetMemData returns null for the name, reading source.modulo throws. When
                        // target is null, nothing is stored, but the address is still returned.
                        if ( target != null )
                        {
                            // mark as unsigned value and set value:  
                            target.unsigned = true; 
                            // target is flagged unsigned before the address is stored at position
                            // count, and _code is forwarded to SetMemValue along with the line.
                            _alloc.SetMemValue( target, count, address, ( TEXT8 != null ? TEXT8.Line : 0), _code );
                        }

                        // The result is the rebased address for a memory variable and the raw
                        // address for a label.
                        vresult = address;
                    }
                }

            }
            catch (RecognitionException e) 
            {
                // A TEXT mismatch lands here before any lookup, so no store happens and the rule
                // returns 0.
                ReportError(e);
                Recover(input,e);
            }
            finally 
            {
            }
            return vresult;
        }

        // $ANTLR start "doubles"
        // S300Tree.g:145:1: public doubles returns [long vresult] : ( MINUS )? DOUBLE ;


        public long doubles() // throws RecognitionException [1]
        {   
            // Parses an optional MINUS and a DOUBLE literal. getFrac converts the literal text,
            // the result is multiplied by -1 when MINUS is present, and the product is cast to
            // long. Example: if getFrac returns 1234.75, the result is 1234, or -1234 with the
            // minus.
            long vresult = 0L;



                CommonTree MINUS9 = default(CommonTree);
                CommonTree DOUBLE10 = default(CommonTree);


                try 
    	        {
                    int alt5 = 2;
                    int LA5_0 = input.LA(1);

                    if ( (LA5_0 == MINUS) )
                    {
                        alt5 = 1;
                    }
                    switch (alt5)
                    {
                        case 1:
                            // S300Tree.g:147:3: MINUS
                            {
                                MINUS9 = (CommonTree)Match(input,MINUS,FOLLOW_MINUS_in_doubles514); 

                            }
                            break;

                    }


                    // sign is a double, so the sign is applied in floating point before the single
                    // conversion to long.
                    double sign = 1;

                    DOUBLE10 = (CommonTree)Match(input,DOUBLE,FOLLOW_DOUBLE_in_doubles517);

                    // Only the presence of the MINUS node matters. Its text is not inspected.
                    if ( (( MINUS9 != null ? MINUS9.Text : null)) != null )
                    {
                        sign = -1;
                    }

                    // The C# conversion from double to long drops the fraction toward zero. A
                    // product of -1234.75 therefore becomes -1234, not -1235.
                    vresult = (long)( sign * getFrac(  ( DOUBLE10 != null ? DOUBLE10.Text : null) ) );


                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "condition"
            // S300Tree.g:156:1: public condition : ( LT | LTE | GT | GTE | EQ | DIFF );


            public void condition() // throws RecognitionException [1]
            {   

                // Consumes one comparison token and passes the matching COND value to Args,
                // returning nothing. DIFF maps to COND.NEQ. Each of the other five tokens maps to
                // the COND member of the same name.
                try 
    	        {

                    int alt6 = 6;
                    // Any token outside the six comparisons throws NoViableAltException. It is
                    // reported and recovered below, and Args is not called.
                    switch ( input.LA(1) ) 
                    {
                    case LT:
                        {
                        alt6 = 1;
                        }
                        break;
                    case LTE:
                        {
                        alt6 = 2;
                        }
                        break;
                    case GT:
                        {
                        alt6 = 3;
                        }
                        break;
                    case GTE:
                        {
                        alt6 = 4;
                        }
                        break;
                    case EQ:
                        {
                        alt6 = 5;
                        }
                        break;
                    case DIFF:
                        {
                        alt6 = 6;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 6, 0, input);

                    	    throw nvae;
                    }

                    switch (alt6) 
                    {
                        case 1:
                            // S300Tree.g:157:3: LT
                            {
                                Match(input,LT,FOLLOW_LT_in_condition534); 
                                Args( Sigma300.COND.LT );

                            }
                            break;
                        case 2:
                            // S300Tree.g:158:5: LTE
                            {
                                Match(input,LTE,FOLLOW_LTE_in_condition537); 
                                Args( Sigma300.COND.LTE );

                            }
                            break;
                        case 3:
                            // S300Tree.g:159:5: GT
                            {
                                Match(input,GT,FOLLOW_GT_in_condition545); 
                                Args( Sigma300.COND.GT );

                            }
                            break;
                        case 4:
                            // S300Tree.g:160:5: GTE
                            {
                                Match(input,GTE,FOLLOW_GTE_in_condition548); 
                                Args( Sigma300.COND.GTE );

                            }
                            break;
                        case 5:
                            // S300Tree.g:161:5: EQ
                            {
                                Match(input,EQ,FOLLOW_EQ_in_condition556); 
                                Args( Sigma300.COND.EQ );

                            }
                            break;
                        case 6:
                            // S300Tree.g:162:5: DIFF
                            {
                                Match(input,DIFF,FOLLOW_DIFF_in_condition559); 
                                // DIFF is the only comparison whose COND member has a different
                                // name: it becomes NEQ.
                                Args( Sigma300.COND.NEQ );

                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "alu_ops"
            // S300Tree.g:163:1: alu_ops : ( PLUS | MINUS | NEGLHS_RHS | RHS | NEGRHS | AND | OR | XOR | NONE );


            public void alu_ops() // throws RecognitionException [1]
            {   

                // Consumes one ALU operator token and passes one OPR value to Args. PLUS becomes
                // ADD and MINUS becomes SUB. The other seven tokens map to OPR members of the same
                // name. A rejected token produces no Args call.
                try 
    	        {

                    int alt7 = 9;
                    switch ( input.LA(1) ) 
                    {
                    case PLUS:
                        {
                        alt7 = 1;
                        }
                        break;
                    case MINUS:
                        {
                        // MINUS here is the subtraction operator. In value, number and doubles the
                        // same token type acts as a sign, and the calling rule decides which
                        // meaning applies.
                        alt7 = 2;
                        }
                        break;
                    case NEGLHS_RHS:
                        {
                        alt7 = 3;
                        }
                        break;
                    case RHS:
                        {
                        alt7 = 4;
                        }
                        break;
                    case NEGRHS:
                        {
                        alt7 = 5;
                        }
                        break;
                    case AND:
                        {
                        alt7 = 6;
                        }
                        break;
                    case OR:
                        {
                        alt7 = 7;
                        }
                        break;
                    case XOR:
                        {
                        alt7 = 8;
                        }
                        break;
                    case NONE:
                        {
                        alt7 = 9;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 7, 0, input);

                    	    throw nvae;
                    }

                    switch (alt7) 
                    {
                        case 1:
                            // S300Tree.g:164:3: PLUS
                            {
                                Match(input,PLUS,FOLLOW_PLUS_in_alu_ops570); 
                                Args( Sigma300.OPR.ADD );

                            }
                            break;
                        case 2:
                            // S300Tree.g:165:5: MINUS
                            {
                                Match(input,MINUS,FOLLOW_MINUS_in_alu_ops577); 
                                Args( Sigma300.OPR.SUB );

                            }
                            break;
                        case 3:
                            // S300Tree.g:166:5: NEGLHS_RHS
                            {
                                Match(input,NEGLHS_RHS,FOLLOW_NEGLHS_RHS_in_alu_ops584); 
                                Args( Sigma300.OPR.NEGLHS_RHS );

                            }
                            break;
                        case 4:
                            // S300Tree.g:167:5: RHS
                            {
                                Match(input,RHS,FOLLOW_RHS_in_alu_ops591); 
                                Args( Sigma300.OPR.RHS );

                            }
                            break;
                        case 5:
                            // S300Tree.g:168:5: NEGRHS
                            {
                                Match(input,NEGRHS,FOLLOW_NEGRHS_in_alu_ops598); 
                                Args( Sigma300.OPR.NEGRHS );

                            }
                            break;
                        case 6:
                            // S300Tree.g:169:5: AND
                            {
                                // AND here is the bitwise operator. mem_address treats the same
                                // token type as an optional prefix and discards it.
                                Match(input,AND,FOLLOW_AND_in_alu_ops605); 
                                Args( Sigma300.OPR.AND );

                            }
                            break;
                        case 7:
                            // S300Tree.g:170:5: OR
                            {
                                Match(input,OR,FOLLOW_OR_in_alu_ops612); 
                                Args( Sigma300.OPR.OR );

                            }
                            break;
                        case 8:
                            // S300Tree.g:171:5: XOR
                            {
                                Match(input,XOR,FOLLOW_XOR_in_alu_ops619); 
                                Args( Sigma300.OPR.XOR );

                            }
                            break;
                        case 9:
                            // S300Tree.g:172:5: NONE
                            {
                                Match(input,NONE,FOLLOW_NONE_in_alu_ops626); 
                                Args( Sigma300.OPR.NONE );

                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "pointer"
            // S300Tree.g:174:1: pointer : ( POINTER | POINTER_INDEX | POINTER_MOD | POINTER_BASE | POINTER_LEN | POINTER_IBLM );


            public S300TreeParser.pointer_return pointer() // throws RecognitionException [1]
            {   
                // Accepts any of six pointer tokens, decodes the matched node's text with
                // TokenDecode.GetReg, and passes the decoded value to Args. The returned object
                // carries only Start.
                S300TreeParser.pointer_return vresult = new S300TreeParser.pointer_return();
                vresult.Start = input.LT(1);


                // set11 holds whichever pointer node matched. The decoding below depends only on
                // that node's text, not on which case matched it.
                CommonTree set11 = default(CommonTree);

                try 
    	        {

                    int alt8 = 6;
                    switch ( input.LA(1) ) 
                    {
                    case POINTER:
                        {
                        alt8 = 1;
                        }
                        break;
                    case POINTER_INDEX:
                        {
                        alt8 = 2;
                        }
                        break;
                    case POINTER_MOD:
                        {
                        alt8 = 3;
                        }
                        break;
                    case POINTER_BASE:
                        {
                        alt8 = 4;
                        }
                        break;
                    case POINTER_LEN:
                        {
                        alt8 = 5;
                        }
                        break;
                    case POINTER_IBLM:
                        {
                        alt8 = 6;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 8, 0, input);

                    	    throw nvae;
                    }

                    switch (alt8) 
                    {
                        case 1:
                            // S300Tree.g:175:3: POINTER
                            {
                                set11 = (CommonTree)Match(input,POINTER,FOLLOW_POINTER_in_pointer642); 

                            }
                            break;
                        case 2:
                            // S300Tree.g:176:5: POINTER_INDEX
                            {
                                set11 = (CommonTree)Match(input,POINTER_INDEX,FOLLOW_POINTER_INDEX_in_pointer646); 

                            }
                            break;
                        case 3:
                            // S300Tree.g:177:5: POINTER_MOD
                            {
                                set11 = (CommonTree)Match(input,POINTER_MOD,FOLLOW_POINTER_MOD_in_pointer650); 

                            }
                            break;
                        case 4:
                            // S300Tree.g:178:5: POINTER_BASE
                            {
                                set11 = (CommonTree)Match(input,POINTER_BASE,FOLLOW_POINTER_BASE_in_pointer654); 

                            }
                            break;
                        case 5:
                            // S300Tree.g:179:5: POINTER_LEN
                            {
                                set11 = (CommonTree)Match(input,POINTER_LEN,FOLLOW_POINTER_LEN_in_pointer658); 

                            }
                            break;
                        case 6:
                            // S300Tree.g:180:5: POINTER_IBLM
                            {
                                set11 = (CommonTree)Match(input,POINTER_IBLM,FOLLOW_POINTER_IBLM_in_pointer662); 

                            }
                            break;

                    }

                    // If no alternative matched, the exception skips this line, so Args is never
                    // called for a rejected pointer token.
                    Args( TokenDecode.GetReg(  ( set11 != null ? set11.Text : null) ) );

                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "pointer_index"
            // S300Tree.g:183:1: pointer_index : ( POINTER | POINTER_INDEX | POINTER_MOD | POINTER_BASE | POINTER_LEN | POINTER_IBLM );


            public void pointer_index() // throws RecognitionException [1]
            {   

                // Accepts the same six pointer tokens as pointer, but decodes with
                // TokenDecode.GetRegIndex instead of GetReg and returns nothing. The calling rule
                // decides which of the two decodings applies.
                CommonTree set12 = default(CommonTree);

                try 
    	        {

                    int alt9 = 6;
                    switch ( input.LA(1) ) 
                    {
                    case POINTER:
                        {
                        alt9 = 1;
                        }
                        break;
                    case POINTER_INDEX:
                        {
                        alt9 = 2;
                        }
                        break;
                    case POINTER_MOD:
                        {
                        alt9 = 3;
                        }
                        break;
                    case POINTER_BASE:
                        {
                        alt9 = 4;
                        }
                        break;
                    case POINTER_LEN:
                        {
                        alt9 = 5;
                        }
                        break;
                    case POINTER_IBLM:
                        {
                        alt9 = 6;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 9, 0, input);

                    	    throw nvae;
                    }

                    switch (alt9) 
                    {
                        case 1:
                            // S300Tree.g:184:3: POINTER
                            {
                                set12 = (CommonTree)Match(input,POINTER,FOLLOW_POINTER_in_pointer_index680); 

                            }
                            break;
                        case 2:
                            // S300Tree.g:185:5: POINTER_INDEX
                            {
                                set12 = (CommonTree)Match(input,POINTER_INDEX,FOLLOW_POINTER_INDEX_in_pointer_index684); 

                            }
                            break;
                        case 3:
                            // S300Tree.g:186:5: POINTER_MOD
                            {
                                set12 = (CommonTree)Match(input,POINTER_MOD,FOLLOW_POINTER_MOD_in_pointer_index688); 

                            }
                            break;
                        case 4:
                            // S300Tree.g:187:5: POINTER_BASE
                            {
                                set12 = (CommonTree)Match(input,POINTER_BASE,FOLLOW_POINTER_BASE_in_pointer_index692); 

                            }
                            break;
                        case 5:
                            // S300Tree.g:188:5: POINTER_LEN
                            {
                                set12 = (CommonTree)Match(input,POINTER_LEN,FOLLOW_POINTER_LEN_in_pointer_index696); 

                            }
                            break;
                        case 6:
                            // S300Tree.g:189:5: POINTER_IBLM
                            {
                                set12 = (CommonTree)Match(input,POINTER_IBLM,FOLLOW_POINTER_IBLM_in_pointer_index700); 

                            }
                            break;

                    }

                    // This is the only difference from pointer: GetRegIndex rather than GetReg
                    // produces the value passed to Args.
                    Args( TokenDecode.GetRegIndex(  ( set12 != null ? set12.Text : null) ) );

                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "accum_and_fld"
            // S300Tree.g:191:1: public accum_and_fld returns [Sigma300.FLD fld] : accum ( accum_fields )? ;


            public Sigma300.FLD accum_and_fld() // throws RecognitionException [1]
            {   
                // Parses an accumulator with an optional field suffix. accum passes the register
                // to Args first. The field is then decoded from the suffix text, or set to
                // FLD.HIGH when there is no suffix, passed to Args and returned. A successful
                // parse therefore makes two Args calls: the register, then the field.
                Sigma300.FLD vresult = Sigma300.FLD.GUARD;


                S300TreeParser.accum_fields_return accum_fields13 = default(S300TreeParser.accum_fields_return);


                try 
    	        {
                    // S300Tree.g:192:3: ( accum ( accum_fields )? )
                    // S300Tree.g:192:3: accum ( accum_fields )?
                    {
                        PushFollow(FOLLOW_accum_in_accum_and_fld718);
                        accum();

                        state._fsp--;

                        // alt10 keeps the value 2, meaning no suffix, unless the next token's type
                        // falls in the field range tested below.
                        int alt10 = 2;
                        int LA10_0 = input.LA(1);

                        // This is a numeric range test on token types. Any type numbered from RG
                        // to RGHL counts as a field, so the test depends on the field tokens being
                        // numbered contiguously.
                        if ( ((LA10_0 >= RG && LA10_0 <= RGHL)) )
                        {
                            alt10 = 1;
                        }
                        switch (alt10)
                        {
                            case 1:
                                // S300Tree.g:0:0: accum_fields
                                {
                                    PushFollow(FOLLOW_accum_fields_in_accum_and_fld723);
                                    accum_fields13 = accum_fields();

                                    state._fsp--;


                                }
                                break;

                        }

                        // The suffix text is rebuilt from the token stream between the start and
                        // stop token indices of the node accum_fields recorded as Start. Without a
                        // suffix, accum_fields13 stays null, the whole expression is null, and the
                        // default is used.
                        if ( ( accum_fields13 != null ? input.TokenStream.ToString(
                            input.TreeAdaptor.GetTokenStartIndex(accum_fields13.Start),
                            input.TreeAdaptor.GetTokenStopIndex(accum_fields13.Start)) : null) != null )
                        {
                            vresult = TokenDecode.GetFld(  ( accum_fields13 != null ? input.TokenStream.ToString(
                            input.TreeAdaptor.GetTokenStartIndex(accum_fields13.Start),
                            input.TreeAdaptor.GetTokenStopIndex(accum_fields13.Start)) : null) );
                        }
                        else
                        {
                            // With no suffix the default field here is HIGH. accum_and_fld_full is
                            // identical except that it defaults to FULL.
                            vresult = Sigma300.FLD.HIGH;
                        }

                        // The field always follows the register passed by accum, so consumers of
                        // Args see register, then field.
                        Args( vresult );

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "accum_and_fld_full"
            // S300Tree.g:200:1: public accum_and_fld_full returns [Sigma300.FLD fld] : accum ( accum_fields )? ;


            public Sigma300.FLD accum_and_fld_full() // throws RecognitionException [1]
            {   
                // Works the same way as accum_and_fld: register from accum, then a field decoded
                // from the optional suffix. The only difference is that a missing suffix defaults
                // to FLD.FULL. Both the chosen field and the returned value follow that default.
                Sigma300.FLD vresult = Sigma300.FLD.GUARD;


                S300TreeParser.accum_fields_return accum_fields14 = default(S300TreeParser.accum_fields_return);


                try 
    	        {
                    // S300Tree.g:201:3: ( accum ( accum_fields )? )
                    // S300Tree.g:201:3: accum ( accum_fields )?
                    {
                        PushFollow(FOLLOW_accum_in_accum_and_fld_full743);
                        accum();

                        state._fsp--;

                        int alt11 = 2;
                        int LA11_0 = input.LA(1);

                        // The same contiguous RG to RGHL type range as in accum_and_fld decides
                        // whether a suffix is present.
                        if ( ((LA11_0 >= RG && LA11_0 <= RGHL)) )
                        {
                            alt11 = 1;
                        }
                        switch (alt11)
                        {
                            case 1:
                                // S300Tree.g:0:0: accum_fields
                                {
                                    PushFollow(FOLLOW_accum_fields_in_accum_and_fld_full748);
                                    accum_fields14 = accum_fields();

                                    state._fsp--;


                                }
                                break;

                        }

                        if ( ( accum_fields14 != null ? input.TokenStream.ToString(
                            input.TreeAdaptor.GetTokenStartIndex(accum_fields14.Start),
                            input.TreeAdaptor.GetTokenStopIndex(accum_fields14.Start)) : null) != null )
                        {
                            vresult = TokenDecode.GetFld(  ( accum_fields14 != null ? input.TokenStream.ToString(
                            input.TreeAdaptor.GetTokenStartIndex(accum_fields14.Start),
                            input.TreeAdaptor.GetTokenStopIndex(accum_fields14.Start)) : null) );
                        }
                        else
                        {
                            // FULL rather than HIGH is the default when no field suffix follows
                            // the accumulator.
                            vresult = Sigma300.FLD.FULL;
                        }

                        Args( vresult );

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "acc_sat_high"
            // S300Tree.g:210:1: acc_sat_high : accum ( acc_sat_flds )? ;


            public void acc_sat_high() // throws RecognitionException [1]
            {   

                // Parses an accumulator with an optional saturation field (RH, SAT32 or SAT64). A
                // present field is passed to Args by acc_sat_flds itself. When the field is
                // absent, FLD.SAT32 is passed here instead. Either way, exactly one field Args
                // call follows the register from accum.
                S300TreeParser.acc_sat_flds_return acc_sat_flds15 = default(S300TreeParser.acc_sat_flds_return);


                try 
    	        {
                    // S300Tree.g:211:3: ( accum ( acc_sat_flds )? )
                    // S300Tree.g:211:3: accum ( acc_sat_flds )?
                    {
                        PushFollow(FOLLOW_accum_in_acc_sat_high766);
                        accum();

                        state._fsp--;

                        int alt12 = 2;
                        int LA12_0 = input.LA(1);

                        // RH is tested on its own because it lies outside the SAT32 to SAT64
                        // range. That range test relies on those token types being numbered
                        // contiguously.
                        if ( (LA12_0 == RH || (LA12_0 >= SAT32 && LA12_0 <= SAT64)) )
                        {
                            alt12 = 1;
                        }
                        switch (alt12)
                        {
                            case 1:
                                // S300Tree.g:0:0: acc_sat_flds
                                {
                                    PushFollow(FOLLOW_acc_sat_flds_in_acc_sat_high771);
                                    acc_sat_flds15 = acc_sat_flds();

                                    state._fsp--;


                                }
                                break;

                        }

                        // Unlike accum_and_fld, the suffix text is only tested for null and never
                        // decoded, because acc_sat_flds has already passed its field to Args.
                        if ( ( acc_sat_flds15 != null ? input.TokenStream.ToString(
                            input.TreeAdaptor.GetTokenStartIndex(acc_sat_flds15.Start),
                            input.TreeAdaptor.GetTokenStopIndex(acc_sat_flds15.Start)) : null) == null )
                        {
                            Args( Sigma300.FLD.SAT32 );
                        }

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "acc_sat_flds"
            // S300Tree.g:215:1: acc_sat_flds : ( RH | SAT32 | SAT64 );


            public S300TreeParser.acc_sat_flds_return acc_sat_flds() // throws RecognitionException [1]
            {   
                // Maps RH to FLD.HIGH, SAT32 to FLD.SAT32 and SAT64 to FLD.SAT64, passing the
                // field to Args. The returned object's Start lets acc_sat_high tell whether a
                // field was present.
                S300TreeParser.acc_sat_flds_return vresult = new S300TreeParser.acc_sat_flds_return();
                vresult.Start = input.LT(1);

                try 
    	        {

                    int alt13 = 3;
                    switch ( input.LA(1) ) 
                    {
                    case RH:
                        {
                        alt13 = 1;
                        }
                        break;
                    case SAT32:
                        {
                        alt13 = 2;
                        }
                        break;
                    case SAT64:
                        {
                        alt13 = 3;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 13, 0, input);

                    	    throw nvae;
                    }

                    switch (alt13) 
                    {
                        case 1:
                            // S300Tree.g:216:3: RH
                            {
                                Match(input,RH,FOLLOW_RH_in_acc_sat_flds788);
                                Args( Sigma300.FLD.HIGH );

                            }
                            break;
                        case 2:
                            // S300Tree.g:217:5: SAT32
                            {
                                Match(input,SAT32,FOLLOW_SAT32_in_acc_sat_flds798);
                                Args( Sigma300.FLD.SAT32 );

                            }
                            break;
                        case 3:
                            // S300Tree.g:218:5: SAT64
                            {
                                Match(input,SAT64,FOLLOW_SAT64_in_acc_sat_flds808);
                                Args( Sigma300.FLD.SAT64 );

                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "acc_implicit_fld"
            // S300Tree.g:221:1: acc_implicit_fld : accum ( accum_fields )? ;


            public void acc_implicit_fld() // throws RecognitionException [1]
            {   

                // Parses an accumulator and an optional field suffix but uses only the register.
                // The suffix is consumed and dropped without being decoded, so only accum's
                // register reaches Args.
                try 
    	        {
                    // S300Tree.g:222:3: ( accum ( accum_fields )? )
                    // S300Tree.g:222:3: accum ( accum_fields )?
                    {
                        PushFollow(FOLLOW_accum_in_acc_implicit_fld817);
                        accum();

                        state._fsp--;

                        int alt14 = 2;
                        int LA14_0 = input.LA(1);

                        if ( ((LA14_0 >= RG && LA14_0 <= RGHL)) )
                        {
                            alt14 = 1;
                        }
                        switch (alt14)
                        {
                            case 1:
                                // S300Tree.g:0:0: accum_fields
                                {
                                    PushFollow(FOLLOW_accum_fields_in_acc_implicit_fld819);
                                    accum_fields();

                                    state._fsp--;


                                }
                                break;

                        }


                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "accum_fields"
            // S300Tree.g:224:1: accum_fields : ( RG | RL | RH | RS | RL16 | RS16 | RLS16 | RGL | RGLS16 | RGHL );


            public S300TreeParser.accum_fields_return accum_fields() // throws RecognitionException [1]
            {   
                // Consumes one field token of any type in the RG to RGHL range as a set match,
                // with no per-token action and no Args call. Start records the consumed node so
                // callers can rebuild its text.
                S300TreeParser.accum_fields_return vresult = new S300TreeParser.accum_fields_return();
                vresult.Start = input.LT(1);

                try 
    	        {
                    // S300Tree.g:225:3: ( RG | RL | RH | RS | RL16 | RS16 | RLS16 | RGL | RGLS16 | RGHL )
                    // S300Tree.g:
                    {

                        // The three accumulator rules above call this only after the same range
                        // test has passed, so the mismatch branch is reached only by some other
                        // caller.
                        if ( (input.LA(1) >= RG && input.LA(1) <= RGHL) ) 
                        {
                            input.Consume();
                            // Clearing errorRecovery after a successful match ends ANTLR's
                            // recovery mode, so later errors are reported again rather than
                            // suppressed.
                            state.errorRecovery = false;
                        }
                        else 
                        {
                            // The set argument is null, so the exception does not name the allowed
                            // tokens. It is reported and recovered below, and the caller still
                            // gets a result whose Start is the unconsumed node.
                            MismatchedSetException mse = new MismatchedSetException(null,input);
                            throw mse;
                        }
                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "accum"
            // S300Tree.g:232:1: public accum : ( ACCUMA | ACCUMB | BANKA0 | BANKB0 );


            public S300TreeParser.accum_return accum() // throws RecognitionException [1]
            {   
                // Matches one of four accumulator tokens and passes one decoded register to Args.
                // ACCUMA and ACCUMB decode their own token text. BANKA0 and BANKB0 decode the
                // fixed strings "A" and "B" regardless of their text. This is the first Args call
                // in every accumulator rule.
                S300TreeParser.accum_return vresult = new S300TreeParser.accum_return();
                vresult.Start = input.LT(1);


                CommonTree ACCUMA16 = default(CommonTree);
                CommonTree ACCUMB17 = default(CommonTree);


                try 
    	        {

                    int alt15 = 4;
                    switch ( input.LA(1) ) 
                    {
                    case ACCUMA:
                        {
                        alt15 = 1;
                        }
                        break;
                    case ACCUMB:
                        {
                        alt15 = 2;
                        }
                        break;
                    case BANKA0:
                        {
                        alt15 = 3;
                        }
                        break;
                    case BANKB0:
                        {
                        alt15 = 4;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 15, 0, input);

                    	    throw nvae;
                    }

                    switch (alt15) 
                    {
                        case 1:
                            // S300Tree.g:233:3: ACCUMA
                            {
                                // The register is decoded from the matched node's own text. A
                                // different spelling for ACCUMA in the input would therefore reach
                                // GetReg unchanged.
                                ACCUMA16 = (CommonTree)Match(input,ACCUMA,FOLLOW_ACCUMA_in_accum851);
                                Args( TokenDecode.GetReg(  ( ACCUMA16 != null ? ACCUMA16.Text : null) ) );

                            }
                            break;
                        case 2:
                            // S300Tree.g:234:5: ACCUMB
                            {
                                ACCUMB17 = (CommonTree)Match(input,ACCUMB,FOLLOW_ACCUMB_in_accum859);
                                Args( TokenDecode.GetReg(  ( ACCUMB17 != null ? ACCUMB17.Text : null) ) );

                            }
                            break;
                        case 3:
                            // S300Tree.g:235:5: BANKA0
                            {
                                Match(input,BANKA0,FOLLOW_BANKA0_in_accum867);
                                // The fixed string "A" is decoded here, so BANKA0 yields whatever
                                // GetReg returns for "A", whatever the token's own text is.
                                Args( TokenDecode.GetReg( "A" ) );

                            }
                            break;
                        case 4:
                            // S300Tree.g:237:7: BANKB0
                            {
                                Match(input,BANKB0,FOLLOW_BANKB0_in_accum875);
                                // Likewise, BANKB0 decodes the fixed string "B".
                                Args( TokenDecode.GetReg( "B" ) );

                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return vresult;
            }

            // $ANTLR start "regxym"
            // S300Tree.g:240:1: regxym : ( regxy | misc );


            public void regxym() // throws RecognitionException [1]
            {   

                // Dispatches an index or modifier operand. Types in the X0 to Y7 range go to
                // regxy. Types in CCA to CCB or ROUND to CDB go to misc. Anything else is rejected
                // and recovered without consuming a node.
                try 
    	        {

                    int alt16 = 2;
                    int LA16_0 = input.LA(1);

                    // One range test covers both register families. This requires the X and Y
                    // token types to form a single contiguous block, which regxy then splits.
                    if ( ((LA16_0 >= X0 && LA16_0 <= Y7)) )
                    {
                        alt16 = 1;
                    }
                    else if ( ((LA16_0 >= CCA && LA16_0 <= CCB) || (LA16_0 >= ROUND && LA16_0 <= CDB)) )
                    {
                        alt16 = 2;
                    }
                    else
                    {
                        NoViableAltException nvae = new NoViableAltException("", 16, 0, input);

                        throw nvae;
                    }
                    switch (alt16)
                    {
                        case 1:
                            // S300Tree.g:242:3: regxy
                            {
                                // The follow set pushed here is popped right after regxy returns.
                                // regxy handles its own errors, so the pop always runs.
                                PushFollow(FOLLOW_regxy_in_regxym889);
                                regxy();

                                state._fsp--;


                            }
                            break;
                        case 2:
                            // S300Tree.g:243:5: misc
                            {
                                PushFollow(FOLLOW_misc_in_regxym891);
                                misc();

                                state._fsp--;


                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "regxy"
            // S300Tree.g:246:1: regxy : ( regx | regy );


            public void regxy() // throws RecognitionException [1]
            {   

                // Splits registers by token type range: X0 to X7 go to regx, Y0 to Y7 go to regy.
                // Each range test again relies on contiguous numbering of that family's tokens.
                try 
    	        {

                    int alt17 = 2;
                    int LA17_0 = input.LA(1);

                    // X types are tested first. A type in neither range throws, is reported and
                    // recovered, and neither rule is called.
                    if ( ((LA17_0 >= X0 && LA17_0 <= X7)) )
                    {
                        alt17 = 1;
                    }
                    else if ( ((LA17_0 >= Y0 && LA17_0 <= Y7)) )
                    {
                        alt17 = 2;
                    }
                    else
                    {
                        NoViableAltException nvae = new NoViableAltException("", 17, 0, input);

                        throw nvae;
                    }
                    switch (alt17)
                    {
                        case 1:
                            // S300Tree.g:247:4: regx
                            {
                                PushFollow(FOLLOW_regx_in_regxy900);
                                regx();

                                state._fsp--;


                            }
                            break;
                        case 2:
                            // S300Tree.g:248:6: regy
                            {
                                PushFollow(FOLLOW_regy_in_regxy902);
                                regy();

                                state._fsp--;


                            }
                            break;

                    }
                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }

            // $ANTLR start "regx"
            // S300Tree.g:250:1: regx : ( X0 | X1 | X2 | X3 | X4 | X5 | X6 | X7 );


            public void regx() // throws RecognitionException [1]
            {   

                // Matches one of eight X register tokens, decodes the matched node's text with
                // TokenDecode.GetReg, and passes the result to Args, in the same way pointer
                // handles pointer registers.
                CommonTree set18 = default(CommonTree);

                try 
    	        {

                    // alt18 is assigned in every listed case. The default throws before any match,
                    // so no node is consumed for a rejected token.
                    int alt18 = 8;
                    switch ( input.LA(1) ) 
                    {
                    case X0:
                        {
                        alt18 = 1;
                        }
                        break;
                    case X1:
                        {
                        alt18 = 2;
                        }
                        break;
                    case X2:
                        {
                        alt18 = 3;
                        }
                        break;
                    case X3:
                        {
                        alt18 = 4;
                        }
                        break;
                    case X4:
                        {
                        alt18 = 5;
                        }
                        break;
                    case X5:
                        {
                        alt18 = 6;
                        }
                        break;
                    case X6:
                        {
                        alt18 = 7;
                        }
                        break;
                    case X7:
                        {
                        alt18 = 8;
                        }
                        break;
                    	default:
                    	    NoViableAltException nvae = new NoViableAltException("", 18, 0, input);

                    	    throw nvae;
                    }

                    switch (alt18) 
                    {
                        case 1:
                            // S300Tree.g:252:3: X0
                            {
                                set18 = (CommonTree)Match(input,X0,FOLLOW_X0_in_regx914); 

                            }
                            break;
                        case 2:
                            // S300Tree.g:253:5: X1
                            {
                                set18 = (CommonTree)Match(input,X1,FOLLOW_X1_in_regx918); 

                            }
                            break;
                        case 3:
                            // S300Tree.g:254:5: X2
                            {
                                set18 = (CommonTree)Match(input,X2,FOLLOW_X2_in_regx922); 

                            }
                            break;
                        case 4:
                            // S300Tree.g:255:5: X3
                            {
                                set18 = (CommonTree)Match(input,X3,FOLLOW_X3_in_regx926); 

                            }
                            break;
                        case 5:
                            // S300Tree.g:256:5: X4
                            {
                                set18 = (CommonTree)Match(input,X4,FOLLOW_X4_in_regx930); 

                            }
                            break;
                        case 6:
                            // S300Tree.g:257:5: X5
                            {
                                set18 = (CommonTree)Match(input,X5,FOLLOW_X5_in_regx934); 

                            }
                            break;
                        case 7:
                            // S300Tree.g:258:5: X6
                            {
                                set18 = (CommonTree)Match(input,X6,FOLLOW_X6_in_regx938); 

                            }
                            break;
                        case 8:
                            // S300Tree.g:260:7: X7
                            {
                                set18 = (CommonTree)Match(input,X7,FOLLOW_X7_in_regx942); 

                            }
                            break;

                    }

                    // Reached only after a successful match, so set18 holds the matched X node
                    // here. A rejected token skips this call through the exception.
                    Args( TokenDecode.GetReg(  ( set18 != null ? set18.Text : null) ) );

                }
                catch (RecognitionException e) 
    	        {
                    ReportError(e);
                    Recover(input,e);
    	        }
                finally 
    	        {
                }
                return ;
            }
}
