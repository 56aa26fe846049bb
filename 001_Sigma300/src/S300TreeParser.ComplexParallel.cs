/*
 * Walks the tree form of complex parallel instructions and, on the instruction pass, turns each
 * part into a sub-opcode kept in the shared _subOps list. cplx_parallel empties that list and the
 * bit-reverse and modify flags, then visits an optional ALU part, an optional multiply part and an
 * optional load/store/DAG part. It pads any absent part with zero opcodes so positions stay fixed:
 * on the instruction pass slot 0 is ALU, 1 multiply, 2 DM0 load/store, 3 DAG0 offset, 4 DM1
 * access, 5 DAG1 offset, 6 DAG0 bit-reverse. Rules hand operands to one another through the shared
 * _args list, cleared after each opcode is built, and through the _dag* fields that record whether
 * an offset or increment was already emitted. Each rule reports and recovers from recognition
 * errors itself, so callers always get a return value.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Hashtable = System.Collections.Hashtable;
using Sigma300;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
	/// <summary>
	/// Handles a PRLL_ST1 subtree: a DM1 store whose source is acc_sat_high and whose address is a
	/// pointer with an optional offset. On the instruction pass it writes the store opcode into
	/// slot 4 and any offset or modify opcode into slot 5 of _subOps, so the list must already hold
	/// at least six entries when this runs. Without an offset, the pointer operands are left in
	/// _args for later rules.
	/// </summary>
	public void prll_st_dm1() // throws RecognitionException [1]
	{   

		// Stays null when the optional ptr_offset is absent; the null checks below rely on that to
		// skip both DAG1 opcodes.
		S300TreeParser.ptr_offset_return offset = default(S300TreeParser.ptr_offset_return);

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1392:3: ( ^( PRLL_ST1 acc_sat_high pointer ( ptr_offset )? ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1393:5: ^( PRLL_ST1 acc_sat_high pointer ( ptr_offset )? )
    	    {
    	    	// Matching the root and then DOWN enters its children; the Match of UP at the end
    	    	// leaves the subtree.
    	    	Match(input,PRLL_ST1,FOLLOW_PRLL_ST1_in_prll_st_dm17392); 

    	    	Match(input, Token.DOWN, null); 
    	    	// Each PushFollow is paired with state._fsp-- after the call, keeping the
    	    	// follow-set stack balanced for ANTLR error recovery.
    	    	PushFollow(FOLLOW_acc_sat_high_in_prll_st_dm17394);
    	    	acc_sat_high();
    	    	state._fsp--;

    	    	// Opcodes are built only on the instruction pass; earlier passes walk the same
    	    	// nodes but emit nothing.
    	    	if (_parse_pass == ParsePass.passInstructions)
    	    	{
    	    	    _subOps[4] = _opGen.GetOpcode(Instructions.mp_store_dm1,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	}
    	    	
    	    	// Cleared in every pass so that, after pointer(), _args[0] is read as the pointer
    	    	// register.
    	    	_args.Clear();
    	    	
    	    	
    	    	PushFollow(FOLLOW_pointer_in_prll_st_dm17404);
    	    	pointer();
    	    	state._fsp--;

    	    	// Sigma300/Compiler/S300TreeParser.g:1423:7: ( ptr_offset )?
    	    	int alt67 = 2;
    	    	int LA67_0 = input.LA(1);

    	    	// Any of these four token types starts a ptr_offset; any other token, including
    	    	// UP, means no offset was written.
    	    	if ( (LA67_0 == 25 || LA67_0 == 43 || LA67_0 == 45 || LA67_0 == PLUS) )
    	    	{
    	    	    alt67 = 1;
    	    	}
    	    	switch (alt67) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1423:8: ptr_offset
    	    	        {
    	    	        	PushFollow(FOLLOW_ptr_offset_in_prll_st_dm17409);
    	    	        	offset = ptr_offset();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}

    	    	
    	    	if (_parse_pass == ParsePass.passInstructions)
    	    	{
    	    	    // Records the pointer register index in shared DAG state; the cast requires
    	    	    // pointer() to have left a REG at the front of _args.
    	    	    _dagPointerIndex = TokenDecode.GetRegIndex((REG)_args[0]);
    	    	    
    	    	    // Modify is tested before offset, so if ptr_offset reported both, only the
    	    	    // modify opcode is emitted.
    	    	    if(offset != null && offset.modify)
    	    	    {
    	    	        Args(true);
    	    	        _subOps[5] = _opGen.GetOpcode(Instructions.mp_dag1_modify,
    	    	                                  new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	        _args.Clear();
    	    	    }
    	    	    else if(offset != null && offset.offset)
    	    	    {
    	    	        Args(true);
    	    	        _subOps[5] = _opGen.GetOpcode(Instructions.mp_dag1_offset,
    	    	                                  new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	        _args.Clear();
    	    	    }
    	    	}
    	    	
    	    	

    	    	Match(input, Token.UP, null); 

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// Errors are reported and the stream resynchronised here instead of being thrown to
    		// the caller, so the enclosing rule carries on with whatever slots were already
    		// filled.
    		ReportError(re);
    		Recover(input,re);
    	}
    	
    	finally 
    	{
        }
        return ;
	}
	// $ANTLR start prll_ld_xyab
	// Sigma300/Compiler/S300TreeParser.g:1451:1: prll_ld_xyab returns [bool accAccess] : ^( ARGS ( regxy | xy_group | acc_sat_high ) ) ;
	public bool prll_ld_xyab() // throws RecognitionException [1]
	{   

	    // Defaults to false, which is also what a caller gets if matching fails before any branch
	    // sets it.
	    bool accAccess = false;
	    
	    try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1453:3: ( ^( ARGS ( regxy | xy_group | acc_sat_high ) ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1454:5: ^( ARGS ( regxy | xy_group | acc_sat_high ) )
    	    {
    	    	Match(input,ARGS,FOLLOW_ARGS_in_prll_ld_xyab7446); 

    	    	Match(input, Token.DOWN, null); 
    	    	// Sigma300/Compiler/S300TreeParser.g:1455:8: ( regxy | xy_group | acc_sat_high )
    	    	int alt68 = 3;
    	    	// The three alternatives are chosen by the prediction DFA rather than by a single
    	    	// lookahead test.
    	    	alt68 = dfa245.Predict(input);
    	    	switch (alt68) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1455:10: regxy
    	    	        {
    	    	        	PushFollow(FOLLOW_regxy_in_prll_ld_xyab7450);
    	    	        	regxy();
    	    	        	state._fsp--;

    	    	        	accAccess = false;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1457:10: xy_group
    	    	        {
    	    	        	PushFollow(FOLLOW_xy_group_in_prll_ld_xyab7455);
    	    	        	xy_group();
    	    	        	state._fsp--;

    	    	        	accAccess = false;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1459:10: acc_sat_high
    	    	        {
    	    	        	PushFollow(FOLLOW_acc_sat_high_in_prll_ld_xyab7460);
    	    	        	acc_sat_high();
    	    	        	state._fsp--;

    	    	        	// Only the acc_sat_high branch returns true.
    	    	        	accAccess = true;

    	    	        }
    	    	        break;

    	    	}


    	    	Match(input, Token.UP, null); 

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
    	// Returned even after a recovered error, holding the value from whichever branch ran.
    	return accAccess;
	}
	// $ANTLR end prll_ld_xyab


	// $ANTLR start prll_accum
	// Sigma300/Compiler/S300TreeParser.g:1478:1: prll_accum : ( ACCUMA | ACCUMB );
	public S300TreeParser.prll_accum_return prll_accum() // throws RecognitionException [1]
	{   
		// retval carries only the start node, which callers use to test whether this rule ran and
		// to get its source text.
		S300TreeParser.prll_accum_return retval = new S300TreeParser.prll_accum_return();
		retval.Start = input.LT(1);

		CommonTree ACCUMA1 = null;
		CommonTree ACCUMB2 = null;

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1480:3: ( ACCUMA | ACCUMB )
    	    // Sigma300/Compiler/S300TreeParser.g:1481:5: ACCUMA
    	    {
    	    	int alt69 = 2;
    	    	int LA69_0 = input.LA(1);

    	    	// Any token other than ACCUMA or ACCUMB throws NoViableAltException, which the
    	    	// catch below reports without touching _args.
    	    	if ( (LA69_0 == ACCUMA) )
    	    	{
    	    	    alt69 = 1;
    	    	}
    	    	else if ( (LA69_0 == ACCUMB) )
    	    	{
    	    	    alt69 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d69s0 =
    	    	        new NoViableAltException("", 69, 0, input);

    	    	    throw nvae_d69s0;
    	    	}
    	    	switch (alt69) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1481:9: ACCUMA
    	    	        {
    	    	        	ACCUMA1=(CommonTree)Match(input,ACCUMA,FOLLOW_ACCUMA_in_prll_accum7475); 

    	    	        	// The register is decoded from the matched node's text; the guard
    	    	        	// passes null text to GetReg if Match returned no node.
    	    	        	Args( TokenDecode.GetReg((ACCUMA1!=null?ACCUMA1.Text:null)) );

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1482:9: ACCUMB
    	    	        {
    	    	        	ACCUMB2=(CommonTree)Match(input,ACCUMB,FOLLOW_ACCUMB_in_prll_accum7485); 

    	    	        	Args( TokenDecode.GetReg((ACCUMB2!=null?ACCUMB2.Text:null)) );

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
        // Returned in every case, including after a reported error; only Start is filled in.
        return retval;
	}
	// $ANTLR end prll_accum

	// $ANTLR start cplx_parallel
	// Sigma300/Compiler/S300TreeParser.g:1485:1: cplx_parallel : ^( PRLL_CMPLX ( cmplx_prll_alu )? ( cmplx_prll_mac )? ( cplx_prll_ld_st_dag )? ) ;
	public void cplx_parallel() // throws RecognitionException [1]
	{   

	    // These stay null unless the matching optional part is parsed, which is how the checks
	    // below tell present parts from absent ones.
	    S300TreeParser.cmplx_prll_alu_return cmplx_prll_alu3 = default(S300TreeParser.cmplx_prll_alu_return);
	    S300TreeParser.cmplx_prll_mac_return cmplx_prll_mac4 = default(S300TreeParser.cmplx_prll_mac_return);
	    S300TreeParser.cplx_prll_ld_st_dag_return cplx_prll_ld_st_dag5 = default(S300TreeParser.cplx_prll_ld_st_dag_return);


	    // Each complex instruction starts with an empty sub-opcode list and cleared bit-reverse
	    // and modify flags, so nothing carries over from the previous instruction.
	    _subOps.Clear();
	    _dm0BitReverse = false;
	    _dm1BitReverse = false;
	    _dm0Modify = false;
	    _dm1Modify = false;
	    
	    try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1499:2: ( ^( PRLL_CMPLX ( cmplx_prll_alu )? ( cmplx_prll_mac )? ( cplx_prll_ld_st_dag )? ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1500:3: ^( PRLL_CMPLX ( cmplx_prll_alu )? ( cmplx_prll_mac )? ( cplx_prll_ld_st_dag )? )
    	    {
    	    	Match(input,PRLL_CMPLX,FOLLOW_PRLL_CMPLX_in_cplx_parallel7506);

    	    	// A PRLL_CMPLX node without children skips every part and all padding, so _subOps
    	    	// stays empty on this path.
    	    	if ( input.LA(1) == Token.DOWN )
    	    	{
    	    	    Match(input, Token.DOWN, null); 
    	    	    // Sigma300/Compiler/S300TreeParser.g:1501:5: ( cmplx_prll_alu )?
    	    	    int alt70 = 2;
    	    	    int LA70_0 = input.LA(1);

    	    	    if ( (LA70_0 == SINGLE_ALU_CMPX || LA70_0 == DUALALU_REG) )
    	    	    {
    	    	        alt70 = 1;
    	    	    }
    	    	    switch (alt70) 
    	    	    {
    	    	        case 1 :
    	    	            // Sigma300/Compiler/S300TreeParser.g:1501:6: cmplx_prll_alu
    	    	            {
    	    	            	PushFollow(FOLLOW_cmplx_prll_alu_in_cplx_parallel7510);
    	    	            	cmplx_prll_alu3 = cmplx_prll_alu();
    	    	            	state._fsp--;


    	    	            }
    	    	            break;

    	    	    }


    	    	    // Pads slot 0 with a zero opcode only when no ALU part was parsed; when one
    	    	    // was, cmplx_prll_alu fills the slot itself on the instruction pass.
    	    	    if((cmplx_prll_alu3 != null ? input.TokenStream.ToString(
    	    	       input.TreeAdaptor.GetTokenStartIndex(cmplx_prll_alu3.Start),
    	    	       input.TreeAdaptor.GetTokenStopIndex(cmplx_prll_alu3.Start)) : null) == null)
    	    	    {
    	    	        _subOps.Add((opcode)0u);
    	    	    }
    	    	    
    	    	    
    	    	    // Sigma300/Compiler/S300TreeParser.g:1504:5: ( cmplx_prll_mac )?
    	    	    int alt71 = 2;
    	    	    int LA71_0 = input.LA(1);

    	    	    if ( (LA71_0 == SINGLEMULT_CC) )
    	    	    {
    	    	        alt71 = 1;
    	    	    }
    	    	    switch (alt71) 
    	    	    {
    	    	        case 1 :
    	    	            // Sigma300/Compiler/S300TreeParser.g:1504:6: cmplx_prll_mac
    	    	            {
    	    	            	PushFollow(FOLLOW_cmplx_prll_mac_in_cplx_parallel7526);
    	    	            	cmplx_prll_mac4 = cmplx_prll_mac();
    	    	            	state._fsp--;


    	    	            }
    	    	            break;

    	    	    }


    	    	    // Same padding for slot 1: a zero opcode stands in for an absent multiply
    	    	    // part.
    	    	    if((cmplx_prll_mac4 != null ? input.TokenStream.ToString(
    	    	       input.TreeAdaptor.GetTokenStartIndex(cmplx_prll_mac4.Start),
    	    	       input.TreeAdaptor.GetTokenStopIndex(cmplx_prll_mac4.Start)) : null) == null)
    	    	    {
    	    	        _subOps.Add((opcode)0u);
    	    	    }
    	    	    
    	    	    
    	    	    // Sigma300/Compiler/S300TreeParser.g:1507:5: ( cplx_prll_ld_st_dag )?
    	    	    int alt72 = 2;
    	    	    int LA72_0 = input.LA(1);

    	    	    if ( (LA72_0 == PRLL_LDST_OFF) )
    	    	    {
    	    	        alt72 = 1;
    	    	    }
    	    	    switch (alt72) 
    	    	    {
    	    	        case 1 :
    	    	            // Sigma300/Compiler/S300TreeParser.g:1507:6: cplx_prll_ld_st_dag
    	    	            {
    	    	            	PushFollow(FOLLOW_cplx_prll_ld_st_dag_in_cplx_parallel7542);
    	    	            	cplx_prll_ld_st_dag5 = cplx_prll_ld_st_dag();
    	    	            	state._fsp--;


    	    	            }
    	    	            break;

    	    	    }


    	    	    // An absent load/store/DAG part is padded with five zero opcodes, the same
    	    	    // count cplx_prll_ld_st_dag adds itself, so on the instruction pass the list
    	    	    // always ends up with seven entries: 1 ALU + 1 multiply + 5.
    	    	    if((cplx_prll_ld_st_dag5 != null ? input.TokenStream.ToString(
    	    	       input.TreeAdaptor.GetTokenStartIndex(cplx_prll_ld_st_dag5.Start),
    	    	       input.TreeAdaptor.GetTokenStopIndex(cplx_prll_ld_st_dag5.Start)) : null) == null)
    	    	    {
    	    	        _subOps.Add((opcode)0u);
    	    	        _subOps.Add((opcode)0u);
    	    	        _subOps.Add((opcode)0u);
    	    	        _subOps.Add((opcode)0u);
    	    	        _subOps.Add((opcode)0u);
    	    	    }

    	    	    // Closes the PRLL_CMPLX subtree after all three optional parts and their
    	    	    // padding.
    	    	    Match(input, Token.UP, null); 
    	    	}

    	    	// Type is called in every pass, before the early return below, so earlier passes
    	    	// also get the complex instruction kind.
    	    	Type(Instructions.mp_complex_inst);
    	    	
    	    	// Earlier passes stop here; only the instruction pass copies sub-opcodes into
    	    	// _args.
    	    	if(_parse_pass != ParsePass.passInstructions)
    	    	    return;
    	    	
    	    	// The sub-opcodes, in slot order, become the operand list of the combined
    	    	// instruction.
    	    	_args.Clear();
    	    	foreach(object opcode in _subOps)
    	    	    _args.Add(opcode);
    	    	
    	    	// A bit-reversed DAG access on either memory switches the type to the bit-reverse
    	    	// variant, replacing the type set above.
    	    	if(_dm0BitReverse || _dm1BitReverse)
    	    	    Type(Instructions.mp_complex_rb_inst);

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
	// $ANTLR end cplx_parallel

	// $ANTLR start cmplx_prll_alu
	// Sigma300/Compiler/S300TreeParser.g:1517:1: cmplx_prll_alu : ( cplx_sgl_alu | cplx_dbl_alu );
	public S300TreeParser.cmplx_prll_alu_return cmplx_prll_alu() // throws RecognitionException [1]
	{   
		S300TreeParser.cmplx_prll_alu_return retval = new S300TreeParser.cmplx_prll_alu_return();
		retval.Start = input.LT(1);

		try 
    	{

    	    // Sigma300/Compiler/S300TreeParser.g:1525:3: ( cplx_sgl_alu | cplx_dbl_alu )
    	    int alt73 = 2;
    	    int LA73_0 = input.LA(1);

    	    // SINGLE_ALU_CMPX selects the single-ALU form and DUALALU_REG the dual form; each
    	    // child calls Type with its instruction kind before _type is read below.
    	    if ( (LA73_0 == SINGLE_ALU_CMPX) )
    	    {
    	        alt73 = 1;
    	    }
    	    else if ( (LA73_0 == DUALALU_REG) )
    	    {
    	        alt73 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d73s0 =
    	            new NoViableAltException("", 73, 0, input);

    	        throw nvae_d73s0;
    	    }
    	    switch (alt73) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1526:5: cplx_sgl_alu
    	            {
    	            	PushFollow(FOLLOW_cplx_sgl_alu_in_cmplx_prll_alu7565);
    	            	cplx_sgl_alu();
    	            	state._fsp--;

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1527:6: cplx_dbl_alu
    	            {
    	            	PushFollow(FOLLOW_cplx_dbl_alu_in_cmplx_prll_alu7567);
    	            	cplx_dbl_alu();
    	            	state._fsp--;

    	            }
    	            break;

    	    }


    	    // The opcode is appended rather than indexed, so it lands in slot 0 only because
    	    // cplx_parallel emptied _subOps just before this rule.
    	    if(_parse_pass == ParsePass.passInstructions)
    	    {
    	        _subOps.Add( _opGen.GetOpcode(_type, new ErrorInfo(_line, -1, new Module(_module)), _args 
    	                    ));   
    	    }
    	    // Cleared in every pass so the multiply part starts with empty operands.
    	    _args.Clear();

    	}
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	
    	finally 
    	{
        }
        return retval;
	}
	// $ANTLR end cmplx_prll_alu

	// $ANTLR start cplx_sgl_alu
	// Sigma300/Compiler/S300TreeParser.g:1535:1: cplx_sgl_alu : ^( SINGLE_ALU_CMPX reg reg reg cplx_sgl_alu_op ( cplx_sgl_alu_opr )? ) ;
	public void cplx_sgl_alu() // throws RecognitionException [1]
	{   

	    // Stays null unless J or CONJ follows the operator; the check after UP depends on that.
	    S300TreeParser.cplx_sgl_alu_opr_return cplx_sgl_alu_opr10 = default(S300TreeParser.cplx_sgl_alu_opr_return);


	    try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1537:3: ( ^( SINGLE_ALU_CMPX reg reg reg cplx_sgl_alu_op ( cplx_sgl_alu_opr )? ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1538:5: ^( SINGLE_ALU_CMPX reg reg reg cplx_sgl_alu_op ( cplx_sgl_alu_opr )? )
    	    {
    	    	// Operands are visited in this order: three complex registers, then the add/sub
    	    	// choice, then one flag.
    	    	Match(input,SINGLE_ALU_CMPX,FOLLOW_SINGLE_ALU_CMPX_in_cplx_sgl_alu7581); 

    	    	Match(input, Token.DOWN, null); 
    	    	PushFollow(FOLLOW_complex_regs_in_cplx_sgl_alu7583);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cplx_sgl_alu7585);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cplx_sgl_alu7587);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_cplx_sgl_alu_op_in_cplx_sgl_alu7589);
    	    	cplx_sgl_alu_op();
    	    	state._fsp--;

    	    	// Sigma300/Compiler/S300TreeParser.g:1544:7: ( cplx_sgl_alu_opr )?
    	    	int alt74 = 2;
    	    	int LA74_0 = input.LA(1);

    	    	if ( (LA74_0 == CONJ || LA74_0 == J) )
    	    	{
    	    	    alt74 = 1;
    	    	}
    	    	switch (alt74) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1544:9: cplx_sgl_alu_opr
    	    	        {
    	    	        	PushFollow(FOLLOW_cplx_sgl_alu_opr_in_cplx_sgl_alu7593);
    	    	        	cplx_sgl_alu_opr10 = cplx_sgl_alu_opr();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}


    	    	Match(input, Token.UP, null); 

    	    	// When neither J nor CONJ followed, FLG.NONE is passed, so single-ALU operands
    	    	// always end with one flag: NONE here, IMG for J, CNJ for CONJ.
    	    	if((cplx_sgl_alu_opr10 != null ? input.TokenStream.ToString(
    	    	   input.TreeAdaptor.GetTokenStartIndex(cplx_sgl_alu_opr10.Start),
    	    	   input.TreeAdaptor.GetTokenStopIndex(cplx_sgl_alu_opr10.Start)) : null) == null)
    	    	{
    	    	    Args(FLG.NONE);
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
	// $ANTLR end cplx_sgl_alu

	// $ANTLR start cplx_sgl_alu_op
	// Sigma300/Compiler/S300TreeParser.g:1548:1: cplx_sgl_alu_op : ( PLUS | MINUS );
	public void cplx_sgl_alu_op() // throws RecognitionException [1]
	{   

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1550:4: ( PLUS | MINUS )
    	    int alt75 = 2;
    	    int LA75_0 = input.LA(1);

    	    // PLUS calls Type with mp_cmp_alu_add and MINUS with mp_cmp_alu_sub; any other token
    	    // throws NoViableAltException, reported below.
    	    if ( (LA75_0 == PLUS) )
    	    {
    	        alt75 = 1;
    	    }
    	    else if ( (LA75_0 == MINUS) )
    	    {
    	        alt75 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d75s0 =
    	            new NoViableAltException("", 75, 0, input);

    	        throw nvae_d75s0;
    	    }
    	    switch (alt75) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1551:6: PLUS
    	            {
    	            	Match(input,PLUS,FOLLOW_PLUS_in_cplx_sgl_alu_op7607); 

    	            	Type(Instructions.mp_cmp_alu_add);
    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1552:9: MINUS
    	            {
    	            	Match(input,MINUS,FOLLOW_MINUS_in_cplx_sgl_alu_op7615); 

    	            	Type(Instructions.mp_cmp_alu_sub);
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
	// $ANTLR end cplx_sgl_alu_op

	// $ANTLR start cplx_sgl_alu_opr
	// Sigma300/Compiler/S300TreeParser.g:1555:1: cplx_sgl_alu_opr : ( J | CONJ );
	public S300TreeParser.cplx_sgl_alu_opr_return cplx_sgl_alu_opr() // throws RecognitionException [1]
	{   
		S300TreeParser.cplx_sgl_alu_opr_return retval = new S300TreeParser.cplx_sgl_alu_opr_return();
		retval.Start = input.LT(1);

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1557:4: ( J | CONJ )
    	    int alt76 = 2;
    	    int LA76_0 = input.LA(1);

    	    // J passes FLG.IMG and CONJ passes FLG.CNJ as the flag operand.
    	    if ( (LA76_0 == J) )
    	    {
    	        alt76 = 1;
    	    }
    	    else if ( (LA76_0 == CONJ) )
    	    {
    	        alt76 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d76s0 =
    	            new NoViableAltException("", 76, 0, input);

    	        throw nvae_d76s0;
    	    }
    	    switch (alt76) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1558:6: J
    	            {
    	            	Match(input,J,FOLLOW_J_in_cplx_sgl_alu_opr7624); 

    	            	Args(FLG.IMG);

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1561:8: CONJ
    	            {
    	            	Match(input,CONJ,FOLLOW_CONJ_in_cplx_sgl_alu_opr7632); 

    	            	Args(FLG.CNJ);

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
        return retval;
	}
	// $ANTLR end cplx_sgl_alu_opr

	// $ANTLR start cmplx_prll_alu_mode
	// Sigma300/Compiler/S300TreeParser.g:1565:1: cmplx_prll_alu_mode : ( ALU_A | ALU_B | ALU_AB );
	public void cmplx_prll_alu_mode() // throws RecognitionException [1]
	{   

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1567:3: ( ALU_A | ALU_B | ALU_AB )
    	    int alt77 = 3;
    	    // Maps each ALU selector token to its OPR value; any other token raises
    	    // NoViableAltException, reported below.
    	    switch (input.LA(1)) 
    	    {
    	    case ALU_A:
    	    	{
    	        alt77 = 1;
    	        }
    	        break;
    	    case ALU_B:
    	    	{
    	        alt77 = 2;
    	        }
    	        break;
    	    case ALU_AB:
    	    	{
    	        alt77 = 3;
    	        }
    	        break;
    	    	default:
    	    	    NoViableAltException nvae_d77s0 =
    	    	        new NoViableAltException("", 77, 0, input);

    	    	    throw nvae_d77s0;
    	    }

    	    switch (alt77) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1568:4: ALU_A
    	            {
    	            	Match(input,ALU_A,FOLLOW_ALU_A_in_cmplx_prll_alu_mode7647); 

    	            	Args(OPR.ALU_A);

    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1574:4: ALU_B
    	            {
    	            	Match(input,ALU_B,FOLLOW_ALU_B_in_cmplx_prll_alu_mode7657); 

    	            	Args(OPR.ALU_B);
    	            }
    	            break;
    	        case 3 :
    	            // Sigma300/Compiler/S300TreeParser.g:1577:4: ALU_AB
    	            {
    	            	Match(input,ALU_AB,FOLLOW_ALU_AB_in_cmplx_prll_alu_mode7667); 

    	            	Args(OPR.ALU_AB);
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
	// $ANTLR end cmplx_prll_alu_mode

	// $ANTLR start cplx_dbl_alu
	// Sigma300/Compiler/S300TreeParser.g:1583:1: cplx_dbl_alu : ^( DUALALU_REG reg reg reg reg ) ;
	public void cplx_dbl_alu() // throws RecognitionException [1]
	{   

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1585:2: ( ^( DUALALU_REG reg reg reg reg ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1586:5: ^( DUALALU_REG reg reg reg reg )
    	    {
    	    	// Exactly four complex registers are visited in order, and the dual type is set
    	    	// only after the subtree closes.
    	    	Match(input,DUALALU_REG,FOLLOW_DUALALU_REG_in_cplx_dbl_alu7682); 

    	    	Match(input, Token.DOWN, null); 
    	    	PushFollow(FOLLOW_complex_regs_in_cplx_dbl_alu7684);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cplx_dbl_alu7686);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cplx_dbl_alu7688);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cplx_dbl_alu7690);
    	    	complex_regs();
    	    	state._fsp--;


    	    	Match(input, Token.UP, null); 
    	    	Type(Instructions.mp_cmp_alu_dual);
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
	// $ANTLR end cplx_dbl_alu

	// $ANTLR start cmplx_prll_mac
	// Sigma300/Compiler/S300TreeParser.g:1593:1: cmplx_prll_mac : ^( SINGLEMULT_CC reg reg alu_func cplx_xy ) ;
	public S300TreeParser.cmplx_prll_mac_return cmplx_prll_mac() // throws RecognitionException [1]
	{   
		S300TreeParser.cmplx_prll_mac_return retval = new S300TreeParser.cmplx_prll_mac_return();
		retval.Start = input.LT(1);

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1596:3: ( ^( SINGLEMULT_CC reg reg alu_func cplx_xy ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1597:5: ^( SINGLEMULT_CC reg reg alu_func cplx_xy )
    	    {
    	    	// Operands are visited in this order: two complex registers, alu_func, then
    	    	// cplx_xy.
    	    	Match(input,SINGLEMULT_CC,FOLLOW_SINGLEMULT_CC_in_cmplx_prll_mac7704); 

    	    	Match(input, Token.DOWN, null); 
    	    	PushFollow(FOLLOW_complex_regs_in_cmplx_prll_mac7706);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_complex_regs_in_cmplx_prll_mac7708);
    	    	complex_regs();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_alu_func_in_cmplx_prll_mac7710);
    	    	alu_func();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_cplx_xy_in_cmplx_prll_mac7712);
    	    	cplx_xy();
    	    	state._fsp--;


    	    	Match(input, Token.UP, null); 

    	    	if (_parse_pass == ParsePass.passInstructions)
    	    	{
    	    	    // Appended, so it lands in slot 1 because slot 0 was filled or padded before
    	    	    // this rule runs.
    	    	    _subOps.Add(_opGen.GetOpcode(Instructions.mp_cmp_mult,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args));   
    	    	}
    	    	
    	    	// Cleared in every pass so the load/store part starts with empty operands.
    	    	_args.Clear();   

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
        return retval;
	}
	// $ANTLR end cmplx_prll_mac

	// $ANTLR start cplx_prll_ld_st_dag
	// Sigma300/Compiler/S300TreeParser.g:1604:1: cplx_prll_ld_st_dag : ^( PRLL_LDST_OFF cplx_ldst_dm0 ( cplx_dm0_ptr_inc )? cplx_ldst_dm1 ( cplx_dm1_ptr_inc )? ) ;
	public S300TreeParser.cplx_prll_ld_st_dag_return cplx_prll_ld_st_dag() // throws RecognitionException [1]
	{   
		S300TreeParser.cplx_prll_ld_st_dag_return retval = new S300TreeParser.cplx_prll_ld_st_dag_return();
		retval.Start = input.LT(1);

	    // Shared DAG state is reset for this instruction: no offset or increment emitted yet, and
	    // -1 marks the pointer and increment registers as unknown.
	    _dagOffsetSet = false;
	    _dagIncrementSet = false;
	    _dagPointerIndex = -1;
	    _dagIncrementIndex = -1;
	    _dm1OffsetHandled = false;
	    
	    // Five zero opcodes reserve slots 2 to 6 before any child runs, so the DM0 and DM1 rules
	    // can assign by index; they are added in every pass and before matching, so they exist
	    // even if matching fails.
	    _subOps.Add((opcode)0u);
	    _subOps.Add((opcode)0u);
	    _subOps.Add((opcode)0u);
	    _subOps.Add((opcode)0u);
	    _subOps.Add((opcode)0u);
	    
	    try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1623:2: ( ^( PRLL_LDST_OFF cplx_ldst_dm0 ( cplx_dm0_ptr_inc )? cplx_ldst_dm1 ( cplx_dm1_ptr_inc )? ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1624:3: ^( PRLL_LDST_OFF cplx_ldst_dm0 ( cplx_dm0_ptr_inc )? cplx_ldst_dm1 ( cplx_dm1_ptr_inc )? )
    	    {
    	    	// Children are DM0 access, optional DM0 increment, DM1 access and optional DM1
    	    	// increment, in that order, with the shared DAG state passed between them.
    	    	Match(input,PRLL_LDST_OFF,FOLLOW_PRLL_LDST_OFF_in_cplx_prll_ld_st_dag7737);

    	    	Match(input, Token.DOWN, null); 
    	    	PushFollow(FOLLOW_cplx_ldst_dm0_in_cplx_prll_ld_st_dag7743);
    	    	cplx_ldst_dm0();
    	    	state._fsp--;

    	    	// Sigma300/Compiler/S300TreeParser.g:1626:5: ( cplx_dm0_ptr_inc )?
    	    	int alt78 = 2;
    	    	int LA78_0 = input.LA(1);

    	    	// POINTER_MOD or any token type from POINTER to POINTER_INDEX starts a pointer
    	    	// increment; the range test relies on those token types being numbered
    	    	// consecutively.
    	    	if ( (LA78_0 == POINTER_MOD || (LA78_0 >= POINTER && LA78_0 <= POINTER_INDEX)) )
    	    	{
    	    	    alt78 = 1;
    	    	}
    	    	switch (alt78) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1626:6: cplx_dm0_ptr_inc
    	    	        {
    	    	        	PushFollow(FOLLOW_cplx_dm0_ptr_inc_in_cplx_prll_ld_st_dag7753);
    	    	        	cplx_dm0_ptr_inc();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}


    	    	// When DM0 left operands in _args but emitted neither an offset nor an increment,
    	    	// a DAG0 offset opcode is still built for slot 3, with Args(0) and Args(true)
    	    	// supplied first; e.g. a plain pointer access with nothing after it still fills
    	    	// slot 3.
    	    	if(!_dagOffsetSet && !_dagIncrementSet && _parse_pass == ParsePass.passInstructions && _args.Count != 0)
    	    	{
    	    	    Args(0);
    	    	    Args(true);
    	    	    _subOps[3] = _opGen.GetOpcode(Instructions.mp_cmp_dag0_offset,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	}
    	    	// Cleared in every pass so DM1 parsing starts without DM0 operands.
    	    	_args.Clear();
    	    	
    	    	// Reset again so DM0's offset or increment flags do not suppress the DM1 default
    	    	// below; _dm1OffsetHandled is not reset here and keeps its value from the start of
    	    	// this rule or from the DM1 rules.
    	    	_dagOffsetSet = false;
    	    	_dagIncrementSet = false;
    	    	_dagPointerIndex = -1;
    	    	_dagIncrementIndex = -1;

    	    	PushFollow(FOLLOW_cplx_ldst_dm1_in_cplx_prll_ld_st_dag7774);
    	    	cplx_ldst_dm1();
    	    	state._fsp--;

    	    	// Sigma300/Compiler/S300TreeParser.g:1650:5: ( cplx_dm1_ptr_inc )?
    	    	int alt79 = 2;
    	    	int LA79_0 = input.LA(1);

    	    	if ( (LA79_0 == POINTER_MOD || (LA79_0 >= POINTER && LA79_0 <= POINTER_INDEX)) )
    	    	{
    	    	    alt79 = 1;
    	    	}
    	    	switch (alt79) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1650:6: cplx_dm1_ptr_inc
    	    	        {
    	    	        	PushFollow(FOLLOW_cplx_dm1_ptr_inc_in_cplx_prll_ld_st_dag7784);
    	    	        	cplx_dm1_ptr_inc();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}


    	    	// Same default for DM1 into slot 5, also skipped when _dm1OffsetHandled is set.
    	    	if(!_dagOffsetSet && !_dagIncrementSet && _parse_pass == ParsePass.passInstructions && !_dm1OffsetHandled && _args.Count != 0)
    	    	{
    	    	    Args(0);
    	    	    Args(true);
    	    	    _subOps[5] = _opGen.GetOpcode(Instructions.mp_cmp_dag1_offset,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	}
    	    	_args.Clear();

    	    	Match(input, Token.UP, null); 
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
        return retval;
	}
	// $ANTLR end cplx_prll_ld_st_dag

	// $ANTLR start cplx_ldst_dm0
	// Sigma300/Compiler/S300TreeParser.g:1672:1: cplx_ldst_dm0 : ( cplx_load_dm0 | cplx_store_dm0 | NOP );
	public void cplx_ldst_dm0() // throws RecognitionException [1]
	{   

	    // Cleared at the start of each DM0 access so bit-reverse and modify state describe only
	    // this access.
	    _dm0BitReverse = false;
	    _dm0Modify = false;

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1677:4: ( cplx_load_dm0 | cplx_store_dm0 | NOP )
    	    int alt80 = 3;
    	    // PRLL_LD0 selects a load, CMPLX_ST0 a store and NOP no access; for NOP this rule
    	    // leaves slots 2 and 3 untouched.
    	    switch (input.LA(1)) 
    	    {
    	    case PRLL_LD0:
    	    	{
    	        alt80 = 1;
    	        }
    	        break;
    	    case CMPLX_ST0:
    	    	{
    	        alt80 = 2;
    	        }
    	        break;
    	    case NOP:
    	    	{
    	        alt80 = 3;
    	        }
    	        break;
    	    	default:
    	    	    NoViableAltException nvae_d80s0 =
    	    	        new NoViableAltException("", 80, 0, input);

    	    	    throw nvae_d80s0;
    	    }

    	    switch (alt80) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1678:5: cplx_load_dm0
    	            {
    	            	PushFollow(FOLLOW_cplx_load_dm0_in_cplx_ldst_dm07814);
    	            	cplx_load_dm0();
    	            	state._fsp--;


    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1679:6: cplx_store_dm0
    	            {
    	            	PushFollow(FOLLOW_cplx_store_dm0_in_cplx_ldst_dm07816);
    	            	cplx_store_dm0();
    	            	state._fsp--;


    	            }
    	            break;
    	        case 3 :
    	            // Sigma300/Compiler/S300TreeParser.g:1680:8: NOP
    	            {
    	            	Match(input,NOP,FOLLOW_NOP_in_cplx_ldst_dm07818); 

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
	// $ANTLR end cplx_ldst_dm0

	// $ANTLR start cplx_load_dm0
	// Sigma300/Compiler/S300TreeParser.g:1683:1: cplx_load_dm0 : ^( PRLL_LD0 cplx_ld_xyab pointer ( ptr_offset )? ) ;
	public void cplx_load_dm0() // throws RecognitionException [1]
	{   

		bool accAccess;
		S300TreeParser.ptr_offset_return offset = default(S300TreeParser.ptr_offset_return);

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1688:2: ( ^( PRLL_LD0 cplx_ld_xyab pointer ( ptr_offset )? ) )
    	    // Sigma300/Compiler/S300TreeParser.g:1689:3: ^( PRLL_LD0 cplx_ld_xyab pointer ( ptr_offset )? )
    	    {
    	    	// Children are the load destination, the pointer and an optional offset, in that
    	    	// order.
    	    	Match(input,PRLL_LD0,FOLLOW_PRLL_LD0_in_cplx_load_dm07827); 

    	    	Match(input, Token.DOWN, null); 
    	    	PushFollow(FOLLOW_cplx_ld_xyab_in_cplx_load_dm07831);
    	    	// True when the destination is the accumulator, which selects
    	    	// mp_cmp_load_accum_dm0 over mp_cmp_load_dm0 for slot 2.
    	    	accAccess = cplx_ld_xyab();
    	    	state._fsp--;

    	    	if(_parse_pass == ParsePass.passInstructions)
    	    	{
    	    	    if(accAccess)
    	    	    {
    	    	        _subOps[2] = _opGen.GetOpcode(Instructions.mp_cmp_load_accum_dm0,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	    }
    	    	    else
    	    	    {
    	    	        _subOps[2] = _opGen.GetOpcode(Instructions.mp_cmp_load_dm0,
    	    	                              new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	    }
    	    	}
    	    	// Cleared in every pass, so from here _args holds only the pointer operands and
    	    	// _args[0] below is read as a register.
    	    	_args.Clear();
    	    	

    	    	PushFollow(FOLLOW_pointer_in_cplx_load_dm07841);
    	    	pointer();
    	    	state._fsp--;

    	    	// Sigma300/Compiler/S300TreeParser.g:1709:8: ( ptr_offset )?
    	    	int alt81 = 2;
    	    	int LA81_0 = input.LA(1);

    	    	// The same four token types as in prll_st_dm1 start an optional offset.
    	    	if ( (LA81_0 == 25 || LA81_0 == 43 || LA81_0 == 45 || LA81_0 == PLUS) )
    	    	{
    	    	    alt81 = 1;
    	    	}
    	    	switch (alt81) 
    	    	{
    	    	    case 1 :
    	    	        // Sigma300/Compiler/S300TreeParser.g:1709:9: ptr_offset
    	    	        {
    	    	        	PushFollow(FOLLOW_ptr_offset_in_cplx_load_dm07846);
    	    	        	offset = ptr_offset();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}

    	    	if(_parse_pass == ParsePass.passInstructions)
    	    	{
    	    	    // Kept so cplx_dm0_ptr_inc can detect the same register used as both pointer
    	    	    // and bit-reverse modifier; the cast requires pointer() to have left a REG at
    	    	    // the front of _args.
    	    	    _dagPointerIndex = TokenDecode.GetRegIndex((REG)_args[0]);
    	    	    
    	    	    // An offset or a modify both emit the DAG0 offset opcode into slot 3; modify
    	    	    // is only remembered in _dm0Modify, which later disables the same-register
    	    	    // check. Setting _dagOffsetSet keeps cplx_prll_ld_st_dag from adding its
    	    	    // default offset.
    	    	    if((offset != null && offset.offset) || (offset != null && offset.modify))
    	    	    {
    	    	        if(offset != null && offset.modify)
    	    	            _dm0Modify = true;
    	    	        
    	    	        _dagOffsetSet = true;
    	    	        Args(true);
    	    	        _subOps[3] = _opGen.GetOpcode(Instructions.mp_cmp_dag0_offset,
    	    	                                      new ErrorInfo(_line, -1, new Module(_module)), _args);
    	    	        // Cleared only after an offset, so a plain pointer keeps its operands for
    	    	        // the increment or the default offset.
    	    	        _args.Clear();
    	    	    }
    	    	    
    	    	}

    	    	Match(input, Token.UP, null); 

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
	// $ANTLR end cplx_load_dm0

	// $ANTLR start cplx_dm0_ptr_inc
	// Sigma300/Compiler/S300TreeParser.g:1726:1: cplx_dm0_ptr_inc : ( ptr_increment | cplx_ptr_rvb );
	public void cplx_dm0_ptr_inc() // throws RecognitionException [1]
	{   

		// Only one of these is set, by whichever alternative was parsed; the text test below uses
		// ptr to tell them apart.
		S300TreeParser.ptr_increment_return ptr = default(S300TreeParser.ptr_increment_return);
		S300TreeParser.cplx_ptr_rvb_return complex = default(S300TreeParser.cplx_ptr_rvb_return);

		try 
    	{
    	    // Sigma300/Compiler/S300TreeParser.g:1730:3: ( ptr_increment | cplx_ptr_rvb )
    	    int alt82 = 2;
    	    int LA82_0 = input.LA(1);

    	    // Token types from POINTER to POINTER_INDEX select a plain increment, POINTER_MOD a
    	    // bit-reverse modifier.
    	    if ( ((LA82_0 >= POINTER && LA82_0 <= POINTER_INDEX)) )
    	    {
    	        alt82 = 1;
    	    }
    	    else if ( (LA82_0 == POINTER_MOD) )
    	    {
    	        alt82 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d82s0 =
    	            new NoViableAltException("", 82, 0, input);

    	        throw nvae_d82s0;
    	    }
    	    switch (alt82) 
    	    {
    	        case 1 :
    	            // Sigma300/Compiler/S300TreeParser.g:1731:4: ptr_increment
    	            {
    	            	PushFollow(FOLLOW_ptr_increment_in_cplx_dm0_ptr_inc7870);
    	            	ptr = ptr_increment();
    	            	state._fsp--;


    	            }
    	            break;
    	        case 2 :
    	            // Sigma300/Compiler/S300TreeParser.g:1732:9: cplx_ptr_rvb
    	            {
    	            	PushFollow(FOLLOW_cplx_ptr_rvb_in_cplx_dm0_ptr_inc7876);
    	            	complex = cplx_ptr_rvb();
    	            	state._fsp--;


    	            }
    	            break;

    	    }

    	    // The opcode is built only on the instruction pass; earlier passes just match the
    	    // increment.
    	    if(_parse_pass == ParsePass.passInstructions)
    	    {
    	        REG reg = REG.NONE;
    	        
    	        // Only the part of the matched text before the first dot is decoded as the
    	        // register; e.g. text of the form A.B decodes A.
    	        if((ptr != null ? input.TokenStream.ToString(
    	           input.TreeAdaptor.GetTokenStartIndex(ptr.Start),
    	           input.TreeAdaptor.GetTokenStopIndex(ptr.Start)) : null) != null)
    	            reg = TokenDecode.GetReg(
    	                  (ptr != null ? input.TokenStream.ToString(
    	                  input.TreeAdaptor.GetTokenStartIndex(ptr.Start),
    	                  input.TreeAdaptor.GetTokenStopIndex(ptr.Start)) : null).Split('.')[0] );
    	        else
    	        {
    	            reg = TokenDecode.GetReg((complex != null ? input.TokenStream.ToString(
    	                                     input.TreeAdaptor.GetTokenStartIndex(complex.Start),
    	                                     input.TreeAdaptor.GetTokenStopIndex(complex.Start)) : null).Split('.')[0] );
    	            // Marks DM0 as bit-reversed, which routes this opcode to slot 6 and makes
    	            // cplx_parallel switch to mp_complex_rb_inst.
    	            _dm0BitReverse = true;
    	            
    	            // Without a modify, an error is reported when the modifier register has the
    	            // same index as the pointer recorded by cplx_load_dm0; -1 means no pointer was
    	            // recorded and skips the check. E.g. indices 2 and 2 report the error, 2 and 3
    	            // do not. Parsing carries on either way.
    	            if(!_dm0Modify && _dagPointerIndex != -1 && _dagPointerIndex == TokenDecode.GetRegIndex(reg))
    	            {
    	                _errMgr.ReportError("ug_cmp_same_ptr__in_vr",
    	                                   new ErrorInfo(_line, -1, new Module(_module)));
    	            }
    	        }
    	        
    	        // Records the increment register's index in the shared DAG state.
    	        _dagIncrementIndex = TokenDecode.GetRegIndex(reg);
    	        
    	        // When _args holds exactly one entry, the increment register is put in front of
    	        // it; with any other count, including zero, nothing is inserted.
    	        if(_args.Count == 1)
    	            _args.Insert(0, reg);
    	        
    	        // Marks the increment as emitted so cplx_prll_ld_st_dag skips its default DAG0
    	        // offset.
    	        _dagIncrementSet = true;
    	        
    	        Args(false);
    	        
    	        // Bit-reversed increments go to slot 6 with the rb opcode; plain ones go to slot
    	        // 3, replacing any offset opcode cplx_load_dm0 put there.
    	        if(_dm0BitReverse)
    	        {
    	            _subOps[6] = _opGen.GetOpcode(Instructions.mp_cmp_dag0_rb_offset,
    	                                      new ErrorInfo(_line, -1, new Module(_module)), _args);
    	        }
    	        else
    	        {
    	            _subOps[3] = _opGen.GetOpcode(Instructions.mp_cmp_dag0_offset,
    	                                      new ErrorInfo(_line, -1, new Module(_module)), _args);
    	        }
    	        // Cleared so the default in cplx_prll_ld_st_dag finds an empty list as well as the
    	        // increment flag set, and adds no second DAG0 opcode.
    	        _args.Clear();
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
}
