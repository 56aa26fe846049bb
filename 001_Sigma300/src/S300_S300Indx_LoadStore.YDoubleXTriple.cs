/*
 * Recognises pairs and triples of operand tokens and returns each as a flat ANTLR tree. Both
 * methods use one token of lookahead to choose an alternative. Each alternative matches either the
 * separate tokens or a single combined token. The combined spelling is rebuilt into new nodes of
 * the separate token types, so both spellings give the same children in the same order. The
 * methods share the base parser's input stream, tree adaptor and error handling. A recognition
 * error is reported, recovered from and turned into an error node, so it does not leave the
 * method.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{

    // $ANTLR start "y_double"
    // SigmaTarget\\S300\\S300Indx_LoadStore.g:105:1: y_double : ( Y0 Y1 | Y2 Y3 | Y4 Y5 | Y6 Y7 | X4 Y4 | X5 Y5 | X6 Y6 | X7 Y7 | Y0Y1 | Y2Y3 | Y4Y5 | Y6Y7 | X4Y4 | X5Y5 | X6Y6 | X7Y7 );
    public S300_S300Indx_LoadStore.y_double_return y_double()
    {
        // The result object carries the start token, stop token and tree back to the caller, and
        // it is returned on both the success path and the error path.
        S300_S300Indx_LoadStore.y_double_return retval = new S300_S300Indx_LoadStore.y_double_return();
        // LT(1) is the first token not yet consumed, so Start is the first token of the pair
        // whichever alternative is chosen later.
        retval.Start = input.LT(1);
        // root_0 stays null until a spelled-out branch or a rewrite branch replaces it with a nil
        // list node; the catch block does not read it.
        object root_0 = null;

        // Each token local holds what Match returned for one position of one spelled-out
        // alternative; only the chosen alternative's pair is assigned and the rest stay null.
        IToken Y0105_53_39 = null;
        IToken Y1106_56_39 = null;

        IToken Y2108_56_46 = null;
        IToken Y3109_56_46 = null;

        IToken Y4111_58_46 = null;
        IToken Y5112_55_37 = null;

        IToken Y6114_55_50 = null;
        IToken Y7115_57_48 = null;

        IToken X4117_58_57 = null;
        IToken Y4118_55_50 = null;

        IToken X5120_55_34 = null;
        IToken Y5121_55_45 = null;

        IToken X6123_56_17 = null;
        IToken Y6124_57_16 = null;

        IToken X7126_56_21 = null;
        IToken Y7127_57_18 = null;

        IToken Y0Y1128_55_25 = null;

        IToken Y2Y3130_55_32 = null;

        IToken Y4Y5132_56_32 = null;

        IToken Y6Y7134_56_34 = null;

        IToken X4Y4136_58_19 = null;

        IToken X5Y5138_56_20 = null;

        IToken X6Y6140_57_32 = null;

        IToken X7Y7142_55_19 = null;

        // Each tree local holds the node built from the matching token before it is attached to
        // root_0; like the token locals, only the chosen alternative's pair is filled.
        object Y0Y01105_53_59_tree = default(object);
        object Y0Y11106_56_57_tree = default(object);
        object Y0Y21108_56_64_tree = default(object);
        object Y0Y31109_56_62_tree = default(object);
        object Y0Y41111_58_110_tree = default(object);
        object Y0Y51112_55_55_tree = default(object);
        object Y0Y61114_55_58_tree = default(object);
        object Y0Y71115_57_61_tree = default(object);
        object Y0Y841117_58_133_tree = default(object);
        object Y0Y851118_55_158_tree = default(object);
        object Y0Y861119_55_161_tree = default(object);
        object Y0Y871120_55_171_tree = default(object);
        object Y0Y921121_55_189_tree = default(object);
        object Y0Y941123_56_170_tree = default(object);
        object Y0Y951124_56_167_tree = default(object);
        object Y0Y971125_56_182_tree = default(object);
        // Each combined token has its own rewrite token stream, and a rewrite branch adds its
        // matched token to that stream before it builds the replacement nodes.
        RewriteRuleTokenStream stream_Y6Y7 = new RewriteRuleTokenStream(adaptor, "token Y6Y7");
        RewriteRuleTokenStream stream_Y4Y5 = new RewriteRuleTokenStream(adaptor, "token Y4Y5");
        RewriteRuleTokenStream stream_Y2Y3 = new RewriteRuleTokenStream(adaptor, "token Y2Y3");
        RewriteRuleTokenStream stream_Y0Y1 = new RewriteRuleTokenStream(adaptor, "token Y0Y1");
        RewriteRuleTokenStream stream_X7Y7 = new RewriteRuleTokenStream(adaptor, "token X7Y7");
        RewriteRuleTokenStream stream_X6Y6 = new RewriteRuleTokenStream(adaptor, "token X6Y6");
        RewriteRuleTokenStream stream_X5Y5 = new RewriteRuleTokenStream(adaptor, "token X5Y5");
        RewriteRuleTokenStream stream_X4Y4 = new RewriteRuleTokenStream(adaptor, "token X4Y4");

        try
        {
            // The starting value 16 is always overwritten, because every listed token sets its own
            // alternative and any other token throws before alt2 is read.
            int alt2 = 16;
            // Only the first lookahead token decides the branch, and the second token of a
            // spelled-out pair is left to Match. For example, Y4 always selects the Y4 Y5 branch,
            // so Y4 followed by anything other than Y5 fails inside that branch and no other
            // alternative is tried.
            switch (input.LA(1))
            {
                case Y0:
                    {
                        alt2 = 1;
                        }
                    break;
                case Y2:
                    {
                        alt2 = 2;
                        }
                    break;
                case Y4:
                    {
                        alt2 = 3;
                        }
                    break;
                case Y6:
                    {
                        alt2 = 4;
                        }
                    break;
                // X4 begins the X4 Y4 pair, while Y4 begins Y4 Y5, so the two pairs that contain
                // Y4 never compete for the same first token.
                case X4:
                    {
                        alt2 = 5;
                        }
                    break;
                case X5:
                    {
                        alt2 = 6;
                        }
                    break;
                case X6:
                    {
                        alt2 = 7;
                        }
                    break;
                case X7:
                    {
                        alt2 = 8;
                        }
                    break;
                // A combined token stands for a whole pair, so one token of lookahead separates it
                // from the two-token spellings without looking further ahead.
                case Y0Y1:
                    {
                        alt2 = 9;
                        }
                    break;
                case Y2Y3:
                    {
                        alt2 = 10;
                        }
                    break;
                case Y4Y5:
                    {
                        alt2 = 11;
                        }
                    break;
                case Y6Y7:
                    {
                        alt2 = 12;
                        }
                    break;
                case X4Y4:
                    {
                        alt2 = 13;
                        }
                    break;
                case X5Y5:
                    {
                        alt2 = 14;
                        }
                    break;
                case X6Y6:
                    {
                        alt2 = 15;
                        }
                    break;
                case X7Y7:
                    {
                        alt2 = 16;
                        }
                    break;
                // No pair starts with the current token. The exception carries the decision number
                // X0X2X4, state 0 and the input stream. Because it is a RecognitionException, the
                // catch block below handles it.
                default:
                    NoViableAltException nvae =
                        new NoViableAltException("", X0X2X4, 0, input);

                    throw nvae;
            }

            switch (alt2)
            {
                // In the spelled-out branches each matched token becomes a node that is added as a
                // child of a fresh nil root, which gives a two-child list in input order.
                case 1:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:106:2: Y0 Y1
                    {
                        root_0 = adaptor.GetNilNode();
                        // Match consumes the token when its type is the expected one. Otherwise
                        // ANTLR's recovery either repairs the mismatch using the follow set or
                        // raises a RecognitionException, which ends in the catch block.
                        Y0105_53_39 = (IToken)Match(input, Y0, FOLLOW_Y0_in_y_double3286);
                        {
                            Y0Y01105_53_59_tree = adaptor.Create(Y0105_53_39);
                            adaptor.AddChild(root_0, Y0Y01105_53_59_tree);
                        }

                        // The second token is matched only after the first node has been attached.
                        // If Match throws here, the partly built root_0 is dropped and the catch
                        // block builds an error node in its place.
                        Y1106_56_39 = (IToken)Match(input, Y1, FOLLOW_Y1_in_y_double3288);
                        {
                            Y0Y11106_56_57_tree = adaptor.Create(Y1106_56_39);
                            adaptor.AddChild(root_0, Y0Y11106_56_57_tree);
                        }
                    }
                    break;
                case 2:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:107:2: Y2 Y3
                    {
                        // The Y2 Y3 pair follows the same two-step shape: the first token was
                        // already confirmed by lookahead, and the second is checked only by Match.
                        root_0 = adaptor.GetNilNode();
                        Y2108_56_46 = (IToken)Match(input, Y2, FOLLOW_Y2_in_y_double3292);
                        {
                            Y0Y21108_56_64_tree = adaptor.Create(Y2108_56_46);
                            adaptor.AddChild(root_0, Y0Y21108_56_64_tree);
                        }

                        Y3109_56_46 = (IToken)Match(input, Y3, FOLLOW_Y3_in_y_double3294);
                        {
                            Y0Y31109_56_62_tree = adaptor.Create(Y3109_56_46);
                            adaptor.AddChild(root_0, Y0Y31109_56_62_tree);
                        }

                    }
                    break;
                case 3:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:108:2: Y4 Y5
                    {
                        root_0 = adaptor.GetNilNode();
                        Y4111_58_46 = (IToken)Match(input, Y4, FOLLOW_Y4_in_y_double3298);
                        {
                            Y0Y41111_58_110_tree = adaptor.Create(Y4111_58_46);
                            adaptor.AddChild(root_0, Y0Y41111_58_110_tree);
                        }

                        Y5112_55_37 = (IToken)Match(input, Y5, FOLLOW_Y5_in_y_double3300);
                        {
                            Y0Y51112_55_55_tree = adaptor.Create(Y5112_55_37);
                            adaptor.AddChild(root_0, Y0Y51112_55_55_tree);
                        }
                    }
                    break;
                case 4:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:109:2: Y6 Y7
                    {
                        root_0 = adaptor.GetNilNode();
                        Y6114_55_50 = (IToken)Match(input, Y6, FOLLOW_Y6_in_y_double3304);
                        {
                            Y0Y61114_55_58_tree = adaptor.Create(Y6114_55_50);
                            adaptor.AddChild(root_0, Y0Y61114_55_58_tree);
                        }

                        Y7115_57_48 = (IToken)Match(input, Y7, FOLLOW_Y7_in_y_double3306);
                        {
                            Y0Y71115_57_61_tree = adaptor.Create(Y7115_57_48);
                            adaptor.AddChild(root_0, Y0Y71115_57_61_tree);
                        }

                    }
                    break;
                case 5:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:110:2: X4 Y4
                    {
                        // The X-then-Y pairs put the X node first and the Y node second, in input
                        // order. For input X4 Y4 the list is X4, Y4.
                        root_0 = adaptor.GetNilNode();
                        X4117_58_57 = (IToken)Match(input, X4, FOLLOW_X4_in_y_double3310);
                        {
                            Y0Y841117_58_133_tree = adaptor.Create(X4117_58_57);
                            adaptor.AddChild(root_0, Y0Y841117_58_133_tree);
                        }

                        Y4118_55_50 = (IToken)Match(input, Y4, FOLLOW_Y4_in_y_double3312);
                        {
                            Y0Y851118_55_158_tree = adaptor.Create(Y4118_55_50);
                            adaptor.AddChild(root_0, Y0Y851118_55_158_tree);
                        }

                    }
                    break;
                case 6:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:111:2: X5 Y5
                    {
                        root_0 = adaptor.GetNilNode();
                        X5120_55_34 = (IToken)Match(input, X5, FOLLOW_X5_in_y_double3316);
                        {
                            Y0Y861119_55_161_tree = adaptor.Create(X5120_55_34);
                            adaptor.AddChild(root_0, Y0Y861119_55_161_tree);
                        }

                        Y5121_55_45 = (IToken)Match(input, Y5, FOLLOW_Y5_in_y_double3318);
                        {
                            Y0Y871120_55_171_tree = adaptor.Create(Y5121_55_45);
                            adaptor.AddChild(root_0, Y0Y871120_55_171_tree);
                        }

                    }
                    break;
                case 7:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:112:2: X6 Y6
                    {
                        root_0 = adaptor.GetNilNode();
                        X6123_56_17 = (IToken)Match(input, X6, FOLLOW_X6_in_y_double3322);
                        {
                            Y0Y921121_55_189_tree = adaptor.Create(X6123_56_17);
                            adaptor.AddChild(root_0, Y0Y921121_55_189_tree);
                        }

                        Y6124_57_16 = (IToken)Match(input, Y6, FOLLOW_Y6_in_y_double3324);
                        {
                            Y0Y941123_56_170_tree = adaptor.Create(Y6124_57_16);
                            adaptor.AddChild(root_0, Y0Y941123_56_170_tree);
                        }

                    }
                    break;
                case 8:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:113:2: X7 Y7
                    {
                        root_0 = adaptor.GetNilNode();
                        X7126_56_21 = (IToken)Match(input, X7, FOLLOW_X7_in_y_double3328);
                        {
                            Y0Y951124_56_167_tree = adaptor.Create(X7126_56_21);
                            adaptor.AddChild(root_0, Y0Y951124_56_167_tree);
                        }

                        Y7127_57_18 = (IToken)Match(input, Y7, FOLLOW_Y7_in_y_double3330);
                        {
                            Y0Y971125_56_182_tree = adaptor.Create(Y7127_57_18);
                            adaptor.AddChild(root_0, Y0Y971125_56_182_tree);
                        }

                    }
                    break;
                // A combined pair is consumed as one token, and the tree is built again from
                // nothing as two new nodes named after the separate tokens. For input Y0Y1 the
                // result is a nil root with the children Y0 and Y1, the same shape that branch 1
                // gives for Y0 Y1.
                case 9:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:105:53: Y0Y1
                    {
                        Y0Y1128_55_25 = (IToken)Match(input, Y0Y1, FOLLOW_Y0Y1_in_y_double3338);
                        stream_Y0Y1.Add(Y0Y1128_55_25);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        // A new nil root receives the rewritten children, which replaces whatever
                        // root_0 held before.
                        root_0 = adaptor.GetNilNode();
                        // 105:59: -> Y0 Y1
                        {
                            // These nodes are made from a token type and text alone, not from the
                            // matched Y0Y1 token, so they hold no position taken from it;
                            // SetTokenBoundaries after the switch records the input span on the
                            // root.
                            adaptor.AddChild(root_0, adaptor.Create(Y0, "Y0"));
                            adaptor.AddChild(root_0, adaptor.Create(Y1, "Y1"));
                        }

                        // This assignment lasts only until after the switch, where the
                        // post-processed root_0 replaces it.
                        retval.Tree = root_0;
                    }
                    break;
                // Y2Y3 becomes a Y2 node followed by a Y3 node, which is the output of branch 2.
                case 10:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:106:57: Y2Y3
                    {
                        Y2Y3130_55_32 = (IToken)Match(input, Y2Y3, FOLLOW_Y2Y3_in_y_double3352);
                        stream_Y2Y3.Add(Y2Y3130_55_32);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 106:64: -> Y2 Y3
                        {
                            adaptor.AddChild(root_0, adaptor.Create(Y2, "Y2"));
                            adaptor.AddChild(root_0, adaptor.Create(Y3, "Y3"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                // Y4Y5 becomes Y4 then Y5, matching branch 3, with the same single-token
                // consumption.
                case 11:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:108:57: Y4Y5
                    {
                        Y4Y5132_56_32 = (IToken)Match(input, Y4Y5, FOLLOW_Y4Y5_in_y_double3366);
                        stream_Y4Y5.Add(Y4Y5132_56_32);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 108:64: -> Y4 Y5
                        {
                            adaptor.AddChild(root_0, adaptor.Create(Y4, "Y4"));
                            adaptor.AddChild(root_0, adaptor.Create(Y5, "Y5"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                // Y6Y7 becomes Y6 then Y7, matching branch 4.
                case 12:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:109:57: Y6Y7
                    {
                        Y6Y7134_56_34 = (IToken)Match(input, Y6Y7, FOLLOW_Y6Y7_in_y_double3380);
                        stream_Y6Y7.Add(Y6Y7134_56_34);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 109:64: -> Y6 Y7
                        {
                            adaptor.AddChild(root_0, adaptor.Create(Y6, "Y6"));
                            adaptor.AddChild(root_0, adaptor.Create(Y7, "Y7"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                // From here, each combined X/Y token becomes an X node followed by the Y node of
                // the same number, in the same order as branches 5 to 8.
                case 13:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:110:57: X4Y4
                    {
                        X4Y4136_58_19 = (IToken)Match(input, X4Y4, FOLLOW_X4Y4_in_y_double3394);
                        stream_X4Y4.Add(X4Y4136_58_19);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 110:64: -> X4 Y4
                        {
                            adaptor.AddChild(root_0, adaptor.Create(X4, "X4"));
                            adaptor.AddChild(root_0, adaptor.Create(Y4, "Y4"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                case 14:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:111:57: X5Y5
                    {
                        X5Y5138_56_20 = (IToken)Match(input, X5Y5, FOLLOW_X5Y5_in_y_double3408);
                        stream_X5Y5.Add(X5Y5138_56_20);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 111:64: -> X5 Y5
                        {
                            adaptor.AddChild(root_0, adaptor.Create(X5, "X5"));
                            adaptor.AddChild(root_0, adaptor.Create(Y5, "Y5"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                case 15:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:112:57: X6Y6
                    {
                        X6Y6140_57_32 = (IToken)Match(input, X6Y6, FOLLOW_X6Y6_in_y_double3422);
                        stream_X6Y6.Add(X6Y6140_57_32);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 112:64: -> X6 Y6
                        {
                            adaptor.AddChild(root_0, adaptor.Create(X6, "X6"));
                            adaptor.AddChild(root_0, adaptor.Create(Y6, "Y6"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                // X7Y7 becomes X7 then Y7, which is the last alternative and the same output as
                // branch 8.
                case 16:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:113:57: X7Y7
                    {
                        X7Y7142_55_19 = (IToken)Match(input, X7Y7, FOLLOW_X7Y7_in_y_double3436);
                        stream_X7Y7.Add(X7Y7142_55_19);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 113:64: -> X7 Y7
                        {
                            adaptor.AddChild(root_0, adaptor.Create(X7, "X7"));
                            adaptor.AddChild(root_0, adaptor.Create(Y7, "Y7"));
                        }

                        retval.Tree = root_0;
                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Stop is the second token of a spelled-out pair
            // or the combined token itself.
            retval.Stop = input.LT(-1);

            // RulePostProcessing turns a nil root with one child into that child, but with the two
            // children built here it keeps the nil root. When a caller adds this result with
            // AddChild, ANTLR's adaptor splices the two children into the parent.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // The root records the input span from Start to Stop. That span is both tokens for X5
            // Y5, or the single token for X5Y5.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }
        catch (RecognitionException re)
        {
            // On the error path the exception is reported first, and then Recover consumes tokens
            // to resynchronise. The tree becomes an error node that spans from Start to the last
            // consumed token, so the caller still receives a filled result object rather than an
            // exception.
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);}
        return retval;

    }
    // $ANTLR end "y_double"


    // $ANTLR start "x_triple"
    // SigmaTarget\\S300\\S300Indx_LoadStore.g:142:1: x_triple : ( X0 X1 X2 | X2 X3 X4 | X4 X5 X6 | X0X1X2 | X2X3X4 | X4X5X6 );
    public S300_S300Indx_LoadStore.x_triple_return x_triple()
    {
        // The result object has the same shape as in y_double: Start is the first token of the
        // triple, and the tree comes from whichever alternative runs or from the error path.
        S300_S300Indx_LoadStore.x_triple_return retval = new S300_S300Indx_LoadStore.x_triple_return();
        retval.Start = input.LT(1);
        // root_0 stays null until a branch builds a nil root; the error path never reads it.
        object root_0 = null;

        // Each token local holds one position of one spelled-out triple; only the chosen triple's
        // three locals are assigned.
        IToken X0149_45_39 = null;
        IToken X1150_45_60 = null;
        IToken X2151_43_76 = null;

        IToken X2155_43_100 = null;
        IToken X3156_43_124 = null;
        IToken X4157_43_141 = null;

        IToken X4161_43_165 = null;
        IToken X5162_43_189 = null;
        IToken X6163_43_165 = null;

        IToken X0X1X2164_46_21 = null;

        IToken X2X3X4166_45_32 = null;

        IToken X4X5X6168_47_45 = null;

        // Each tree local holds the node made from one matched token before it is attached, and
        // only the chosen triple fills them.
        object X0X11149_45_65_tree = default(object);
        object X0X1X21149_45_70_tree = default(object);
        object X0X1X21151_43_92_tree = default(object);
        object X2X31155_43_123_tree = default(object);
        object X2X3X41155_43_136_tree = default(object);
        object X2X3X41157_43_154_tree = default(object);
        object X4X51161_43_200_tree = default(object);
        object X4X5X61161_43_213_tree = default(object);
        object X4X5X61163_43_176_tree = default(object);
        // Each combined triple token has its own rewrite stream, which receives the token that is
        // matched in its rewrite branch.
        RewriteRuleTokenStream stream_X4X5X6 = new RewriteRuleTokenStream(adaptor, "token X4X5X6");
        RewriteRuleTokenStream stream_X2X3X4 = new RewriteRuleTokenStream(adaptor, "token X2X3X4");
        RewriteRuleTokenStream stream_X0X1X2 = new RewriteRuleTokenStream(adaptor, "token X0X1X2");

        try
        {
            // The starting value 6 is always replaced, because each listed token sets its
            // alternative and any other token throws first.
            int alt3 = 6;
            // One lookahead token chooses among three spelled-out triples and three combined
            // tokens. X2 ends the first triple and begins the second, and X4 ends the second and
            // begins the third. Only the first token is examined, so X2 always selects X2 X3 X4
            // and X4 always selects X4 X5 X6.
            switch (input.LA(1))
            {
                case X0:
                    {
                        alt3 = 1;
                        }
                    break;
                case X2:
                    {
                        alt3 = 2;
                        }
                    break;
                case X4:
                    {
                        alt3 = 3;
                        }
                    break;
                case X0X1X2:
                    {
                        alt3 = 4;
                        }
                    break;
                case X2X3X4:
                    {
                        alt3 = 5;
                        }
                    break;
                case X4X5X6:
                    {
                        alt3 = 6;
                        }
                    break;
                // No triple starts with the current token. The exception carries decision X0X1A
                // and state 0 and ends in the catch block below.
                default:
                    NoViableAltException nvae =
                        new NoViableAltException("", X0X1A, 0, input);

                    throw nvae;
            }

            switch (alt3)
            {
                // A spelled-out triple adds three nodes to a nil root in input order, so for input
                // X0 X1 X2 the list is X0, X1, X2.
                case 1:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:143:2: X0 X1 X2
                    {
                        root_0 = adaptor.GetNilNode();
                        X0149_45_39 = (IToken)Match(input, X0, FOLLOW_X0_in_x_triple3455);
                        {
                            X0X11149_45_65_tree = adaptor.Create(X0149_45_39);
                            adaptor.AddChild(root_0, X0X11149_45_65_tree);
                        }

                        // X1 and then X2 are checked only here by Match, after the X0 node is
                        // already attached; if either match throws, the partial list is dropped
                        // for an error node.
                        X1150_45_60 = (IToken)Match(input, X1, FOLLOW_X1_in_x_triple3457);
                        {
                            X0X1X21149_45_70_tree = adaptor.Create(X1150_45_60);
                            adaptor.AddChild(root_0, X0X1X21149_45_70_tree);
                        }

                        X2151_43_76 = (IToken)Match(input, X2, FOLLOW_X2_in_x_triple3459);
                        {
                            X0X1X21151_43_92_tree = adaptor.Create(X2151_43_76);
                            adaptor.AddChild(root_0, X0X1X21151_43_92_tree);
                        }

                    }
                    break;
                case 2:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:144:6: X2 X3 X4
                    {
                        // As in branch 1, X2 was confirmed by lookahead, but X3 and X4 depend on
                        // Match.
                        root_0 = adaptor.GetNilNode();
                        X2155_43_100 = (IToken)Match(input, X2, FOLLOW_X2_in_x_triple3463);
                        {
                            X2X31155_43_123_tree = adaptor.Create(X2155_43_100);
                            adaptor.AddChild(root_0, X2X31155_43_123_tree);
                        }

                        X3156_43_124 = (IToken)Match(input, X3, FOLLOW_X3_in_x_triple3465);
                        {
                            X2X3X41155_43_136_tree = adaptor.Create(X3156_43_124);
                            adaptor.AddChild(root_0, X2X3X41155_43_136_tree);
                        }

                        X4157_43_141 = (IToken)Match(input, X4, FOLLOW_X4_in_x_triple3467);
                        {
                            X2X3X41157_43_154_tree = adaptor.Create(X4157_43_141);
                            adaptor.AddChild(root_0, X2X3X41157_43_154_tree);
                        }

                    }
                    break;
                case 3:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:145:2: X4 X5 X6
                    {
                        // For input X4 X5 X6 this branch yields the children X4, X5, X6 under a
                        // nil root.
                        root_0 = adaptor.GetNilNode();
                        X4161_43_165 = (IToken)Match(input, X4, FOLLOW_X4_in_x_triple3471);
                        {
                            X4X51161_43_200_tree = adaptor.Create(X4161_43_165);
                            adaptor.AddChild(root_0, X4X51161_43_200_tree);
                        }

                        X5162_43_189 = (IToken)Match(input, X5, FOLLOW_X5_in_x_triple3473);
                        {
                            X4X5X61161_43_213_tree = adaptor.Create(X5162_43_189);
                            adaptor.AddChild(root_0, X4X5X61161_43_213_tree);
                        }

                        X6163_43_165 = (IToken)Match(input, X6, FOLLOW_X6_in_x_triple3475);
                        {
                            X4X5X61163_43_176_tree = adaptor.Create(X6163_43_165);
                            adaptor.AddChild(root_0, X4X5X61163_43_176_tree);
                        }

                    }
                    break;
                // A combined triple token is consumed once and rebuilt as three new nodes, so
                // X0X1X2 yields the same X0, X1, X2 children as branch 1.
                case 4:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:142:58: X0X1X2
                    {
                        X0X1X2164_46_21 = (IToken)Match(input, X0X1X2, FOLLOW_X0X1X2_in_x_triple3483);
                        stream_X0X1X2.Add(X0X1X2164_46_21);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        // A fresh nil root replaces the null root_0 before the three rewritten
                        // children are added.
                        root_0 = adaptor.GetNilNode();
                        // 142:65: -> X0 X1 X2
                        {
                            // The nodes come from a type and text only, not from the matched
                            // token; the span is set on the root after the switch.
                            adaptor.AddChild(root_0, adaptor.Create(X0, "X0"));
                            adaptor.AddChild(root_0, adaptor.Create(X1, "X1"));
                            adaptor.AddChild(root_0, adaptor.Create(X2, "X2"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                case 5:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:145:52: X2X3X4
                    {
                        X2X3X4166_45_32 = (IToken)Match(input, X2X3X4, FOLLOW_X2X3X4_in_x_triple3499);
                        stream_X2X3X4.Add(X2X3X4166_45_32);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 145:59: -> X2 X3 X4
                        {
                            // X2X3X4 is rebuilt as X2, X3, X4, which is the output of branch 2.
                            adaptor.AddChild(root_0, adaptor.Create(X2, "X2"));
                            adaptor.AddChild(root_0, adaptor.Create(X3, "X3"));
                            adaptor.AddChild(root_0, adaptor.Create(X4, "X4"));
                        }

                        retval.Tree = root_0;
                    }
                    break;
                case 6:
                    // SigmaTarget\\S300\\S300Indx_LoadStore.g:146:52: X4X5X6
                    {
                        X4X5X6168_47_45 = (IToken)Match(input, X4X5X6, FOLLOW_X4X5X6_in_x_triple3515);
                        stream_X4X5X6.Add(X4X5X6168_47_45);
                        // AST REWRITE
                        // rule labels: retval
                        retval.Tree = root_0;
                        new RewriteRuleSubtreeStream(adaptor, "rule retval", (retval != null ? retval.Tree : null));
                        root_0 = adaptor.GetNilNode();
                        // 146:59: -> X4 X5 X6
                        {
                            // X4X5X6 is rebuilt as X4, X5, X6, which is the output of branch 3.
                            adaptor.AddChild(root_0, adaptor.Create(X4, "X4"));
                            adaptor.AddChild(root_0, adaptor.Create(X5, "X5"));
                            adaptor.AddChild(root_0, adaptor.Create(X6, "X6"));
                        }

                        retval.Tree = root_0;
                    }
                    break;

            }
            // Stop is the third token of a spelled-out triple or the single combined token.
            retval.Stop = input.LT(-1);

            // With three children the nil root is kept by RulePostProcessing, so the caller
            // receives a list whose children are spliced in when it is attached.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // The root's recorded span covers all three tokens, or just the one combined token.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }
        catch (RecognitionException re)
        {
            // As in y_double, the error is reported, the input is resynchronised, and the tree
            // becomes an error node from Start to the last consumed token.
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);}
        return retval;

    }
    // $ANTLR end "x_triple"

}
