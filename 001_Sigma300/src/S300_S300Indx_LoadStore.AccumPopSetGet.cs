/*
 * Parses three accumulator stack instructions, POP, SET and GET, and turns each into one
 * PUSHPOP_ACCUM tree with the same child order: an optional sat_signext subtree, a STACK_OFFSET
 * subtree, the keyword token, then the accumulator subtree. accum_pop looks up to four tokens
 * ahead to choose between a single and a wide accumulator, and gives them the fixed offsets
 * STACK_M1 and STACK_M2. accum_set and accum_get have one alternative each, and take their offset
 * from a parsed sp_offset or sp_off_or_mod subtree. The sat_signext and accum sub-rules are called
 * through gS300; the other sub-rules are called on this object. Every method catches its own
 * RecognitionException and returns an error node, so callers always get a return object back.
 */
#pragma warning disable 168,219
#pragma warning disable 162

#region Using directives

using System.Collections;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

#endregion Using directives

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{


    // $ANTLR start "accum_pop"
    // Lexer.g:1184:1: accum_pop : POP ( OPENPAREN )? accum_single ( sat_signext )? ( CLOSEPAREN )? -> ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M1 ) POP accum_single ) | POP ( OPENPAREN )? accum_wide ( sat_signext )? ( CLOSEPAREN )? -> ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M2 ) POP accum_wide ) ;
    public accum_pop_return accum_pop() // throws RecognitionException [1]
    {   
        // Start holds the first lookahead token before anything is consumed, so both the success
        // path and the error node can mark where this rule began.
        accum_pop_return retval = new accum_pop_return();
        retval.Start = input.LT(1);
        // root_0 stays null until the rewrite step, so a tree is only built after every part of
        // the chosen alternative has matched.
        object root_0 = null;

        IToken POP273 = null;
        IToken OPENPAREN274 = null;
        IToken CLOSEPAREN277 = null;
        IToken POP278 = null;
        IToken OPENPAREN279 = null;
        IToken CLOSEPAREN282 = null;
        accum_single_return accum_single275 = default(accum_single_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext276 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        accum_wide_return accum_wide280 = default(accum_wide_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext281 = default(S300_S300IndexedAccStoreClr.sat_signext_return);


        // These streams collect matched tokens and subtrees so the rewrite can put them in a new
        // order; the rewrite never reads the OPENPAREN or CLOSEPAREN streams, so parentheses never
        // reach the tree.
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
        RewriteRuleTokenStream stream_POP = new RewriteRuleTokenStream(adaptor,"token POP");
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        RewriteRuleSubtreeStream stream_accum_single = new RewriteRuleSubtreeStream(adaptor,"rule accum_single");
        RewriteRuleSubtreeStream stream_accum_wide = new RewriteRuleSubtreeStream(adaptor,"rule accum_wide");
        try 
    	{
            // Both alternatives begin with POP and an accumulator, so the choice depends on the
            // token after the accumulator: LA(3) without a parenthesis, LA(4) with one.
            int alt62 = 2;
            int LA62_0 = input.LA(1);

            // Any first token other than POP fails at once with decision state 0, and nothing is
            // consumed.
            if ( (LA62_0 == POP) )
            {
                int LA62_1 = input.LA(2);

                // Token type 4 is the one matched below as OPENPAREN, so here the accumulator is
                // at LA(3) and the deciding token is at LA(4).
                if ( (LA62_1 == 4) )
                {
                    int LA62_2 = input.LA(3);

                    // The accumulator test is a range from ACCUMA to ACCUMB, so it only holds if
                    // those token types are numbered consecutively.
                    if ( ((LA62_2 >= ACCUMA && LA62_2 <= ACCUMB)) )
                    {
                        int LA62_4 = input.LA(4);

                        // For example, POP OPENPAREN ACCUMA RF puts RF at LA(4), which lies in
                        // RF..RHL, so the wide form (2) is chosen; with RG at LA(4) instead, the
                        // single form (1) is chosen.
                        if ( (LA62_4 == 4 || LA62_4 == 6 || LA62_4 == 8 || LA62_4 == 17 || (LA62_4 >= RF && LA62_4 <= RHL) || LA62_4 == RGHL) )
                        {
                            alt62 = 2;
                        }
                        else if ( (LA62_4 == RG || (LA62_4 >= LENGTH && LA62_4 <= RH)) )
                        {
                            alt62 = 1;
                        }
                        else 
                        {
                            // Lookahead does not consume tokens, so this exception, like the
                            // others in this decision, reaches the catch at the end with the input
                            // still at POP.
                            NoViableAltException nvae_d62s4 =
                                new NoViableAltException("", 45, 3, input);

                            throw nvae_d62s4;
                        }
                    }
                    else 
                    {
                        NoViableAltException nvae_d62s2 =
                            new NoViableAltException("", 45, 2, input);

                        throw nvae_d62s2;
                    }
                }
                else if ( ((LA62_1 >= ACCUMA && LA62_1 <= ACCUMB)) )
                {
                    int LA62_3 = input.LA(3);

                    if ( (LA62_3 == 4 || LA62_3 == 6 || LA62_3 == 8 || LA62_3 == 17 || (LA62_3 >= RF && LA62_3 <= RHL) || LA62_3 == RGHL) )
                    {
                        alt62 = 2;
                    }
                    else if ( (LA62_3 == RG || (LA62_3 >= LENGTH && LA62_3 <= RH)) )
                    {
                        alt62 = 1;
                    }
                    else 
                    {
                        NoViableAltException nvae_d62s3 =
                            new NoViableAltException("", 45, 3, input);

                        throw nvae_d62s3;
                    }
                }
                else 
                {
                    // POP followed by neither an opening parenthesis nor an accumulator cannot
                    // start either alternative.
                    NoViableAltException nvae_d62s1 =
                        new NoViableAltException("", 45, 1, input);

                    throw nvae_d62s1;
                }
            }
            else 
            {
                NoViableAltException nvae_d62s0 =
                    new NoViableAltException("", 45, 0, input);

                throw nvae_d62s0;
            }
            // Tokens are only consumed from here on, once the prediction above has fixed the
            // alternative.
            switch (alt62) 
            {
                case 1 :
                    // Lexer.g:1187:3: POP ( OPENPAREN )? accum_single ( sat_signext )? ( CLOSEPAREN )?
                    {
                    	// Unless Match can recover inline, a mismatch ends in the catch below. The
                    	// FOLLOW set is used to resynchronise.
                    	POP273=(IToken)Match(input,POP,FOLLOW_POP_in_accum_pop1294); 
                    	// The matched POP is kept in its stream because the rewrite places it in
                    	// the tree again as a child node.
                    	stream_POP.Add(POP273);

                    	// Lexer.g:1187:8: ( OPENPAREN )?
                    	int alt60 = 2;
                    	// The opening and closing parentheses are each checked on their own, so
                    	// the rule accepts either one without the other.
                    	int LA60_0 = input.LA(1);

                    	if ( (LA60_0 == 4) )
                    	{
                    	    alt60 = 1;
                    	}
                    	switch (alt60) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1187:9: OPENPAREN
                    	        {
                    	        	OPENPAREN274=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_accum_pop1296); 
                    	        	stream_OPENPAREN.Add(OPENPAREN274);


                    	        }
                    	        break;

                    	}

                    	// PushFollow records where parsing may resume if accum_single fails; the
                    	// _fsp decrement after the call removes that entry again, and the two must
                    	// stay paired.
                    	PushFollow(FOLLOW_accum_single_in_accum_pop1299);
                    	accum_single275 = accum_single();
                    	state._fsp--;
                    	// Only the subtree is stored; the rest of the accum_single result is not
                    	// used after this point.
                    	stream_accum_single.Add(accum_single275.Tree);
                    	// Lexer.g:1187:28: ( sat_signext )?
                    	int alt61 = 2;
                    	int LA61_0 = input.LA(1);

                    	// sat_signext is only tried when the next token has type 8; any other
                    	// token skips it without error.
                    	if ( (LA61_0 == 8) )
                    	{
                    	    alt61 = 1;
                    	}
                    	switch (alt61) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1187:28: sat_signext
                    	        {
                    	        	PushFollow(FOLLOW_sat_signext_in_accum_pop1301);
                    	        	// sat_signext is parsed by the gS300 object, not this one, and
                    	        	// its result type comes from S300_S300IndexedAccStoreClr.
                    	        	sat_signext276 = gS300.sat_signext();
                    	        	state._fsp--;
                    	        	stream_sat_signext.Add(sat_signext276.Tree);

                    	        }
                    	        break;

                    	}

                    	// Lexer.g:1187:41: ( CLOSEPAREN )?
                    	int alt63 = 2;
                    	// Type 6 is the token matched as CLOSEPAREN just below.
                    	int LA63_0 = input.LA(1);

                    	if ( (LA63_0 == 6) )
                    	{
                    	    alt63 = 1;
                    	}
                    	switch (alt63) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1187:42: CLOSEPAREN
                    	        {
                    	        	CLOSEPAREN277=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_accum_pop1304); 
                    	        	stream_CLOSEPAREN.Add(CLOSEPAREN277);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	// elements:          sat_signext, STACK_OFFSET, POP, accum_single
                    	// rule labels:       retval
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// A fresh nil node collects the rewritten tree; RulePostProcessing later
                    	// reduces it to its single child.
                    	root_0 = adaptor.GetNilNode();
                    	// 1188:5: -> ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M1 ) POP accum_single )
                    	{
                    	    // Lexer.g:1188:8: ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M1 ) POP accum_single )
                    	    {
                    	    object root_1 = adaptor.GetNilNode();
                    	    // The root has type PUSHPOP_ACCUM but is built from the POP token, so
                    	    // it keeps that token's text and position.
                    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, POP273), root_1);

                    	    // ( sat_signext )?
                    	    if ( stream_sat_signext.HasNext )
                    	    {
                    	        // This child is only added when sat_signext was matched, so the
                    	        // STACK_OFFSET subtree can be the first or the second child.
                    	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());

                    	    }
                    	    // Reset rewinds the stream after its optional use; this rule reads it
                    	    // at most once.
                    	    stream_sat_signext.Reset();
                    	    // Lexer.g:1189:9: ^( STACK_OFFSET STACK_M1 )
                    	    {
                    	    object root_2 = adaptor.GetNilNode();
                    	    // STACK_OFFSET and STACK_M1 are nodes that match no input token, so
                    	    // each gets its token name as its text.
                    	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    	    // The single accumulator form always gets the fixed offset STACK_M1;
                    	    // case 2 uses STACK_M2 instead.
                    	    adaptor.AddChild(root_2, adaptor.Create(STACK_M1, "STACK_M1"));

                    	    adaptor.AddChild(root_1, root_2);
                    	    }
                    	    // The POP token appears twice in the result, once as the source of the
                    	    // root and once as this child.
                    	    adaptor.AddChild(root_1, stream_POP.NextNode());
                    	    adaptor.AddChild(root_1, stream_accum_single.NextTree());

                    	    // For example, POP ACCUMA with no sat_signext gives ^(PUSHPOP_ACCUM
                    	    // ^(STACK_OFFSET STACK_M1) POP accum_single-tree).
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
                // Case 2 repeats case 1 step for step, with accum_wide in place of accum_single
                // and STACK_M2 in place of STACK_M1.
                case 2 :
                    // Lexer.g:1191:5: POP ( OPENPAREN )? accum_wide ( sat_signext )? ( CLOSEPAREN )?
                    {
                    	POP278=(IToken)Match(input,POP,FOLLOW_POP_in_accum_pop1339); 
                    	stream_POP.Add(POP278);

                    	// Lexer.g:1192:3: ( OPENPAREN )?
                    	int alt64 = 2;
                    	int LA64_0 = input.LA(1);

                    	if ( (LA64_0 == 4) )
                    	{
                    	    alt64 = 1;
                    	}
                    	switch (alt64) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1192:4: OPENPAREN
                    	        {
                    	        	OPENPAREN279=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_accum_pop1341); 
                    	        	stream_OPENPAREN.Add(OPENPAREN279);


                    	        }
                    	        break;

                    	}

                    	PushFollow(FOLLOW_accum_wide_in_accum_pop1344);
                    	// accum_wide is parsed by this object, while sat_signext below still goes
                    	// through gS300.
                    	accum_wide280 = accum_wide();
                    	state._fsp--;
                    	stream_accum_wide.Add(accum_wide280.Tree);
                    	// Lexer.g:1194:3: ( sat_signext )?
                    	int alt65 = 2;
                    	int LA65_0 = input.LA(1);

                    	// Type 8 triggers the optional sat_signext here, just as in case 1.
                    	if ( (LA65_0 == 8) )
                    	{
                    	    alt65 = 1;
                    	}
                    	switch (alt65) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1194:3: sat_signext
                    	        {
                    	        	PushFollow(FOLLOW_sat_signext_in_accum_pop1346);
                    	        	sat_signext281 = gS300.sat_signext();
                    	        	state._fsp--;
                    	        	stream_sat_signext.Add(sat_signext281.Tree);

                    	        }
                    	        break;

                    	}

                    	// Lexer.g:1196:3: ( CLOSEPAREN )?
                    	int alt66 = 2;
                    	int LA66_0 = input.LA(1);

                    	// Type 6 is the closing parenthesis, which is again optional and checked
                    	// on its own.
                    	if ( (LA66_0 == 6) )
                    	{
                    	    alt66 = 1;
                    	}
                    	switch (alt66) 
                    	{
                    	    case 1 :
                    	        // Lexer.g:1196:4: CLOSEPAREN
                    	        {
                    	        	CLOSEPAREN282=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_accum_pop1349); 
                    	        	stream_CLOSEPAREN.Add(CLOSEPAREN282);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	// elements:          sat_signext, STACK_OFFSET, POP, accum_wide
                    	// rule labels:       retval
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// 1197:35: -> ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M2 ) POP accum_wide )
                    	{
                    	    // Lexer.g:1198:3: ^( PUSHPOP_ACCUM[$POP] ( sat_signext )? ^( STACK_OFFSET STACK_M2 ) POP accum_wide )
                    	    {
                    	    object root_1 = adaptor.GetNilNode();
                    	    // The root again takes its text and position from the POP token
                    	    // matched in this case.
                    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, POP278), root_1);

                    	    // ( sat_signext )?
                    	    if ( stream_sat_signext.HasNext )
                    	    {
                    	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());

                    	    }
                    	    stream_sat_signext.Reset();
                    	    // Lexer.g:1199:3: ^( STACK_OFFSET STACK_M2 )
                    	    {
                    	    object root_2 = adaptor.GetNilNode();
                    	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    	    // The wide form differs from the single form in the tree only by this
                    	    // STACK_M2 child.
                    	    adaptor.AddChild(root_2, adaptor.Create(STACK_M2, "STACK_M2"));

                    	    adaptor.AddChild(root_1, root_2);
                    	    }
                    	    adaptor.AddChild(root_1, stream_POP.NextNode());
                    	    adaptor.AddChild(root_1, stream_accum_wide.NextTree());

                    	    // For example, POP ( ACCUMA followed by a wide operand ) gives
                    	    // ^(PUSHPOP_ACCUM ^(STACK_OFFSET STACK_M2) POP accum_wide-tree), with
                    	    // both parentheses dropped.
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Start to Stop spans exactly the input this
            // rule matched.
            retval.Stop = input.LT(-1);

            // RulePostProcessing reduces the nil root_0 so that the PUSHPOP_ACCUM subtree becomes
            // the returned tree.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // The token boundaries are recorded on the tree so later passes can map it back to its
            // input range.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
            catch (RecognitionException re) 
    	{
    	    // No exception leaves this method: the error is reported, the input is resynchronised,
    	    // and the caller gets an error node spanning from Start to the last token consumed.
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

    // $ANTLR start "accum_set"
    // Lexer.g:1204:1: accum_set : SET OPENPAREN sp_offset COMMA accum ( sat_signext )? CLOSEPAREN -> ^( PUSHPOP_ACCUM[$SET] ( sat_signext )? ^( STACK_OFFSET sp_offset ) SET accum ) ;
    public accum_set_return accum_set() // throws RecognitionException [1]
    {   
        // accum_set has one alternative, so it needs no prediction step and starts matching at
        // once.
        accum_set_return retval = new accum_set_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken SET283 = null;
        IToken OPENPAREN284 = null;
        IToken COMMA286 = null;
        IToken CLOSEPAREN289 = null;
        sp_offset_return sp_offset285 = default(sp_offset_return);

        S300_S300RegToRegMoves.accum_return accum287 = default(S300_S300RegToRegMoves.accum_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext288 = default(S300_S300IndexedAccStoreClr.sat_signext_return);


        RewriteRuleTokenStream stream_SET = new RewriteRuleTokenStream(adaptor,"token SET");
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
        RewriteRuleSubtreeStream stream_accum = new RewriteRuleSubtreeStream(adaptor,"rule accum");
        RewriteRuleSubtreeStream stream_sp_offset = new RewriteRuleSubtreeStream(adaptor,"rule sp_offset");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        try 
    	{
            // Lexer.g:1205:5: SET OPENPAREN sp_offset COMMA accum ( sat_signext )? CLOSEPAREN
            {
            	SET283=(IToken)Match(input,SET,FOLLOW_SET_in_accum_set1384); 
            	stream_SET.Add(SET283);

            	// Unlike in accum_pop, the parentheses here are required; a missing one sends
            	// control to the catch, unless Match recovers inline.
            	OPENPAREN284=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_accum_set1386); 
            	stream_OPENPAREN.Add(OPENPAREN284);

            	PushFollow(FOLLOW_sp_offset_in_accum_set1388);
            	// The sp_offset subtree is placed under STACK_OFFSET, so SET carries a parsed
            	// offset where POP uses a fixed STACK_M1 or STACK_M2.
            	sp_offset285 = sp_offset();
            	state._fsp--;
            	stream_sp_offset.Add(sp_offset285.Tree);
            	// The comma only separates the offset from the accumulator and is left out of the
            	// rewritten tree.
            	COMMA286=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_accum_set1390); 
            	stream_COMMA.Add(COMMA286);

            	PushFollow(FOLLOW_accum_in_accum_set1392);
            	// accum is parsed through gS300, and its result type comes from
            	// S300_S300RegToRegMoves.
            	accum287 = gS300.accum();
            	state._fsp--;
            	stream_accum.Add(accum287.Tree);
            	// Lexer.g:1205:30: ( sat_signext )?
            	int alt67 = 2;
            	int LA67_0 = input.LA(1);

            	// Same type 8 test as in accum_pop; sat_signext comes after the accumulator and
            	// before the closing parenthesis.
            	if ( (LA67_0 == 8) )
            	{
            	    alt67 = 1;
            	}
            	switch (alt67) 
            	{
            	    case 1 :
            	        // Lexer.g:1205:30: sat_signext
            	        {
            	        	PushFollow(FOLLOW_sat_signext_in_accum_set1394);
            	        	sat_signext288 = gS300.sat_signext();
            	        	state._fsp--;
            	        	stream_sat_signext.Add(sat_signext288.Tree);

            	        }
            	        break;

            	}

            	// The required closing parenthesis follows the optional sat_signext.
            	CLOSEPAREN289=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_accum_set1397); 
            	stream_CLOSEPAREN.Add(CLOSEPAREN289);



            	// AST REWRITE
            	// elements:          sat_signext, STACK_OFFSET, sp_offset, SET, accum
            	// rule labels:       retval
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = adaptor.GetNilNode();
            	// 1206:5: -> ^( PUSHPOP_ACCUM[$SET] ( sat_signext )? ^( STACK_OFFSET sp_offset ) SET accum )
            	{
            	    // Lexer.g:1207:3: ^( PUSHPOP_ACCUM[$SET] ( sat_signext )? ^( STACK_OFFSET sp_offset ) SET accum )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    // The PUSHPOP_ACCUM root takes its text and position from the SET token.
            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, SET283), root_1);

            	    // ( sat_signext )?
            	    if ( stream_sat_signext.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());

            	    }
            	    stream_sat_signext.Reset();
            	    // Lexer.g:1208:5: ^( STACK_OFFSET sp_offset )
            	    {
            	    object root_2 = adaptor.GetNilNode();
            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

            	    // The parsed offset subtree is the only child of STACK_OFFSET.
            	    adaptor.AddChild(root_2, stream_sp_offset.NextTree());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    adaptor.AddChild(root_1, stream_SET.NextNode());
            	    adaptor.AddChild(root_1, stream_accum.NextTree());

            	    // For example, SET ( offset , accumulator ) gives ^(PUSHPOP_ACCUM
            	    // ^(STACK_OFFSET offset-tree) SET accum-tree), the same shape that accum_pop
            	    // builds.
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            // As in accum_pop, Stop is the last token consumed and closes the span recorded on the
            // tree.
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
            catch (RecognitionException re) 
    	{
    	    // On failure the caller gets an error node instead of a PUSHPOP_ACCUM tree, and no
    	    // exception leaves this method.
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

    // $ANTLR start "accum_get"
    // Lexer.g:1210:1: accum_get : GET OPENPAREN sp_off_or_mod COMMA accum ( sat_signext )? CLOSEPAREN -> ^( PUSHPOP_ACCUM[$GET] ( sat_signext )? ^( STACK_OFFSET sp_off_or_mod ) GET accum ) ;
    public accum_get_return accum_get() // throws RecognitionException [1]
    {   
        // accum_get follows accum_set exactly, except that its offset comes from sp_off_or_mod and
        // the keyword is GET.
        accum_get_return retval = new accum_get_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken GET290 = null;
        IToken OPENPAREN291 = null;
        IToken COMMA293 = null;
        IToken CLOSEPAREN296 = null;
        sp_off_or_mod_return sp_off_or_mod292 = default(sp_off_or_mod_return);

        S300_S300RegToRegMoves.accum_return accum294 = default(S300_S300RegToRegMoves.accum_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext295 = default(S300_S300IndexedAccStoreClr.sat_signext_return);


        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
        RewriteRuleTokenStream stream_GET = new RewriteRuleTokenStream(adaptor,"token GET");
        RewriteRuleSubtreeStream stream_accum = new RewriteRuleSubtreeStream(adaptor,"rule accum");
        RewriteRuleSubtreeStream stream_sp_off_or_mod = new RewriteRuleSubtreeStream(adaptor,"rule sp_off_or_mod");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        try 
    	{
            // Lexer.g:1211:5: GET OPENPAREN sp_off_or_mod COMMA accum ( sat_signext )? CLOSEPAREN
            {
            	GET290=(IToken)Match(input,GET,FOLLOW_GET_in_accum_get1430); 
            	stream_GET.Add(GET290);

            	OPENPAREN291=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_accum_get1432); 
            	stream_OPENPAREN.Add(OPENPAREN291);

            	PushFollow(FOLLOW_sp_off_or_mod_in_accum_get1434);
            	// sp_off_or_mod is parsed by this object, and its subtree later becomes the child
            	// of STACK_OFFSET.
            	sp_off_or_mod292 = sp_off_or_mod();
            	state._fsp--;
            	stream_sp_off_or_mod.Add(sp_off_or_mod292.Tree);
            	COMMA293=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_accum_get1436); 
            	stream_COMMA.Add(COMMA293);

            	PushFollow(FOLLOW_accum_in_accum_get1438);
            	// The accumulator is again parsed through gS300.
            	accum294 = gS300.accum();
            	state._fsp--;
            	stream_accum.Add(accum294.Tree);
            	// Lexer.g:1211:35: ( sat_signext )?
            	int alt68 = 2;
            	int LA68_0 = input.LA(1);

            	if ( (LA68_0 == 8) )
            	{
            	    alt68 = 1;
            	}
            	switch (alt68) 
            	{
            	    case 1 :
            	        // Lexer.g:1211:35: sat_signext
            	        {
            	        	PushFollow(FOLLOW_sat_signext_in_accum_get1440);
            	        	sat_signext295 = gS300.sat_signext();
            	        	state._fsp--;
            	        	stream_sat_signext.Add(sat_signext295.Tree);

            	        }
            	        break;

            	}

            	// The closing parenthesis is required here, as in accum_set.
            	CLOSEPAREN296=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_accum_get1443); 
            	stream_CLOSEPAREN.Add(CLOSEPAREN296);



            	// AST REWRITE
            	// elements:          sat_signext, STACK_OFFSET, sp_off_or_mod, GET, accum
            	// rule labels:       retval
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = adaptor.GetNilNode();
            	// 1212:5: -> ^( PUSHPOP_ACCUM[$GET] ( sat_signext )? ^( STACK_OFFSET sp_off_or_mod ) GET accum )
            	{
            	    // Lexer.g:1213:3: ^( PUSHPOP_ACCUM[$GET] ( sat_signext )? ^( STACK_OFFSET sp_off_or_mod ) GET accum )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    // The PUSHPOP_ACCUM root takes its text and position from the GET token, so
            	    // later passes can tell GET from SET and POP by the keyword child or by the
            	    // root's text.
            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, GET290), root_1);

            	    // ( sat_signext )?
            	    if ( stream_sat_signext.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());

            	    }
            	    stream_sat_signext.Reset();
            	    // Lexer.g:1214:9: ^( STACK_OFFSET sp_off_or_mod )
            	    {
            	    object root_2 = adaptor.GetNilNode();
            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

            	    // Whatever tree sp_off_or_mod returned is placed here unchanged.
            	    adaptor.AddChild(root_2, stream_sp_off_or_mod.NextTree());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    adaptor.AddChild(root_1, stream_GET.NextNode());
            	    adaptor.AddChild(root_1, stream_accum.NextTree());

            	    // For example, GET ( offset , accumulator ) gives ^(PUSHPOP_ACCUM
            	    // ^(STACK_OFFSET offset-tree) GET accum-tree).
            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            // The nil root_0 is reduced to the PUSHPOP_ACCUM subtree before the token span is
            // recorded on it.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        
            catch (RecognitionException re) 
    	{
    	    // As in the other two rules, errors are reported and resynchronised here, and the
    	    // result carries an error node.
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

}
