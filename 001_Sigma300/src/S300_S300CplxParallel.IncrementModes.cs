/*
 * Parses the increment and accumulator-field parts of complex parallel instructions as rules of an
 * ANTLR 3 recursive-descent parser. Each rule consumes tokens from the shared input stream, builds
 * its subtree through the shared adaptor, and returns a record holding its start token, stop token
 * and tree. cplx_norm_inc reads a pointer index, then looks one or two tokens ahead to hand off to
 * cplx_inc_dec or cplx_inc_mod, and compares the text before the first '.' of the pointer index
 * with the value cplx_inc_mod reports. cplx_rb_inc and cplx_accum_fld_ set the parser fields
 * rbIncrementSeen and rhFieldSeen, which none of these methods read. Recognition errors are
 * reported and recovered inside each rule, which then returns an error node; the prefix checks
 * raise SigmaParseExcpetion with a throw statement instead.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Hashtable = System.Collections.Hashtable;
using System.IO;
using IList 				= System.Collections.IList;
using ArrayList 			= System.Collections.ArrayList;
using IDictionary			= System.Collections.IDictionary;

using Sigma300;
using System.Diagnostics.Contracts;
			
namespace Sigma300;
public partial class S300_S300CplxParallel : Sigma300.SigmaParser
{
    /// <summary>
    /// Matches a pointer index followed by either a numeric increase/decrease or an increase by a
    /// pointer modifier. The result's index is the pointer index text up to its first '.'; when the
    /// modifier form is taken, the modifier's own index must equal it.
    /// </summary>
    public S300_S300CplxParallel.cplx_norm_inc_return cplx_norm_inc(int memix)
    {
        S300_S300CplxParallel.cplx_norm_inc_return retval = new S300_S300CplxParallel.cplx_norm_inc_return();
        // Start is the first token this rule will consume; SetTokenBoundaries and the error node
        // both use it as the left edge of the span.
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300DAGInstructions.ptrindex_return ptrindex10 = default(S300_S300DAGInstructions.ptrindex_return);

        S300_S300CplxParallel.cplx_inc_mod_return cplx_inc_mod11 = default(S300_S300CplxParallel.cplx_inc_mod_return);

        S300_S300CplxParallel.cplx_inc_dec_return cplx_inc_dec12 = default(S300_S300CplxParallel.cplx_inc_dec_return);


        try
        {
            // ptrindex ( cplx_inc_dec | cplx_inc_mod )
            {
                root_0 = adaptor.GetNilNode();

                // ptrindex
                {
                    // PushFollow records what may follow the subrule for error recovery; the _fsp
                    // decrement after the call pops it again, and the push and pop must stay
                    // paired or later recovery reads the wrong follow set.
                    PushFollow(S300_S300CplxParallel.FOLLOW_ptrindex_in_cplx_norm_inc1458);
                    // The pointer index rule lives in the gS300 parser, which shares the same
                    // token stream, so its tokens are consumed here as well.
                    ptrindex10 = gS300.ptrindex();

                    state._fsp--;

                    adaptor.AddChild(root_0, ptrindex10.Tree);

                }

                // ( cplx_inc_dec | cplx_inc_mod )
                int alt2 = 2;
                // Choosing the branch: DECREASE always leads to cplx_inc_dec. INCREASE needs a
                // second token, because both branches can start with it: INCREASE then POINTER_MOD
                // selects cplx_inc_mod, INCREASE then INTEGER or MINUS selects cplx_inc_dec, and
                // anything else is a NoViableAltException.
                int LA2_0 = input.LA(1);

                if (LA2_0 == S300TokenTypes.INCREASE)
                {
                    int LA2_1 = input.LA(2);

                    if (LA2_1 == S300TokenTypes.POINTER_MOD)
                    {
                        alt2 = 2;
                    }
                    else if (LA2_1 == S300TokenTypes.INTEGER || LA2_1 == S300TokenTypes.MINUS)
                    {
                        alt2 = 1;
                    }
                    else
                    {
                        // Decision point 1 is the second-token check; the error is thrown before
                        // any token of the alternative is consumed.
                        NoViableAltException nvae =
                            new NoViableAltException("", S300TokenTypes.DECREASE, 1, input);

                        throw nvae;
                    }
                }
                else if (LA2_0 == S300TokenTypes.DECREASE)
                {
                    alt2 = 1;
                }
                else
                {
                    // Decision point 0 is the first token, which is neither INCREASE nor DECREASE.
                    NoViableAltException nvae =
                        new NoViableAltException("", S300TokenTypes.DECREASE, 0, input);

                    throw nvae;
                }

                switch (alt2)
                {
                    case 1:
                        // cplx_inc_dec
                        {
                            PushFollow(S300_S300CplxParallel.FOLLOW_cplx_inc_dec_in_cplx_norm_inc1461);
                            cplx_inc_dec12 = cplx_inc_dec();

                            state._fsp--;

                            adaptor.AddChild(root_0, cplx_inc_dec12.Tree);

                        }
                        break;
                    case 2:
                        // cplx_inc_mod
                        {
                            PushFollow(S300_S300CplxParallel.FOLLOW_cplx_inc_mod_in_cplx_norm_inc1465);
                            cplx_inc_mod11 = cplx_inc_mod();

                            state._fsp--;

                            adaptor.AddChild(root_0, cplx_inc_mod11.Tree);

                        }
                        break;
                }

                // The index is taken from the source text spanned by the pointer index, not from a
                // single token. For example, a span whose text is "A.B" gives "A", and text with
                // no '.' is used whole.
                retval.index = input.ToString((IToken)ptrindex10.Start, (IToken)ptrindex10.Stop).Split(new char[] { '.' })[0];
                // cplx_inc_mod11 stays null when the decrease/number branch ran, so the comparison
                // only happens for the modifier form.
                if ((cplx_inc_mod11 != null ? cplx_inc_mod11.index : null) != null)
                {
                    if (cplx_inc_mod11.index != retval.index)
                    {
                        // The two indexes are compared as strings, ordinally. A pointer index
                        // "A.x" followed by a modifier whose text starts "B." throws here, after
                        // all the rule's tokens have already been consumed.
                        throw new SigmaParseExcpetion("MuxMismatchedSlotAndModindx", input);
                    }
                }

            }

            // LT(-1) is the last token consumed, so Stop marks the end of the span this rule
            // matched.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses the nil root, so a root with a single child becomes
            // that child.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            // Recover skips tokens until one in the current follow sets, and the rule then returns
            // an error node spanning from Start to the last consumed token instead of propagating
            // the exception.
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Matches POINTER_MOD INCREASE, an optional opening parenthesis, POINTER_LEN, an optional DIV
    /// INTEGER, and an optional closing parenthesis. The two parentheses are decided independently,
    /// so either one may appear without the other.
    /// </summary>
    public S300_S300CplxParallel.cplx_rb_inc_return cplx_rb_inc()
    {
        S300_S300CplxParallel.cplx_rb_inc_return retval = new S300_S300CplxParallel.cplx_rb_inc_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken POINTER_MOD14 = null;
        IToken INCREASE15 = null;
        IToken OPENPAREN16 = null;
        IToken POINTER_LEN17 = null;
        IToken DIV18 = null;
        IToken INTEGER19 = null;
        // Each matched token is added to a rewrite stream so the rewrite below can pull it back
        // out when it builds the tree.
        IToken CLOSEPAREN20 = null; RewriteRuleTokenStream stream_DIV = new RewriteRuleTokenStream(adaptor, "token DIV");
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
        RewriteRuleTokenStream stream_POINTER_MOD = new RewriteRuleTokenStream(adaptor, "token POINTER_MOD");
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor, "token OPENPAREN");
        RewriteRuleTokenStream stream_INCREASE = new RewriteRuleTokenStream(adaptor, "token INCREASE");
        RewriteRuleTokenStream stream_POINTER_LEN = new RewriteRuleTokenStream(adaptor, "token POINTER_LEN");
        RewriteRuleTokenStream stream_INTEGER = new RewriteRuleTokenStream(adaptor, "token INTEGER");

        try
        {
            // POINTER_MOD INCREASE ( OPENPAREN )? POINTER_LEN ( DIV INTEGER )? ( CLOSEPAREN )?
            {
                POINTER_MOD14 =
                    (IToken)Match(input, S300TokenTypes.POINTER_MOD, FOLLOW_POINTER_MOD_in_cplx_rb_inc1489);
                stream_POINTER_MOD.Add(POINTER_MOD14);

                INCREASE15 = (IToken)Match(input, S300TokenTypes.INCREASE, FOLLOW_INCREASE_in_cplx_rb_inc1491);
                stream_INCREASE.Add(INCREASE15);

                // ( OPENPAREN )?
                int alt4 = 2;
                int LA4_0 = input.LA(1);

                // Tests the same token type code that is passed to Match for the opening
                // parenthesis below; any other token skips the optional item without consuming
                // anything.
                if (LA4_0 == 4)
                {
                    alt4 = 1;
                }
                switch (alt4)
                {
                    case 1:
                        // OPENPAREN
                        {
                            OPENPAREN16 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_cplx_rb_inc1493);
                            stream_OPENPAREN.Add(OPENPAREN16);

                        }
                        break;
                }

                POINTER_LEN17 =
                    (IToken)
                    Match(input, S300TokenTypes.POINTER_LEN, FOLLOW_POINTER_LEN_in_cplx_rb_inc1498);
                stream_POINTER_LEN.Add(POINTER_LEN17);

                // ( DIV INTEGER )?
                int alt3 = 2;
                int LA3_0 = input.LA(1);

                // One token of lookahead decides the DIV INTEGER pair; once DIV is seen, INTEGER
                // must follow, or Match raises a recognition error.
                if (LA3_0 == S300TokenTypes.DIV)
                {
                    alt3 = 1;
                }
                switch (alt3)
                {
                    case 1:
                        // DIV INTEGER
                        {
                            DIV18 = (IToken)Match(input, S300TokenTypes.DIV, FOLLOW_DIV_in_cplx_rb_inc1501);
                            stream_DIV.Add(DIV18);

                            INTEGER19 =
                                (IToken)Match(input, S300TokenTypes.INTEGER, FOLLOW_INTEGER_in_cplx_rb_inc1503);
                            stream_INTEGER.Add(INTEGER19);

                        }
                        break;
                }

                // ( CLOSEPAREN )?
                int alt5 = 2;
                int LA5_0 = input.LA(1);

                // Same one-token test for the closing parenthesis, with the type code passed to
                // Match below.
                if (LA5_0 == 6)
                {
                    alt5 = 1;
                }
                switch (alt5)
                {
                    case 1:
                        // CLOSEPAREN
                        {
                            CLOSEPAREN20 =
                                (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_cplx_rb_inc1507);
                            stream_CLOSEPAREN.Add(CLOSEPAREN20);

                        }
                        break;
                }

                // Both tokens are cut at their first '.', and the parts before it must be equal.
                // For example, "P.MOD" and "P.LEN" pass, while "P.MOD" and "Q.LEN" throw with the
                // message key shown.
                string Sep14 = ((POINTER_MOD14 != null) ? POINTER_MOD14.Text : null).Split(new char[] { '.' })[0];
                string Sep17 = ((POINTER_LEN17 != null) ? POINTER_LEN17.Text : null).Split(new char[] { '.' })[0];
                if (Sep14 != Sep17)
                {
                    throw new SigmaParseExcpetion("D7uf1xF8Y1AQ820SEl8A", input);
                }

                retval.index = Sep14;
                // Set only after the prefix check passes, so a mismatch leaves the flag unchanged.
                rbIncrementSeen = true;

                // AST REWRITE
                // elements:          INCREASE, POINTER_LEN, POINTER_MOD
                // rule labels:       retval
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval =
                    new RewriteRuleSubtreeStream(adaptor, "token retval", retval != null ? retval.Tree : null);

                // The rewrite builds a new nil root containing POINTER_MOD, INCREASE and
                // POINTER_LEN in that order. The parentheses, DIV and INTEGER are matched but left
                // out of the tree.
                root_0 = adaptor.GetNilNode();
                // -> POINTER_MOD INCREASE POINTER_LEN
                {
                    adaptor.AddChild(root_0, stream_POINTER_MOD.NextNode());
                    adaptor.AddChild(root_0, stream_INCREASE.NextNode());
                    adaptor.AddChild(root_0, stream_POINTER_LEN.NextNode());

                }

                retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Matches INCREASE followed by POINTER_MOD. Both tokens become children of the tree, and the
    /// index is the modifier text before its first '.', which cplx_norm_inc compares with its
    /// pointer index.
    /// </summary>
    public S300_S300CplxParallel.cplx_inc_mod_return cplx_inc_mod()
    {
        S300_S300CplxParallel.cplx_inc_mod_return retval = new S300_S300CplxParallel.cplx_inc_mod_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken POINTER_MOD21 = null;
        IToken INCREASE22 = null;

        object INCREASE22_tree = null;
        object POINTER_MOD21_tree = null;

        try
        {
            // INCREASE POINTER_MOD
            {
                root_0 = adaptor.GetNilNode();

                INCREASE22 = (IToken)Match(input, S300TokenTypes.INCREASE, FOLLOW_INCREASE_in_cplx_inc_mod1541);
                INCREASE22_tree = adaptor.Create(INCREASE22);
                adaptor.AddChild(root_0, INCREASE22_tree);

                POINTER_MOD21 = (IToken)Match(input, S300TokenTypes.POINTER_MOD, FOLLOW_POINTER_MOD_in_cplx_inc_mod1545);
                POINTER_MOD21_tree = adaptor.Create(POINTER_MOD21);
                adaptor.AddChild(root_0, POINTER_MOD21_tree);

                // With text "P.MOD" the index is "P"; text without a '.' is returned unchanged.
                retval.index = ((POINTER_MOD21 != null) ? POINTER_MOD21.Text : null).Split(new char[] { '.' })[0];

            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Matches either INCREASE or DECREASE followed by a number, with both the operator token and
    /// the number subtree added as children.
    /// </summary>
    public S300_S300CplxParallel.cplx_inc_dec_return cplx_inc_dec()
    {
        S300_S300CplxParallel.cplx_inc_dec_return retval = new S300_S300CplxParallel.cplx_inc_dec_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken set23 = null;
        S300_S300Memory.number_return number24 = default(S300_S300Memory.number_return);


        object set23_tree = null;

        try
        {
            // ( INCREASE | DECREASE ) number
            {
                root_0 = adaptor.GetNilNode();

                // The operator is matched as a set: the current token is kept, checked against
                // both types, and consumed by hand instead of through Match.
                set23 = input.LT(1);
                if (input.LA(1) ==
                    S300TokenTypes.INCREASE || input.LA(1) == S300TokenTypes.DECREASE)
                {
                    input.Consume();
                    set23_tree = adaptor.Create(set23);
                    adaptor.AddChild(root_0, set23_tree);
                    // Clearing errorRecovery after a successful match lets the parser report later
                    // errors again after an earlier recovery.
                    state.errorRecovery = false;
                }
                else
                {
                    // Thrown before anything is consumed, so the catch block below reports it and
                    // recovers from the same token.
                    throw new MismatchedSetException(null, input);
                }

                PushFollow(S300_S300CplxParallel.FOLLOW_number_in_cplx_inc_dec1570);
                // The number rule comes from the gS300 parser and is bracketed by the same push
                // and pop of the follow set.
                number24 = gS300.number();

                state._fsp--;

                adaptor.AddChild(root_0, number24.Tree);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Matches ACCUMAB, optionally followed by a single accumulator field token parsed by
    /// cplx_accum_fld_.
    /// </summary>
    public S300_S300CplxParallel.cplx_prll_str_return cplx_prll_str()
    {
        S300_S300CplxParallel.cplx_prll_str_return retval = new S300_S300CplxParallel.cplx_prll_str_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken ACCUMAB25 = null;
        S300_S300CplxParallel.cplx_accum_fld__return cplx_accum_fld_26 = default(S300_S300CplxParallel.cplx_accum_fld__return);


        object ACCUMAB25_tree = null;

        try
        {
            // ACCUMAB ( cplx_accum_fld_ )?
            {
                root_0 = adaptor.GetNilNode();

                ACCUMAB25 = (IToken)Match(input, S300TokenTypes.ACCUMAB, FOLLOW_ACCUMAB_in_cplx_prll_str1770);
                ACCUMAB25_tree = adaptor.Create(ACCUMAB25);
                adaptor.AddChild(root_0, ACCUMAB25_tree);

                // ( cplx_accum_fld_ )?
                int alt5 = 2;
                int LA5_0 = input.LA(1);

                // The optional field is entered when the next token's type falls numerically
                // between RF and RHL inclusive, or equals RH. This depends on how the token type
                // constants are numbered, while cplx_accum_fld_ itself accepts only RH, RF or RHL.
                if (((LA5_0 >= S300TokenTypes.RF && LA5_0 <= S300TokenTypes.RHL) ||
                     LA5_0 == S300TokenTypes.RH))
                {
                    alt5 = 1;
                }
                switch (alt5)
                {
                    case 1:
                        // cplx_accum_fld_
                        {
                            PushFollow(S300_S300CplxParallel.FOLLOW_cplx_accum_fld__in_cplx_prll_str1772);
                            cplx_accum_fld_26 = cplx_accum_fld_();

                            state._fsp--;

                            adaptor.AddChild(root_0, cplx_accum_fld_26.Tree);

                        }
                        break;
                }

            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Matches exactly one of RH, RF or RHL, and records in rhFieldSeen whether the RH form was
    /// used.
    /// </summary>
    public S300_S300CplxParallel.cplx_accum_fld__return cplx_accum_fld_()
    {
        S300_S300CplxParallel.cplx_accum_fld__return retval = new S300_S300CplxParallel.cplx_accum_fld__return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken RH27 = null;
        IToken RF28 = null;
        IToken RHL29 = null;

        object RH27_tree = null;
        object RF28_tree = null;
        object RHL29_tree = null;

        try
        {
            // RH | RF | RHL
            int alt6 = 3;
            // The alternative is chosen from the token type before anything is consumed; any type
            // other than the three listed raises NoViableAltException at decision point 0.
            switch (input.LA(1))
            {
                case S300TokenTypes.RH:
                    {
                        alt6 = 1;
                    }
                    break;
                case S300TokenTypes.RF:
                    {
                        alt6 = 2;
                    }
                    break;
                case S300TokenTypes.RHL:
                    {
                        alt6 = 3;
                    }
                    break;
                default:
                    {
                        NoViableAltException nvae =
                            new NoViableAltException("", S300TokenTypes.RF, 0, input);

                        throw nvae;
                    }
            }

            switch (alt6)
            {
                case 1:
                    // RH
                    {
                        root_0 = adaptor.GetNilNode();

                        RH27 = (IToken)Match(input, S300TokenTypes.RH, FOLLOW_RH_in_cplx_accum_fld_1784);
                        RH27_tree = adaptor.Create(RH27);
                        adaptor.AddChild(root_0, RH27_tree);

                    }
                    break;
                case 2:
                    // RF
                    {
                        root_0 = adaptor.GetNilNode();

                        RF28 = (IToken)Match(input, S300TokenTypes.RF, FOLLOW_RF_in_cplx_accum_fld_1786);
                        RF28_tree = adaptor.Create(RF28);
                        adaptor.AddChild(root_0, RF28_tree);

                    }
                    break;
                case 3:
                    // RHL
                    {
                        root_0 = adaptor.GetNilNode();

                        RHL29 = (IToken)Match(input, S300TokenTypes.RHL, FOLLOW_RHL_in_cplx_accum_fld_1788);
                        RHL29_tree = adaptor.Create(RHL29);
                        adaptor.AddChild(root_0, RHL29_tree);

                    }
                    break;
            }

            // RH27 is non-null only when the RH branch matched, so the flag is raised only for
            // that branch and is never cleared here.
            if (((RH27 != null) ? RH27.Text : null) != null)
            {
                rhFieldSeen = true;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start,
                (IToken)retval.Stop);
        }
        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start,
                input.LT(-1), e);
        }

        return retval;
    }

    /// <summary>
    /// Creates one instance of each nested DFA class, passes this parser to it, and stores it in
    /// the field with the same number, so each of those fields is non-null once the call returns.
    /// </summary>
    private void InitializeCyclicDFAs()
    {
        this.dfa8 = new DFA8(this);
        this.dfa12 = new DFA12(this);
        this.dfa30 = new DFA30(this);
        this.dfa21 = new DFA21(this);
        this.dfa22 = new DFA22(this);
        this.dfa23 = new DFA23(this);
        this.dfa24 = new DFA24(this);
        this.dfa27 = new DFA27(this);
        this.dfa25 = new DFA25(this);
        this.dfa26 = new DFA26(this);
        this.dfa28 = new DFA28(this);
        this.dfa29 = new DFA29(this);
        this.dfa31 = new DFA31(this);
        this.dfa32 = new DFA32(this);
    }
}
