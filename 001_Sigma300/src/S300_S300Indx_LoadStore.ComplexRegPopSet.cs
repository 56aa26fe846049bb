/*
 * Parses two forms of a complex-register stack operation into trees rooted at PUSHPOP_CMPX, using
 * the ANTLR runtime's token stream, tree adaptor and rewrite streams. cplx_reg_pop reads up to
 * four tokens ahead to pick one of four operand kinds. It then matches POP, optional parentheses,
 * the chosen operand and an optional sat_signext. The tree gets a fixed STACK_M2 or STACK_M4
 * offset, depending on the operand kind. cplx_reg_set needs a parenthesised list and puts the
 * parsed sp_offset subtree under STACK_OFFSET. Both methods share the parser's input, adaptor and
 * follow stack, and turn recognition errors into error nodes rather than throwing.
 */
using Antlr.Runtime;using System.Collections.Generic;


    using Antlr.Runtime.Tree;
namespace Sigma300;
public partial class S300_S300Indx_LoadStore : global::Sigma300.SigmaParser {
    /// <summary>
    /// Parses POP plus one complex operand and returns the rule result holding the rewritten tree
    /// and its start and stop tokens. The alternative is fixed by pure lookahead before anything is
    /// consumed. The chosen branch then matches from POP again and builds a PUSHPOP_CMPX tree.
    /// Recognition errors are reported and recovered inside the method, so the caller always gets a
    /// result back.
    /// </summary>
    public S300_S300Indx_LoadStore.cplx_reg_pop_return cplx_reg_pop() {
        global::Sigma300.S300_S300Indx_LoadStore.cplx_reg_pop_return retval = new global::Sigma300.S300_S300Indx_LoadStore.cplx_reg_pop_return();
        // The first token is recorded before matching so that token boundaries, or an error node,
        // can span the whole rule even if matching fails part way.
        retval.Start = input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken POP1 = null;
        Antlr.Runtime.IToken OPENPAREN2 = null;
        Antlr.Runtime.IToken CLOSEPAREN3 = null;
        Antlr.Runtime.IToken OPENPAREN4 = null;
        Antlr.Runtime.IToken CLOSEPAREN5 = null;
        Antlr.Runtime.IToken OPENPAREN6 = null;
        Antlr.Runtime.IToken CLOSEPAREN7 = null;
        Antlr.Runtime.IToken OPENPAREN8 = null;
        Antlr.Runtime.IToken CLOSEPAREN9 = null;
        S300_S300Indx_LoadStore.cplx_accum_sgl_return cplx_accum_sgl10 = default(S300_S300Indx_LoadStore.cplx_accum_sgl_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext11 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        S300_S300Indx_LoadStore.cplx_accum_wide_return cplx_accum_wide12 = default(S300_S300Indx_LoadStore.cplx_accum_wide_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext13 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        S300_S300Indx_LoadStore.xy_complex_sgl_return xy_complex_sgl14 = default(S300_S300Indx_LoadStore.xy_complex_sgl_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext15 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        S300_S300Indx_LoadStore.xy_complex_wide_return xy_complex_wide16 = default(S300_S300Indx_LoadStore.xy_complex_wide_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext17 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        // These streams collect the tokens and subtrees matched below so the rewrite step can read
        // them back. The parenthesis tokens are collected but never read by any rewrite, so they
        // do not appear in the resulting tree.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_POP = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token POP");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OPENPAREN");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_accum_sgl = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule cplx_accum_sgl");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_sat_signext = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule sat_signext");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_accum_wide = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule cplx_accum_wide");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_xy_complex_sgl = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule xy_complex_sgl");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_xy_complex_wide = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule xy_complex_wide");
        try {
            // Every lookahead path below either assigns alt or throws, so this starting value
            // never survives into the switch.
            int alt = 4;
            int la1 = input.LA(1);

            // The rule can only begin with POP; any other first token throws NoViableAltException
            // for decision state 0, which the catch below reports.
            if ((la1 == POP)) {
                int la2 = input.LA(2);

                // The opening parenthesis is optional, so when it is present every distinguishing
                // token sits one place further right: LA(3) and LA(4) here play the roles that
                // LA(2) and LA(3) play in the branch without a parenthesis.
                if ((la2 == OPENPAREN)) {
                    int la3 = input.LA(3);

                    // Token type 18 right after the parenthesis is enough to pick the fourth
                    // alternative (xy_complex_wide).
                    if ((la3 == 18)) {
                        alt = 4;
                    } else if ((la3 == 97)) {
                        int la4 = input.LA(4);

                        if ((la4 == RH)) {
                            alt = 1;
                        } else if ((la4 == OPENPAREN) || (la4 == CLOSEPAREN) || (la4 == COMMA) || (la4 == 17) || ((la4 >= RF) && (la4 <= RHL))) {
                            alt = 2;
                        } else {
                            // Any other token after type 97 cannot start either operand. The
                            // exception is caught by this method's handler, not thrown to the
                            // caller.
                            NoViableAltException nvae4a =
                                new NoViableAltException("", cplxRegPopDecision, 4, input);

                            throw nvae4a;
                        }
                    } else if (((la3 >= REGXY0) && (la3 <= REGXY0 + 7))) {
                        alt = 3;
                    } else {
                        // A token after the opening parenthesis that fits none of the operand
                        // starts ends the decision here with decision state 2.
                        NoViableAltException nvae2 =
                            new NoViableAltException("", cplxRegPopDecision, 2, input);

                        throw nvae2;
                    }
                } else if ((la2 == 18)) {
                    alt = 4;
                } else if ((la2 == 97)) {
                    int la3 = input.LA(3);

                    if ((la3 == RH)) {
                        alt = 1;
                    } else if ((la3 == OPENPAREN) || (la3 == CLOSEPAREN) || (la3 == COMMA) || (la3 == 17) || ((la3 >= RF) && (la3 <= RHL))) {
                        alt = 2;
                    } else {
                        NoViableAltException nvae4b =
                            new NoViableAltException("", cplxRegPopDecision, 4, input);

                        throw nvae4b;
                    }
                } else if (((la2 >= 98) && (la2 <= 105))) {
                    alt = 3;
                } else {
                    NoViableAltException nvae1 =
                        new NoViableAltException("", cplxRegPopDecision, 1, input);

                    throw nvae1;
                }
            } else {
                NoViableAltException nvae0 =
                    new NoViableAltException("", cplxRegPopDecision, 0, input);

                throw nvae0;
            }
            // Lookahead consumed nothing, so each case matches POP again from the start of the
            // rule.
            switch (alt) {
            case 1:
                // POP ( OPENPAREN )? cplx_accum_sgl ( sat_signext )? ( CLOSEPAREN )?
                {
                // POP1 is used twice: as a stream element and as the source token for the
                // PUSHPOP_CMPX root, so the root carries POP's text and position.
                POP1 = ((Antlr.Runtime.IToken)Match(input, POP, FOLLOW_POP_in_cplx_reg_pop2050)); 
                ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_POP).Add(POP1);

                // Optional-element pattern: 2 means skip, and 1 means match it. A single token of
                // lookahead decides.
                int optOpen = 2;
                int nextOpen = input.LA(1);

                if ((nextOpen == OPENPAREN)) {
                    optOpen = 1;
                }
                switch (optOpen) {
                case 1:
                    // OPENPAREN
                    {
                    OPENPAREN2 = ((Antlr.Runtime.IToken)Match(input, OPENPAREN, FOLLOW_OPENPAREN_in_cplx_reg_pop2052)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_OPENPAREN).Add(OPENPAREN2);

                    }
                    break;
                }

                // PushFollow records the tokens that may follow the operand for error recovery.
                // The _fsp decrement pops it once the sub-rule returns, and the two must stay
                // paired or the follow stack drifts.
                PushFollow(FOLLOW_cplx_accum_sgl_in_cplx_reg_pop2055);
                cplx_accum_sgl10 = cplx_accum_sgl();

                state._fsp--;

                ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_cplx_accum_sgl).Add(cplx_accum_sgl10.Tree);
                // sat_signext is entered only when the next token is COMMA, so that comma is left
                // for sat_signext itself to match.
                int optSat = 2;
                int nextSat = input.LA(1);

                if ((nextSat == COMMA)) {
                    optSat = 1;
                }
                switch (optSat) {
                case 1:
                    // sat_signext
                    {
                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_pop2057);
                    sat_signext11 = gS300.sat_signext();

                    state._fsp--;

                    ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sat_signext).Add(sat_signext11.Tree);

                    }
                    break;
                }

                // The closing parenthesis is tested on its own. Whether it is matched does not
                // depend on whether an opening parenthesis was matched earlier.
                int optClose = 2;
                int nextClose = input.LA(1);

                if ((nextClose == CLOSEPAREN)) {
                    optClose = 1;
                }
                switch (optClose) {
                case 1:
                    // CLOSEPAREN
                    {
                    CLOSEPAREN3 = ((Antlr.Runtime.IToken)Match(input, CLOSEPAREN, FOLLOW_CLOSEPAREN_in_cplx_reg_pop2060)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_CLOSEPAREN).Add(CLOSEPAREN3);

                    }
                    break;
                }

                // AST REWRITE
                // elements:          sat_signext, POP, cplx_accum_sgl
                // rule labels:       retval
                retval.Tree = root_0;
                new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                // The rewrite starts from a fresh nil node, so only the elements placed below end
                // up in the tree.
                root_0 = adaptor.GetNilNode();
                // -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET STACK_M2 ) POP cplx_accum_sgl )
                {
                    {
                    object root_1 = adaptor.GetNilNode();
                    // BecomeRoot makes the new PUSHPOP_CMPX node the parent of the nil root_1.
                    // Because it is created from POP1, it keeps that token's text and location
                    // while taking the new type.
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, POP1), root_1);

                    // The optional sat_signext becomes the first child only when one was parsed.
                    // Reset afterwards rewinds the stream so that a later read of it within the
                    // rewrite would start from its first element.
                    if ( stream_sat_signext.HasNext ) {
                        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                    }
                    stream_sat_signext.Reset();
                    // ^( STACK_OFFSET STACK_M2 )
                    {
                    // For this operand kind the offset is not parsed from the input. A
                    // STACK_OFFSET node always gets the fixed STACK_M2 child.
                    object root_2 = adaptor.GetNilNode();
                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    adaptor.AddChild(root_2, adaptor.Create(STACK_M2, "STACK_M2"));

                    adaptor.AddChild(root_1, root_2);
                    }
                    // The POP token node and then the operand subtree follow the offset, giving
                    // the child order: optional sat_signext, STACK_OFFSET, POP, operand.
                    adaptor.AddChild(root_1, stream_POP.NextNode());
                    adaptor.AddChild(root_1, stream_cplx_accum_sgl.NextTree());
                    adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;
                retval.Tree = root_0;


                }
                break;
            // Same steps as the first case, but the operand is cplx_accum_wide and the fixed
            // offset child below is STACK_M4 instead of STACK_M2.
            case 2:
                // POP ( OPENPAREN )? cplx_accum_wide ( sat_signext )? ( CLOSEPAREN )?
                {
                POP1 = ((Antlr.Runtime.IToken)Match(input, POP, FOLLOW_POP_in_cplx_reg_pop2095)); 
                ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_POP).Add(POP1);

                int optOpen = 2;
                int nextOpen = input.LA(1);

                if ((nextOpen == OPENPAREN)) {
                    optOpen = 1;
                }
                switch (optOpen) {
                case 1:
                    // OPENPAREN
                    {
                    OPENPAREN4 = ((Antlr.Runtime.IToken)Match(input, OPENPAREN, FOLLOW_OPENPAREN_in_cplx_reg_pop2097)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_OPENPAREN).Add(OPENPAREN4);

                    }
                    break;
                }

                PushFollow(FOLLOW_cplx_accum_wide_in_cplx_reg_pop2100);
                // Reached when token type 97 was followed by something other than RH, as decided
                // by the lookahead above.
                cplx_accum_wide12 = cplx_accum_wide();

                state._fsp--;

                ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_cplx_accum_wide).Add(cplx_accum_wide12.Tree);
                int optSat = 2;
                int nextSat = input.LA(1);

                if ((nextSat == COMMA)) {
                    optSat = 1;
                }
                switch (optSat) {
                case 1:
                    // sat_signext
                    {
                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_pop2102);
                    sat_signext13 = gS300.sat_signext();

                    state._fsp--;

                    ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sat_signext).Add(sat_signext13.Tree);

                    }
                    break;
                }

                int optClose = 2;
                int nextClose = input.LA(1);

                if ((nextClose == CLOSEPAREN)) {
                    optClose = 1;
                }
                switch (optClose) {
                case 1:
                    // CLOSEPAREN
                    {
                    CLOSEPAREN5 = ((Antlr.Runtime.IToken)Match(input, CLOSEPAREN, FOLLOW_CLOSEPAREN_in_cplx_reg_pop2105)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_CLOSEPAREN).Add(CLOSEPAREN5);

                    }
                    break;
                }

                // AST REWRITE
                // elements:          sat_signext, POP, cplx_accum_wide
                // rule labels:       retval
                retval.Tree = root_0;
                new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                root_0 = adaptor.GetNilNode();
                // -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET STACK_M4 ) POP cplx_accum_wide )
                {
                    {
                    object root_1 = adaptor.GetNilNode();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, POP1), root_1);

                    if ( stream_sat_signext.HasNext ) {
                        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                    }
                    stream_sat_signext.Reset();
                    // ^( STACK_OFFSET STACK_M4 )
                    {
                    object root_2 = adaptor.GetNilNode();
                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    // The wide accumulator operand gets the STACK_M4 offset, whereas the single
                    // form in case 1 gets STACK_M2.
                    adaptor.AddChild(root_2, adaptor.Create(STACK_M4, "STACK_M4"));

                    adaptor.AddChild(root_1, root_2);
                    }
                    adaptor.AddChild(root_1, stream_POP.NextNode());
                    adaptor.AddChild(root_1, stream_cplx_accum_wide.NextTree());
                    adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;
                retval.Tree = root_0;


                }
                break;
            // Same steps as the first case, with the xy_complex_sgl operand and the same fixed
            // STACK_M2 offset.
            case 3:
                // POP ( OPENPAREN )? xy_complex_sgl ( sat_signext )? ( CLOSEPAREN )?
                {
                POP1 = ((Antlr.Runtime.IToken)Match(input, POP, FOLLOW_POP_in_cplx_reg_pop2138)); 
                ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_POP).Add(POP1);

                int optOpen = 2;
                int nextOpen = input.LA(1);

                if ((nextOpen == OPENPAREN)) {
                    optOpen = 1;
                }
                switch (optOpen) {
                case 1:
                    // OPENPAREN
                    {
                    OPENPAREN6 = ((Antlr.Runtime.IToken)Match(input, OPENPAREN, FOLLOW_OPENPAREN_in_cplx_reg_pop2140)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_OPENPAREN).Add(OPENPAREN6);

                    }
                    break;
                }

                PushFollow(FOLLOW_xy_complex_sgl_in_cplx_reg_pop2143);
                // Reached when the operand token fell in the eight-value register range found by
                // the lookahead.
                xy_complex_sgl14 = xy_complex_sgl();

                state._fsp--;

                ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_xy_complex_sgl).Add(xy_complex_sgl14.Tree);
                int optSat = 2;
                int nextSat = input.LA(1);

                if ((nextSat == COMMA)) {
                    optSat = 1;
                }
                switch (optSat) {
                case 1:
                    // sat_signext
                    {
                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_pop2145);
                    sat_signext15 = gS300.sat_signext();

                    state._fsp--;

                    ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sat_signext).Add(sat_signext15.Tree);

                    }
                    break;
                }

                int optClose = 2;
                int nextClose = input.LA(1);

                if ((nextClose == CLOSEPAREN)) {
                    optClose = 1;
                }
                switch (optClose) {
                case 1:
                    // CLOSEPAREN
                    {
                    CLOSEPAREN7 = ((Antlr.Runtime.IToken)Match(input, CLOSEPAREN, FOLLOW_CLOSEPAREN_in_cplx_reg_pop2148)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_CLOSEPAREN).Add(CLOSEPAREN7);

                    }
                    break;
                }

                // AST REWRITE
                // elements:          sat_signext, POP, xy_complex_sgl
                // rule labels:       retval
                retval.Tree = root_0;
                new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                root_0 = adaptor.GetNilNode();
                // -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET STACK_M2 ) POP xy_complex_sgl )
                {
                    {
                    object root_1 = adaptor.GetNilNode();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, POP1), root_1);

                    if ( stream_sat_signext.HasNext ) {
                        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                    }
                    stream_sat_signext.Reset();
                    // ^( STACK_OFFSET STACK_M2 )
                    {
                    object root_2 = adaptor.GetNilNode();
                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    adaptor.AddChild(root_2, adaptor.Create(STACK_M2, "STACK_M2"));

                    adaptor.AddChild(root_1, root_2);
                    }
                    adaptor.AddChild(root_1, stream_POP.NextNode());
                    adaptor.AddChild(root_1, stream_xy_complex_sgl.NextTree());
                    adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;
                retval.Tree = root_0;


                }
                break;
            // Same steps as the second case, with the xy_complex_wide operand and a fixed STACK_M4
            // offset; chosen when token type 18 starts the operand.
            case 4:
                // POP ( OPENPAREN )? xy_complex_wide ( sat_signext )? ( CLOSEPAREN )?
                {
                POP1 = ((Antlr.Runtime.IToken)Match(input, POP, FOLLOW_POP_in_cplx_reg_pop2183)); 
                ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_POP).Add(POP1);

                int optOpen = 2;
                int nextOpen = input.LA(1);

                if ((nextOpen == OPENPAREN)) {
                    optOpen = 1;
                }
                switch (optOpen) {
                case 1:
                    // OPENPAREN
                    {
                    OPENPAREN8 = ((Antlr.Runtime.IToken)Match(input, OPENPAREN, FOLLOW_OPENPAREN_in_cplx_reg_pop2185)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_OPENPAREN).Add(OPENPAREN8);

                    }
                    break;
                }

                PushFollow(FOLLOW_xy_complex_wide_in_cplx_reg_pop2188);
                xy_complex_wide16 = xy_complex_wide();

                state._fsp--;

                ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_xy_complex_wide).Add(xy_complex_wide16.Tree);
                int optSat = 2;
                int nextSat = input.LA(1);

                if ((nextSat == COMMA)) {
                    optSat = 1;
                }
                switch (optSat) {
                case 1:
                    // sat_signext
                    {
                    PushFollow(FOLLOW_sat_signext_in_cplx_reg_pop2190);
                    sat_signext17 = gS300.sat_signext();

                    state._fsp--;

                    ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sat_signext).Add(sat_signext17.Tree);

                    }
                    break;
                }

                int optClose = 2;
                int nextClose = input.LA(1);

                if ((nextClose == CLOSEPAREN)) {
                    optClose = 1;
                }
                switch (optClose) {
                case 1:
                    // CLOSEPAREN
                    {
                    CLOSEPAREN9 = ((Antlr.Runtime.IToken)Match(input, CLOSEPAREN, FOLLOW_CLOSEPAREN_in_cplx_reg_pop2193)); 
                    ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_CLOSEPAREN).Add(CLOSEPAREN9);

                    }
                    break;
                }

                // AST REWRITE
                // elements:          sat_signext, POP, xy_complex_wide
                // rule labels:       retval
                retval.Tree = root_0;
                new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
                root_0 = adaptor.GetNilNode();
                // -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET STACK_M4 ) POP xy_complex_wide )
                {
                    {
                    object root_1 = adaptor.GetNilNode();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, POP1), root_1);

                    if ( stream_sat_signext.HasNext ) {
                        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                    }
                    stream_sat_signext.Reset();
                    // ^( STACK_OFFSET STACK_M4 )
                    {
                    object root_2 = adaptor.GetNilNode();
                    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                    // Both wide forms, cases 2 and 4, use STACK_M4, and both single forms, cases 1
                    // and 3, use STACK_M2.
                    adaptor.AddChild(root_2, adaptor.Create(STACK_M4, "STACK_M4"));

                    adaptor.AddChild(root_1, root_2);
                    }
                    adaptor.AddChild(root_1, stream_POP.NextNode());
                    adaptor.AddChild(root_1, stream_xy_complex_wide.NextTree());
                    adaptor.AddChild(root_0, root_1);
                    }

                }

                retval.Tree = root_0;
                retval.Tree = root_0;


                }
                break;

            }
            // LT(-1) is the last token actually consumed, which may be the operand, sat_signext or
            // the closing parenthesis, depending on which optional parts were present.
            retval.Stop = input.LT(-1);

            // RulePostProcessing lets the adaptor tidy the finished tree; a nil root holding a
            // single child is replaced by that child, so callers receive the PUSHPOP_CMPX node
            // itself.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // Boundaries from Start to Stop tie the tree to the source token range, for example
            // POP through CLOSEPAREN when both parentheses were given.
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            // A RecognitionException from any Match, decision or sub-rule is reported, input is
            // resynchronised by Recover, and the result tree becomes an error node spanning Start
            // to the last consumed token, so parsing can continue.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (object)adaptor.ErrorNode(input, (Antlr.Runtime.IToken) retval.Start, input.LT(-1), re);
        }
        // Returned on both success and error; on error the tree is an error node rather than a
        // PUSHPOP_CMPX tree.
        return retval;

    }
    /// <summary>
    /// Parses SET followed by a parenthesised offset, register list and optional sat_signext, with
    /// one fixed sequence and no lookahead decision. Unlike cplx_reg_pop, both parentheses and the
    /// separating comma are required here. The stack offset is also taken from the input rather
    /// than fixed. Errors are handled the same way, giving an error node in the result.
    /// </summary>
    public S300_S300Indx_LoadStore.cplx_reg_set_return cplx_reg_set() {
        S300_S300Indx_LoadStore.cplx_reg_set_return retval = new S300_S300Indx_LoadStore.cplx_reg_set_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken SET1 = null;
        Antlr.Runtime.IToken OPENPAREN2 = null;
        Antlr.Runtime.IToken COMMA4 = null;
        Antlr.Runtime.IToken CLOSEPAREN7 = null;
        S300_S300Indx_LoadStore.sp_offset_return sp_offset3 = default(S300_S300Indx_LoadStore.sp_offset_return);

        S300_S300Indx_LoadStore.cplx_acc_xy_regs_return cplx_acc_xy_regs5 = default(S300_S300Indx_LoadStore.cplx_acc_xy_regs_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext6 = default(S300_S300IndexedAccStoreClr.sat_signext_return);

        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COMMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token COMMA");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_SET = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token SET");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OPENPAREN");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_sat_signext = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule sat_signext");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_sp_offset = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule sp_offset");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_acc_xy_regs = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule cplx_acc_xy_regs");
        try {
            // SET OPENPAREN sp_offset COMMA cplx_acc_xy_regs ( sat_signext )? CLOSEPAREN -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET sp_offset ) SET cplx_acc_xy_regs )
            {
            // SET and the opening parenthesis must come first. Match raises a RecognitionException
            // on any other token, and the catch at the end of the method handles it.
            SET1 = ((Antlr.Runtime.IToken)Match(input, SET, FOLLOW_SET_in_cplx_reg_set2228)); 
            ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_SET).Add(SET1);

            OPENPAREN2 = ((Antlr.Runtime.IToken)Match(input, OPENPAREN, FOLLOW_OPENPAREN_in_cplx_reg_set2230)); 
            ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_OPENPAREN).Add(OPENPAREN2);

            PushFollow(FOLLOW_sp_offset_in_cplx_reg_set2232);
            // The offset sub-rule is called on this parser, while sat_signext below is called
            // through gS300. Each call is wrapped by PushFollow and the _fsp decrement.
            sp_offset3 = this.sp_offset();

            state._fsp--;

            ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sp_offset).Add(sp_offset3.Tree);
            // This comma is mandatory and is consumed here. A second comma after the register list
            // is what triggers the optional sat_signext.
            COMMA4 = ((Antlr.Runtime.IToken)Match(input, COMMA, FOLLOW_COMMA_in_cplx_reg_set2234)); 
            ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_COMMA).Add(COMMA4);

            PushFollow(FOLLOW_cplx_acc_xy_regs_in_cplx_reg_set2236);
            cplx_acc_xy_regs5 = cplx_acc_xy_regs();

            state._fsp--;

            ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_cplx_acc_xy_regs).Add(cplx_acc_xy_regs5.Tree);
            // A COMMA after cplx_acc_xy_regs is the only signal for sat_signext; any other token
            // skips it, and the closing parenthesis is then required.
            int optSat = 2;
            int nextSat = input.LA(1);

            if ((nextSat == COMMA)) {
                optSat = 1;
            }
            switch (optSat) {
            case 1:
                // sat_signext
                {
                PushFollow(FOLLOW_sat_signext_in_cplx_reg_set2238);
                sat_signext6 = gS300.sat_signext();

                state._fsp--;

                ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream)stream_sat_signext).Add(sat_signext6.Tree);

                }
                break;
            }

            // The closing parenthesis is required. If sat_signext was skipped and the token is not
            // CLOSEPAREN, Match throws and the error path runs.
            CLOSEPAREN7 = ((Antlr.Runtime.IToken)Match(input, CLOSEPAREN, FOLLOW_CLOSEPAREN_in_cplx_reg_set2241)); 
            ((Antlr.Runtime.Tree.RewriteRuleTokenStream)stream_CLOSEPAREN).Add(CLOSEPAREN7);

            // AST REWRITE
            // elements:          sat_signext, sp_offset, SET, cplx_acc_xy_regs
            // rule labels:       retval
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();
            // -> ^( PUSHPOP_CMPX ( sat_signext )? ^( STACK_OFFSET sp_offset ) SET cplx_acc_xy_regs )
            {
                {
                object root_1 = adaptor.GetNilNode();
                // The root takes type PUSHPOP_CMPX but is built from the SET token, as the POP
                // forms build theirs from POP1.
                root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_CMPX, SET1), root_1);

                // As in cplx_reg_pop, sat_signext is the optional first child, and the stream is
                // reset after use.
                if ( stream_sat_signext.HasNext ) {
                    adaptor.AddChild(root_1, stream_sat_signext.NextTree());
                }
                stream_sat_signext.Reset();
                // ^( STACK_OFFSET sp_offset )
                {
                // STACK_OFFSET here wraps whatever tree sp_offset produced, in place of the fixed
                // STACK_M2 or STACK_M4 node used by the POP forms.
                object root_2 = adaptor.GetNilNode();
                root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

                adaptor.AddChild(root_2, stream_sp_offset.NextTree());

                adaptor.AddChild(root_1, root_2);
                }
                // The child order matches cplx_reg_pop: optional sat_signext, STACK_OFFSET, then
                // the SET node and the register-list subtree. The parentheses and the first comma
                // are dropped from the tree.
                adaptor.AddChild(root_1, stream_SET.NextNode());
                adaptor.AddChild(root_1, stream_cplx_acc_xy_regs.NextTree());
                adaptor.AddChild(root_0, root_1);
                }

            }

            retval.Tree = root_0;
            retval.Tree = root_0;

            }
            retval.Stop = input.LT(-1);

            // The nil root is collapsed to its single PUSHPOP_CMPX child, and the tree is bound to
            // the SET through CLOSEPAREN token range.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            // On any recognition failure the tree becomes an error node from the SET token to the
            // last consumed token, and the method still returns normally.
            ReportError(re);
            Recover(input, re);
            retval.Tree = (object)adaptor.ErrorNode(input, (Antlr.Runtime.IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }
}
