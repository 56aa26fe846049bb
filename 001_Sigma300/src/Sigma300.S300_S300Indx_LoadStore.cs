/*
 * Parses one complex-register push instruction for the Sigma300 grammar and turns it into a tree
 * node. The cplx_reg_push method belongs to a partial parser class that extends SigmaParser. It
 * first looks up to four tokens ahead to choose among four operand forms: two cplx_accum forms and
 * two xy_complex forms, each either single or wide. It then matches PUSH, an optional '(', the
 * operand subrule, an optional sat_signext and an optional ')', collecting the pieces in rewrite
 * streams. They are rebuilt into a PUSHPOP_CMPX subtree whose STACK_OFFSET child is STACK_2 for
 * the single forms and STACK_4 for the wide ones, and any recognition error is caught here and
 * returned as an error node.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Stack = Antlr.Runtime.Collections.StackList;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{
    // S300_S300Indx_LoadStore.g:1214:1: cplx_reg_push : ( PUSH ( '(' )? cplx_accum_sgl ( sat_signext )? ( ')' )? -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH cplx_accum_sgl ) | PUSH ( '(' )? cplx_accum_wide ( sat_signext )? ( ')' )? -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH cplx_accum_wide ) | PUSH ( '(' )? xy_complex_sgl ( sat_signext )? ( ')' )? -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH xy_complex_sgl ) | PUSH ( '(' )? xy_complex_wide ( sat_signext )? ( ')' )? -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH xy_complex_wide ) );
    public cplx_reg_push_return cplx_reg_push()
    {
        // Holds what the caller gets back: the Start and Stop tokens plus the tree built by the
        // rewrite. On a syntax error its Tree becomes an error node instead.
        cplx_reg_push_return retval = new cplx_reg_push_return();
        // Records the first token not yet consumed, the PUSH about to be matched, before anything
        // is consumed. The final token boundaries and the error node both use it as the start of
        // their span.
        retval.Start = input.LT(1);
        // Stays null until the chosen alternative runs its rewrite, which replaces it with a nil
        // node holding the finished subtree.
        object root_0 = null;

        // Each of the four alternatives has its own slots for its PUSH, open-paren and close-paren
        // tokens. Only the slots of the alternative that runs are filled; the rest stay null.
        IToken PUSH148 = null;
        IToken char_literal149 = null;
        IToken char_literal153 = null;
        IToken PUSH154 = null;
        IToken char_literal155 = null;
        IToken char_literal159 = null;
        IToken PUSH160 = null;
        IToken char_literal161 = null;
        IToken char_literal165 = null;
        IToken PUSH166 = null;
        IToken char_literal167 = null;
        IToken char_literal171 = null;
        // Subrule results, again one set per alternative. The operand rules belong to this class,
        // while the result type of the optional sat_signext comes from
        // S300_S300IndexedAccStoreClr.
        S300_S300Indx_LoadStore.cplx_accum_sgl_return cplx_accum_sgl150 = null;

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext152 = null;

        S300_S300Indx_LoadStore.cplx_accum_wide_return cplx_accum_wide156 = null;

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext158 = null;

        S300_S300Indx_LoadStore.xy_complex_sgl_return xy_complex_sgl162 = null;

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext164 = null;

        S300_S300Indx_LoadStore.xy_complex_wide_return xy_complex_wide168 = null;

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext170 = null;


        // Rewrite streams collect the matched tokens and subtrees so the rewrite step can rebuild
        // them in a new order. The rewrites below never read from the two parenthesis streams, so
        // parentheses do not appear in the output tree.
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor, "token OPENPAREN");
        RewriteRuleTokenStream stream_PUSH = new RewriteRuleTokenStream(adaptor, "token PUSH");
        RewriteRuleSubtreeStream stream_cplx_accum_wide = new RewriteRuleSubtreeStream(adaptor, "rule cplx_accum_wide");
        RewriteRuleSubtreeStream stream_cplx_accum_sgl = new RewriteRuleSubtreeStream(adaptor, "rule cplx_accum_sgl");
        RewriteRuleSubtreeStream stream_xy_complex_sgl = new RewriteRuleSubtreeStream(adaptor, "rule xy_complex_sgl");
        // One sat_signext stream serves all four alternatives. Since exactly one alternative runs
        // per call, it holds at most one tree when the rewrite reads it.
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor, "rule sat_signext");
        RewriteRuleSubtreeStream stream_xy_complex_wide = new RewriteRuleSubtreeStream(adaptor, "rule xy_complex_wide");
        try
        {
            // Every path through the prediction below either assigns alt31 or throws, so the
            // starting value of 4 never reaches the switch unchanged.
            int alt31 = 4;
            // A PUSH token must come first; any other token type at LA(1) goes straight to the
            // NoViableAltException at the end of this chain.
            int LA31_0 = input.LA(1);

            if ((LA31_0 == PUSH))
            {
                // The second token decides the layout. Token 4, the same type later matched as
                // '(', means the operand starts one position further on, so the same tests are
                // repeated one token deeper.
                int LA31_1 = input.LA(2);

                if ((LA31_1 == 4))
                {
                    // With a '(' present, the operand's first token is at LA(3).
                    int LA31_2 = input.LA(3);

                    // Token type 97 begins both cplx_accum forms, which cannot be told apart yet,
                    // so a fourth token is read. RH selects the single form (alt 1); 4, 6, 8, 17,
                    // RF or RHL select the wide form (alt 2). Example: PUSH ( 97 RH gives LA(4) ==
                    // RH, so alt31 = 1.
                    if ((LA31_2 == 97))
                    {
                        int LA31_3 = input.LA(4);

                        if ((LA31_3 == RH))
                        {
                            alt31 = 1;
                        }
                        else if ((LA31_3 == 4 || LA31_3 == 6 || LA31_3 == 8 || LA31_3 == 17 || LA31_3 == RF || LA31_3 == RHL))
                        {
                            alt31 = 2;
                        }
                        else
                        {
                            // The token after 97 fits neither cplx_accum form. This exception is a
                            // RecognitionException, so the catch block at the end of this method
                            // handles it rather than the caller.
                            NoViableAltException nvae_d31s3 =
                                new NoViableAltException("", 78, 3, input);

                            throw nvae_d31s3;
                        }
                    }
                    else if ((LA31_2 == 18))
                    {
                        // Token type 18 after '(' leads only to xy_complex_wide, so no further
                        // lookahead is needed.
                        alt31 = 4;
                    }
                    else if ((LA31_2 == REGXY0 || LA31_2 == REGXY0 + 1 || LA31_2 == REGXY0 + 1 + 1 || LA31_2 == REGXY0 + 1 + 1 + 1 || LA31_2 == REGXY0 + 1 + 1 + 1 + 1 || LA31_2 == REGXY0 + 1 + 1 + 1 + 1 + 1 || LA31_2 == REGXY0 + 1 + 1 + 1 + 1 + 1 + 1 || LA31_2 == REGXY0 + 1 + 1 + 1 + 1 + 1 + 1 + 1))
                    {
                        // REGXY0 through REGXY0 + 7 are eight consecutive token types, and each
                        // starts xy_complex_sgl. One token in that range at LA(3) is enough to
                        // decide; for example, LA(3) == REGXY0 + 3 selects alt 3.
                        alt31 = 3;
                    }
                    else
                    {
                        // After '(' no operand form starts with this token.
                        NoViableAltException nvae_d31s2 =
                            new NoViableAltException("", 78, 2, input);

                        throw nvae_d31s2;
                    }
                }
                else if ((LA31_1 == 97))
                {
                    // Without a parenthesis the operand starts at LA(2), so the 97 case only looks
                    // as far as LA(3). PUSH 97 RH picks alt 1, and PUSH 97 RF picks alt 2.
                    int LA31_4 = input.LA(3);

                    if ((LA31_4 == RH))
                    {
                        alt31 = 1;
                    }
                    else if ((LA31_4 == 4 || LA31_4 == 6 || LA31_4 == 8 || LA31_4 == 17 || LA31_4 == RF || LA31_4 == RHL))
                    {
                        alt31 = 2;
                    }
                    else
                    {
                        // The token after 97 fits neither cplx_accum form in the unparenthesised
                        // layout either.
                        NoViableAltException nvae_d31s4 =
                            new NoViableAltException("", 78, 3, input);

                        throw nvae_d31s4;
                    }
                }
                else if ((LA31_1 == 18))
                {
                    // Token 18 directly after PUSH selects xy_complex_wide, mirroring the
                    // parenthesised case.
                    alt31 = 4;
                }
                else if ((LA31_1 == REGXY0 || LA31_1 == REGXY0 + 1 || LA31_1 == REGXY0 + 1 + 1 || LA31_1 == REGXY0 + 1 + 1 + 1 || LA31_1 == REGXY0 + 1 + 1 + 1 + 1 || LA31_1 == REGXY0 + 1 + 1 + 1 + 1 + 1 || LA31_1 == REGXY0 + 1 + 1 + 1 + 1 + 1 + 1 || LA31_1 == REGXY0 + 1 + 1 + 1 + 1 + 1 + 1 + 1))
                {
                    // A register token in REGXY0..REGXY0 + 7 directly after PUSH selects
                    // xy_complex_sgl.
                    alt31 = 3;
                }
                else
                {
                    // LA(2) is neither '(' nor the first token of any of the four operand forms.
                    NoViableAltException nvae_d31s1 =
                        new NoViableAltException("", 78, 1, input);

                    throw nvae_d31s1;
                }
            }
            else
            {
                // LA(1) is not PUSH, so this rule cannot start at the current position.
                NoViableAltException nvae_d31s0 =
                    new NoViableAltException("", 78, 0, input);

                throw nvae_d31s0;
            }
            // Each case consumes tokens in the order the prediction assumed, then runs its own
            // tree rewrite. The four cases differ only in the operand subrule and in STACK_2
            // versus STACK_4.
            switch (alt31)
            {
                case 1:
                    // S300_S300Indx_LoadStore.g:1215:2: PUSH ( '(' )? cplx_accum_sgl ( sat_signext )? ( ')' )?
                    {
                        // The prediction has already confirmed PUSH at LA(1). Match consumes it
                        // and returns the token, which goes into the stream and also supplies the
                        // root node below.
                        PUSH148 = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_cplx_reg_push1872);
                        stream_PUSH.Add(PUSH148);
                        int alt32 = 2;
                        int LA32_0 = input.LA(1);

                        // One token of lookahead decides each optional part; here token 4 means
                        // '(' is present.
                        if ((LA32_0 == 4))
                        {
                            alt32 = 1;
                        }
                        switch (alt32)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1215:8: '('
                                {
                                    char_literal149 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_cplx_reg_push1874);
                                    stream_OPENPAREN.Add(char_literal149);
                                }
                                break;
                        }

                        // PushFollow records the follow set used for error recovery inside the
                        // subrule, and the _fsp decrement after the call pops it again. The two
                        // must stay paired, or later recovery works from the wrong follow set.
                        PushFollow(FOLLOW_cplx_accum_sgl_in_cplx_reg_push1877);
                        cplx_accum_sgl150 = cplx_accum_sgl();
                        state._fsp--;
                        // The operand subtree goes into its stream rather than straight into a
                        // tree, so the rewrite can place it last under the new root.
                        stream_cplx_accum_sgl.Add(cplx_accum_sgl150.Tree);
                        int alt33 = 2;
                        int LA33_0 = input.LA(1);

                        // Token type 8 after the operand is taken as the start of sat_signext; any
                        // other token skips it.
                        if ((LA33_0 == 8))
                        {
                            alt33 = 1;
                        }
                        switch (alt33)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1215:39: sat_signext
                                {
                                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_push1879);
                                    // sat_signext is reached through gS300, and its tree joins the
                                    // shared stream.
                                    sat_signext152 = gS300.sat_signext();
                                    state._fsp--;
                                    stream_sat_signext.Add(sat_signext152.Tree);
                                }
                                break;
                        }

                        int alt34 = 2;
                        int LA34_0 = input.LA(1);

                        // Token 6 is the closing parenthesis. It is checked independently of
                        // whether '(' was matched, so both PUSH ( x and PUSH x ) are accepted
                        // here.
                        if ((LA34_0 == 6))
                        {
                            alt34 = 1;
                        }
                        switch (alt34)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1215:52: ')'
                                {
                                    char_literal153 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_cplx_reg_push1882);
                                    stream_CLOSEPAREN.Add(char_literal153);
                                }
                                break;
                        }



                        // AST REWRITE
                        // elements:          PUSH, sat_signext, cplx_accum_sgl
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        // The rewrite starts from a fresh nil root, so whatever tree existed
                        // before is replaced, not extended.
                        root_0 = adaptor.GetNilNode();
                        // 1216:3: -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH cplx_accum_sgl )
                        {
                            // S300_S300Indx_LoadStore.g:1216:6: ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH cplx_accum_sgl )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // BecomeRoot makes a PUSHPOP_CMPX node the root of root_1. That
                                // node takes its type from PUSHPOP_CMPX but is created from the
                                // matched PUSH token, so it carries that token's details.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, PUSH148), root_1);

                                // ( sat_signext )?
                                if (stream_sat_signext.HasNext)
                                {
                                    // When a sat_signext was parsed, it becomes the first child of
                                    // the new root.
                                    adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                                }
                                // Reset rewinds the stream's read position once the optional
                                // element has been handled.
                                stream_sat_signext.Reset();
                                // ^( STACK_OFFSET STACK_2 )
                                {
                                    object root_2 = adaptor.GetNilNode();
                                    // STACK_OFFSET is an imaginary node with a single STACK_2
                                    // child, marking a single-width operand. The wide cases build
                                    // the same shape with STACK_4.
                                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                                    adaptor.AddChild(root_2, adaptor.Create(STACK_2, "STACK_2"));

                                    adaptor.AddChild(root_1, root_2);
                                }
                                // Child order under PUSHPOP_CMPX is fixed: optional sat_signext,
                                // then STACK_OFFSET, then PUSH, then the operand. For PUSH ( x )
                                // without sat_signext, the result is ^(PUSHPOP_CMPX ^(STACK_OFFSET
                                // STACK_2) PUSH x), with x the cplx_accum_sgl tree.
                                adaptor.AddChild(root_1, stream_PUSH.NextNode());
                                // NextTree takes the one operand subtree that was added after the
                                // subrule call.
                                adaptor.AddChild(root_1, stream_cplx_accum_sgl.NextTree());

                                // root_1 becomes the only child of the nil root_0; post-processing
                                // at the end of the method reduces root_0 to it.
                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;

                        retval.Tree = root_0;

                    }
                    break;
                case 2:
                    // S300_S300Indx_LoadStore.g:1217:4: PUSH ( '(' )? cplx_accum_wide ( sat_signext )? ( ')' )?
                    {
                        // This is the same sequence as alternative 1, except the operand comes
                        // from cplx_accum_wide. The prediction chose it because the token after 97
                        // was 4, 6, 8, 17, RF or RHL.
                        PUSH154 = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_cplx_reg_push1917);
                        stream_PUSH.Add(PUSH154);
                        int alt35 = 2;
                        int LA35_0 = input.LA(1);

                        if ((LA35_0 == 4))
                        {
                            alt35 = 1;
                        }
                        switch (alt35)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1217:10: '('
                                {
                                    char_literal155 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_cplx_reg_push1919);
                                    stream_OPENPAREN.Add(char_literal155);
                                }
                                break;
                        }

                        PushFollow(FOLLOW_cplx_accum_wide_in_cplx_reg_push1922);
                        // The PushFollow and _fsp pairing around this call follows the same rule
                        // as in alternative 1.
                        cplx_accum_wide156 = cplx_accum_wide();
                        state._fsp--;
                        stream_cplx_accum_wide.Add(cplx_accum_wide156.Tree);
                        int alt36 = 2;
                        int LA36_0 = input.LA(1);

                        if ((LA36_0 == 8))
                        {
                            alt36 = 1;
                        }
                        switch (alt36)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1217:43: sat_signext
                                {
                                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_push1924);
                                    sat_signext158 = gS300.sat_signext();
                                    state._fsp--;
                                    stream_sat_signext.Add(sat_signext158.Tree);
                                }
                                break;
                        }

                        int alt37 = 2;
                        int LA37_0 = input.LA(1);

                        if ((LA37_0 == 6))
                        {
                            alt37 = 1;
                        }
                        switch (alt37)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1217:56: ')'
                                {
                                    char_literal159 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_cplx_reg_push1927);
                                    stream_CLOSEPAREN.Add(char_literal159);
                                }
                                break;
                        }



                        // AST REWRITE
                        // elements:          PUSH, cplx_accum_wide, sat_signext
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = adaptor.GetNilNode();
                        // 1218:3: -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH cplx_accum_wide )
                        {
                            // S300_S300Indx_LoadStore.g:1218:6: ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH cplx_accum_wide )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // The root is built from PUSH154, the PUSH token matched by this
                                // alternative.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, PUSH154), root_1);

                                // ( sat_signext )?
                                if (stream_sat_signext.HasNext)
                                {
                                    adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                                }
                                stream_sat_signext.Reset();
                                // ^( STACK_OFFSET STACK_4 )
                                {
                                    object root_2 = adaptor.GetNilNode();
                                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                                    // STACK_4 instead of STACK_2 is the only difference from the
                                    // tree shape of alternative 1; it marks the wide operand.
                                    adaptor.AddChild(root_2, adaptor.Create(STACK_4, "STACK_4"));

                                    adaptor.AddChild(root_1, root_2);
                                }
                                adaptor.AddChild(root_1, stream_PUSH.NextNode());
                                adaptor.AddChild(root_1, stream_cplx_accum_wide.NextTree());

                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;

                        retval.Tree = root_0;

                    }
                    break;
                case 3:
                    // S300_S300Indx_LoadStore.g:1219:4: PUSH ( '(' )? xy_complex_sgl ( sat_signext )? ( ')' )?
                    {
                        // Alternative 3 is chosen when the operand's first token lies in
                        // REGXY0..REGXY0 + 7. Parsing proceeds as in the other cases, with
                        // xy_complex_sgl as the operand.
                        PUSH160 = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_cplx_reg_push1960);
                        stream_PUSH.Add(PUSH160);
                        int alt38 = 2;
                        int LA38_0 = input.LA(1);

                        if ((LA38_0 == 4))
                        {
                            alt38 = 1;
                        }
                        switch (alt38)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1219:10: '('
                                {
                                    char_literal161 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_cplx_reg_push1962);
                                    stream_OPENPAREN.Add(char_literal161);
                                }
                                break;
                        }

                        PushFollow(FOLLOW_xy_complex_sgl_in_cplx_reg_push1965);
                        // xy_complex_sgl is a rule of this class; its returned Tree goes into a
                        // stream of its own for the rewrite.
                        xy_complex_sgl162 = xy_complex_sgl();
                        state._fsp--;
                        stream_xy_complex_sgl.Add(xy_complex_sgl162.Tree);
                        int alt39 = 2;
                        int LA39_0 = input.LA(1);

                        if ((LA39_0 == 8))
                        {
                            alt39 = 1;
                        }
                        switch (alt39)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1219:39: sat_signext
                                {
                                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_push1967);
                                    sat_signext164 = gS300.sat_signext();
                                    state._fsp--;
                                    stream_sat_signext.Add(sat_signext164.Tree);
                                }
                                break;
                        }

                        int alt40 = 2;
                        int LA40_0 = input.LA(1);

                        if ((LA40_0 == 6))
                        {
                            alt40 = 1;
                        }
                        switch (alt40)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1219:52: ')'
                                {
                                    char_literal165 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_cplx_reg_push1970);
                                    stream_CLOSEPAREN.Add(char_literal165);
                                }
                                break;
                        }



                        // AST REWRITE
                        // elements:          PUSH, sat_signext, xy_complex_sgl
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = adaptor.GetNilNode();
                        // 1219:59: -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH xy_complex_sgl )
                        {
                            // S300_S300Indx_LoadStore.g:1220:3: ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_2 ) PUSH xy_complex_sgl )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // The root is built from PUSH160, the PUSH token of this
                                // alternative.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, PUSH160), root_1);

                                // ( sat_signext )?
                                if (stream_sat_signext.HasNext)
                                {
                                    adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                                }
                                stream_sat_signext.Reset();
                                // ^( STACK_OFFSET STACK_2 )
                                {
                                    object root_2 = adaptor.GetNilNode();
                                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                                    // This is a single-width xy operand, so it gets STACK_2 like
                                    // alternative 1.
                                    adaptor.AddChild(root_2, adaptor.Create(STACK_2, "STACK_2"));

                                    adaptor.AddChild(root_1, root_2);
                                }
                                adaptor.AddChild(root_1, stream_PUSH.NextNode());
                                adaptor.AddChild(root_1, stream_xy_complex_sgl.NextTree());

                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;

                        retval.Tree = root_0;

                    }
                    break;
                case 4:
                    // S300_S300Indx_LoadStore.g:1221:5: PUSH ( '(' )? xy_complex_wide ( sat_signext )? ( ')' )?
                    {
                        // Alternative 4 is chosen by token 18 at the operand position and parses
                        // xy_complex_wide.
                        PUSH166 = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_cplx_reg_push2005);
                        stream_PUSH.Add(PUSH166);
                        int alt41 = 2;
                        int LA41_0 = input.LA(1);

                        if ((LA41_0 == 4))
                        {
                            alt41 = 1;
                        }
                        switch (alt41)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1221:11: '('
                                {
                                    char_literal167 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_cplx_reg_push2007);
                                    stream_OPENPAREN.Add(char_literal167);
                                }
                                break;
                        }

                        PushFollow(FOLLOW_xy_complex_wide_in_cplx_reg_push2010);
                        xy_complex_wide168 = xy_complex_wide();
                        state._fsp--;
                        stream_xy_complex_wide.Add(xy_complex_wide168.Tree);
                        int alt42 = 2;
                        int LA42_0 = input.LA(1);

                        if ((LA42_0 == 8))
                        {
                            alt42 = 1;
                        }
                        switch (alt42)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1221:44: sat_signext
                                {
                                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_push2012);
                                    // As in the other cases, the optional sat_signext tree joins
                                    // the shared stream, which the rewrite reads first.
                                    sat_signext170 = gS300.sat_signext();
                                    state._fsp--;
                                    stream_sat_signext.Add(sat_signext170.Tree);
                                }
                                break;
                        }

                        int alt43 = 2;
                        int LA43_0 = input.LA(1);

                        if ((LA43_0 == 6))
                        {
                            alt43 = 1;
                        }
                        switch (alt43)
                        {
                            case 1:
                                // S300_S300Indx_LoadStore.g:1221:57: ')'
                                {
                                    char_literal171 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_cplx_reg_push2015);
                                    stream_CLOSEPAREN.Add(char_literal171);
                                }
                                break;
                        }



                        // AST REWRITE
                        // elements:          PUSH, xy_complex_wide, sat_signext
                        // rule labels:       retval
                        retval.Tree = root_0;
                        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

                        root_0 = adaptor.GetNilNode();
                        // 1222:3: -> ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH xy_complex_wide )
                        {
                            // S300_S300Indx_LoadStore.g:1223:4: ^( PUSHPOP_CMPX[$PUSH] ( sat_signext )? ^( STACK_OFFSET STACK_4 ) PUSH xy_complex_wide )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // The root is built from PUSH166, the PUSH token of this
                                // alternative.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, PUSH166), root_1);

                                // ( sat_signext )?
                                if (stream_sat_signext.HasNext)
                                {
                                    adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                                }
                                stream_sat_signext.Reset();
                                // ^( STACK_OFFSET STACK_4 )
                                {
                                    object root_2 = adaptor.GetNilNode();
                                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                                    // This is a wide xy operand, so it gets STACK_4 like
                                    // alternative 2.
                                    adaptor.AddChild(root_2, adaptor.Create(STACK_4, "STACK_4"));

                                    adaptor.AddChild(root_1, root_2);
                                }
                                adaptor.AddChild(root_1, stream_PUSH.NextNode());
                                adaptor.AddChild(root_1, stream_xy_complex_wide.NextTree());

                                adaptor.AddChild(root_0, root_1);
                            }

                        }

                        retval.Tree = root_0;

                        retval.Tree = root_0;

                    }
                    break;

            }
            // LT(-1) looks back to the last consumed token. That is the ')' when one was matched;
            // otherwise it is the last token of sat_signext or of the operand.
            retval.Stop = input.LT(-1);

            // RulePostProcessing turns a nil root holding a single child into that child, so the
            // caller receives the PUSHPOP_CMPX subtree directly.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // Recording Start and Stop on the tree lets later stages map the node back to its
            // source tokens.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);

        }
        catch (RecognitionException re)
        {
            // ReportError emits the diagnostic, and Recover then skips input so parsing can resume
            // after the faulty instruction.
            ReportError(re);
            Recover(input, re);
            // Instead of a partial tree, the result carries an error node spanning from Start to
            // the last consumed token. No exception reaches the caller.
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

        }
        // The caller reads Tree, Start and Stop from this object whether parsing succeeded or
        // failed.
        return retval;

    }
}
