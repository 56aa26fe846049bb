/*
 * Parses part of the Sigma300 grammar into ANTLR trees: conditional blocks, report markers, and
 * single-keyword config, debug and region directives, each as a method on the shared partial
 * S300Parser class. Every method follows the same path. It records the first lookahead token as
 * Start, picks an alternative by peeking at LA(1), and consumes tokens with Match while buffering
 * them in rewrite streams. It then assembles the output tree from those streams and stores it in
 * the returned retval. cond_block calls statement repeatedly for block bodies, sharing the
 * inherited input, adaptor and follow-stack state with it. Recognition errors are reported and
 * recovered from inside each method, so callers get an error node in retval.Tree rather than an
 * exception.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 			= System.Collections.IList;
using ArrayList 		= System.Collections.ArrayList;
using Stack 			= Antlr.Runtime.Collections.StackList;

using IDictionary = System.Collections.IDictionary;
using Hashtable   = System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300Parser : Sigma300.SigmaParser
{
// $ANTLR start "cond_block"

	public S300Parser.cond_block_return cond_block()
{   

		// retval carries Start, Stop and the built Tree back to the caller. Start is read before
		// any Match, so the tree's token range begins at the rule's first token.
		S300Parser.cond_block_return retval = new S300Parser.cond_block_return();
		retval.Start = input.LT(1);

		// root_0 stays null until a rewrite replaces it with a nil node, which RulePostProcessing
		// later collapses when it holds a single child.
		object root_0 = null;

		// These locals hold each matched token as it is consumed, but the tree is built from the
		// rewrite streams, not from these variables.
		IToken string_literal154 = null;
		IToken OPENPAREN155 = null;
		IToken INV156 = null;
		IToken CDB157 = null;
		IToken CLOSEPAREN158 = null;
		IToken OPENBRACE159 = null;
		IToken CLOSEBRACE161 = null;
		IToken ELSE162 = null;
		IToken OPENBRACE163 = null;
		IToken CLOSEBRACE165 = null;
		S300Parser.statement_return statement160 = default(S300Parser.statement_return);

		S300Parser.statement_return statement164 = default(S300Parser.statement_return);


		// Rewrite streams collect matched nodes so the tree can be built after matching is
		// complete; HasNext, NextNode and NextTree read them back in the order they were added.
		RewriteRuleTokenStream stream_IF = new RewriteRuleTokenStream(adaptor,"token IF");
		RewriteRuleTokenStream stream_CDB = new RewriteRuleTokenStream(adaptor,"token CDB");
		RewriteRuleTokenStream stream_INV = new RewriteRuleTokenStream(adaptor,"token INV");
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleTokenStream stream_CLOSEBRACE = new RewriteRuleTokenStream(adaptor,"token CLOSEBRACE");
		RewriteRuleTokenStream stream_ELSE = new RewriteRuleTokenStream(adaptor,"token ELSE");
		RewriteRuleTokenStream stream_OPENBRACE = new RewriteRuleTokenStream(adaptor,"token OPENBRACE");
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
		try 	
    	{
    	    // Sigma300.g:314:2: ( IF OPENPAREN ( INV )? CDB CLOSEPAREN OPENBRACE ( ( statement )+ )? CLOSEBRACE -> ^( COND_BLOCK ( INV )? ( ( statement )+ )? ) | ELSE OPENBRACE ( ( statement )+ )? CLOSEBRACE -> ^( ELSE_BLOCK ( ( statement )+ )? ) )
    	    int alt22 = 2;
    	    // One token of lookahead decides the alternative: IF selects the conditional form and
    	    // ELSE selects the else form.
    	    int LA22_0 = input.LA(1);

    	    if ( (LA22_0 == IF) )
    	    {
    	        alt22 = 1;
    	    }
    	    else if ( (LA22_0 == ELSE) )
    	    {
    	        alt22 = 2;
    	    }
    	    else 
    	    {
    	        // Any other token cannot start a cond_block, and the exception thrown here is
    	        // caught by the RecognitionException handler at the bottom of the method.
    	        NoViableAltException nvae_d22s0 =
    	            new NoViableAltException("", OPENBRACE, 0, input);

    	        throw nvae_d22s0;
    	    }
    	    switch (alt22) 
    	    {
    	        case 1 :
    	            // Sigma300.g:314:4: IF OPENPAREN ( INV )? CDB CLOSEPAREN OPENBRACE ( ( statement )+ )? CLOSEBRACE
    	            {
    	            	// Match consumes the token when its type is as expected. On a mismatch,
    	            	// the runtime's recovery either repairs the stream or throws a
    	            	// RecognitionException to the handler below, using the FOLLOW_ set of
    	            	// tokens that may come next.
    	            	string_literal154=(IToken)Match(input,IF,FOLLOW_IF_in_cond_block758); 
    	            	stream_IF.Add(string_literal154);

    	            	OPENPAREN155=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_cond_block760); 
    	            	stream_OPENPAREN.Add(OPENPAREN155);

    	            	// Sigma300.g:314:17: ( INV )?
    	            	int alt20 = 2;
    	            	// INV is optional and is matched only when it is the very next token, so
    	            	// both "IF ( CDB )" and "IF ( INV CDB )" are accepted.
    	            	int LA20_0 = input.LA(1);

    	            	if ( (LA20_0 == INV) )
    	            	{
    	                	alt20 = 1;
    	            	}
    	            	switch (alt20) 
    	            	{
    	                	case 1 :
    	                	    // Sigma300.g:0:0: INV
    	                	    {
    	                	    	INV156=(IToken)Match(input,INV,FOLLOW_INV_in_cond_block762); 
    	                	    	stream_INV.Add(INV156);


    	                	    }
    	                	    break;

    	            	}

    	            	// CDB is required after the optional INV; its token goes into stream_CDB,
    	            	// but the COND_BLOCK rewrite below adds no CDB child to the tree.
    	            	CDB157=(IToken)Match(input,CDB,FOLLOW_CDB_in_cond_block765); 
    	            	stream_CDB.Add(CDB157);

    	            	CLOSEPAREN158=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_cond_block767); 
    	            	stream_CLOSEPAREN.Add(CLOSEPAREN158);

    	            	OPENBRACE159=(IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_cond_block769); 
    	            	stream_OPENBRACE.Add(OPENBRACE159);

    	            	// Sigma300.g:314:40: ( ( statement )+ )?
    	            	int alt21 = 2;
    	            	// The body may be empty, so this test decides whether at least one
    	            	// statement follows the opening brace before the loop is entered.
    	            	int LA21_0 = input.LA(1);

    	            	// The accepted token types are those that may begin a statement. ELSE lies
    	            	// inside the ELSE..ENDDO range, so an ELSE token inside the braces is
    	            	// handed to statement rather than ending the body. The loop test below
    	            	// repeats the same set, and changing one without the other alters which
    	            	// bodies parse.
    	            	if ( ((LA21_0 >= 4 && LA21_0 <= 5) || LA21_0 == 7 || (LA21_0 >= 9 && LA21_0 <= OPENBRACE) ||
    	            	      (LA21_0 >= GROUP && LA21_0 <= DATA) || (LA21_0 >= SEMI && LA21_0 <= INTEGER) ||
    	            	      (LA21_0 >= MINUS && LA21_0 <= CCB) || LA21_0 == 44 || LA21_0 == 46 ||
    	            	      (LA21_0 >= POINTER && LA21_0 <= POINTER_BASE) || (LA21_0 >= ACCUMA && LA21_0 <= CDB) ||
    	            	      (LA21_0 >= ACCUMAB && LA21_0 <= REGXY7) || LA21_0 == 110 || LA21_0 == 154 ||
    	            	      LA21_0 == 156 || LA21_0 == 158 || LA21_0 == 160 || (LA21_0 >= J && LA21_0 <= GET) ||
    	            	      (LA21_0 >= MC && LA21_0 <= MR) || LA21_0 == MODULE || (LA21_0 >= ELSE && LA21_0 <= ENDDO) ||
    	            	      (LA21_0 >= SKIPIFCB && LA21_0 <= S300TokenTypes.SKIP)) )
    	            	{
    	            	    alt21 = 1;
    	            	}

    	            	// The loop's first test uses the same set on the same unconsumed token, so
    	            	// the first pass always parses a statement. The else branch therefore only
    	            	// runs with cnt6 at least 1 and leaves through break.
    	            	if ( alt21 == 1 )
    	            	{
    	            	    int cnt6 = 0;
    	            	    do 
    	            	    {
    	            	        int alt6 = 2;
    	            	        int LA6_0 = input.LA(1);

    	            	        if ( ((LA6_0 >= 4 && LA6_0 <= 5) || LA6_0 == 7 || (LA6_0 >= 9 && LA6_0 <= OPENBRACE) ||
    	            	              (LA6_0 >= GROUP && LA6_0 <= DATA) || (LA6_0 >= SEMI && LA6_0 <= INTEGER) ||
    	            	              (LA6_0 >= MINUS && LA6_0 <= CCB) || LA6_0 == 44 || LA6_0 == 46 ||
    	            	              (LA6_0 >= POINTER && LA6_0 <= POINTER_BASE) || (LA6_0 >= ACCUMA && LA6_0 <= CDB) ||
    	            	              (LA6_0 >= ACCUMAB && LA6_0 <= REGXY7) || LA6_0 == 110 || LA6_0 == 154 ||
    	            	              LA6_0 == 156 || LA6_0 == 158 || LA6_0 == 160 || (LA6_0 >= J && LA6_0 <= GET) ||
    	            	              (LA6_0 >= MC && LA6_0 <= MR) || LA6_0 == MODULE || (LA6_0 >= ELSE && LA6_0 <= ENDDO) ||
    	            	              (LA6_0 >= SKIPIFCB && LA6_0 <= S300TokenTypes.SKIP)) )
    	            	        {
    	            	            alt6 = 1;
    	            	        }

    	            	        if ( alt6 == 1 )
    	            	        {
    	            	            // Sigma300.g:0:0: statement
    	            	            PushFollow(FOLLOW_statement_in_cond_block772);
    	            	            // PushFollow before the call and the _fsp decrement after it
    	            	            // keep the follow-set stack balanced, so recovery inside
    	            	            // statement resynchronises on tokens that may follow a
    	            	            // statement in this block.
    	            	            statement160 = statement();
    	            	            state._fsp--;

    	            	            // Only the subtree is kept. Statements are appended in source
    	            	            // order, which becomes the child order of the final node.
    	            	            stream_statement.Add(statement160.Tree);
    	            	        }
    	            	        else
    	            	        {
    	            	            // A token outside the statement set ends the body, and the
    	            	            // closing brace is then required by the Match that follows the
    	            	            // loop.
    	            	            if ( cnt6 >= 1 ) break;
    	            	            EarlyExitException eee6 =
    	            	                new EarlyExitException(6, input);
    	            	            throw eee6;
    	            	        }
    	            	        cnt6++;
    	            	    } while (true);
    	            	}

    	            	// A missing closing brace surfaces here as a mismatch, handled by Match's
    	            	// recovery or by the catch at the end of the method.
    	            	CLOSEBRACE161=(IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_cond_block777); 
    	            	stream_CLOSEBRACE.Add(CLOSEBRACE161);



    	            	// AST REWRITE
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

    	            	// The rewrite starts from a fresh nil node, and the output is built only
    	            	// from what the streams hold.
    	            	root_0 = adaptor.GetNilNode();
    	            	// 315:2: -> ^( COND_BLOCK ( INV )? ( ( statement )+ )? )
    	            	{
    	            	    // Sigma300.g:315:5: ^( COND_BLOCK ( INV )? ( ( statement )+ )? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    // BecomeRoot makes a new imaginary COND_BLOCK node the parent, so the
    	            	    // IF token itself does not appear in the tree. For example, "IF ( INV
    	            	    // CDB ) { s1 s2 }" yields ^(COND_BLOCK INV s1 s2), while "IF ( CDB ) {
    	            	    // }" yields a bare COND_BLOCK node.
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(COND_BLOCK, "COND_BLOCK"), root_1);

    	            	    // Sigma300.g:315:21: ( INV )?
    	            	    if ( stream_INV.HasNext )
    	            	    {
    	            	        // The INV node, when one was matched, becomes the first child,
    	            	        // ahead of every statement.
    	            	        adaptor.AddChild(root_1, stream_INV.NextNode());

    	            	    }
    	            	    // Reset rewinds the stream's read cursor without clearing the buffered
    	            	    // nodes.
    	            	    stream_INV.Reset();
    	            	    // Sigma300.g:315:27: ( ( statement )+ )?
    	            	    if ( stream_statement.HasNext )
    	            	    {
    	            	        if ( !(stream_statement.HasNext) ) {
    	            	            throw new RewriteEarlyExitException();
    	            	        }
    	            	        // Every buffered statement subtree is moved under COND_BLOCK in
    	            	        // the order it was parsed.
    	            	        while ( stream_statement.HasNext )
    	            	        {
    	            	            adaptor.AddChild(root_1, stream_statement.NextTree());

    	            	        }
    	            	        stream_statement.Reset();
    	            	    }
    	            	    stream_statement.Reset();

    	            	    // Hanging root_1 off the nil root_0 lets RulePostProcessing hand back
    	            	    // root_1 itself as the rule's tree.
    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;
    	        case 2 :
    	            // Sigma300.g:316:4: ELSE OPENBRACE ( ( statement )+ )? CLOSEBRACE
    	            {
    	            	// The ELSE form has no condition, only ELSE followed by a braced body
    	            	// that, like the IF form, may hold zero or more statements.
    	            	ELSE162=(IToken)Match(input,ELSE,FOLLOW_ELSE_in_cond_block803); 
    	            	stream_ELSE.Add(ELSE162);

    	            	OPENBRACE163=(IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_cond_block805); 
    	            	stream_OPENBRACE.Add(OPENBRACE163);

    	            	// Sigma300.g:316:19: ( ( statement )+ )?
    	            	int alt23 = 2;
    	            	int LA23_0 = input.LA(1);

    	            	// This is the same statement-start set as the IF body, including ELSE, so
    	            	// an ELSE token inside these braces also goes to statement.
    	            	if ( ((LA23_0 >= 4 && LA23_0 <= 5) || LA23_0 == 7 || (LA23_0 >= 9 && LA23_0 <= OPENBRACE) ||
    	            	      (LA23_0 >= GROUP && LA23_0 <= DATA) || (LA23_0 >= SEMI && LA23_0 <= INTEGER) ||
    	            	      (LA23_0 >= MINUS && LA23_0 <= CCB) || LA23_0 == 44 || LA23_0 == 46 ||
    	            	      (LA23_0 >= POINTER && LA23_0 <= POINTER_BASE) || (LA23_0 >= ACCUMA && LA23_0 <= CDB) ||
    	            	      (LA23_0 >= ACCUMAB && LA23_0 <= REGXY7) || LA23_0 == 110 || LA23_0 == 154 ||
    	            	      LA23_0 == 156 || LA23_0 == 158 || LA23_0 == 160 || (LA23_0 >= J && LA23_0 <= GET) ||
    	            	      (LA23_0 >= MC && LA23_0 <= MR) || LA23_0 == MODULE || (LA23_0 >= ELSE && LA23_0 <= ENDDO) ||
    	            	      (LA23_0 >= SKIPIFCB && LA23_0 <= S300TokenTypes.SKIP)) )
    	            	{
    	            	    alt23 = 1;
    	            	}

    	            	if ( alt23 == 1 )
    	            	{
    	            	    // As in the IF body, the loop keeps calling statement while the next
    	            	    // token can start one and stops at the first token that cannot, after
    	            	    // which CLOSEBRACE must follow.
    	            	    int cnt8 = 0;
    	            	    do 
    	            	    {
    	            	        int alt8 = 2;
    	            	        int LA8_0 = input.LA(1);

    	            	        if ( ((LA8_0 >= 4 && LA8_0 <= 5) || LA8_0 == 7 || (LA8_0 >= 9 && LA8_0 <= OPENBRACE) ||
    	            	              (LA8_0 >= GROUP && LA8_0 <= DATA) || (LA8_0 >= SEMI && LA8_0 <= INTEGER) ||
    	            	              (LA8_0 >= MINUS && LA8_0 <= CCB) || LA8_0 == 44 || LA8_0 == 46 ||
    	            	              (LA8_0 >= POINTER && LA8_0 <= POINTER_BASE) || (LA8_0 >= ACCUMA && LA8_0 <= CDB) ||
    	            	              (LA8_0 >= ACCUMAB && LA8_0 <= REGXY7) || LA8_0 == 110 || LA8_0 == 154 ||
    	            	              LA8_0 == 156 || LA8_0 == 158 || LA8_0 == 160 || (LA8_0 >= J && LA8_0 <= GET) ||
    	            	              (LA8_0 >= MC && LA8_0 <= MR) || LA8_0 == MODULE || (LA8_0 >= ELSE && LA8_0 <= ENDDO) ||
    	            	              (LA8_0 >= SKIPIFCB && LA8_0 <= S300TokenTypes.SKIP)) )
    	            	        {
    	            	            alt8 = 1;
    	            	        }

    	            	        if ( alt8 == 1 )
    	            	        {
    	            	            // Sigma300.g:0:0: statement
    	            	            PushFollow(FOLLOW_statement_in_cond_block808);
    	            	            // The follow stack is pushed before this call and popped after
    	            	            // it, tying recovery inside statement to this body's follow
    	            	            // set.
    	            	            statement164 = statement();
    	            	            state._fsp--;

    	            	            stream_statement.Add(statement164.Tree);
    	            	        }
    	            	        else
    	            	        {
    	            	            if ( cnt8 >= 1 ) break;
    	            	            EarlyExitException eee8 =
    	            	                new EarlyExitException(8, input);
    	            	            throw eee8;
    	            	        }
    	            	        cnt8++;
    	            	    } while (true);
    	            	}

    	            	CLOSEBRACE165=(IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_cond_block813); 
    	            	stream_CLOSEBRACE.Add(CLOSEBRACE165);



    	            	// AST REWRITE
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// 317:2: -> ^( ELSE_BLOCK ( ( statement )+ )? )
    	            	{
    	            	    // Sigma300.g:317:5: ^( ELSE_BLOCK ( ( statement )+ )? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    // ELSE_BLOCK is a new imaginary root whose only children are
    	            	    // statements. For example, "ELSE { s1 }" gives ^(ELSE_BLOCK s1), and
    	            	    // "ELSE { }" gives a lone ELSE_BLOCK node.
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(ELSE_BLOCK, "ELSE_BLOCK"), root_1);

    	            	    // Sigma300.g:317:18: ( ( statement )+ )?
    	            	    if ( stream_statement.HasNext )
    	            	    {
    	            	        if ( !(stream_statement.HasNext) ) {
    	            	            throw new RewriteEarlyExitException();
    	            	        }
    	            	        while ( stream_statement.HasNext )
    	            	        {
    	            	            adaptor.AddChild(root_1, stream_statement.NextTree());

    	            	        }
    	            	        stream_statement.Reset();
    	            	    }
    	            	    stream_statement.Reset();

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;
    	    }
    	    // Stop is the last consumed token, which is the closing brace on success; together
    	    // with Start, it bounds the tree's token range.
    	    retval.Stop = input.LT(-1);

    		// RulePostProcessing replaces the nil wrapper with its single child, so callers
    		// receive the COND_BLOCK or ELSE_BLOCK node directly.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException e) 
    	{
    		// ReportError emits the error and Recover skips input to resynchronise. ErrorNode then
    		// stands in for the tree, covering tokens from Start to the last consumed one, and the
    		// caller continues from there.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        // retval is returned on both success and error; callers detect failure through the error
        // node, not through an exception.
        return retval;
    }
    // $ANTLR end "cond_block"

    // $ANTLR start "report"
    // Sigma300.g:319:1: report : ( REPORT -> ^( REPORT NOP ) | REPORT_TEXT -> ^( REPORT_TEXT NOP ) );
    public S300Parser.report_return report()
    {   

        // This rule has the same structure as cond_block but a one-token body: REPORT or
        // REPORT_TEXT, each rewritten as that token's node with a single NOP child.
        S300Parser.report_return retval = new S300Parser.report_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken REPORT166 = null;
        IToken REPORT_TEXT168 = null;

        RewriteRuleTokenStream stream_REPORT = new RewriteRuleTokenStream(adaptor,"token REPORT");
        RewriteRuleTokenStream stream_REPORT_TEXT = new RewriteRuleTokenStream(adaptor,"token REPORT_TEXT");

        try 
    	{
            // Sigma300.g:320:2: ( REPORT -> ^( REPORT NOP ) | REPORT_TEXT -> ^( REPORT_TEXT NOP ) )
            int alt24 = 2;
            // Lookahead picks between the two report tokens; any other token raises
            // NoViableAltException, which is handled in the catch below.
            int LA24_0 = input.LA(1);

            if ( (LA24_0 == REPORT) )
            {
                alt24 = 1;
            }
            else if ( (LA24_0 == REPORT_TEXT) )
            {
                alt24 = 2;
            }
            else 
            {
                NoViableAltException nvae_d24s0 =
                    new NoViableAltException("", CLOSEBRACE, 0, input);

                throw nvae_d24s0;
            }
            switch (alt24) 
            {
                case 1 :
                    // Sigma300.g:320:4: REPORT
                    {
                    	// Match consumes the REPORT token, and the matched token is buffered so
                    	// the rewrite can reuse it as the root node.
                    	REPORT166=(IToken)Match(input,REPORT,FOLLOW_REPORT_in_report840); 
                    	stream_REPORT.Add(REPORT166);

                    	// AST REWRITE
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// Sigma300.g:321:3: -> ^( REPORT NOP )
                    	{
                    	    // Sigma300.g:321:6: ^( REPORT NOP )
                    	    {
                    	    object root_1 = adaptor.GetNilNode();
                    	    // Unlike cond_block, the root here is the matched REPORT token itself,
                    	    // read back from its stream, so its text stays in the tree. NOP is a
                    	    // freshly created child, giving ^(REPORT NOP).
                    	    root_1 = adaptor.BecomeRoot(stream_REPORT.NextNode(), root_1);

                    	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    break;
                case 2 :
                    // Sigma300.g:322:4: REPORT_TEXT
                    {
                    	// REPORT_TEXT is matched and buffered the same way, with its own follow
                    	// set for recovery.
                    	REPORT_TEXT168=(IToken)Match(input,REPORT_TEXT,FOLLOW_REPORT_TEXT_in_report856); 
                    	stream_REPORT_TEXT.Add(REPORT_TEXT168);

                    	// AST REWRITE
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// Sigma300.g:323:3: -> ^( REPORT_TEXT NOP )
                    	{
                    	    // Sigma300.g:323:6: ^( REPORT_TEXT NOP )
                    	    {
                    	    object root_1 = adaptor.GetNilNode();
                    	    // REPORT_TEXT gets the same two-node shape: the token node becomes the
                    	    // root and NOP is its only child.
                    	    root_1 = adaptor.BecomeRoot(stream_REPORT_TEXT.NextNode(), root_1);

                    	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    break;
            }
            // Exactly one token is consumed on a direct match, so Stop is that report token.
            retval.Stop = input.LT(-1);

    		// After post-processing, the returned tree is the REPORT or REPORT_TEXT node itself
    		// rather than the nil wrapper.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException e) 
    	{
    		// On failure, the rule still returns, with an error node in place of the tree and the
    		// input resynchronised by Recover.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "report"

    // $ANTLR start "config"
    // Sigma300.g:325:1: config : CONFIG -> ^( CONFIG NOP ) ;
    public S300Parser.config_return config()
    {   

        // No decision is needed here because the rule is a single CONFIG token. A different token
        // is handled by Match's mismatch recovery or surfaces in the catch below.
        S300Parser.config_return retval = new S300Parser.config_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken CONFIG169 = null;

        RewriteRuleTokenStream stream_CONFIG = new RewriteRuleTokenStream(adaptor,"token CONFIG");

        try 
    	{
            // Sigma300.g:326:2: ( CONFIG -> ^( CONFIG NOP ) )
            // Sigma300.g:326:4: CONFIG
            {
            	// The FOLLOW_CONFIG_in_config877 set tells recovery which tokens may come after
            	// CONFIG.
            	CONFIG169=(IToken)Match(input,CONFIG,FOLLOW_CONFIG_in_config877); 
            	stream_CONFIG.Add(CONFIG169);

            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

            	root_0 = adaptor.GetNilNode();
            	// Sigma300.g:327:3: -> ^( CONFIG NOP )
            	{
            	    // Sigma300.g:328:3: ^( CONFIG NOP )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    // The matched CONFIG token becomes the root and NOP its only child, giving
            	    // ^(CONFIG NOP); report, debug and region use the same two-node shape.
            	    root_1 = adaptor.BecomeRoot(stream_CONFIG.NextNode(), root_1);

            	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

    		// After RulePostProcessing, the returned tree is the CONFIG node itself, not the nil
    		// wrapper it was built under.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException e) 
    	{
    		// On error, the rule still returns, with an error node spanning from Start to the last
    		// consumed token.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "config"

    // $ANTLR start "debug"
    // Sigma300.g:333:1: debug : DEBUG -> ^( DEBUG NOP ) ;
    public S300Parser.debug_return debug()
    {   

        // This rule mirrors config, with DEBUG as the only accepted token and no lookahead
        // decision.
        S300Parser.debug_return retval = new S300Parser.debug_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken DEBUG170 = null;

        RewriteRuleTokenStream stream_DEBUG = new RewriteRuleTokenStream(adaptor,"token DEBUG");

        try 
    	{
            // Sigma300.g:334:2: ( DEBUG -> ^( DEBUG NOP ) )
            // Sigma300.g:334:4: DEBUG
            {
            	// Match consumes DEBUG or hands a mismatch to recovery, guided by the follow set
            	// named here.
            	DEBUG170=(IToken)Match(input,DEBUG,FOLLOW_DEBUG_in_debug896); 
            	stream_DEBUG.Add(DEBUG170);

            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

            	root_0 = adaptor.GetNilNode();
            	// Sigma300.g:335:3: -> ^( DEBUG NOP )
            	{
            	    // Sigma300.g:336:3: ^( DEBUG NOP )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    // The DEBUG token node becomes the root with one new NOP child, giving ^(DEBUG
            	    // NOP).
            	    root_1 = adaptor.BecomeRoot(stream_DEBUG.NextNode(), root_1);

            	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            // When the match succeeds directly, Stop is the DEBUG token, so the tree covers that
            // single token.
            retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException e) 
    	{
    		// Errors are reported and recovered from here, so the caller receives an error node
    		// rather than an exception.
    		ReportError(e);
    		Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "debug"

    // $ANTLR start "region"
    // Sigma300.g:340:1: region : REGION -> ^( REGION NOP ) ;
    public S300Parser.region_return region()
    {   

        // This rule applies the same single-token pattern to REGION, yielding ^(REGION NOP).
        S300Parser.region_return retval = new S300Parser.region_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken REGION171 = null;

        RewriteRuleTokenStream stream_REGION = new RewriteRuleTokenStream(adaptor,"token REGION");

        try 
    	{
            // Sigma300.g:341:2: ( REGION -> ^( REGION NOP ) )
            // Sigma300.g:341:4: REGION
            {
            	// Match consumes REGION, and the follow set named here guides recovery if the next
            	// token is something else.
            	REGION171=(IToken)Match(input,REGION,FOLLOW_REGION_in_region917); 
            	stream_REGION.Add(REGION171);

            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null ? retval.Tree : null);

            	root_0 = adaptor.GetNilNode();
            	// Sigma300.g:342:3: -> ^( REGION NOP )
            	{
            	    // Sigma300.g:343:3: ^( REGION NOP )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    // The matched REGION token is reused as the root node, so its text is kept in
            	    // the tree above the NOP child.
            	    root_1 = adaptor.BecomeRoot(stream_REGION.NextNode(), root_1);

            	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

    		// Post-processing collapses the nil wrapper, so the REGION node is what callers
    		// receive.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	// The error node covers tokens from Start to the last consumed token, standing in for the
    	// missing REGION tree.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        // retval is returned whether matching succeeded or an error node was substituted.
        return retval;
    }
    // $ANTLR end "region"

}
