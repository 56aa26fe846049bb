/*
 * Three parser rules each match a short run of tokens from the shared input stream and rewrite it
 * into an AST subtree through the shared tree adaptor. The first accepts six orderings of an
 * integer, a plus or minus sign and a nested function or immediate-shift operand. It emits only
 * the nested operand with a fixed bank node and a sign marker, and afterwards rejects any integer
 * other than zero. The second wraps the delegate grammar's accums result in a fixed four-child
 * tree, and the third turns an accumulator token, a comparison operand and an optional comma-CCA
 * suffix into a comparison tree. Each rule records its start and stop tokens, and on a recognition
 * error it reports, resynchronizes and returns an error node instead of throwing.
 */
using System;

namespace Sigma300;
public partial class S300_S300SingleALU : Sigma300.SigmaParser {
    
    /// <summary>
    /// Builds ^(SINGLE_ALU_REAL BANKA0 operand RHS or NEGRHS) for function operands and
    /// ^(SINGLE_ALU_SHIFT BANKA0 operand RHS or NEGRHS) for immediate-shift operands. The integer
    /// token is matched but never placed in the tree; it is only checked after the switch.
    /// </summary>
    public S300_S300SingleALU.alu_real_math3_return alu_real_math3() {
        S300_S300SingleALU.alu_real_math3_return retval = new S300_S300SingleALU.alu_real_math3_return();
        // The first lookahead token becomes the start boundary used by SetTokenBoundaries, and by
        // the error node if parsing fails.
        retval.Start = input.LT(1);
        object root_0 = null;
        // Every one of the six alternatives assigns il, so after the switch it holds the integer
        // token whichever form matched.
        Antlr.Runtime.IToken il = null;
        Antlr.Runtime.IToken PLUS1 = null;
        Antlr.Runtime.IToken om = null;
        Antlr.Runtime.IToken om1 = null;
        Antlr.Runtime.IToken ol1 = null;
        S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs1 = null;

        S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs2 = null;

        S300_S300SingleALU.alu_imm_shift_return alu_imm_shift3 = null;

        S300_S300SingleALU.alu_imm_shift_return alu_imm_shift4 = null;

        S300_S300SingleALU.alu_imm_shift_return alu_imm_shift5 = null;

        S300_S300SingleALU.alu_imm_shift_return alu_imm_shift6 = null;


        // Rewrite streams collect matched tokens and subtrees so the rewrite step can pull them
        // out again. Only the alu_math0_funcs and alu_imm_shift streams are read when the trees
        // are built.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_INTEGER = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token INTEGER");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_PLUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token PLUS");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MINUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token MINUS");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_imm_shift = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule alu_imm_shift");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_math0_funcs = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule alu_math0_funcs");
        try {
            int alt28 = 6;
            // The DFA looks ahead as far as it needs to choose an alternative, because several
            // forms share the same INTEGER PLUS or INTEGER MINUS prefix and differ only in the
            // nested rule that follows.
            alt28 = dfa28.Predict((Antlr.Runtime.IIntStream)input);
            switch (alt28) {
                case 1 :
                    // HVAudioFrameWork/S300Parser.g3:2233:5: il= INTEGER PLUS alu_math0_funcs
                    {
                        // Match consumes the token if it has the expected type and otherwise
                        // raises a RecognitionException, which the catch at the end of the method
                        // handles.
                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31063);
                        stream_INTEGER.Add(il);

                        PLUS1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,PLUS,FOLLOW_PLUS_in_alu_real_math31065);
                        stream_PLUS.Add(PLUS1);

                        // The follow set is pushed before entering the nested rule so that error
                        // recovery inside it knows which tokens may come next. The decrement of
                        // _fsp after the call pops it again.
                        PushFollow(FOLLOW_alu_math0_funcs_in_alu_real_math31067);
                        alu_math0_funcs1 = alu_math0_funcs();
                        state._fsp--;

                        stream_alu_math0_funcs.Add(alu_math0_funcs1.Tree);
                        // AST REWRITE
                        // elements:          alu_math0_funcs
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        // A nil node acts as a flat list holder. RulePostProcessing later replaces
                        // it with its single child.
                        root_0 = (object)adaptor.GetNilNode();
                        // 2234:9: -> ^( SINGLE_ALU_REAL BANKA0 alu_math0_funcs RHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2234:12: ^( SINGLE_ALU_REAL BANKA0 alu_math0_funcs RHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                // BecomeRoot makes the new SINGLE_ALU_REAL node the parent, so the
                                // children added next hang under it in this order: bank, operand,
                                // sign marker.
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_REAL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19576)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                // NextTree hands back the subtree saved from alu_math0_funcs a few
                                // lines above.
                                adaptor.AddChild(root_1, stream_alu_math0_funcs.NextTree());
                                adaptor.AddChild(root_1, (object)adaptor.Create(RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21338)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;
                case 2 :
                    // HVAudioFrameWork/S300Parser.g3:2235:5: il= INTEGER MINUS alu_math0_funcs
                    {
                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31093);
                        stream_INTEGER.Add(il);

                        // This form differs from the first one only in the last child of the tree,
                        // which is NEGRHS instead of RHS.
                        om = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,MINUS,FOLLOW_MINUS_in_alu_real_math31095);
                        stream_MINUS.Add(om);

                        PushFollow(FOLLOW_alu_math0_funcs_in_alu_real_math31097);
                        alu_math0_funcs2 = alu_math0_funcs();
                        state._fsp--;

                        stream_alu_math0_funcs.Add(alu_math0_funcs2.Tree);
                        // AST REWRITE
                        // elements:          alu_math0_funcs
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        root_0 = (object)adaptor.GetNilNode();
                        // 2236:9: -> ^( SINGLE_ALU_REAL BANKA0 alu_math0_funcs NEGRHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2236:12: ^( SINGLE_ALU_REAL BANKA0 alu_math0_funcs NEGRHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_REAL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19576)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                adaptor.AddChild(root_1, stream_alu_math0_funcs.NextTree());
                                // NEGRHS marks the minus form. The tree does not carry the MINUS
                                // token itself.
                                adaptor.AddChild(root_1, (object)adaptor.Create(NEGRHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21348)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;
                case 3 :
                    // HVAudioFrameWork/S300Parser.g3:2237:5: il= INTEGER PLUS alu_imm_shift
                    {
                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31121);
                        stream_INTEGER.Add(il);

                        // This has the same INTEGER PLUS prefix as the first alternative, but the
                        // operand is an immediate shift, so the root becomes SINGLE_ALU_SHIFT.
                        PLUS1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,PLUS,FOLLOW_PLUS_in_alu_real_math31123);
                        stream_PLUS.Add(PLUS1);

                        PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math31125);
                        alu_imm_shift3 = alu_imm_shift();
                        state._fsp--;

                        stream_alu_imm_shift.Add(alu_imm_shift3.Tree);
                        // AST REWRITE
                        // elements:          alu_imm_shift
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        root_0 = (object)adaptor.GetNilNode();
                        // 2238:9: -> ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift RHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2238:12: ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift RHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_SHIFT, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19680)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
                                adaptor.AddChild(root_1, (object)adaptor.Create(RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21338)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;
                case 4 :
                    // HVAudioFrameWork/S300Parser.g3:2239:5: alu_imm_shift PLUS il= INTEGER
                    {
                        // Here the integer comes after the operand, as in X + 0. The rewrite is
                        // identical to the previous alternative, so the tree does not record which
                        // side the integer was on.
                        PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math31147);
                        alu_imm_shift4 = alu_imm_shift();
                        state._fsp--;

                        stream_alu_imm_shift.Add(alu_imm_shift4.Tree);
                        PLUS1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,PLUS,FOLLOW_PLUS_in_alu_real_math31149);
                        stream_PLUS.Add(PLUS1);

                        // Although the integer is matched last here, il still receives it, so the
                        // zero check after the switch applies to this form too.
                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31153);
                        stream_INTEGER.Add(il);

                        // AST REWRITE
                        // elements:          alu_imm_shift
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        root_0 = (object)adaptor.GetNilNode();
                        // 2240:9: -> ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift RHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2240:12: ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift RHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_SHIFT, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19680)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
                                adaptor.AddChild(root_1, (object)adaptor.Create(RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21338)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;
                case 5 :
                    // HVAudioFrameWork/S300Parser.g3:2241:5: il= INTEGER MINUS alu_imm_shift
                    {
                        // This minus form produces the same NEGRHS shift tree as the leading-minus
                        // form below.
                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31177);
                        stream_INTEGER.Add(il);

                        om1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,MINUS,FOLLOW_MINUS_in_alu_real_math31179);
                        stream_MINUS.Add(om1);

                        PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math31181);
                        alu_imm_shift5 = alu_imm_shift();
                        state._fsp--;

                        stream_alu_imm_shift.Add(alu_imm_shift5.Tree);
                        // AST REWRITE
                        // elements:          alu_imm_shift
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        root_0 = (object)adaptor.GetNilNode();
                        // 2242:9: -> ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift NEGRHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2242:12: ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift NEGRHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_SHIFT, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19680)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
                                adaptor.AddChild(root_1, (object)adaptor.Create(NEGRHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21348)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;
                case 6 :
                    // HVAudioFrameWork/S300Parser.g3:2243:5: MINUS alu_imm_shift PLUS il= INTEGER
                    {
                        // A leading minus in front of the shift operand yields the same NEGRHS
                        // tree as the previous alternative, and the trailing integer still goes
                        // through the zero check.
                        ol1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,MINUS,FOLLOW_MINUS_in_alu_real_math31203);
                        stream_MINUS.Add(ol1);

                        PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math31205);
                        alu_imm_shift6 = alu_imm_shift();
                        state._fsp--;

                        stream_alu_imm_shift.Add(alu_imm_shift6.Tree);
                        PLUS1 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,PLUS,FOLLOW_PLUS_in_alu_real_math31207);
                        stream_PLUS.Add(PLUS1);

                        il = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,INTEGER,FOLLOW_INTEGER_in_alu_real_math31211);
                        stream_INTEGER.Add(il);

                        // AST REWRITE
                        // elements:          alu_imm_shift
                        // rule labels:       retval
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                        root_0 = (object)adaptor.GetNilNode();
                        // 2244:9: -> ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift NEGRHS )
                        {
                            // HVAudioFrameWork/S300Parser.g3:2244:12: ^( SINGLE_ALU_SHIFT BANKA0 alu_imm_shift NEGRHS )
                            {
                                object root_1 = (object)adaptor.GetNilNode();
                                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_SHIFT, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19680)), root_1);
                                adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                                adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
                                adaptor.AddChild(root_1, (object)adaptor.Create(NEGRHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21348)));
                                adaptor.AddChild(root_0, root_1);}

                        }

                        retval.Tree = root_0;retval.Tree = root_0;

                    }
                    break;

            }
            // Convert.ToInt32 parses the integer token's text. For example, 0 + X gives 0 and
            // passes, while 4 + X gives 4 and throws. Text outside the Int32 range makes Convert
            // throw OverflowException, and text that is not a number makes it throw
            // FormatException; the RecognitionException catch below does not handle either of
            // these.
            int Value = Convert.ToInt32(il!=null?il.Text:null);
            if (Value != 0) {

                // The exception is raised only after the whole alternative has matched, so the
                // input it receives is already positioned past the integer and the operand.
                throw new Sigma300.SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110612), (Antlr.Runtime.IIntStream)input);
            }
            // LT(-1) is the last token consumed, so the recorded boundaries cover exactly the
            // tokens this rule matched.
            retval.Stop = input.LT(-1);
            // RulePostProcessing turns the nil holder into its single SINGLE_ALU_REAL or
            // SINGLE_ALU_SHIFT child.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException e) {
            // ReportError emits the message, and Recover skips tokens until one can follow this
            // rule. The error node then spans from the start token to the last consumed token, so
            // callers always get a tree back rather than an exception.
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken) retval.Start, input.LT(-1), e);
        }
        return retval;

    }
    
    /// <summary>
    /// Matches one accums operand and wraps it as ^(SINGLE_ALU_REAL BANKA0 accums NONE RHS). There
    /// is no integer or sign choice here: the sign marker is always RHS, and NONE sits between the
    /// operand and RHS, giving four children.
    /// </summary>
    public S300_S300SingleALU.alu_rhs_update_return alu_rhs_update() {
        S300_S300SingleALU.alu_rhs_update_return retval = new S300_S300SingleALU.alu_rhs_update_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300RegToRegMoves.accums_return accums7 = default(S300_S300RegToRegMoves.accums_return);

        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule accums");
        try {
            // HVAudioFrameWork/S300Parser.g3:2247:5: accums
            {
                PushFollow(FOLLOW_accums_in_alu_rhs_update1243);
                // The accums rule is called on gS300, whose result type belongs to
                // S300_S300RegToRegMoves. Its follow set is still pushed and popped here in the
                // same way as for local rules.
                accums7 = gS300.accums();
                state._fsp--;

                stream_accums.Add(accums7.Tree);
                // AST REWRITE
                // elements:          accums
                // rule labels:       retval
                retval.Tree = root_0;
                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                root_0 = (object)adaptor.GetNilNode();
                // 2248:9: -> ^( SINGLE_ALU_REAL BANKA0 accums NONE RHS )
                {
                    // HVAudioFrameWork/S300Parser.g3:2248:12: ^( SINGLE_ALU_REAL BANKA0 accums NONE RHS )
                    {
                        object root_1 = (object)adaptor.GetNilNode();
                        root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_REAL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19576)), root_1);
                        adaptor.AddChild(root_1, (object)adaptor.Create(BANKA0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21376)));
                        // The stream holds exactly the one accums subtree added above.
                        adaptor.AddChild(root_1, stream_accums.NextTree());
                        // NONE and the other fixed nodes are created with constant text rather
                        // than taken from input tokens.
                        adaptor.AddChild(root_1, (object)adaptor.Create(NONE, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21364)));
                        adaptor.AddChild(root_1, (object)adaptor.Create(RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21338)));
                        adaptor.AddChild(root_0, root_1);}

                }

                retval.Tree = root_0;retval.Tree = root_0;

            }

            // The boundaries span only the tokens that accums consumed, because this rule matches
            // nothing else.
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException e) {
            // Failures inside accums that propagate as RecognitionException end up here and give
            // an error node covering this rule's span.
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken) retval.Start, input.LT(-1), e);
        }
        return retval;

    }
    
    /// <summary>
    /// Parses ACCUMA, a comparison operand and an optional comma followed by CCA into
    /// ^(SINGLE_ALU_CMP ACCUMA operand ACCUMA STORE CCA?). The root node takes its type from
    /// SINGLE_ALU_CMP but its token from the matched ACCUMA.
    /// </summary>
    public S300_S300SingleALU.alu_real_eval_a_cmp_return alu_real_eval_a_cmp() {
        S300_S300SingleALU.alu_real_eval_a_cmp_return retval = new S300_S300SingleALU.alu_real_eval_a_cmp_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken ACCUMA8 = null;
        Antlr.Runtime.IToken char_literal9 = null;
        Antlr.Runtime.IToken CCA10 = null;
        S300_S300SingleALU.alu_real_math_cmp_return alu_real_math_cmp11 = default(S300_S300SingleALU.alu_real_math_cmp_return);


        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COMMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token COMMA");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CCA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CCA");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token ACCUMA");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_real_math_cmp = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule alu_real_math_cmp");
        try {
            // HVAudioFrameWork/S300Parser.g3:2251:5: ACCUMA alu_real_math_cmp ( COMMA CCA )?
            {
                // The rule requires ACCUMA first; any other leading token raises a
                // RecognitionException and the rule returns an error node.
                ACCUMA8 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_real_eval_a_cmp1277);
                stream_ACCUMA.Add(ACCUMA8);

                PushFollow(FOLLOW_alu_real_math_cmp_in_alu_real_eval_a_cmp1279);
                alu_real_math_cmp11 = alu_real_math_cmp();
                state._fsp--;

                stream_alu_real_math_cmp.Add(alu_real_math_cmp11.Tree);
                int alt29 = 2;
                // One token of lookahead decides the optional suffix. Token type 8, which is
                // matched below as the comma, selects it; anything else leaves alt29 at 2 and
                // skips the suffix.
                int LA29_1 = input.LA(1);

                if ((LA29_1 == 8)) {
                    alt29 = 1;
                }
                switch (alt29) {
                    case 1 :
                        // HVAudioFrameWork/S300Parser.g3:2251:30: COMMA CCA
                        {
                            // After the comma a CCA token is required, so input ending in a comma
                            // with no CCA raises a RecognitionException.
                            char_literal9 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,8,FOLLOW_COMMA_in_alu_real_eval_a_cmp1282);
                            stream_COMMA.Add(char_literal9);

                            CCA10 = (Antlr.Runtime.IToken)Match((Antlr.Runtime.IIntStream)input,CCA,FOLLOW_CCA_in_alu_real_eval_a_cmp1284);
                            stream_CCA.Add(CCA10);


                        }
                        break;

                }
                // AST REWRITE
                // elements:          ACCUMA, alu_real_math_cmp, CCA
                // rule labels:       retval
                retval.Tree = root_0;
                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);
                root_0 = (object)adaptor.GetNilNode();
                // 2252:9: -> ^( SINGLE_ALU_CMP[$ACCUMA] ACCUMA alu_real_math_cmp ACCUMA STORE ( CCA )? )
                {
                    // HVAudioFrameWork/S300Parser.g3:2252:12: ^( SINGLE_ALU_CMP[$ACCUMA] ACCUMA alu_real_math_cmp ACCUMA STORE ( CCA )? )
                    {
                        object root_1 = (object)adaptor.GetNilNode();
                        // Create with a type and a token gives the root the SINGLE_ALU_CMP type
                        // while keeping the ACCUMA token's text and position.
                        root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SINGLE_ALU_CMP, ACCUMA8), root_1);
                        // stream_ACCUMA holds a single token, and ANTLR's rewrite stream returns a
                        // one-element stream's item again on each call. The two NextNode calls
                        // therefore give two separate ACCUMA nodes, the first and third children.
                        adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
                        adaptor.AddChild(root_1, stream_alu_real_math_cmp.NextTree());
                        adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
                        // STORE is a fresh node with fixed text and does not come from the input.
                        adaptor.AddChild(root_1, (object)adaptor.Create(STORE, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19946)));
                        // HVAudioFrameWork/S300Parser.g3:2255:21: ( CCA )?
                        if (stream_CCA.HasNext) {
                            adaptor.AddChild(root_1, stream_CCA.NextNode());
                        }
                        // Reset rewinds the CCA stream after the optional block, as the rewrite
                        // code does for optional elements.
                        stream_CCA.Reset();
                        adaptor.AddChild(root_0, root_1);}

                }

                retval.Tree = root_0;retval.Tree = root_0;

            }

            // As in the other rules, the boundaries run from the ACCUMA token to the last token
            // consumed, which is CCA when the suffix is present.
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException e) {
            // Errors anywhere in the sequence, including inside alu_real_math_cmp, lead to the
            // same report, recover and error-node steps used by the other rules.
            ReportError(e);
            Recover(input, e);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken) retval.Start, input.LT(-1), e);
        }
        return retval;

    }
}
