/*
 * Parses statement-level input into ANTLR abstract syntax trees, with one method per grammar rule.
 * Each method reads tokens from the shared input stream and builds nodes through the shared
 * adaptor. statement() and operation() use DFA prediction to pick an alternative and hand off to a
 * sub-rule. instruction() wraps optional label, condition and pipeline rules around a required
 * operation and a closing SEMI, then rewrites them under a single INST node. Each method records
 * its Start and Stop tokens, and on a RecognitionException it reports, resynchronises and returns
 * an error node instead of throwing. Every sub-rule call sits between PushFollow and state._fsp--
 * so the follow-set stack stays balanced for recovery.
 */
namespace Sigma300;
public partial class S300Parser : Sigma300.SigmaParser
{
    /// <summary>
    /// Matches one ENDDO token and rewrites it to a tree rooted at the ENDDO node, with a single
    /// NOP child that this rule creates and that does not come from the input.
    /// </summary>
    public S300Parser.end_do_return end_do()
    {
        S300Parser.end_do_return retval = new S300Parser.end_do_return();
        // Start is the first lookahead token before anything is consumed. Together with Stop it
        // bounds the token range attached to the result tree, and to the error node if parsing
        // fails.
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken ENDDO1 = null;
        // Holds the matched ENDDO token so the rewrite can turn it back into a node. The string
        // argument only describes the stream in error messages.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ENDDO = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15832));
        try
        {
            {
                // If the next token is not ENDDO, Match either recovers inline using the follow
                // set or throws a RecognitionException, which is handled by the catch block below.
                ENDDO1 = (Antlr.Runtime.IToken)Match(input, ENDDO, FOLLOW_ENDDO_in_end_do939);
                stream_ENDDO.Add(ENDDO1);
                // AST REWRITE
                // elements : ENDDO
                // token labels : 
                // rule labels : retval
                // token list labels : 
                // rule list labels : 
                // wildcard labels :
                retval.Tree = root_0;

                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), ((retval != null) ? retval.Tree : null));

                // The rewrite starts from a fresh nil root and discards whatever root_0 held. A
                // nil root lets RulePostProcessing drop the wrapper later when exactly one child
                // results.
                root_0 = adaptor.GetNilNode();

                {
                    object root_1 = adaptor.GetNilNode();
                    // BecomeRoot makes the node built from the stored ENDDO token the parent of
                    // the new subtree.
                    root_1 = adaptor.BecomeRoot(stream_ENDDO.NextNode(), root_1);

                    // The NOP node is an imaginary node with fixed text, so it has no source
                    // position of its own.
                    adaptor.AddChild(root_1, adaptor.Create(NOP, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1188)));

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
            }

            retval.Tree = root_0;
            // LT(-1) is the last token consumed, here the ENDDO itself, so the tree spans exactly
            // one token.
            retval.Stop = input.LT(-1);

            // Collapses the nil root with its single child, so callers receive ^(ENDDO NOP)
            // directly rather than a wrapper.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            // ReportError stays silent while the parser is already in error-recovery mode, so one
            // mistake does not produce a cascade of messages.
            ReportError(re);
            // Recover consumes tokens until one that can follow this rule, so the caller can carry
            // on parsing.
            Recover(input, re);
            // The caller still gets a tree: an error node covering Start through the last consumed
            // token, which lets later stages find the failed span.
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Dispatches one statement to one of ten sub-rules and returns that sub-rule's tree unchanged,
    /// without adding a node of its own.
    /// </summary>
    public S300Parser.statement_return statement()
    {
        S300Parser.statement_return retval = new S300Parser.statement_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300Memory.memory_instruction_return memory_instruction2 = default(S300_S300Memory.memory_instruction_return);

        S300Parser.cond_block_return cond_block3 = default(S300Parser.cond_block_return);

        S300Parser.instruction_return instruction4 = default(S300Parser.instruction_return);

        S300Parser.module_return module5 = default(S300Parser.module_return);

        S300Parser.empty_instr_return empty_instr6 = default(S300Parser.empty_instr_return);

        S300Parser.report_return report7 = default(S300Parser.report_return);

        S300Parser.config_return config8 = default(S300Parser.config_return);

        S300Parser.debug_return debug9 = default(S300Parser.debug_return);

        S300Parser.region_return region10 = default(S300Parser.region_return);

        S300Parser.end_do_return end_do11 = default(S300Parser.end_do_return);


        try
        {
            int alt12 = 10;
            // The initial 10 is overwritten at once. Predict looks ahead as far as it needs and
            // returns 1 to 10. If nothing fits, it throws NoViableAltException, which reaches the
            // catch block and yields an error node.
            alt12 = dfa12.Predict(input);
            switch (alt12)
            {
                case 1:
                    // trunk/Sigma300/S300Parser.g:92:5: memory_instruction
                {
                    // Every alternative wraps the sub-rule's tree in a nil root, which
                    // RulePostProcessing later unwraps.
                    root_0 = adaptor.GetNilNode();

                    // Pushes the tokens that may follow this call, for use in the sub-rule's error
                    // recovery. The matching state._fsp-- after the call pops it. An unpaired push
                    // or pop would leave recovery working from the wrong follow set.
                    PushFollow(FOLLOW_memory_instruction_in_statement962);
                    // memory_instruction's return type belongs to another grammar class, but the
                    // call is made on this parser and follows the same push, call and pop pattern.
                    memory_instruction2 = memory_instruction();

                    // The sub-rule catches its own RecognitionException and returns normally, so
                    // this pop runs even when the sub-rule failed.
                    state._fsp--;

                    // If the sub-rule failed, its Tree is an error node, and that node is what
                    // gets added here.
                    adaptor.AddChild(root_0, memory_instruction2.Tree);

                }
                break;
                case 2:
                    // trunk/Sigma300/S300Parser.g:93:5: cond_block
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_cond_block_in_statement966);
                    cond_block3 = cond_block();

                    state._fsp--;

                    adaptor.AddChild(root_0, cond_block3.Tree);

                }
                break;
                case 3:
                    // trunk/Sigma300/S300Parser.g:94:5: instruction
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_instruction_in_statement970);
                    instruction4 = instruction();

                    state._fsp--;

                    adaptor.AddChild(root_0, instruction4.Tree);

                }
                break;
                case 4:
                    // trunk/Sigma300/S300Parser.g:95:5: module
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_module_in_statement974);
                    module5 = module();

                    state._fsp--;

                    adaptor.AddChild(root_0, module5.Tree);

                }
                break;
                case 5:
                    // trunk/Sigma300/S300Parser.g:96:5: empty_instr
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_empty_instr_in_statement978);
                    empty_instr6 = empty_instr();

                    state._fsp--;

                    adaptor.AddChild(root_0, empty_instr6.Tree);

                }
                break;
                case 6:
                    // trunk/Sigma300/S300Parser.g:97:5: report
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_report_in_statement982);
                    report7 = report();

                    state._fsp--;

                    adaptor.AddChild(root_0, report7.Tree);

                }
                break;
                case 7:
                    // trunk/Sigma300/S300Parser.g:98:5: config
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_config_in_statement986);
                    config8 = config();

                    state._fsp--;

                    adaptor.AddChild(root_0, config8.Tree);

                }
                break;
                case 8:
                    // trunk/Sigma300/S300Parser.g:99:5: debug
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_debug_in_statement990);
                    debug9 = debug();

                    state._fsp--;

                    adaptor.AddChild(root_0, debug9.Tree);

                }
                break;
                case 9:
                    // trunk/Sigma300/S300Parser.g:100:5: region
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_region_in_statement994);
                    region10 = region();

                    state._fsp--;

                    adaptor.AddChild(root_0, region10.Tree);

                }
                break;
                case 10:
                    // trunk/Sigma300/S300Parser.g:101:5: end_do
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_end_do_in_statement998);
                    // An ENDDO can stand as a statement of its own, which gives the ^(ENDDO NOP)
                    // tree built by end_do.
                    end_do11 = end_do();

                    state._fsp--;

                    adaptor.AddChild(root_0, end_do11.Tree);

                }
                break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Accepts exactly one INTEGER or HEXNUMBER token and returns a node built from that token,
    /// with no rewrite.
    /// </summary>
    public S300Parser.value_return value()
    {
        S300Parser.value_return retval = new S300Parser.value_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken set13 = null;

        try
        {
            // trunk/Sigma300/S300Parser.g:103:1: value : ( INTEGER | HEXNUMBER );
            root_0 = adaptor.GetNilNode();

            // The token is captured before Consume, so the created node refers to the matched
            // number, not the token after it.
            set13 = input.LT(1);
            if (input.LA(1) == INTEGER || input.LA(1) == HEXNUMBER)
            {
                input.Consume();
                adaptor.AddChild(root_0, adaptor.Create(set13));
                // A successful match clears recovery mode, so ReportError reports errors again
                // from here on.
                state.errorRecovery = false;

            }
            else
            {
                // Any other token type, for example a COLON where a number is expected, ends up
                // here. The catch below reports the error, resynchronises and returns an error
                // node in place of the value.
                throw new Antlr.Runtime.MismatchedSetException(null, input);

            }
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Parses an optional label, an optional condition, a required operation, an optional pipeline
    /// and a closing SEMI. It then rebuilds them as a single INST tree, and the colons and the
    /// semicolon do not appear as children.
    /// </summary>
    public S300Parser.instruction_return instruction()
    {
        S300Parser.instruction_return retval = new S300Parser.instruction_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken SEMI19 = null;
        S300Parser.label_return label14 = default(S300Parser.label_return);

        S300Parser.cond_return cond15 = default(S300Parser.cond_return);

        S300Parser.operation_return operation16 = default(S300Parser.operation_return);

        S300Parser.pipeline_return pipeline17 = default(S300Parser.pipeline_return);


        // There is one rewrite stream per element. The rewrite below reads sub-trees from these
        // streams, not from the locals, so each sub-rule result must be added to its stream.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_SEMI = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15858));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_pipeline = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15882));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_operation = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15958));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cond = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15936));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_label = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15912));
        try
        {
            // trunk/Sigma300/S300Parser.g:110:5: ( label )? ( cond )? operation ( pipeline )? SEMI
            {
                // trunk/Sigma300/S300Parser.g:110:5: ( label )?
                int alt14 = 2;
                // Each optional part is decided on a single token of lookahead, with no
                // backtracking.
                int LA14_0 = input.LA(1);

                // Type 9 is the type that label() matches as its first token, so label is entered
                // only when it could start here.
                if ((LA14_0 == 9))
                {
                    alt14 = 1;
                }
                switch (alt14)
                {
                    case 1:
                        // trunk/Sigma300/S300Parser.g:0:0: label
                    {
                        PushFollow(FOLLOW_label_in_instruction1020);
                        label14 = label();

                        state._fsp--;

                        stream_label.Add(label14.Tree);

                    }
                    break;

                }

                // trunk/Sigma300/S300Parser.g:110:12: ( cond )?
                int alt15 = 2;
                int LA15_0 = input.LA(1);

                // Any token type from SKIPIFCB through SKIP inclusive enters cond(). cond() then
                // tells apart SKIPIFCB, type 332 and SKIP, and throws NoViableAltException for
                // anything else.
                if ((LA15_0 >= SKIPIFCB && LA15_0 <= S300TokenTypes.SKIP))
                {
                    alt15 = 1;
                }
                switch (alt15)
                {
                    case 1:
                        // trunk/Sigma300/S300Parser.g:0:0: cond
                    {
                        PushFollow(FOLLOW_cond_in_instruction1023);
                        cond15 = cond();

                        state._fsp--;

                        stream_cond.Add(cond15.Tree);

                    }
                    break;

                }

                // The operation is required. If it fails, the error node it returns is still
                // added, and parsing goes on to the pipeline check and SEMI.
                PushFollow(FOLLOW_operation_in_instruction1026);
                operation16 = operation();

                state._fsp--;

                stream_operation.Add(operation16.Tree);

                // trunk/Sigma300/S300Parser.g:112:7: ( pipeline )?
                int alt16 = 2;
                int LA16_0 = input.LA(1);

                // A pipeline is tried only when the next token has type 4. Any other token goes
                // straight to the SEMI match.
                if ((LA16_0 == 4))
                {
                    alt16 = 1;
                }
                switch (alt16)
                {
                    case 1:
                        // trunk/Sigma300/S300Parser.g:0:0: pipeline
                    {
                        PushFollow(FOLLOW_pipeline_in_instruction1028);
                        pipeline17 = pipeline();

                        state._fsp--;

                        stream_pipeline.Add(pipeline17.Tree);

                    }
                    break;

                }

                // A missing SEMI makes Match either recover inline or throw. If it throws, the
                // rewrite is skipped and the whole instruction becomes one error node.
                SEMI19 = (Antlr.Runtime.IToken)Match(input, SEMI, FOLLOW_SEMI_in_instruction1033);
                stream_SEMI.Add(SEMI19);

                // AST REWRITE
                // elements : label, cond, pipeline, operation
                // token labels : 
                // rule labels : retval
                // token list labels : 
                // rule list labels : 
                // wildcard labels :
                retval.Tree = root_0;

                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), ((retval != null) ? retval.Tree : null));

                root_0 = adaptor.GetNilNode();

                {
                    object root_1 = adaptor.GetNilNode();
                    // The INST root is created from the SEMI token, so it has type INST but
                    // carries the semicolon's text and position. For example, a label, an
                    // operation and ';' give INST with two children: the LABEL subtree, then the
                    // operation tree.
                    root_1 = adaptor.BecomeRoot(adaptor.Create(INST, SEMI19), root_1);

                    // Each optional child is added only if its stream holds an element. The Reset
                    // that follows rewinds that stream.
                    if (stream_label.HasNext)
                    {
                        adaptor.AddChild(root_1, stream_label.NextTree());

                    }
                    stream_label.Reset();
                    if (stream_cond.HasNext)
                    {
                        adaptor.AddChild(root_1, stream_cond.NextTree());

                    }
                    stream_cond.Reset();
                    // In the tree the pipeline comes before the operation, although in the input
                    // it comes after. The operation is therefore always the last child, and the
                    // positions of the other children shift when optional parts are absent.
                    if (stream_pipeline.HasNext)
                    {
                        adaptor.AddChild(root_1, stream_pipeline.NextTree());

                    }
                    stream_pipeline.Reset();
                    // There is no HasNext check because the operation is required and its stream
                    // holds exactly one element by this point.
                    adaptor.AddChild(root_1, stream_operation.NextTree());

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
            }

            retval.Tree = root_0;
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Dispatches one operation to one of eight sub-rules, most of which belong to other grammar
    /// classes, and returns that sub-rule's tree without a node of its own.
    /// </summary>
    public S300Parser.operation_return operation()
    {
        S300Parser.operation_return retval = new S300Parser.operation_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300Parser.assign_ops_return assign_ops20 = default(S300Parser.assign_ops_return);

        S300_S300SpecialInstr.specinstr_return specinstr21 = default(S300_S300SpecialInstr.specinstr_return);

        S300_S300CondAluUpdate.single_cond_return single_cond22 = default(S300_S300CondAluUpdate.single_cond_return);

        S300_S300Ctrl_Inst_G1.ctrl_inst_g1_return ctrl_inst_g123 = default(S300_S300Ctrl_Inst_G1.ctrl_inst_g1_return);

        S300_S300Ctrl_Inst_G2.ctrl_inst_g2_return ctrl_inst_g224 = default(S300_S300Ctrl_Inst_G2.ctrl_inst_g2_return);

        S300_S300Indx_LoadStore.stack_push_pop_return stack_push_pop25 = default(S300_S300Indx_LoadStore.stack_push_pop_return);

        S300_S300CplxParallel.cplx_parallel_return cplx_parallel26 = default(S300_S300CplxParallel.cplx_parallel_return);

        S300_S300RealParallel.real_parallel_return real_parallel27 = default(S300_S300RealParallel.real_parallel_return);


        try
        {
            // trunk/Sigma300/S300Parser.g:123:5: ( assign_ops | specinstr | single_cond | ctrl_inst_g1 | ctrl_inst_g2 | stack_push_pop | cplx_parallel | real_parallel )
            int alt17 = 8;
            // The initial 8 is overwritten. dfa16 chooses among the eight alternatives and throws
            // NoViableAltException when none fits, which yields an error node from the catch block
            // below.
            alt17 = dfa16.Predict(input);
            switch (alt17)
            {
                // Each case follows the same nil-root, PushFollow, call and pop pattern as
                // statement(), so the result is just the sub-rule's tree.
                case 1:
                    // trunk/Sigma300/S300Parser.g:124:5: assign_ops
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_assign_ops_in_operation1063);
                    assign_ops20 = assign_ops();

                    state._fsp--;

                    adaptor.AddChild(root_0, assign_ops20.Tree);

                }
                break;
                case 2:
                    // trunk/Sigma300/S300Parser.g:125:7: specinstr
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_specinstr_in_operation1065);
                    specinstr21 = specinstr();

                    state._fsp--;

                    adaptor.AddChild(root_0, specinstr21.Tree);

                }
                break;
                case 3:
                    // trunk/Sigma300/S300Parser.g:126:7: single_cond
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_single_cond_in_operation1067);
                    single_cond22 = single_cond();

                    state._fsp--;

                    adaptor.AddChild(root_0, single_cond22.Tree);

                }
                break;
                case 4:
                    // trunk/Sigma300/S300Parser.g:127:7: ctrl_inst_g1
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_ctrl_inst_g1_in_operation1074);
                    ctrl_inst_g123 = ctrl_inst_g1();

                    state._fsp--;

                    adaptor.AddChild(root_0, ctrl_inst_g123.Tree);

                }
                break;
                case 5:
                    // trunk/Sigma300/S300Parser.g:128:7: ctrl_inst_g2
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_ctrl_inst_g2_in_operation1076);
                    ctrl_inst_g224 = ctrl_inst_g2();

                    state._fsp--;

                    adaptor.AddChild(root_0, ctrl_inst_g224.Tree);

                }
                break;
                case 6:
                    // trunk/Sigma300/S300Parser.g:129:7: stack_push_pop
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_stack_push_pop_in_operation1078);
                    stack_push_pop25 = stack_push_pop();

                    state._fsp--;

                    adaptor.AddChild(root_0, stack_push_pop25.Tree);

                }
                break;
                case 7:
                    // trunk/Sigma300/S300Parser.g:130:7: cplx_parallel
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_cplx_parallel_in_operation1080);
                    cplx_parallel26 = cplx_parallel();

                    state._fsp--;

                    adaptor.AddChild(root_0, cplx_parallel26.Tree);

                }
                break;
                case 8:
                    // trunk/Sigma300/S300Parser.g:131:7: real_parallel
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_real_parallel_in_operation1082);
                    real_parallel27 = real_parallel();

                    state._fsp--;

                    adaptor.AddChild(root_0, real_parallel27.Tree);

                }
                break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Parses TEXT followed by COLON into ^(LABEL TEXT). The colon is required in the input but is
    /// dropped from the tree.
    /// </summary>
    public S300Parser.label_return label()
    {
        S300Parser.label_return retval = new S300Parser.label_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken TEXT28 = null;
        Antlr.Runtime.IToken COLON29 = null;

        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_TEXT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15372));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COLON = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15990));
        try
        {
            // trunk/Sigma300/S300Parser.g:137:7: ( TEXT COLON -> ^( LABEL TEXT ) )
            // trunk/Sigma300/S300Parser.g:138:5: TEXT COLON
            {
                // Matches token type 9 directly by number. This is the same value instruction()
                // tests before calling label(), so the two checks must stay in step.
                TEXT28 = (Antlr.Runtime.IToken)Match(input, 9, FOLLOW_TEXT_in_label1095);
                stream_TEXT.Add(TEXT28);

                // A TEXT not followed by COLON fails here, so the input is reported as a malformed
                // label rather than treated as something else.
                COLON29 = (Antlr.Runtime.IToken)Match(input, COLON, FOLLOW_COLON_in_label1097);
                stream_COLON.Add(COLON29);

                // AST REWRITE
                // elements : TEXT
                // token labels : 
                // rule labels : retval
                // token list labels : 
                // rule list labels : 
                // wildcard labels :
                retval.Tree = root_0;

                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), ((retval != null) ? retval.Tree : null));

                root_0 = adaptor.GetNilNode();

                {
                    object root_1 = adaptor.GetNilNode();
                    // LABEL is an imaginary node with fixed text. The label's name is carried only
                    // by the TEXT child added next.
                    root_1 = adaptor.BecomeRoot(adaptor.Create(LABEL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(16016)), root_1);

                    adaptor.AddChild(root_1, stream_TEXT.NextNode());

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
            }

            retval.Tree = root_0;
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Chooses among three condition prefixes with one token of lookahead, using a plain switch
    /// instead of a DFA.
    /// </summary>
    public S300Parser.cond_return cond()
    {
        S300Parser.cond_return retval = new S300Parser.cond_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300Parser.skipifcb_return skipifcb30 = default(S300Parser.skipifcb_return);

        S300Parser.doifcb_return doifcb31 = default(S300Parser.doifcb_return);

        S300Parser.skip_return skip32 = default(S300Parser.skip_return);


        try
        {
            // trunk/Sigma300/S300Parser.g:152:5: ( skipifcb | doifcb | skip )
            int alt18 = 3;
            switch (input.LA(1))
            {
                case SKIPIFCB:
                    {
                        alt18 = 1;
                    }
                    break;
                // Token type 332 selects the doifcb alternative.
                case 332:
                    {
                        alt18 = 2;
                    }
                    break;
                case S300TokenTypes.SKIP:
                    {
                        alt18 = 3;
                    }
                    break;
                default:
                    {
                        // Decision number 17 and state 0 identify this choice point in the
                        // exception. The description is left empty.
                        Antlr.Runtime.NoViableAltException nvae =
                            new Antlr.Runtime.NoViableAltException("", 17, 0, input);

                        throw nvae;
                    }
            }

            // alt18 is always 1, 2 or 3 here, because every other token type has already thrown.
            switch (alt18)
            {
                case 1:
                    // trunk/Sigma300/S300Parser.g:153:5: skipifcb
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_skipifcb_in_cond1115);
                    skipifcb30 = skipifcb();

                    state._fsp--;

                    adaptor.AddChild(root_0, skipifcb30.Tree);

                }
                break;
                case 2:
                    // trunk/Sigma300/S300Parser.g:154:5: doifcb
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_doifcb_in_cond1117);
                    doifcb31 = doifcb();

                    state._fsp--;

                    adaptor.AddChild(root_0, doifcb31.Tree);

                }
                break;
                case 3:
                    // trunk/Sigma300/S300Parser.g:155:5: skip
                {
                    root_0 = adaptor.GetNilNode();

                    PushFollow(FOLLOW_skip_in_cond1119);
                    skip32 = skip();

                    state._fsp--;

                    adaptor.AddChild(root_0, skip32.Tree);

                }
                break;

            }
            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

    /// <summary>
    /// Parses SKIPIFCB followed by COLON into a COND tree. The colon is dropped.
    /// </summary>
    public S300Parser.skipifcb_return skipifcb()
    {
        S300Parser.skipifcb_return retval = new S300Parser.skipifcb_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken SKIPIFCB33 = null;
        Antlr.Runtime.IToken COLON34 = null;

        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_SKIPIFCB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(16030));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COLON = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15990));
        try
        {
            // trunk/Sigma300/S300Parser.g:159:11: ( SKIPIFCB COLON -> ^( COND SKIPIFCB ) )
            // trunk/Sigma300/S300Parser.g:160:7: SKIPIFCB COLON
            {
                // Matches the prefix itself. instruction() reaches this only when the next token
                // falls in the SKIPIFCB to SKIP range, and cond() has already selected SKIPIFCB.
                SKIPIFCB33 = (Antlr.Runtime.IToken)Match(input, SKIPIFCB, FOLLOW_SKIPIFCB_in_skipifcb1130);
                stream_SKIPIFCB.Add(SKIPIFCB33);

                COLON34 = (Antlr.Runtime.IToken)Match(input, COLON, FOLLOW_COLON_in_skipifcb1132);
                stream_COLON.Add(COLON34);

                // AST REWRITE
                // elements : SKIPIFCB
                // token labels : 
                // rule labels : retval
                // token list labels : 
                // rule list labels : 
                // wildcard labels :
                retval.Tree = root_0;

                Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), ((retval != null) ? retval.Tree : null));

                root_0 = adaptor.GetNilNode();

                {
                    object root_1 = adaptor.GetNilNode();
                    // The COND root is built from the SKIPIFCB token, so it has type COND but
                    // keeps that token's text and position.
                    root_1 = adaptor.BecomeRoot(adaptor.Create(S300TokenTypes.COND, SKIPIFCB33), root_1);

                    // The only child is an imaginary SKIPIF node with fixed text, not the SKIPIFCB
                    // token, so the result is ^(COND SKIPIF).
                    adaptor.AddChild(root_1, adaptor.Create(SKIPIF, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(16062)));

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
            }

            retval.Tree = root_0;
            retval.Stop = input.LT(-1);

            // Unwraps the nil root so callers receive the COND subtree directly, ready to be added
            // as the cond child of INST.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    }

}
