/*
 * Walks the instruction subtrees for stack push, pop, get and set and for immediate-address load
 * and store, calling Type for the instruction kind and Args for operand values as nodes are
 * matched. The three *_push_pop rules read a STACK_OFFSET subtree through stack_offset first. On
 * the STACK_n branch that sets the shared _offset field, and it always returns a bool; the leaf
 * rules then use both, and some call Push or Pop with _offset. memimmloadstore peeks at the root
 * token and hands off to one of five imm_ldst_* rules. Each of those matches a LOAD/STORE leaf
 * that picks the instruction kind, then mem_type, immt and a register or pointer operand. Every
 * rule catches RecognitionException, reports it and recovers, so the caller carries on after a
 * malformed subtree.
 */
using Antlr.Runtime;
using System;
using Antlr.Runtime.Tree;
using Sigma300;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
        #region push_pop_ab

        // $ANTLR start "push_pop_ab"
        // S300TreeParser.g:1296:1: public void push_pop_ab() : ( PUSH | POP ) {...};
        public void push_pop_ab()
        {
            // Matches one PUSH or POP leaf for the accumulator stack. It reads the shared _offset
            // field rather than a parameter, so the value used is whatever stack_increments stored
            // last.
            try
            {
                // One token of lookahead picks the branch: PUSH gives 1 and POP gives 2. Any other
                // token throws NoViableAltException, which reaches the catch below before anything
                // is matched.
                int alt101 = 2;
                int LA101_0 = input.LA(1);
                if ((LA101_0 == PUSH))
                {
                    alt101 = 1;
                }
                else if ((LA101_0 == POP))
                {
                    alt101 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", PUSH, 0, input);

                    throw nvae;
                }

                switch (alt101)
                {
                    case 1 :
                        // S300TreeParser.g:1297:11: PUSH {...}?
                        {
                        	// Type runs before Args and Push, so the instruction kind is recorded
                        	// first. Args gets a fixed false here, unlike get_set_ab, which passes
                        	// its offset flag through.
                        	Match(input,PUSH,FOLLOW_PUSH_in_push_pop_ab5306);
                        	Type(Instructions.push_ab);

                        	Args(false);

                        	// Push gets the increment that stack_increments left in _offset. For
                        	// example, it gets 1 after a STACK_1 leaf, -4 after STACK_M4, or 2
                        	// after STACK_2 when no_saturate was null.
                        	Push(_offset);

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1297:11: POP {...}?
                        {
                        	// POP mirrors PUSH with pop_ab and Pop, using the same fixed
                        	// Args(false) and the same shared _offset value.
                        	Match(input,POP,FOLLOW_POP_in_push_pop_ab5314);
                        	Type(Instructions.pop_ab);

                        	Args(false);

                        	Pop(_offset);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                // NoViableAltException is a RecognitionException, so an unexpected token also
                // lands here. Recover resynchronises the node stream and the method returns
                // normally, and any Type or Args calls already made stay in effect.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region get_set_ab

        // $ANTLR start "get_set_ab"
        // S300TreeParser.g:1298:1: public void get_set_ab(bool offset) : ( GET | SET ) {...};
        public void get_set_ab(bool offset)
        {
            // Handles GET and SET leaves on the accumulator stack, with the bool from stack_offset
            // as the offset parameter. GET is recorded as pop_ab and SET as push_ab, so these
            // share instruction kinds with POP and PUSH. They differ in what Args receives and in
            // whether Push runs.
            try
            {
                int alt102 = 2;
                int LA102_0 = input.LA(1);
                if ((LA102_0 == GET))
                {
                    alt102 = 1;
                }
                else if ((LA102_0 == SET))
                {
                    alt102 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", POP, 0, input);

                    throw nvae;
                }

                switch (alt102)
                {
                    case 1 :
                        // S300TreeParser.g:1299:11: GET {...}?
                        {
                        	Match(input,GET,FOLLOW_GET_in_get_set_ab5327);
                        	Type(Instructions.pop_ab);

                        	// Args gets the flag unchanged. It is true when the offset came from a
                        	// STACK_n token, because stack_offset starts at true, or when
                        	// ptr_offset reported true. It is false only when ptr_offset reported
                        	// false.
                        	Args(offset);

                        	// Push runs only for GET with offset false. Trace: a ptr_offset that
                        	// returns false gives Type(pop_ab), Args(false), then Push(_offset);
                        	// with offset true, GET ends after Args(true).
                        	if ( !(offset) )
                        	{
                        	    Push(_offset);
                        	}

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1299:11: SET {...}?
                        {
                        	// SET records push_ab and always passes true, whatever the offset
                        	// parameter holds. It calls neither Push nor Pop.
                        	Match(input,SET,FOLLOW_SET_in_get_set_ab5335);
                        	Type(Instructions.push_ab);

                        	Args(true);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region xym_push_pop

        // $ANTLR start "xym_push_pop"
        // S300TreeParser.g:1328:1: public void xym_push_pop() : ( ^( PUSHPOP_XYM stack_offset[null] ( push_pop_xym | get_set_xym[offset] ) ( misc | regxy | xy_group ) ) );
        public void xym_push_pop()
        {
            // Starts false but is replaced by stack_offset before any use. A recognition error
            // caught inside stack_offset makes that call return true.
            bool offset = default(bool);


            try
            {
                // S300TreeParser.g:1330:1: ( ^( PUSHPOP_XYM stack_offset[null] ( push_pop_xym | get_set_xym[offset] ) ( misc | regxy | xy_group ) ) )
                // S300TreeParser.g:1330:11: ^( PUSHPOP_XYM stack_offset[null] ( push_pop_xym | get_set_xym[offset] ) ( misc | regxy | xy_group ) )
                {
                	// Expects a PUSHPOP_XYM node whose children are, in order, a STACK_OFFSET
                	// subtree, one push/pop or get/set leaf, and an xy operand. The Down and Up
                	// matches enter and leave that child list.
                	Match(input,PUSHPOP_XYM,FOLLOW_PUSHPOP_XYM_in_xym_push_pop5347);

                	Match(input, TokenTypes.Down, null);
                	// stack_offset gets null, so no_saturate is null inside stack_increments and
                	// STACK_2/STACK_M2 become 2/-2 rather than 3/-3. On that branch it also
                	// assigns _offset, which the leaf rule below reads, so this call has to come
                	// first.
                	PushFollow(FOLLOW_stack_offset_in_xym_push_pop5351);
                	offset = stack_offset(null);
                	// Each PushFollow is paired with this decrement so the follow-set stack used
                	// for error recovery stays balanced. Subrules catch their own recognition
                	// errors and return normally, so the decrement still runs after a reported
                	// error.
                	state._fsp--;

                	// S300TreeParser.g:1331:11: ( push_pop_xym | get_set_xym[offset] )
                	int alt162 = 2;
                	int LA162_0 = input.LA(1);
                	// The range tests assume PUSH..POP and SET..GET are each contiguous token
                	// numbers with PUSH <= POP and SET <= GET. A token in the first range goes to
                	// push_pop_xym, which then accepts only PUSH or POP exactly.
                	if (((LA162_0 >= PUSH && LA162_0 <= POP)))
                	{
                	    alt162 = 1;
                	}
                	else if (((LA162_0 >= SET && LA162_0 <= GET)))
                	{
                	    alt162 = 2;
                	}
                	else
                	{
                	    NoViableAltException nvae =
                	        new NoViableAltException("", SET, 0, input);

                	    throw nvae;
                	}
                	switch (alt162)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1332:13: push_pop_xym
                	        {
                	        	PushFollow(FOLLOW_push_pop_xym_in_xym_push_pop5355);
                	        	push_pop_xym();
                	        	state._fsp--;

                	        }
                	        break;
                	    case 2 :
                	        // S300TreeParser.g:1334:13: get_set_xym[offset]
                	        {
                	        	PushFollow(FOLLOW_get_set_xym_in_xym_push_pop5357);
                	        	// The offset flag from stack_offset goes straight into
                	        	// get_set_xym. A STACK_n offset therefore means true, and GET then
                	        	// skips its Push.
                	        	get_set_xym(offset);
                	        	state._fsp--;

                	        }
                	        break;

                	}

                	// S300TreeParser.g:1336:11: ( misc | regxy | xy_group )
                	int alt163 = 3;
                	// The choice among misc, regxy and xy_group is not a one-token test. The
                	// dfa175 predictor inspects the lookahead and returns 1, 2 or 3, or throws
                	// NoViableAltException into this method's catch; the initial 3 is always
                	// overwritten.
                	alt163 = dfa175.Predict(input);
                	switch (alt163)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1337:13: misc
                	        {
                	        	PushFollow(FOLLOW_misc_in_xym_push_pop5362);
                	        	misc();
                	        	state._fsp--;

                	        }
                	        break;
                	    case 2 :
                	        // S300TreeParser.g:1338:13: regxy
                	        {
                	        	PushFollow(FOLLOW_regxy_in_xym_push_pop5364);
                	        	regxy();
                	        	state._fsp--;

                	        }
                	        break;
                	    case 3 :
                	        // S300TreeParser.g:1339:13: xy_group
                	        {
                	        	PushFollow(FOLLOW_xy_group_in_xym_push_pop5366);
                	        	xy_group();
                	        	state._fsp--;

                	        }
                	        break;

                	}


                	// Up closes the PUSHPOP_XYM subtree after the operand, returning the walk to
                	// the caller's level.
                	Match(input, TokenTypes.Up, null);
                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region push_pop_xym

        // $ANTLR start "push_pop_xym"
        // S300TreeParser.g:1350:1: public void push_pop_xym() : ( PUSH | POP ) {...};
        public void push_pop_xym()
        {
            // Same shape as push_pop_ab but records push_xym or pop_xym. Args(false) and the
            // shared _offset are used the same way, so a STACK_M1 offset makes the POP branch end
            // in Pop(-1).
            try
            {
                int alt169 = 2;
                int LA169_0 = input.LA(1);
                if ((LA169_0 == PUSH))
                {
                    alt169 = 1;
                }
                else if ((LA169_0 == POP))
                {
                    alt169 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", X0X1Y0Y1, 0, input);

                    throw nvae;
                }

                switch (alt169)
                {
                    case 1 :
                        // S300TreeParser.g:1351:11: PUSH {...}?
                        {
                        	Match(input,PUSH,FOLLOW_PUSH_in_push_pop_xym5376);
                        	Type(Instructions.push_xym);

                        	Args(false);

                        	// _offset is read here, not passed in, so a ptr_offset branch in
                        	// stack_offset leaves it holding whatever value it had before.
                        	Push(_offset);

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1351:11: POP {...}?
                        {
                        	Match(input,POP,FOLLOW_POP_in_push_pop_xym5384);
                        	Type(Instructions.pop_xym);

                        	Args(false);

                        	Pop(_offset);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region get_set_xym

        // $ANTLR start "get_set_xym"
        // S300TreeParser.g:1352:1: public void get_set_xym(bool offset) : ( GET | SET ) {...};
        public void get_set_xym(bool offset)
        {
            // GET records pop_xym with Args(offset) and pushes _offset only when offset is false.
            // SET records push_xym with Args(true) and never pushes.
            try
            {
                int alt170 = 2;
                int LA170_0 = input.LA(1);
                if ((LA170_0 == GET))
                {
                    alt170 = 1;
                }
                else if ((LA170_0 == SET))
                {
                    alt170 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", X2X3Y2Y3, 0, input);

                    throw nvae;
                }

                switch (alt170)
                {
                    case 1 :
                        // S300TreeParser.g:1353:11: GET {...}?
                        {
                        	Match(input,GET,FOLLOW_GET_in_get_set_xym5397);
                        	Type(Instructions.pop_xym);

                        	Args(offset);

                        	// Only a false offset, which can come only from ptr_offset, reaches
                        	// this Push. The STACK_n path keeps offset true and skips it.
                        	if ( !(offset) )
                        	{
                        	    Push(_offset);
                        	}

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1353:11: SET {...}?
                        {
                        	Match(input,SET,FOLLOW_SET_in_get_set_xym5405);
                        	// As in the other SET rules, the push-kind instruction is recorded
                        	// with a constant true and no stack call.
                        	Type(Instructions.push_xym);

                        	Args(true);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region cmpx_push_pop

        // $ANTLR start "cmpx_push_pop"
        // S300TreeParser.g:1367:1: public void cmpx_push_pop() : ^( PUSHPOP_CMPX ( NS )? stack_offset[null] ( push_pop_cmpx | get_set_cmpx[offset] ) ( complex_accum | complex_xy ) ) ;
        public void cmpx_push_pop()
        {
            // Holds the optional NS node. It stays null when the tree has no NS child, and the
            // final Args call tests exactly that.
            CommonTree NS3 = null;
            bool offset = default(bool);


            try
            {
                // S300TreeParser.g:1369:1: ( ^( PUSHPOP_CMPX ( NS )? stack_offset[null] ( push_pop_cmpx | get_set_cmpx[offset] ) ( complex_accum | complex_xy ) ) )
                // S300TreeParser.g:1369:11: ^( PUSHPOP_CMPX ( NS )? stack_offset[null] ( push_pop_cmpx | get_set_cmpx[offset] ) ( complex_accum | complex_xy ) )
                {
                	// Expects a PUSHPOP_CMPX node with an optional NS leaf, a STACK_OFFSET
                	// subtree, one push/pop or get/set leaf, and a complex accumulator or complex
                	// xy operand. Unlike the xym tree, one more Args call follows once the subtree
                	// is closed.
                	Match(input,PUSHPOP_CMPX,FOLLOW_PUSHPOP_CMPX_in_cmpx_push_pop5417);

                	Match(input, TokenTypes.Down, null);
                	// S300TreeParser.g:1370:11: ( NS )?
                	int alt172 = 2;
                	int LA172_0 = input.LA(1);
                	// alt172 starts at 2, which has no case in the switch. Without an NS token,
                	// nothing is consumed and NS3 stays null.
                	if ((LA172_0 == NS))
                	{
                	    alt172 = 1;
                	}
                	switch (alt172)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1370:11: NS
                	        {
                	        	NS3=(CommonTree)Match(input,NS,FOLLOW_NS_in_cmpx_push_pop5422);

                	        }
                	        break;

                	}

                	PushFollow(FOLLOW_stack_offset_in_cmpx_push_pop5428);
                	// As in the xym tree, stack_offset runs before the leaf rule so that _offset
                	// and the offset flag are ready. Passing null again means STACK_2 gives 2.
                	offset = stack_offset(null);
                	state._fsp--;

                	// S300TreeParser.g:1371:11: ( push_pop_cmpx | get_set_cmpx[offset] )
                	int alt173 = 2;
                	int LA173_0 = input.LA(1);
                	// Same contiguous-range tests as in xym_push_pop, sending PUSH..POP to
                	// push_pop_cmpx and SET..GET to get_set_cmpx.
                	if (((LA173_0 >= PUSH && LA173_0 <= POP)))
                	{
                	    alt173 = 1;
                	}
                	else if (((LA173_0 >= SET && LA173_0 <= GET)))
                	{
                	    alt173 = 2;
                	}
                	else
                	{
                	    NoViableAltException nvae =
                	        new NoViableAltException("", X6X7Y6Y7, 0, input);

                	    throw nvae;
                	}
                	switch (alt173)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1372:13: push_pop_cmpx
                	        {
                	        	PushFollow(FOLLOW_push_pop_cmpx_in_cmpx_push_pop5432);
                	        	push_pop_cmpx();
                	        	state._fsp--;

                	        }
                	        break;
                	    case 2 :
                	        // S300TreeParser.g:1374:13: get_set_cmpx[offset]
                	        {
                	        	PushFollow(FOLLOW_get_set_cmpx_in_cmpx_push_pop5434);
                	        	get_set_cmpx(offset);
                	        	state._fsp--;

                	        }
                	        break;

                	}

                	// S300TreeParser.g:1376:11: ( complex_accum | complex_xy )
                	int alt174 = 2;
                	int LA174_0 = input.LA(1);
                	// ACCUMAB alone selects complex_accum. Any token from REGXY0 through REGXY7
                	// selects complex_xy, which relies on those types being numbered contiguously.
                	if ((LA174_0 == ACCUMAB))
                	{
                	    alt174 = 1;
                	}
                	else if (((LA174_0 >= REGXY0 && LA174_0 <= REGXY7)))
                	{
                	    alt174 = 2;
                	}
                	else
                	{
                	    NoViableAltException nvae =
                	        new NoViableAltException("", REGXY01, 0, input);

                	    throw nvae;
                	}
                	switch (alt174)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1377:13: complex_accum
                	        {
                	        	PushFollow(FOLLOW_complex_accum_in_cmpx_push_pop5439);
                	        	complex_accum();
                	        	state._fsp--;

                	        }
                	        break;
                	    case 2 :
                	        // S300TreeParser.g:1379:13: complex_xy
                	        {
                	        	PushFollow(FOLLOW_complex_xy_in_cmpx_push_pop5441);
                	        	complex_xy();
                	        	state._fsp--;

                	        }
                	        break;

                	}


                	Match(input, TokenTypes.Up, null);
                	// Runs only after the whole subtree has matched. The argument is true when NS
                	// was absent, since a null NS3 yields null == null, and false when an NS leaf
                	// with non-null text was present. The call comes after any Args calls made by
                	// stack_increments and the leaf rule.
                	Args((NS3 != null ? NS3.Text : null) == null);
                }

            }
            catch (RecognitionException re) {
                // A recognition error before Up skips the final Args call, so the NS-based
                // argument is recorded only for a fully matched subtree.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region push_pop_cmpx

        // $ANTLR start "push_pop_cmpx"
        // S300TreeParser.g:1393:1: public void push_pop_cmpx() : ( PUSH | POP ) {...};
        public void push_pop_cmpx()
        {
            // Complex-register counterpart of push_pop_ab. PUSH gives push_complex then
            // Push(_offset), POP gives pop_complex then Pop(_offset), and each passes Args(false).
            try
            {
                int alt177 = 2;
                int LA177_0 = input.LA(1);
                if ((LA177_0 == PUSH))
                {
                    alt177 = 1;
                }
                else if ((LA177_0 == POP))
                {
                    alt177 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", REGXY23, 0, input);

                    throw nvae;
                }

                switch (alt177)
                {
                    case 1 :
                        // S300TreeParser.g:1394:11: PUSH {...}?
                        {
                        	Match(input,PUSH,FOLLOW_PUSH_in_push_pop_cmpx5455);
                        	Type(Instructions.push_complex);

                        	Args(false);

                        	Push(_offset);

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1394:11: POP {...}?
                        {
                        	Match(input,POP,FOLLOW_POP_in_push_pop_cmpx5463);
                        	Type(Instructions.pop_complex);

                        	Args(false);

                        	Pop(_offset);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }
        #endregion

        #region get_set_cmpx

        // $ANTLR start "get_set_cmpx"
        // S300TreeParser.g:1395:1: public void get_set_cmpx(bool offset) : ( GET | SET ) {...};
        public void get_set_cmpx(bool offset)
        {
            // GET maps to pop_complex and SET to push_complex. The offset handling matches
            // get_set_ab, so only GET with a false offset calls Push.
            try
            {
                int alt178 = 2;
                int LA178_0 = input.LA(1);
                if ((LA178_0 == GET))
                {
                    alt178 = 1;
                }
                else if ((LA178_0 == SET))
                {
                    alt178 = 2;
                }
                else
                {
                    NoViableAltException nvae =
                        new NoViableAltException("", REGXY45, 0, input);

                    throw nvae;
                }

                switch (alt178)
                {
                    case 1 :
                        // S300TreeParser.g:1396:11: GET {...}?
                        {
                        	Match(input,GET,FOLLOW_GET_in_get_set_cmpx5476);
                        	Type(Instructions.pop_complex);

                        	Args(offset);

                        	if ( !(offset) )
                        	{
                        	    Push(_offset);
                        	}

                        }
                        break;
                    case 2 :
                        // S300TreeParser.g:1396:11: SET {...}?
                        {
                        	Match(input,SET,FOLLOW_SET_in_get_set_cmpx5484);
                        	Type(Instructions.push_complex);

                        	Args(true);

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
        }

        #endregion


        #region stack_offset

        // $ANTLR start "stack_offset"
        // S300TreeParser.g:1407:1: public bool stack_offset(string ext) returns [bool offset] : ^( STACK_OFFSET ( stack_increments[ext] | ptr_offset ) );

        public bool stack_offset(string ext) // throws RecognitionException [1]
        {
            // The result flag. It is set to true before the try, so it stays true on the STACK_n
            // branch and whenever a recognition error reaches this method's catch.
            bool offset = default(bool);
            // Holds the ptr_offset result. It remains null on the STACK_n branch, and the check
            // after Up uses that null to tell which branch ran.
            S300TreeParser.ptr_offset_return ptr_offset4 = default(S300TreeParser.ptr_offset_return);

            offset = true;
            try
            {
                // S300TreeParser.g:1409:1: ( ^( STACK_OFFSET ( stack_increments[ext] | ptr_offset ) ) )
                // S300TreeParser.g:1409:1: ^( STACK_OFFSET ( stack_increments[ext] | ptr_offset ) )
                {
                	// Expects a STACK_OFFSET node whose single child is either a STACK_n increment
                	// token or the start of a ptr_offset.
                	Match(input,STACK_OFFSET,FOLLOW_STACK_OFFSET_in_stack_offset5508);

                	Match(input, TokenTypes.Down, null);
                	// S300TreeParser.g:1410:11: ( stack_increments[ext] | ptr_offset )
                	int alt196 = 2;
                	int LA196_0 = input.LA(1);
                	// STACK_1 through STACK_M4 are tested as one range, so the eight increment
                	// tokens must be numbered contiguously. stack_increments then switches on each
                	// one exactly.
                	if (((LA196_0 >= STACK_1 && LA196_0 <= STACK_M4)))
                	{
                	    alt196 = 1;
                	}
                	else if ((LA196_0 == 25 || LA196_0 == 43 || LA196_0 == 45 || LA196_0 == PLUS))
                	{
                	    alt196 = 2;
                	}
                	else
                	{
                	    NoViableAltException nvae =
                	        new NoViableAltException("", REGXY67, 0, input);

                	    throw nvae;
                	}
                	switch (alt196)
                	{
                	    case 1 :
                	        // S300TreeParser.g:1411:13: stack_increments[ext]
                	        {
                	        	PushFollow(FOLLOW_stack_increments_in_stack_offset5511);
                	        	// ext becomes no_saturate. xym_push_pop and cmpx_push_pop both
                	        	// pass null, which selects the ±2 mapping for STACK_2 and
                	        	// STACK_M2.
                	        	stack_increments(ext);
                	        	state._fsp--;

                	        }
                	        break;
                	    case 2 :
                	        // S300TreeParser.g:1413:13: ptr_offset
                	        {
                	        	PushFollow(FOLLOW_ptr_offset_in_stack_offset5516);
                	        	// On this branch _offset is not assigned here. Only the returned
                	        	// flag can change, and only after the subtree closes.
                	        	ptr_offset4=ptr_offset();
                	        	state._fsp--;

                	        }
                	        break;

                	}


                	Match(input, TokenTypes.Up, null);

                	// The text span of the ptr_offset node serves as a check that it was parsed.
                	// On the STACK_n branch ptr_offset4 is null, the expression is null and offset
                	// stays true; otherwise ptr_offset's own flag replaces the default. For
                	// example, a ptr_offset flag of false makes this method return false.
                	if ((ptr_offset4 != null ? input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(ptr_offset4.Start),input.TreeAdaptor.GetTokenStopIndex(ptr_offset4.Start)) : null) != null)
                	{ 
                		offset = ptr_offset4!=null ? ptr_offset4.offset : false;
                	}

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // do for sure before leaving
            }
            // A value is returned even after an error is caught here, and in that case it is the
            // default true.
            return offset;
        }
        #endregion

        #region stack_increments

        // $ANTLR start "stack_increments"
        // S300TreeParser.g:1424:1: public void stack_increments(string no_saturate) : ( STACK_1 | STACK_2 | STACK_3 | STACK_4 | STACK_M1 | STACK_M2 | STACK_M3 | STACK_M4 );

        public void stack_increments(string no_saturate) // throws RecognitionException [1]
        {   
            // Maps one STACK_n token to a signed increment, stores it in the shared _offset field
            // and passes it to Args. STACK_2 and STACK_M2 depend on no_saturate: null gives ±2 and
            // any non-null string gives ±3. So STACK_2 with a non-null argument ends up the same
            // as STACK_3, and the other six tokens ignore the parameter.
            try
            {
                // S300TreeParser.g:1427:1: ( STACK_1 | STACK_2 | STACK_3 | STACK_4 | STACK_M1 | STACK_M2 | STACK_M3 | STACK_M4 )
            	int alt197 = 8;
            	// This switch only picks the alternative number. A token outside the eight throws
            	// here before any Args call or assignment, so _offset keeps its previous value.
            	switch (input.LA(1)) 
            	{
            	case STACK_1:
            		{
            	    alt197 = 1;
            	    }
            	    break;
            	case STACK_2:
            		{
            	    alt197 = 2;
            	    }
            	    break;
            	case STACK_3:
            		{
            	    alt197 = 3;
            	    }
            	    break;
            	case STACK_4:
            		{
            	    alt197 = 4;
            	    }
            	    break;
            	case STACK_M1:
            		{
            	    alt197 = 5;
            	    }
            	    break;
            	case STACK_M2:
            		{
            	    alt197 = 6;
            	    }
            	    break;
            	case STACK_M3:
            		{
            	    alt197 = 7;
            	    }
            	    break;
            	case STACK_M4:
            		{
            	    alt197 = 8;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae =
            		        new NoViableAltException("", SINGLEM, 0, input);

            		    throw nvae;
            	}

            	switch (alt197) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1428:11: STACK_1
            	        {
            	        	// Args and _offset receive the same constant, +1, so later Push or Pop
            	        	// calls see 1.
            	        	Match(input,STACK_1,FOLLOW_STACK_1_in_stack_increments5532);
            	        	Args(1);
            	        	_offset = 1;

            	        }
            	        break;
            	    case 2 :
            	        // S300TreeParser.g:1429:11: STACK_2
            	        {
            	        	Match(input,STACK_2,FOLLOW_STACK_2_in_stack_increments5540);
            	        	// Worked case: a null no_saturate gives _offset = 2 and then Args(2),
            	        	// and any non-null string gives 3. _offset is assigned first because
            	        	// Args is given the chosen value through it.
            	        	if ((no_saturate == null))
            	        	{
            	        		_offset = 2;
            	        	}
            	        	else
            	        	{
            	        		_offset = 3;
            	        	}
            	        	Args(_offset);

            	        }
            	        break;
            	    case 3 :
            	        // S300TreeParser.g:1430:11: STACK_3
            	        {
            	        	Match(input,STACK_3,FOLLOW_STACK_3_in_stack_increments5548);
            	        	Args(3);
            	        	_offset = 3;

            	        }
            	        break;
            	    case 4 :
            	        // S300TreeParser.g:1431:11: STACK_4
            	        {
            	        	// STACK_4 records 4 in both places; the largest positive step needs no
            	        	// no_saturate check.
            	        	Match(input,STACK_4,FOLLOW_STACK_4_in_stack_increments5556);
            	        	Args(4);
            	        	_offset = 4;

            	        }
            	        break;
            	    case 5 :
            	        // S300TreeParser.g:1432:11: STACK_M1
            	        {
            	        	// Negative increments follow the same pattern: STACK_M1 stores -1, so
            	        	// a following POP calls Pop(-1).
            	        	Match(input,STACK_M1,FOLLOW_STACK_M1_in_stack_increments5564);
            	        	Args(-1);
            	        	_offset = -1;

            	        }
            	        break;
            	    case 6 :
            	        // S300TreeParser.g:1433:11: STACK_M2
            	        {
            	        	Match(input,STACK_M2,FOLLOW_STACK_M2_in_stack_increments5572);
            	        	// Negative mirror of STACK_2: -2 when no_saturate is null, -3
            	        	// otherwise, and that value is then passed to Args.
            	        	if ((no_saturate == null))
            	        	{
            	        		_offset = -2;
            	        	}
            	        	else
            	        	{
            	        		_offset = -3;
            	        	}
            	        	Args(_offset);

            	        }
            	        break;
            	    case 7 :
            	        // S300TreeParser.g:1434:11: STACK_M3
            	        {
            	        	Match(input,STACK_M3,FOLLOW_STACK_M3_in_stack_increments5580);
            	        	Args(-3);
            	        	_offset = -3;

            	        }
            	        break;
            	    case 8 :
            	        // S300TreeParser.g:1435:11: STACK_M4
            	        {
            	        	// STACK_M4 gives the largest negative step, -4, with no no_saturate
            	        	// check.
            	        	Match(input,STACK_M4,FOLLOW_STACK_M4_in_stack_increments5588);
            	        	Args(-4);
            	        	_offset = -4;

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
        #endregion

        #region memimmloadstore

        // $ANTLR start "memimmloadstore"
        // S300TreeParser.g:1445:1: public void memimmloadstore() : ( imm_ldst_ptr | imm_ldst_pointer | imm_ldst_accum | imm_ldst_xym | imm_ldst_cplx );

        public void memimmloadstore() // throws RecognitionException [1]
        {   
            // Sends an immediate load/store subtree to one of five rules by its root token. The
            // root is only peeked here and is matched inside the called rule.
            try
            {
                // S300TreeParser.g:1446:1: ( imm_ldst_ptr | imm_ldst_pointer | imm_ldst_accum | imm_ldst_xym | imm_ldst_cplx )
            	int alt198 = 5;
            	// An unknown root throws before anything is consumed and is reported by this
            	// method's catch.
            	switch (input.LA(1)) 
            	{
            	case LDSTIMM_PTR:
            		{
            	    alt198 = 1;
            	    }
            	    break;
            	case LDSTIMM_POINTER:
            		{
            	    alt198 = 2;
            	    }
            	    break;
            	case LDSTIMM_ACCUM:
            		{
            	    alt198 = 3;
            	    }
            	    break;
            	case LDSTIMM_XYM:
            		{
            	    alt198 = 4;
            	    }
            	    break;
            	case LDSTIMM_CMPX:
            		{
            	    alt198 = 5;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae =
            		        new NoViableAltException("", DOUBLEM, 0, input);

            		    throw nvae;
            	}

            	switch (alt198) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1447:9: imm_ldst_ptr
            	        {
            	        	PushFollow(FOLLOW_imm_ldst_ptr_in_memimmloadstore5606);
            	        	imm_ldst_ptr();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 2 :
            	        // S300TreeParser.g:1448:9: imm_ldst_pointer
            	        {
            	        	PushFollow(FOLLOW_imm_ldst_pointer_in_memimmloadstore5610);
            	        	imm_ldst_pointer();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 3 :
            	        // S300TreeParser.g:1449:9: imm_ldst_accum
            	        {
            	        	PushFollow(FOLLOW_imm_ldst_accum_in_memimmloadstore5613);
            	        	imm_ldst_accum();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 4 :
            	        // S300TreeParser.g:1450:9: imm_ldst_xym
            	        {
            	        	PushFollow(FOLLOW_imm_ldst_xym_in_memimmloadstore5617);
            	        	imm_ldst_xym();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 5 :
            	        // S300TreeParser.g:1451:9: imm_ldst_cplx
            	        {
            	        	PushFollow(FOLLOW_imm_ldst_cplx_in_memimmloadstore5621);
            	        	imm_ldst_cplx();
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
        #endregion


        #region imm_ldst_ptr

        // $ANTLR start "imm_ldst_ptr"
        // S300TreeParser.g:1463:1: public void imm_ldst_ptr() : ^( LDSTIMM_PTR ld_st_ptr_imm mem_type immt pointer ) ;

        public void imm_ldst_ptr() // throws RecognitionException [1]
        {   
            try
            {
                // S300TreeParser.g:1464:1: ( ^( LDSTIMM_PTR ld_st_ptr_imm mem_type immt pointer ) )
            	// S300TreeParser.g:1464:1: ^( LDSTIMM_PTR ld_st_ptr_imm mem_type immt pointer )
            	{
            	// Expects an LDSTIMM_PTR node whose children are, in fixed order, a LOAD/STORE
            	// leaf, mem_type, immt and pointer.
            	Match(input,LDSTIMM_PTR,FOLLOW_LDSTIMM_PTR_in_imm_ldst_ptr5629);

            	Match(input, TokenTypes.Down, null);
            	// The LOAD/STORE rule runs first, so Type is called before any operand rule runs
            	// for this instruction.
            	PushFollow(FOLLOW_ld_st_ptr_imm_in_imm_ldst_ptr5631);
            	ld_st_ptr_imm();
            	state._fsp--;
            	PushFollow(FOLLOW_mem_type_in_imm_ldst_ptr5633);
            	mem_type();
            	state._fsp--;
            	PushFollow(FOLLOW_immt_in_imm_ldst_ptr5635);
            	// immt accepts either an IMM_ADDR or an IMM_VAR node at this position.
            	immt();
            	state._fsp--;
            	PushFollow(FOLLOW_pointer_in_imm_ldst_ptr5637);
            	pointer();
            	state._fsp--;

            	// No Args call follows the subtree here, unlike the accumulator and complex forms.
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
        #endregion


        #region ld_st_ptr_imm

        // $ANTLR start "ld_st_ptr_imm"
        // S300TreeParser.g:1476:1: public void ld_st_ptr_imm() : ( LOAD | STORE ) {...};

        public void ld_st_ptr_imm() // throws RecognitionException [1]
        {   
            // LOAD records load_iblm and STORE records store_iblm. Neither branch calls Args, so
            // operand values come from the sibling rules of imm_ldst_ptr.
            try
            {
                // S300TreeParser.g:1477:11: ( ( LOAD | STORE ) {...})
            	// S300TreeParser.g:1477:11: ( LOAD | STORE ) {...}
            	{
            		// S300TreeParser.g:1477:11: ( LOAD | STORE )
            		int alt199 = 2;
            		int LA199_0 = input.LA(1);

            		if ( (LA199_0 == LOAD) )
            		{
            		    alt199 = 1;
            		}
            		else if ( (LA199_0 == STORE) )
            		{
            		    alt199 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae =
            		        new NoViableAltException("", TRIPLEM, 0, input);

            		    throw nvae;
            		}
            		switch (alt199) 
            		{
            		    case 1 :
            		        // S300TreeParser.g:1478:13: LOAD
            		        {
            		        	Match(input,LOAD,FOLLOW_LOAD_in_ld_st_ptr_imm5651);
            		        	Type(Instructions.load_iblm);

            		        }
            		        break;
            		    case 2 :
            		        // S300TreeParser.g:1480:13: STORE
            		        {
            		        	Match(input,STORE,FOLLOW_STORE_in_ld_st_ptr_imm5659);
            		        	Type(Instructions.store_iblm);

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
        #endregion


        #region imm_ldst_pointer

        // $ANTLR start "imm_ldst_pointer"
        // S300TreeParser.g:1494:1: public void imm_ldst_pointer() : ^( LDSTIMM_POINTER ld_st_pointer_imm mem_type immt pointer_index ) ;

        public void imm_ldst_pointer() // throws RecognitionException [1]
        {   
            try
            {
                // S300TreeParser.g:1495:1: ( ^( LDSTIMM_POINTER ld_st_pointer_imm mem_type immt pointer_index ) )
            	// S300TreeParser.g:1495:1: ^( LDSTIMM_POINTER ld_st_pointer_imm mem_type immt pointer_index )
            	{
            	// Same layout as imm_ldst_ptr except that the LOAD/STORE leaf selects load_pointer
            	// or store_pointer and the last child is read by pointer_index.
            	Match(input,LDSTIMM_POINTER,FOLLOW_LDSTIMM_POINTER_in_imm_ldst_pointer5670);

            	Match(input, TokenTypes.Down, null);
            	PushFollow(FOLLOW_ld_st_pointer_imm_in_imm_ldst_pointer5672);
            	ld_st_pointer_imm();
            	state._fsp--;
            	PushFollow(FOLLOW_mem_type_in_imm_ldst_pointer5674);
            	mem_type();
            	state._fsp--;
            	PushFollow(FOLLOW_immt_in_imm_ldst_pointer5676);
            	immt();
            	state._fsp--;
            	PushFollow(FOLLOW_pointer_index_in_imm_ldst_pointer5678);
            	// pointer_index replaces the plain pointer rule used by the LDSTIMM_PTR form.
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
        #endregion


        #region ld_st_pointer_imm

        // $ANTLR start "ld_st_pointer_imm"
        // S300TreeParser.g:1506:1: public void ld_st_pointer_imm() : ( LOAD | STORE ) {...};

        public void ld_st_pointer_imm() // throws RecognitionException [1]
        {   
            // LOAD maps to load_pointer and STORE to store_pointer; only the instruction kind is
            // set.
            try
            {
                // S300TreeParser.g:1507:11: ( ( LOAD | STORE ) {...})
            	// S300TreeParser.g:1507:11: ( LOAD | STORE ) {...}
            	{
            		// S300TreeParser.g:1507:11: ( LOAD | STORE )
            		int alt200 = 2;
            		int LA200_0 = input.LA(1);

            		if ( (LA200_0 == LOAD) )
            		{
            		    alt200 = 1;
            		}
            		else if ( (LA200_0 == STORE) )
            		{
            		    alt200 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae =
            		        new NoViableAltException("", QUADM, 0, input);

            		    throw nvae;
            		}
            		switch (alt200) 
            		{
            		    case 1 :
            		        // S300TreeParser.g:1508:13: LOAD
            		        {
            		        	Match(input,LOAD,FOLLOW_LOAD_in_ld_st_pointer_imm5692);
            		        	Type(Instructions.load_pointer);

            		        }
            		        break;
            		    case 2 :
            		        // S300TreeParser.g:1510:13: STORE
            		        {
            		        	Match(input,STORE,FOLLOW_STORE_in_ld_st_pointer_imm5700);
            		        	Type(Instructions.store_pointer);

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
        #endregion


        #region imm_ldst_accum

        // $ANTLR start "imm_ldst_accum"
        // S300TreeParser.g:1524:1: public void imm_ldst_accum() : ^( LDSTIMM_ACCUM ld_st_accum_imm mem_type immt accum_and_fld ( NS )? ) ;

        public void imm_ldst_accum() // throws RecognitionException [1]
        {   
            // Optional NS node after the accumulator operand, or null when absent.
            Antlr.Runtime.Tree.CommonTree NS9 = null;

            // Starts at FLD.GUARD and is replaced by the value accum_and_fld returns.
            FLD fld = FLD.GUARD;

            try
            {
                // S300TreeParser.g:1526:1: ( ^( LDSTIMM_ACCUM ld_st_accum_imm mem_type immt accum_and_fld ( NS )? ) )
            	// S300TreeParser.g:1526:1: ^( LDSTIMM_ACCUM ld_st_accum_imm mem_type immt accum_and_fld ( NS )? )
            	{
            	// Expects an LDSTIMM_ACCUM node holding a LOAD/STORE leaf, mem_type, immt, an
            	// accumulator-with-field operand, then an optional NS.
            	Match(input,LDSTIMM_ACCUM,FOLLOW_LDSTIMM_ACCUM_in_imm_ldst_accum5713);

            	Match(input, TokenTypes.Down, null);
            	PushFollow(FOLLOW_ld_st_accum_imm_in_imm_ldst_accum5715);
            	ld_st_accum_imm();
            	state._fsp--;
            	PushFollow(FOLLOW_mem_type_in_imm_ldst_accum5717);
            	mem_type();
            	state._fsp--;
            	PushFollow(FOLLOW_immt_in_imm_ldst_accum5719);
            	immt();
            	state._fsp--;
            	PushFollow(FOLLOW_accum_and_fld_in_imm_ldst_accum5723);
            	// The returned field selector decides the final Args value below.
            	fld=accum_and_fld();
            	state._fsp--;
            	// S300TreeParser.g:1527:1: ( NS )?
            	int alt201 = 2;
            	int LA201_0 = input.LA(1);

            	// Only a trailing NS token is consumed. Otherwise the optional part is skipped and
            	// NS9 stays null.
            	if ( (LA201_0 == NS) )
            	{
            	    alt201 = 1;
            	}
            	switch (alt201) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1527:3: NS
            	        {
            	        	NS9=(Antlr.Runtime.Tree.CommonTree)Match(input,NS,FOLLOW_NS_in_imm_ldst_accum5728);

            	        }
            	        break;

            	}


            	Match(input, TokenTypes.Up, null);

            	// Outside ParsePass.passInstructions the method returns after Up. The tree is
            	// consumed on every pass, but the final Args call is made only in the instruction
            	// pass.
            	if (_parse_pass != ParsePass.passInstructions) { return; }
            	// GUARD and LOW give Args(false) whether or not NS is present. Any other field
            	// gives true without NS and false with it; for example, a non-GUARD, non-LOW field
            	// followed by NS yields Args(false).
            	if (fld == FLD.GUARD || fld == FLD.LOW) 
            	{
            		Args(false);
            	}
            	else 
            	{
            		Args((NS9 != null ? NS9.Text : null) == null);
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
        #endregion


        #region ld_st_accum_imm

        // $ANTLR start "ld_st_accum_imm"
        // S300TreeParser.g:1539:1: public void ld_st_accum_imm() : ( LOAD | STORE ) {...};

        public void ld_st_accum_imm() // throws RecognitionException [1]
        {   
            // LOAD selects load_ab and STORE selects store_ab; only the instruction kind is set.
            try
            {
                // S300TreeParser.g:1540:11: ( ( LOAD | STORE ) {...})
            	// S300TreeParser.g:1540:11: ( LOAD | STORE ) {...}
            	{
            		// S300TreeParser.g:1540:11: ( LOAD | STORE )
            		int alt202 = 2;
            		int LA202_0 = input.LA(1);

            		if ( (LA202_0 == LOAD) )
            		{
            		    alt202 = 1;
            		}
            		else if ( (LA202_0 == STORE) )
            		{
            		    alt202 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae =
            		        new NoViableAltException("", PP, 0, input);

            		    throw nvae;
            		}
            		switch (alt202) 
            		{
            		    case 1 :
            		        // S300TreeParser.g:1541:13: LOAD
            		        {
            		        	Match(input,LOAD,FOLLOW_LOAD_in_ld_st_accum_imm5748);
            		        	Type(Instructions.load_ab);

            		        }
            		        break;
            		    case 2 :
            		        // S300TreeParser.g:1543:13: STORE
            		        {
            		        	Match(input,STORE,FOLLOW_STORE_in_ld_st_accum_imm5756);
            		        	Type(Instructions.store_ab);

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
        #endregion


        #region imm_ldst_xym

        // $ANTLR start "imm_ldst_xym"
        // S300TreeParser.g:1557:1: public imm_ldst_xym() : ^( LDSTIMM_XYM ld_st_xym_imm mem_type immt ( misc | regxy | xy_group ) ) ;

        public void imm_ldst_xym() // throws RecognitionException [1]
        {   
            try
            {
                // S300TreeParser.g:1558:1: ( ^( LDSTIMM_XYM ld_st_xym_imm mem_type immt ( misc | regxy | xy_group ) ) )
            	// S300TreeParser.g:1558:1: ^( LDSTIMM_XYM ld_st_xym_imm mem_type immt ( misc | regxy | xy_group ) )
            	{
            	// Expects an LDSTIMM_XYM node with a LOAD/STORE leaf, mem_type, immt and the same
            	// three-way operand choice as xym_push_pop. This rule makes no Args call of its
            	// own.
            	Match(input,LDSTIMM_XYM,FOLLOW_LDSTIMM_XYM_in_imm_ldst_xym5767);

            	Match(input, TokenTypes.Down, null);
            	PushFollow(FOLLOW_ld_st_xym_imm_in_imm_ldst_xym5769);
            	ld_st_xym_imm();
            	state._fsp--;
            	PushFollow(FOLLOW_mem_type_in_imm_ldst_xym5771);
            	mem_type();
            	state._fsp--;
            	PushFollow(FOLLOW_immt_in_imm_ldst_xym5773);
            	immt();
            	state._fsp--;
            	// S300TreeParser.g:1559:1: ( misc | regxy | xy_group )
            	int alt203 = 3;
            	// The dfa190 predictor, not dfa175, returns 1 for misc, 2 for regxy or 3 for
            	// xy_group. A prediction failure throws and is caught below.
            	alt203 = dfa190.Predict(input);
            	switch (alt203) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1560:9: misc
            	        {
            	        	PushFollow(FOLLOW_misc_in_imm_ldst_xym5776);
            	        	misc();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 2 :
            	        // S300TreeParser.g:1561:9: regxy
            	        {
            	        	PushFollow(FOLLOW_regxy_in_imm_ldst_xym5778);
            	        	regxy();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 3 :
            	        // S300TreeParser.g:1562:9: xy_group
            	        {
            	        	PushFollow(FOLLOW_xy_group_in_imm_ldst_xym5780);
            	        	xy_group();
            	        	state._fsp--;

            	        }
            	        break;

            	}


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

        #endregion


        #region ld_st_xym_imm

        // $ANTLR start "ld_st_xym_imm"
        // S300TreeParser.g:1573:1: public void ld_st_xym_imm() : ( LOAD | STORE ) {...};

        public void ld_st_xym_imm() // throws RecognitionException [1]
        {   
            // LOAD maps to load_xym and STORE to store_xym, the same register family as push_xym
            // and pop_xym.
            try
            {
                // S300TreeParser.g:1574:11: ( ( LOAD | STORE ) {...})
            	// S300TreeParser.g:1574:11: ( LOAD | STORE ) {...}
            	{
            		// S300TreeParser.g:1574:11: ( LOAD | STORE )
            		int alt204 = 2;
            		int LA204_0 = input.LA(1);

            		if ( (LA204_0 == LOAD) )
            		{
            		    alt204 = 1;
            		}
            		else if ( (LA204_0 == STORE) )
            		{
            		    alt204 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae =
            		        new NoViableAltException("", X1X2, 0, input);

            		    throw nvae;
            		}
            		switch (alt204) 
            		{
            		    case 1 :
            		        // S300TreeParser.g:1575:13: LOAD
            		        {
            		        	Match(input,LOAD,FOLLOW_LOAD_in_ld_st_xym_imm5791);
            		        	Type(Instructions.load_xym);

            		        }
            		        break;
            		    case 2 :
            		        // S300TreeParser.g:1577:13: STORE
            		        {
            		        	Match(input,STORE,FOLLOW_STORE_in_ld_st_xym_imm5799);
            		        	Type(Instructions.store_xym);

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
        #endregion


        #region imm_ldst_cplx

        // $ANTLR start "imm_ldst_cplx"
        // S300TreeParser.g:1591:1: public imm_ldst_cplx() : ^( LDSTIMM_CMPX ld_st_cplx_imm mem_type immt ( complex_accum | complex_xy ) ( NS )? ) ;

        public void imm_ldst_cplx() // throws RecognitionException [1]
        {   
            // Optional NS node that follows the complex operand, or null when absent.
            Antlr.Runtime.Tree.CommonTree NS10 = null;

            try
            {
                // S300TreeParser.g:1592:1: ( ^( LDSTIMM_CMPX ld_st_cplx_imm mem_type immt ( complex_accum | complex_xy ) ( NS )? ) )
            	// S300TreeParser.g:1592:1: ^( LDSTIMM_CMPX ld_st_cplx_imm mem_type immt ( complex_accum | complex_xy ) ( NS )? )
            	{
            	// Expects an LDSTIMM_CMPX node with a LOAD/STORE leaf, mem_type, immt, a complex
            	// accumulator or complex xy operand, then an optional NS. Here NS comes last,
            	// whereas PUSHPOP_CMPX puts it first.
            	Match(input,LDSTIMM_CMPX,FOLLOW_LDSTIMM_CMPX_in_imm_ldst_cplx5813);

            	Match(input, TokenTypes.Down, null);
            	PushFollow(FOLLOW_ld_st_cplx_imm_in_imm_ldst_cplx5815);
            	ld_st_cplx_imm();
            	state._fsp--;
            	PushFollow(FOLLOW_mem_type_in_imm_ldst_cplx5817);
            	mem_type();
            	state._fsp--;
            	PushFollow(FOLLOW_immt_in_imm_ldst_cplx5819);
            	immt();
            	state._fsp--;
            	// S300TreeParser.g:1593:1: ( complex_accum | complex_xy )
            	int alt205 = 2;
            	int LA205_0 = input.LA(1);

            	// ACCUMAB selects complex_accum and any REGXY0..REGXY7 token selects complex_xy,
            	// the same contiguous-range test as in cmpx_push_pop.
            	if ( (LA205_0 == ACCUMAB) )
            	{
            	    alt205 = 1;
            	}
            	else if ( ((LA205_0 >= REGXY0 && LA205_0 <= REGXY7)) )
            	{
            	    alt205 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae =
            	        new NoViableAltException("", X3X4, 0, input);

            	    throw nvae;
            	}
            	switch (alt205) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1594:9: complex_accum
            	        {
            	        	PushFollow(FOLLOW_complex_accum_in_imm_ldst_cplx5822);
            	        	complex_accum();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 2 :
            	        // S300TreeParser.g:1595:9: complex_xy
            	        {
            	        	PushFollow(FOLLOW_complex_xy_in_imm_ldst_cplx5824);
            	        	complex_xy();
            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// S300TreeParser.g:1596:1: ( NS )?
            	int alt206 = 2;
            	int LA206_0 = input.LA(1);

            	// An NS token is consumed only when it is next. Otherwise NS10 stays null and the
            	// subtree must close right away.
            	if ( (LA206_0 == NS) )
            	{
            	    alt206 = 1;
            	}
            	switch (alt206) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:1596:3: NS
            	        {
            	        	NS10=(Antlr.Runtime.Tree.CommonTree)Match(input,NS,FOLLOW_NS_in_imm_ldst_cplx5830);

            	        }
            	        break;

            	}


            	Match(input, TokenTypes.Up, null);
            	// True when no NS followed, false when one did. Unlike imm_ldst_accum, there is no
            	// parse-pass check and no field exception, so this call runs on every pass that
            	// walks the tree.
            	Args((NS10 != null ? NS10.Text : null) == null);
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

        #endregion


        #region ld_st_cplx_imm

        // $ANTLR start "ld_st_cplx_imm"
        // S300TreeParser.g:1607:1: public void ld_st_cplx_imm() : ( LOAD | STORE ) {...};

        public void ld_st_cplx_imm() // throws RecognitionException [1]
        {   
            // LOAD maps to load_complex and STORE to store_complex; only the instruction kind is
            // set.
            try
            {
                // S300TreeParser.g:1608:11: ( ( LOAD | STORE ) {...})
            	// S300TreeParser.g:1608:11: ( LOAD | STORE ) {...}
            	{
            		// S300TreeParser.g:1608:11: ( LOAD | STORE )
            		int alt207 = 2;
            		int LA207_0 = input.LA(1);

            		if ( (LA207_0 == LOAD) )
            		{
            		    alt207 = 1;
            		}
            		else if ( (LA207_0 == STORE) )
            		{
            		    alt207 = 2;
            		}
            		else 
            		{
            		    NoViableAltException nvae =
            		        new NoViableAltException("", X0X2, 0, input);

            		    throw nvae;
            		}
            		switch (alt207) 
            		{
            		    case 1 :
            		        // S300TreeParser.g:1609:13: LOAD
            		        {
            		        	Match(input,LOAD,FOLLOW_LOAD_in_ld_st_cplx_imm5847);
            		        	Type(Instructions.load_complex);

            		        }
            		        break;
            		    case 2 :
            		        // S300TreeParser.g:1611:13: STORE
            		        {
            		        	Match(input,STORE,FOLLOW_STORE_in_ld_st_cplx_imm5855);
            		        	Type(Instructions.store_complex);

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
        #endregion


        #region immt

        // $ANTLR start "immt"
        // S300TreeParser.g:2293:1: public void immt() : ( imm_addr | imm_var );

        public void immt() // throws RecognitionException [1]
        {   
            // Picks imm_addr for an IMM_ADDR node and imm_var for an IMM_VAR node. Each imm_ldst_*
            // rule calls this between mem_type and its register or pointer operand.
            try
            {
                // S300TreeParser.g:2294:1: ( imm_addr | imm_var )
            	int alt232 = 2;
            	int LA232_0 = input.LA(1);

            	if ( (LA232_0 == IMM_ADDR) )
            	{
            	    alt232 = 1;
            	}
            	else if ( (LA232_0 == IMM_VAR) )
            	{
            	    alt232 = 2;
            	}
            	else 
            	{
            	    // Any other node throws before anything is consumed, and this method's catch
            	    // reports and recovers from it.
            	    NoViableAltException nvae =
            	        new NoViableAltException("", X2X4, 0, input);

            	    throw nvae;
            	}
            	switch (alt232) 
            	{
            	    case 1 :
            	        // S300TreeParser.g:2295:9: imm_addr
            	        {
            	        	PushFollow(FOLLOW_imm_addr_in_immt5868);
            	        	imm_addr();
            	        	state._fsp--;

            	        }
            	        break;
            	    case 2 :
            	        // S300TreeParser.g:2296:9: imm_var
            	        {
            	        	PushFollow(FOLLOW_imm_var_in_immt5872);
            	        	imm_var();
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
        #endregion
}
