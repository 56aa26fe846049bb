/*
 * Parses parallel multiply-accumulate statements into syntax trees using the ANTLR runtime's token
 * stream and tree adaptor. parall_mac uses dfa52 to pick one of eleven alternatives and passes
 * control either to rules on the gS300 object or to rules in this class. prll_dbl_sgl reads an
 * accumulator target, an ASSIGN token and a product, and builds a SINGLEMULT_DS node. Its helpers
 * accept the two factors in either order, take an accumulator or a bracketed X/Y register pair as
 * the double operand, and fold two adjacent X registers into one pair node. Each rule shares the
 * parser's input, adaptor and follow stack, and every nested call sits between PushFollow and
 * state._fsp--. On a RecognitionException a rule reports it, resynchronises and returns an error
 * node instead of throwing.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;
namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{

    // $ANTLR start "parall_mac"
	// Sigma300.g:201:1: parall_mac : ( single_single | dots2 | dots3 | dots4 | prll_dbl_sgl | dot2_dble | dual_data_mult | dot2_special | dot3_special | dual_accum_mult | dual_data_sq );
	public S300_S300RealParallel.parall_mac_return parall_mac()
	{   
	    // Start is the first lookahead token. Stop is set only after the chosen alternative
	    // finishes, and the two together bound the source text the returned tree covers.
	    parall_mac_return retval = new parall_mac_return();
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    S300_S300SingleMult.single_single_return single_single9 = default(S300_S300SingleMult.single_single_return);

	    S300_S300SingleMult.dots2_return dots210 = default(S300_S300SingleMult.dots2_return);

	    S300_S300SingleMult.dots3_return dots311 = default(S300_S300SingleMult.dots3_return);

	    S300_S300SingleMult.dots4_return dots412 = default(S300_S300SingleMult.dots4_return);

	    S300_S300RealParallel.prll_dbl_sgl_return prll_dbl_sgl13 = default(S300_S300RealParallel.prll_dbl_sgl_return);

	    S300_S300RealParallel.dot2_dble_return dot2_dble14 = default(S300_S300RealParallel.dot2_dble_return);

	    S300_S300RealParallel.dual_data_mult_return dual_data_mult15 = default(S300_S300RealParallel.dual_data_mult_return);

	    S300_S300RealParallel.dot2_special_return dot2_special16 = default(S300_S300RealParallel.dot2_special_return);

	    S300_S300RealParallel.dot3_special_return dot3_special17 = default(S300_S300RealParallel.dot3_special_return);

	    S300_S300RealParallel.dual_accum_mult_return dual_accum_mult18 = default(S300_S300RealParallel.dual_accum_mult_return);

	    S300_S300RealParallel.dual_data_sq_return dual_data_sq19 = default(S300_S300RealParallel.dual_data_sq_return);



	    try 
    	{
    	    // The nil root is only a holder. Whichever alternative runs adds its subtree under it,
    	    // and RulePostProcessing later replaces a nil root holding one child with that child.
    	    root_0 = adaptor.GetNilNode();

    	    int alt52 = 11;
    	    // The initial 11 is overwritten at once. dfa52 chooses among the eleven alternatives,
    	    // possibly looking past the first token, and raises a NoViableAltException when none
    	    // fits; the catch below handles that exception.
    	    alt52 = dfa52.Predict(input);
    	    switch (alt52) 
    	    {
    	        case 1 :
    	            // Sigma300.g:201:13: single_single
    	            {
    	            	// Cases 1 to 4 call rules on the gS300 object, and cases 5 to 11 call
    	            	// rules of this class. In every case PushFollow before the call and _fsp--
    	            	// after it keep the follow stack balanced for error recovery.
    	            	PushFollow(FOLLOW_single_single_in_parall_mac1922);
    	            	single_single9 = gS300.single_single();
    	            	state._fsp--;

    	            	// Each subrule's tree is attached to the nil root, so parall_mac adds no
    	            	// node of its own.
    	            	adaptor.AddChild(root_0, single_single9.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300.g:201:28: dots2
    	            {
    	            	PushFollow(FOLLOW_dots2_in_parall_mac1926);
    	            	dots210 = gS300.dots2();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dots210.Tree);

    	            }
    	            break;
    	        case 3 :
    	            // Sigma300.g:201:36: dots3
    	            {
    	            	PushFollow(FOLLOW_dots3_in_parall_mac1930);
    	            	dots311 = gS300.dots3();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dots311.Tree);

    	            }
    	            break;
    	        case 4 :
    	            // Sigma300.g:201:44: dots4
    	            {
    	            	PushFollow(FOLLOW_dots4_in_parall_mac1934);
    	            	dots412 = gS300.dots4();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dots412.Tree);

    	            }
    	            break;
    	        case 5 :
    	            // Sigma300.g:201:52: prll_dbl_sgl
    	            {
    	            	PushFollow(FOLLOW_prll_dbl_sgl_in_parall_mac1938);
    	            	// Case 5 is the double-by-single product handled by prll_dbl_sgl below.
    	            	prll_dbl_sgl13 = prll_dbl_sgl();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, prll_dbl_sgl13.Tree);

    	            }
    	            break;
    	        case 6 :
    	            // Sigma300.g:202:6: dot2_dble
    	            {
    	            	PushFollow(FOLLOW_dot2_dble_in_parall_mac1944);
    	            	dot2_dble14 = dot2_dble();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dot2_dble14.Tree);

    	            }
    	            break;
    	        case 7 :
    	            // Sigma300.g:202:17: dual_data_mult
    	            {
    	            	PushFollow(FOLLOW_dual_data_mult_in_parall_mac1948);
    	            	dual_data_mult15 = dual_data_mult();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dual_data_mult15.Tree);

    	            }
    	            break;
    	        case 8 :
    	            // Sigma300.g:203:8: dot2_special
    	            {
    	            	PushFollow(FOLLOW_dot2_special_in_parall_mac1952);
    	            	dot2_special16 = dot2_special();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dot2_special16.Tree);

    	            }
    	            break;
    	        case 9 :
    	            // Sigma300.g:203:21: dot3_special
    	            {
    	            	PushFollow(FOLLOW_dot3_special_in_parall_mac1956);
    	            	dot3_special17 = dot3_special();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dot3_special17.Tree);

    	            }
    	            break;
    	        case 10 :
    	            // Sigma300.g:204:6: dual_accum_mult
    	            {
    	            	PushFollow(FOLLOW_dual_accum_mult_in_parall_mac1960);
    	            	dual_accum_mult18 = dual_accum_mult();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dual_accum_mult18.Tree);

    	            }
    	            break;
    	        case 11 :
    	            // Sigma300.g:205:6: dual_data_sq
    	            {
    	            	PushFollow(FOLLOW_dual_data_sq_in_parall_mac1964);
    	            	dual_data_sq19 = dual_data_sq();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, dual_data_sq19.Tree);

    	            }
    	            break;

    	    }
    	    	// LT(-1) is the last token consumed, so Stop marks the end of whichever
    	    	// alternative matched.
    	    	retval.Stop = input.LT(-1);

    		// With a single child under the nil root, postprocessing returns that child, so
    		// callers receive the subrule's tree directly.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		// Records the start and stop tokens on the tree, so its source text can be recovered
    		// from it later.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}

    		catch (RecognitionException e) 
    	{
    		// ReportError emits the diagnostic and Recover skips tokens to resynchronise. The tree
    		// then becomes an error node spanning Start to the last consumed token, so the caller
    		// still receives a tree rather than an exception.
    		ReportError(e);
    		Recover(input,e);
    	    retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
    	finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "parall_mac"

    public class prll_dbl_sgl_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Return scope for prll_dbl_sgl. Start is inherited, while Stop and Tree are kept in these
        /// backing fields.
        /// </summary>
        private object stop;
        public override object Stop { get { return stop; } set { stop = value; } }
        private object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
    };

    // $ANTLR start "prll_dbl_sgl"
	// Sigma300.g:205:28: prll_dbl_sgl : accums ASSIGN prll_dbl_sgl_oprds -> ^( SINGLEMULT_DS[$ASSIGN] prll_dbl_sgl_oprds accums ) ;
	public S300_S300RealParallel.prll_dbl_sgl_return prll_dbl_sgl()
	{   
	    prll_dbl_sgl_return retval = new prll_dbl_sgl_return();
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken ASSIGN21 = null;
	    S300_S300RegToRegMoves.accums_return accums20 = default(S300_S300RegToRegMoves.accums_return);

	    S300_S300RealParallel.prll_dbl_sgl_oprds_return prll_dbl_sgl_oprds22 = default(S300_S300RealParallel.prll_dbl_sgl_oprds_return);


	    // The rewrite streams collect the pieces matched in source order, so the rewrite below can
	    // place them in a different order. The ASSIGN stream is filled, but the rewrite uses
	    // ASSIGN21 directly.
	    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
	    RewriteRuleSubtreeStream stream_prll_dbl_sgl_oprds = new RewriteRuleSubtreeStream(adaptor,"rule prll_dbl_sgl_oprds");
	    RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor,"rule accums");
	    try 
    	{
    	    // Sigma300.g:206:2: ( accums ASSIGN prll_dbl_sgl_oprds -> ^( SINGLEMULT_DS[$ASSIGN] prll_dbl_sgl_oprds accums ) )
    	    // Sigma300.g:207:2: accums ASSIGN prll_dbl_sgl_oprds
    	    {
    	    	// Source order is accums, ASSIGN, then the operands. A token other than ASSIGN
    	    	// goes through Match's mismatch handling and can end in the catch below.
    	    	PushFollow(FOLLOW_accums_in_prll_dbl_sgl3343);
    	    	accums20 = gS300.accums();
    	    	state._fsp--;

    	    	stream_accums.Add(accums20.Tree);
    	    	// ASSIGN21 is kept because the rewrite builds its root node from this token.
    	    	ASSIGN21=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_prll_dbl_sgl3347);  
    	    	stream_ASSIGN.Add(ASSIGN21);

    	    	PushFollow(FOLLOW_prll_dbl_sgl_oprds_in_prll_dbl_sgl3349);
    	    	prll_dbl_sgl_oprds22 = prll_dbl_sgl_oprds();
    	    	state._fsp--;

    	    	stream_prll_dbl_sgl_oprds.Add(prll_dbl_sgl_oprds22.Tree);
    	    			// After both sides are parsed, the accumulator's source text, from its
    	    			// first to its last token, is stored in the parser field fieldPosition. It
    	    			// is null if accums20 is null, and each call overwrites the previous
    	    			// value.
    	    			fieldPosition=(accums20 != null ? input.ToString((IToken) accums20.Start, (IToken) accums20.Stop) : null);
    	    				

    	    	// AST REWRITE
    	    	// elements:          accums, prll_dbl_sgl_oprds
    	    	// rule labels:       retval
    	    	retval.Tree = root_0;

    	    	// The rewrite starts a fresh nil root and discards the flat list built so far.
    	    	root_0 = adaptor.GetNilNode();
    	    	// 208:2: -> ^( SINGLEMULT_DS[$ASSIGN] prll_dbl_sgl_oprds accums )
    	    	{
    	    	    // Sigma300.g:209:3: ^( SINGLEMULT_DS[$ASSIGN] prll_dbl_sgl_oprds accums )
    	    	    {
    	    	    object root_1 = adaptor.GetNilNode();
    	    	    // Create(SINGLEMULT_DS, ASSIGN21) builds the node from the ASSIGN token but
    	    	    // gives it type SINGLEMULT_DS. The node therefore keeps that token's text and
    	    	    // position while carrying the new type.
    	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLEMULT_DS, ASSIGN21), root_1);

    	    	    // The operands subtree is a nil list of two, and AddChild splices both entries
    	    	    // in. SINGLEMULT_DS therefore gets three children: the double operand, the
    	    	    // single operand, then accums, which reverses the accumulator's place in the
    	    	    // source.
    	    	    adaptor.AddChild(root_1, stream_prll_dbl_sgl_oprds.NextTree());
    	    	    adaptor.AddChild(root_1, stream_accums.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;

    	    	
    	    	// Stop is set after the rewrite and is still the last consumed token.
    	    	retval.Stop = input.LT(-1);

    		// The rewritten root holds only the SINGLEMULT_DS node, so postprocessing makes that
    		// node the rule's tree.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	    }

    	}

    		catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	    retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
    	finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "prll_dbl_sgl"

    public class prll_dbl_sgl_oprds_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Return scope for prll_dbl_sgl_oprds, with Stop and Tree stored in these backing fields.
        /// </summary>
        private object stop;
        public override object Stop { get { return stop; } set { stop = value; } }
        private object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
    };

    // $ANTLR start "prll_dbl_sgl_oprds"
	// Sigma300.g:210:1: prll_dbl_sgl_oprds : ( prll_src0_double MULT source1_single -> prll_src0_double source1_single | source1_single MULT prll_src0_double -> prll_src0_double source1_single );
	public S300_S300RealParallel.prll_dbl_sgl_oprds_return prll_dbl_sgl_oprds()
	{   
	    prll_dbl_sgl_oprds_return retval = new prll_dbl_sgl_oprds_return();
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken MULT24 = null;
	    IToken MULT26 = null;
	    S300_S300RealParallel.prll_src0_double_return prll_src0_double23 = default(S300_S300RealParallel.prll_src0_double_return);

	    S300_S300SingleMult.source1_single_return source1_single25 = default(S300_S300SingleMult.source1_single_return);

	    S300_S300SingleMult.source1_single_return source1_single27 = default(S300_S300SingleMult.source1_single_return);

	    S300_S300RealParallel.prll_src0_double_return prll_src0_double28 = default(S300_S300RealParallel.prll_src0_double_return);


	    // Both alternatives rewrite to the same output order, so the tree does not record which
	    // factor was written first.
	    RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
	    RewriteRuleSubtreeStream stream_prll_src0_double = new RewriteRuleSubtreeStream(adaptor,"rule prll_src0_double");
	    RewriteRuleSubtreeStream stream_source1_single = new RewriteRuleSubtreeStream(adaptor,"rule source1_single");
	    try 
    	{
    	    // Sigma300.g:211:2: ( prll_src0_double MULT source1_single -> prll_src0_double source1_single | source1_single MULT prll_src0_double -> prll_src0_double source1_single )
    	    int alt53 = 2;
    	    // One token of lookahead is enough here. An OPENBRAC or an accumulator token starts
    	    // the double operand, and a token in the X0..Y7 range starts the single operand; these
    	    // range tests depend on the numeric order of the token types.
    	    int LA53_0 = input.LA(1);

    	    if ( (LA53_0 == OPENBRAC || (LA53_0 >= ACCUMA && LA53_0 <= ACCUMB)) )
    	    {
    	        alt53 = 1;
    	    }
    	    else if ( ((LA53_0 >= X0 && LA53_0 <= Y7)) )
    	    {
    	        alt53 = 2;
    	    }
    	    else 
    	    {
    	        // Any other first token throws at once. The catch below reports the error and
    	        // recovers, and the rule returns an error node.
    	        NoViableAltException nvae_d53s0 =
    	            new NoViableAltException("", 53, 0, input);

    	        throw nvae_d53s0;
    	    }
    	    switch (alt53) 
    	    {
    	        case 1 :
    	            // Sigma300.g:213:2: prll_src0_double MULT source1_single
    	            {
    	            	// The double operand is an accumulator or a bracketed register pair, as
    	            	// decided inside prll_src0_double.
    	            	PushFollow(FOLLOW_prll_src0_double_in_prll_dbl_sgl_oprds3379);
    	            	prll_src0_double23 = prll_src0_double();
    	            	state._fsp--;

    	            	stream_prll_src0_double.Add(prll_src0_double23.Tree);
    	            	MULT24=(IToken)Match(input,MULT,FOLLOW_MULT_in_prll_dbl_sgl_oprds3381);  
    	            	stream_MULT.Add(MULT24);

    	            	PushFollow(FOLLOW_source1_single_in_prll_dbl_sgl_oprds3383);
    	            	source1_single25 = gS300.source1_single();
    	            	state._fsp--;

    	            	stream_source1_single.Add(source1_single25.Tree);


    	            	// AST REWRITE
    	            	// elements:          prll_src0_double, source1_single
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;

    	            	root_0 = adaptor.GetNilNode();
    	            	// 215:2: -> prll_src0_double source1_single
    	            	{
    	            	    // NextTree hands out each collected subtree once. The result is a nil
    	            	    // list holding two operands, which the caller splices into its
    	            	    // SINGLEMULT_DS node.
    	            	    adaptor.AddChild(root_0, stream_prll_src0_double.NextTree());
    	            	    adaptor.AddChild(root_0, stream_source1_single.NextTree());

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300.g:217:6: source1_single MULT prll_src0_double
    	            {
    	            	// With a register token first, alt53 is 2, so source1_single is parsed
    	            	// before MULT and the double operand.
    	            	PushFollow(FOLLOW_source1_single_in_prll_dbl_sgl_oprds3389);
    	            	source1_single27 = gS300.source1_single();
    	            	state._fsp--;

    	            	stream_source1_single.Add(source1_single27.Tree);
    	            	MULT26=(IToken)Match(input,MULT,FOLLOW_MULT_in_prll_dbl_sgl_oprds3391);  
    	            	stream_MULT.Add(MULT26);

    	            	PushFollow(FOLLOW_prll_src0_double_in_prll_dbl_sgl_oprds3393);
    	            	prll_src0_double28 = prll_src0_double();
    	            	state._fsp--;

    	            	stream_prll_src0_double.Add(prll_src0_double28.Tree);


    	            	// AST REWRITE
    	            	// elements:          prll_src0_double, source1_single
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;

    	            	root_0 = adaptor.GetNilNode();
    	            	// 219:2: -> prll_src0_double source1_single
    	            	{
    	            	    // The output order matches the first alternative, double operand then
    	            	    // single operand, even though the single operand was read first here.
    	            	    adaptor.AddChild(root_0, stream_prll_src0_double.NextTree());
    	            	    adaptor.AddChild(root_0, stream_source1_single.NextTree());

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;

    	             }
    	             break;

    	    }
    	    	retval.Stop = input.LT(-1);

    		// With two operands the nil root has two children, so RulePostProcessing leaves it as
    		// a list rather than collapsing it.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}

    		catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	    retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
    	finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "prll_dbl_sgl_oprds"

    public class prll_src0_double_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Return scope for prll_src0_double, with Stop and Tree stored in these backing fields.
        /// </summary>
        private object stop;
        public override object Stop { get { return stop; } set { stop = value; } }
        private object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
    };

    // $ANTLR start "prll_src0_double"
	// Sigma300.g:220:1: prll_src0_double : ( acc_full | OPENBRAC ( xpairs | ypairs ) CLOSEBRAC );
	public S300_S300RealParallel.prll_src0_double_return prll_src0_double()
	{   
	    prll_src0_double_return retval = new prll_src0_double_return();
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken OPENBRAC30 = null;
	    IToken CLOSEBRAC33 = null;
	    S300_S300SingleMult.acc_full_return acc_full29 = default(S300_S300SingleMult.acc_full_return);

	    S300_S300RealParallel.xpairs_return xpairs31 = default(S300_S300RealParallel.xpairs_return);

	    S300_S300SingleMult.ypairs_return ypairs32 = default(S300_S300SingleMult.ypairs_return);


	    try 
    	{
    	    // Sigma300.g:221:2: ( acc_full | OPENBRAC ( xpairs | ypairs ) CLOSEBRAC )
    	    int alt55 = 2;
    	    // An accumulator token selects acc_full, and an OPENBRAC selects the bracketed
    	    // register pair. No other first token is accepted.
    	    int LA55_0 = input.LA(1);

    	    if ( ((LA55_0 >= ACCUMA && LA55_0 <= ACCUMB)) )
    	    {
    	        alt55 = 1;
    	    }
    	    else if ( (LA55_0 == OPENBRAC) )
    	    {
    	        alt55 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d55s0 =
    	            new NoViableAltException("", 55, 0, input);

    	        throw nvae_d55s0;
    	    }
    	    switch (alt55) 
    	    {
    	        case 1 :
    	            // Sigma300.g:221:4: acc_full
    	            {
    	            	// This rule has no rewrite and builds its tree directly, so each
    	            	// alternative creates its own nil root.
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_acc_full_in_prll_src0_double3415);
    	            	acc_full29 = gS300.acc_full();
    	            	state._fsp--;

    	            	// The accumulator's subtree is attached as it is; this branch involves no
    	            	// bracket tokens.
    	            	adaptor.AddChild(root_0, acc_full29.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300.g:222:7: OPENBRAC ( xpairs | ypairs ) CLOSEBRAC
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	// The bracket is matched, but no node is created for it, and the same
    	            	// holds for CLOSEBRAC. The tree therefore holds only the register pair.
    	            	OPENBRAC30=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_prll_src0_double3420); 

    	            	// Sigma300.g:223:1: ( xpairs | ypairs )
    	            	int alt54 = 2;
    	            	// The inner choice looks at the token right after OPENBRAC. X registers
    	            	// and X pair tokens go to xpairs in this class, and Y ones go to ypairs on
    	            	// gS300; the tests are token-type ranges and depend on token numbering.
    	            	int LA54_0 = input.LA(1);

    	            	if ( ((LA54_0 >= X0 && LA54_0 <= X6) || (LA54_0 >= X0X1 && LA54_0 <= X6X7) || (LA54_0 >= X1X2 && LA54_0 <= X5X6)) )
    	            	{
    	            	    alt54 = 1;
    	            	}
    	            	else if ( ((LA54_0 >= Y0 && LA54_0 <= Y6) || (LA54_0 >= Y0Y1 && LA54_0 <= Y6Y7) || (LA54_0 >= Y1Y2 && LA54_0 <= Y5Y6)) )
    	            	{
    	            	    alt54 = 2;
    	            	}
    	            	else 
    	            	{
    	            	    NoViableAltException nvae_d54s0 =
    	            	        new NoViableAltException("", 54, 0, input);

    	            	    throw nvae_d54s0;
    	            	}
    	            	switch (alt54) 
    	            	{
    	            	    case 1 :
    	            	        // Sigma300.g:224:3: xpairs
    	            	        {
    	            	        	PushFollow(FOLLOW_xpairs_in_prll_src0_double3424);
    	            	        	xpairs31 = xpairs();
    	            	        	state._fsp--;

    	            	        	adaptor.AddChild(root_0, xpairs31.Tree);

    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        // Sigma300.g:224:11: ypairs
    	            	        {
    	            	        	PushFollow(FOLLOW_ypairs_in_prll_src0_double3426);
    	            	        	ypairs32 = gS300.ypairs();
    	            	        	state._fsp--;

    	            	        	adaptor.AddChild(root_0, ypairs32.Tree);

    	            	        }
    	            	        break;

    	            	}

    	            	// The closing bracket must follow the pair. A mismatch is handled by Match
    	            	// and may end in the catch below.
    	            	CLOSEBRAC33=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_prll_src0_double3429); 


    	            }
    	            break;

    	    }
    	    	retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}

    		catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	    retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
    	finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "prll_src0_double"

    public class xpairs_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Return scope for xpairs, with Stop and Tree stored in these backing fields.
        /// </summary>
        private object stop;
        public override object Stop { get { return stop; } set { stop = value; } }
        private object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
    };

    // $ANTLR start "xpairs"
	// Sigma300.g:227:1: xpairs : ( xfields | X1X2 | X3X4 | X5X6 | X1 X2 -> X1X2 | X3 X4 -> X3X4 | X5 X6 -> X5X6 );
	public S300_S300RealParallel.xpairs_return xpairs()
	{   
	    xpairs_return retval = new xpairs_return();
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken X1X234 = null;
	    IToken X3X435 = null;
	    IToken X5X636 = null;
	    IToken X137 = null;
	    IToken X238 = null;
	    IToken X339 = null;
	    IToken X440 = null;
	    IToken X541 = null;
	    IToken X642 = null;
	    S300_S300SingleMult.xfields_return xfields34 = default(S300_S300SingleMult.xfields_return);


	    object X1X234_tree=null;
	    object X3X435_tree=null;
	    object X5X636_tree=null;
	    RewriteRuleTokenStream stream_X1 = new RewriteRuleTokenStream(adaptor,"token X1");
	    RewriteRuleTokenStream stream_X2 = new RewriteRuleTokenStream(adaptor,"token X2");
	    RewriteRuleTokenStream stream_X3 = new RewriteRuleTokenStream(adaptor,"token X3");
	    RewriteRuleTokenStream stream_X4 = new RewriteRuleTokenStream(adaptor,"token X4");
	    RewriteRuleTokenStream stream_X5 = new RewriteRuleTokenStream(adaptor,"token X5");
	    RewriteRuleTokenStream stream_X6 = new RewriteRuleTokenStream(adaptor,"token X6");


	    try 
    	{
    	    // Sigma300.g:229:2: ( xfields | X1X2 | X3X4 | X5X6 | X1 X2 -> X1X2 | X3 X4 -> X3X4 | X5 X6 -> X5X6 )
    	    int alt56 = 7;
    	    // The choice rests on the first token alone. X0, X2, X4, X6 and the four pair tokens
    	    // X0X1, X2X3, X4X5 and X6X7 go to xfields, the pair tokens X1X2, X3X4 and X5X6 are
    	    // copied as they are, and X1, X3 and X5 start two-token forms that are merged into a
    	    // pair. X7 is not listed, so it falls to the default and throws.
    	    switch ( input.LA(1) ) 
    	    {
    	    case X0:
    	    case X2:
    	    case X4:
    	    case X6:
    	    case X0X1:
    	    case X2X3:
    	    case X4X5:
    	    case X6X7:
    	    	{
    	        alt56 = 1;
    	        }
    	        break;
    	    case X1X2:
    	    	{
    	        alt56 = 2;
    	        }
    	        break;
    	    case X3X4:
    	    	{
    	        alt56 = 3;
    	        }
    	        break;
    	    case X5X6:
    	    	{
    	        alt56 = 4;
    	        }
    	        break;
    	    case X1:
    	    	{
    	        alt56 = 5;
    	        }
    	        break;
    	    case X3:
    	    	{
    	        alt56 = 6;
    	        }
    	        break;
    	    case X5:
    	    	{
    	        alt56 = 7;
    	        }
    	        break;
    	    default:
    	        NoViableAltException nvae_d56s0 =
    	            new NoViableAltException("", 56, 0, input);

    	        throw nvae_d56s0;
    	    }

    	    switch (alt56) 
    	    {
    	        case 1 :
    	            // Sigma300.g:229:4: xfields
    	            {
    	            	// xfields is called on gS300, and its tree is passed on unchanged.
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_xfields_in_xpairs3459);
    	            	xfields34 = gS300.xfields();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, xfields34.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300.g:230:6: X1X2
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	// A pair written as one token is matched and copied into a node of its
    	            	// own.
    	            	X1X234=(IToken)Match(input,X1X2,FOLLOW_X1X2_in_xpairs3463); 
    	            		X1X234_tree = adaptor.Create(X1X234);
    	            		adaptor.AddChild(root_0, X1X234_tree);


    	            }
    	            break;
    	        case 3 :
    	            // Sigma300.g:231:6: X3X4
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	X3X435=(IToken)Match(input,X3X4,FOLLOW_X3X4_in_xpairs3465); 
    	            		X3X435_tree = adaptor.Create(X3X435);
    	            		adaptor.AddChild(root_0, X3X435_tree);


    	            }
    	            break;
    	        case 4 :
    	            // Sigma300.g:232:6: X5X6
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	X5X636=(IToken)Match(input,X5X6,FOLLOW_X5X6_in_xpairs3467); 
    	            		X5X636_tree = adaptor.Create(X5X636);
    	            		adaptor.AddChild(root_0, X5X636_tree);


    	            }
    	            break;
    	        case 5 :
    	            // Sigma300.g:234:6: X1 X2
    	            {
    	            	// X1 must be followed directly by X2. The two tokens are collected into
    	            	// streams, but neither becomes a node.
    	            	X137=(IToken)Match(input,X1,FOLLOW_X1_in_xpairs3474);  
    	            	stream_X1.Add(X137);

    	            	X238=(IToken)Match(input,X2,FOLLOW_X2_in_xpairs3476);  
    	            	stream_X2.Add(X238);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;

    	            	root_0 = adaptor.GetNilNode();
    	            	// 235:4: -> X1X2
    	            	{
    	            	    // The merged node is made from token type X1X2 with the literal text
    	            	    // ">1", not from either matched token, so it carries no source
    	            	    // position. For input X1 X2 the result is one node of type X1X2, the
    	            	    // same type produced when X1X2 appears as a single token in case 2.
    	            	    adaptor.AddChild(root_0, adaptor.Create(X1X2, (">1")));

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;

    	            }
    	            break;
    	        case 6 :
    	            // Sigma300.g:238:6: X3 X4
    	            {
    	            	X339=(IToken)Match(input,X3,FOLLOW_X3_in_xpairs3490);  
    	            	stream_X3.Add(X339);

    	            	X440=(IToken)Match(input,X4,FOLLOW_X4_in_xpairs3492);  
    	            	stream_X4.Add(X440);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;

    	            	root_0 = adaptor.GetNilNode();
    	            	// 239:4: -> X3X4
    	            	{
    	            	    // Same merge for X3 followed by X4, giving an X3X4 node with text
    	            	    // ">3".
    	            	    adaptor.AddChild(root_0, adaptor.Create(X3X4, (">3")));

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;

    	            }
    	            break;
    	        case 7 :
    	            // Sigma300.g:241:6: X5 X6
    	            {
    	            	X541=(IToken)Match(input,X5,FOLLOW_X5_in_xpairs3504);  
    	            	stream_X5.Add(X541);

    	            	X642=(IToken)Match(input,X6,FOLLOW_X6_in_xpairs3506);  
    	            	stream_X6.Add(X642);



    	            	// AST REWRITE
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;

    	            	root_0 = adaptor.GetNilNode();
    	            	// 242:8: -> X5X6
    	            	{
    	            	    // Same merge for X5 followed by X6, giving an X5X6 node with text
    	            	    // ">5".
    	            	    adaptor.AddChild(root_0, adaptor.Create(X5X6, (">5")));

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;

    	                 }
    	                 break;

    	    }
    	    	// In the merged cases Stop is the second register token. The token boundaries
    	    	// therefore still cover both source tokens, even though the node itself came from
    	    	// no token.
    	    	retval.Stop = input.LT(-1);

    		// In cases 2 to 7 exactly one node sits under the nil root, so RulePostProcessing
    		// returns that node as the rule's tree.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}

    		catch (RecognitionException e) 
    	{
    		// Errors from the lookahead switch or from either Match call end here, and the caller
    		// gets an error node in place of a pair.
    		ReportError(e);
    		Recover(input,e);
    	    retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
    	finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "xpairs"

}
