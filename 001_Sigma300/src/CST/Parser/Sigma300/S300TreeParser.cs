/*
 * Walks a tree-node stream of Sigma300 operand tokens with ANTLR 3 tree-parser rules. Each rule
 * reads the next node type with input.LA(1), picks one alternative, matches that node and passes a
 * register, field or constant to Args. Register-like tokens are decoded from their text through
 * TokenDecode.GetReg, while constants and field designators are passed directly as Sigma300.REG or
 * Sigma300.FLD values. Composite rules call smaller rules in a fixed order and bracket each call
 * with PushFollow and state._fsp--. Every rule catches RecognitionException, reports it and calls
 * Recover, so one bad operand does not end the walk. The two multiplier rules also hand back a
 * computed final register in their return object.
 */
namespace Sigma300 {
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class S300TreeParser : TreeParser 
{
	/// <summary>
	/// Accepts exactly one of the eight Y register tokens and passes GetReg's decoding of that
	/// token's text to Args.
	/// </summary>
	public void regy() // throws RecognitionException [3:1: regy : ( Y0 | Y1 | Y2 | Y3 | Y4 | Y5 | Y6 | Y7 );
	{
		CommonTree reg = null;

		try 
    	{
			// The if/else chain below only picks the alternative number from the lookahead type,
			// and the switch that follows does the matching. The initial 8 is always overwritten
			// or replaced by a throw.
			int alt2 = 8;
			// LA(1) peeks at the type of the next node without consuming it, so the node is still
			// there for Match below.
			int LA2_1 = input.LA(1);
			
			if ( (LA2_1 == Y0) ) 
			{
			    alt2 = 1;
			}
			else if ( (LA2_1 == Y1) ) 
			{
			    alt2 = 2;
			}
			else if ( (LA2_1 == Y2) ) 
			{
			    alt2 = 3;
			}
			else if ( (LA2_1 == Y3) ) 
			{
			    alt2 = 4;
			}
			else if ( (LA2_1 == Y4) ) 
			{
			    alt2 = 5;
			}
			else if ( (LA2_1 == Y5) ) 
			{
			    alt2 = 6;
			}
			else if ( (LA2_1 == Y6) ) 
			{
			    alt2 = 7;
			}
			else if ( (LA2_1 == Y7) ) 
			{
			    alt2 = 8;
			}
			else 
			{
			    // Any other node type ends the rule here, and the catch block below reports and
			    // recovers from it.
			    NoViableAltException nvae_d2s0 =
			        new NoViableAltException("", NOP, 0, input);
			
			    throw nvae_d2s0;
			}
			switch (alt2) 
			{
			    case 1 :
			        {
			        	// Match consumes the node and checks its type. The FOLLOW set is what
			        	// recovery uses if the match fails.
			        	reg = (CommonTree) Match(input,Y0,FOLLOW_Y0_in_regy957); 
			        }
			        break;
			    case 2 :
			        {
			        	reg = (CommonTree) Match(input,Y1,FOLLOW_Y1_in_regy961); 
			        }
			        break;
			    case 3 :
			        {
			        	reg = (CommonTree) Match(input,Y2,FOLLOW_Y2_in_regy965); 
			        }
			        break;
			    case 4 :
			        {
			        	reg = (CommonTree) Match(input,Y3,FOLLOW_Y3_in_regy969); 
			        }
			        break;
			    case 5 :
			        {
			        	reg = (CommonTree) Match(input,Y4,FOLLOW_Y4_in_regy973); 
			        }
			        break;
			    case 6 :
			        {
			        	reg = (CommonTree) Match(input,Y5,FOLLOW_Y5_in_regy977); 
			        }
			        break;
			    case 7 :
			        {
			        	reg = (CommonTree) Match(input,Y6,FOLLOW_Y6_in_regy981); 
			        }
			        break;
			    case 8 :
			        {
			        	reg = (CommonTree) Match(input,Y7,FOLLOW_Y7_in_regy985); 
			        }
			        break;
			
			}
			// The decoding uses the matched token's text, so all eight alternatives share this
			// single call instead of each case passing its own constant.
			Args( TokenDecode.GetReg((reg!=null?reg.Text:null)) );

        }
        catch (RecognitionException e) 
        {
    		// ReportError records the problem, and Recover then skips input so the enclosing rule
    		// can resume. The exception is not rethrown, so callers never see it.
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Matches one of eight miscellaneous operand tokens and decodes it through the same GetReg
	/// call used for registers, so GetReg must recognise these token texts as well.
	/// </summary>
	public void misc() // throws RecognitionException [3:1: misc : ( ROUND | CDB | CCA | CCB | SP | SHIFT | SB | SL );
	{
		CommonTree token = null;

		try 
    	{
			int alt4 = 8;
			int LA4_1 = input.LA(1);
			
			if ( (LA4_1 == ROUND) ) 
			{
			    alt4 = 1;
			}
			else if ( (LA4_1 == CDB) ) 
			{
			    alt4 = 2;
			}
			else if ( (LA4_1 == CCA) ) 
			{
			    alt4 = 3;
			}
			else if ( (LA4_1 == CCB) ) 
			{
			    alt4 = 4;
			}
			else if ( (LA4_1 == SP) ) 
			{
			    alt4 = 5;
			}
			else if ( (LA4_1 == SHIFT) ) 
			{
			    alt4 = 6;
			}
			else if ( (LA4_1 == SB) ) 
			{
			    alt4 = 7;
			}
			else if ( (LA4_1 == SL) ) 
			{
			    alt4 = 8;
			}
			else 
			{
			    NoViableAltException nvae_d4s0 =
			        new NoViableAltException("", INTDIS, 0, input);
			
			    throw nvae_d4s0;
			}
			// The same two-step pattern as regy: the chain above picks the alternative number, and
			// this switch consumes the node.
			switch (alt4) 
			{
			    case 1 :
			        {
			        	token = (CommonTree) Match(input,ROUND,FOLLOW_ROUND_in_misc1001); 
			        }
			        break;
			    case 2 :
			        {
			        	token = (CommonTree) Match(input,CDB,FOLLOW_CDB_in_misc1005); 
			        }
			        break;
			    case 3 :
			        {
			        	token = (CommonTree) Match(input,CCA,FOLLOW_CCA_in_misc1009); 
			        }
			        break;
			    case 4 :
			        {
			        	token = (CommonTree) Match(input,CCB,FOLLOW_CCB_in_misc1013); 
			        }
			        break;
			    case 5 :
			        {
			        	token = (CommonTree) Match(input,SP,FOLLOW_SP_in_misc1017); 
			        }
			        break;
			    case 6 :
			        {
			        	token = (CommonTree) Match(input,SHIFT,FOLLOW_SHIFT_in_misc1021); 
			        }
			        break;
			    case 7 :
			        {
			        	token = (CommonTree) Match(input,SB,FOLLOW_SB_in_misc1025); 
			        }
			        break;
			    case 8 :
			        {
			        	token = (CommonTree) Match(input,SL,FOLLOW_SL_in_misc1029); 
			        }
			        break;
			
			}
			// The token text is handed to GetReg unchanged. The null check only matters if Match
			// returned no node.
			Args( TokenDecode.GetReg((token!=null?token.Text:null)) );

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Accepts CONST_ZERO or CONST_ONE and passes the matching Sigma300.REG member directly,
	/// without decoding token text.
	/// </summary>
	public void conststant() // throws RecognitionException [3:1: conststant : ( CONST_ZERO | CONST_ONE );
	{
		try 
    	{
			int alt6 = 2;
			int LA6_1 = input.LA(1);
			
			if ( (LA6_1 == CONST_ZERO) ) 
			{
			    alt6 = 1;
			}
			else if ( (LA6_1 == CONST_ONE) ) 
			{
			    alt6 = 2;
			}
			else 
			{
			    NoViableAltException nvae_d6s0 =
			        new NoViableAltException("", INTENA, 0, input);
			
			    throw nvae_d6s0;
			}
			switch (alt6) 
			{
			    case 1 :
			        {
			        	// The returned node is discarded because the alternative already fixes
			        	// which REG value to pass.
			        	Match(input,CONST_ZERO,FOLLOW_CONST_ZERO_in_conststant1041); 
			        	Args( Sigma300.REG.CONST_ZERO );
			        }
			        break;
			    case 2 :
			        {
			        	Match(input,CONST_ONE,FOLLOW_CONST_ONE_in_conststant1046); 
			        	Args( Sigma300.REG.CONST_ONE );
			        }
			        break;
			
			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Matches an ACCUMAB node, passes its decoded register, then takes an optional field
	/// designator. Without a designator, it passes FLD.HIGH as the field argument.
	/// </summary>
	public void complex_accum() // throws RecognitionException [3:1: complex_accum : ACCUMAB ( complex_fields )? ;
	{
		CommonTree accumab = null;
		// This stays null unless the optional complex_fields branch runs, and the check below
		// relies on that.
		complex_fields_return complex_fields1 = default(complex_fields_return);


		try 
    	{
			{
				accumab = (CommonTree) Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_complex_accum1056); 
				// The register is passed before the field, so Args receives register then field in
				// that order.
				Args( TokenDecode.GetReg((accumab!=null?accumab.Text:null)) );
				int alt7 = 2;
				int LA7_1 = input.LA(1);
				
				// The optional branch is taken only when the next node type falls in one of two
				// numeric token-type ranges. Any other type, including the end of the node list,
				// skips it.
				if ( ((LA7_1 >= RF && LA7_1 <= RHL) || (LA7_1 >= RH && LA7_1 <= RGHL)) ) 
				{
				    alt7 = 1;
				}
				switch (alt7) 
				{
				    case 1 :
				        {
				        	// PushFollow and the following state._fsp-- must stay paired around
				        	// the call, or the follow-set stack used in recovery drifts out of
				        	// step.
				        	PushFollow(FOLLOW_complex_fields_in_complex_accum1065);
				        	complex_fields1 = complex_fields();
				        	state._fsp--;
				        
				        }
				        break;
				
				}
				// AccumAB without high/low designation defaults to the high half of the register as input to the MAS.
				if ( (complex_fields1 != null ? input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(complex_fields1.Start), input.TreeAdaptor.GetTokenStopIndex(complex_fields1.Start)) : null) == null ) {
				    			// The null test means the designator branch did not run. When
				    			// complex_fields did run, the field argument came from there, so
				    			// HIGH is not added twice.
				    			Args(Sigma300.FLD.HIGH) ;}

			}

        }

        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Requires an XY register followed by a field designator. Both are mandatory here, unlike in
	/// complex_accum, so no default field is supplied.
	/// </summary>
	public void complex_xy() // throws RecognitionException [3:1: complex_xy : cplx_xy complex_fields ;
	{
		try 
    	{
			{
				// cplx_xy passes the register first and complex_fields passes the field second.
				// Swapping these calls would change the order of the arguments.
				PushFollow(FOLLOW_cplx_xy_in_complex_xy1082);
				cplx_xy();
				state._fsp--;

				PushFollow(FOLLOW_complex_fields_in_complex_xy1084);
				complex_fields();
				state._fsp--;

			}

        }

        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Maps one field designator token to a Sigma300.FLD value and returns a record of where the
	/// rule began in the input.
	/// </summary>
	public complex_fields_return complex_fields() // throws RecognitionException [3:1: complex_fields : ( RF | RH | RHL | RGHL );
	{
		complex_fields_return retval = new complex_fields_return();
		// The start node is captured before anything is consumed, so complex_accum can later read
		// the token span this rule covered.
		retval.Start = input.LT(1);

		try 
    	{
			int alt8 = 4;
			// This uses a switch instead of an if chain, but it plays the same role: choosing the
			// alternative number from the lookahead type.
			switch ( input.LA(1) ) 
			{
			case RF:
				{
			    alt8 = 1;
			    }
			    break;
			case RH:
				{
			    alt8 = 2;
			    }
			    break;
			case RHL:
				{
			    alt8 = 3;
			    }
			    break;
			case RGHL:
				{
			    alt8 = 4;
			    }
			    break;
				default:
				    NoViableAltException nvae_d8s0 =
				        new NoViableAltException("", SLEEP, 0, input);
				
				    throw nvae_d8s0;
			}
			
			switch (alt8) 
			{
			    case 1 :
			        {
			        	Match(input,RF,FOLLOW_RF_in_complex_fields1094); 
			        	// For example, an RF node produces FLD.FULL and an RGHL node produces
			        	// FLD.GUARD_HIGH_LOW.
			        	Args( Sigma300.FLD.FULL );
			        }
			        break;
			    case 2 :
			        {
			        	Match(input,RH,FOLLOW_RH_in_complex_fields1110); 
			        	Args( Sigma300.FLD.HIGH );
			        }
			        break;
			    case 3 :
			        {
			        	Match(input,RHL,FOLLOW_RHL_in_complex_fields1126); 
			        	Args( Sigma300.FLD.HIGH_LOW );
			        }
			        break;
			    case 4 :
			        {
			        	Match(input,RGHL,FOLLOW_RGHL_in_complex_fields1136); 
			        	Args( Sigma300.FLD.GUARD_HIGH_LOW );
			        }
			        break;
			
			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        // retval is returned even after recovery, so callers always get a non-null object whose
        // Start is the node that was current on entry.
        return retval;
    }

	/// <summary>
	/// Accepts an ACCUMAB node, any XY register through cplx_xy, or BANKAB0, and passes one
	/// register to Args for whichever one is found.
	/// </summary>
	public void complex_regs() // throws RecognitionException [3:1: complex_regs : ( ACCUMAB | cplx_xy | BANKAB0 );
	{
		CommonTree accumab = null;

		try 
    	{
			int alt9 = 3;
			switch ( input.LA(1) ) 
			{
			case ACCUMAB:
				{
			    alt9 = 1;
			    }
			    break;
			// All eight REGXY types fall through to the same alternative, because cplx_xy makes
			// the finer choice itself.
			case REGXY0:
			case REGXY1:
			case REGXY2:
			case REGXY3:
			case REGXY4:
			case REGXY5:
			case REGXY6:
			case REGXY7:
				{
			    alt9 = 2;
			    }
			    break;
			case BANKAB0:
				{
			    alt9 = 3;
			    }
			    break;
				default:
				    NoViableAltException nvae_d9s0 =
				        new NoViableAltException("", 35, 0, input);
				
				    throw nvae_d9s0;
			}
			
			switch (alt9) 
			{
			    case 1 :
			        {
			        	accumab = (CommonTree) Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_complex_regs1146); 
			        	// The register comes from the token's own text, the same way complex_accum
			        	// decodes it.
			        	Args(TokenDecode.GetReg((accumab!=null?accumab.Text:null)));
			        }
			        break;
			    case 2 :
			        {
			        	PushFollow(FOLLOW_cplx_xy_in_complex_regs1154);
			        	cplx_xy();
			        	state._fsp--;

			        }
			        break;
			    case 3 :
			        {
			        	Match(input,BANKAB0,FOLLOW_BANKAB0_in_complex_regs1161); 
			        	// BANKAB0 is decoded from the fixed text "xy0" rather than its own token
			        	// text, so it always passes the same register as a REGXY token whose text
			        	// is "xy0" would.
			        	Args(TokenDecode.GetReg("xy0"));
			        }
			        break;
			
			}
		}
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Accepts exactly one of the eight REGXY tokens and passes GetReg's decoding of its text to
	/// Args. complex_xy and complex_regs both call it.
	/// </summary>
	public void cplx_xy() // throws RecognitionException [3:1: cplx_xy : ( REGXY0 | REGXY1 | REGXY2 | REGXY3 | REGXY4 | REGXY5 | REGXY6 | REGXY7 );
	{
		CommonTree reg = null;

		try 
    	{
			int alt10 = 8;
			int LA10_1 = input.LA(1);
			
			if ( (LA10_1 == REGXY0) ) 
			{
			    alt10 = 1;
			}
			else if ( (LA10_1 == REGXY1) ) 
			{
			    alt10 = 2;
			}
			else if ( (LA10_1 == REGXY2) ) 
			{
			    alt10 = 3;
			}
			else if ( (LA10_1 == REGXY3) ) 
			{
			    alt10 = 4;
			}
			else if ( (LA10_1 == REGXY4) ) 
			{
			    alt10 = 5;
			}
			else if ( (LA10_1 == REGXY5) ) 
			{
			    alt10 = 6;
			}
			else if ( (LA10_1 == REGXY6) ) 
			{
			    alt10 = 7;
			}
			else if ( (LA10_1 == REGXY7) ) 
			{
			    alt10 = 8;
			}
			else 
			{
			    NoViableAltException nvae_d10s0 =
			        new NoViableAltException("", 36, 0, input);
			
			    throw nvae_d10s0;
			}
			switch (alt10) 
			{
			    case 1 :
			        {
			        	reg = (CommonTree) Match(input,REGXY0,FOLLOW_REGXY0_in_cplx_xy1176); 
			        }
			        break;
			    case 2 :
			        {
			        	reg = (CommonTree) Match(input,REGXY1,FOLLOW_REGXY1_in_cplx_xy1180); 
			        }
			        break;
			    case 3 :
			        {
			        	reg = (CommonTree) Match(input,REGXY2,FOLLOW_REGXY2_in_cplx_xy1184); 
			        }
			        break;
			    case 4 :
			        {
			        	reg = (CommonTree) Match(input,REGXY3,FOLLOW_REGXY3_in_cplx_xy1188); 
			        }
			        break;
			    case 5 :
			        {
			        	reg = (CommonTree) Match(input,REGXY4,FOLLOW_REGXY4_in_cplx_xy1192); 
			        }
			        break;
			    case 6 :
			        {
			        	reg = (CommonTree) Match(input,REGXY5,FOLLOW_REGXY5_in_cplx_xy1196); 
			        }
			        break;
			    case 7 :
			        {
			        	reg = (CommonTree) Match(input,REGXY6,FOLLOW_REGXY6_in_cplx_xy1200); 
			        }
			        break;
			    case 8 :
			        {
			        	reg = (CommonTree) Match(input,REGXY7,FOLLOW_REGXY7_in_cplx_xy1204); 
			        }
			        break;
			
			}
			// This is the single point where the XY register's argument is produced for both
			// callers.
			Args( TokenDecode.GetReg((reg!=null?reg.Text:null)) );

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Delegates to xy_quad, so a group contains two, three or four regxy operands.
	/// </summary>
	public void xy_group() // throws RecognitionException [3:1: xy_group : xy_quad ;
	{
		try 
    	{
			{
				PushFollow(FOLLOW_xy_quad_in_xy_group1218);
				xy_quad();
				state._fsp--;

			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Requires exactly two regxy operands in sequence and forms the mandatory base of xy_triple
	/// and xy_quad.
	/// </summary>
	public void xy_dbl() // throws RecognitionException [3:1: xy_dbl : regxy regxy ;
	{
		try 
    	{
			{
				PushFollow(FOLLOW_regxy_in_xy_dbl1228);
				regxy();
				state._fsp--;

				PushFollow(FOLLOW_regxy_in_xy_dbl1230);
				regxy();
				state._fsp--;

			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Two required regxy operands followed by an optional third one.
	/// </summary>
	public void xy_triple() // throws RecognitionException [3:1: xy_triple : xy_dbl ( regxy )? ;
	{
		try 
    	{
			{
				PushFollow(FOLLOW_xy_dbl_in_xy_triple1240);
				xy_dbl();
				state._fsp--;

				// Whether to take the third register is decided by dfa37's prediction rather than
				// a single type test. Only alternative 1 consumes a node, and any other prediction
				// leaves the input where it is.
				int alt11 = dfa37.Predict(input);
				switch (alt11) 
				{
				    case 1 :
				        {
				        	PushFollow(FOLLOW_regxy_in_xy_triple1242);
				        	regxy();
				        	state._fsp--;

				        }
				        break;
				
				}
			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	/// <summary>
	/// Wraps xy_triple and allows one more optional regxy, which caps a group at four registers.
	/// </summary>
	public void xy_quad() // throws RecognitionException [3:1: xy_quad : xy_triple ( regxy )? ;
	{
		try 
    	{
			{
				PushFollow(FOLLOW_xy_triple_in_xy_quad1254);
				xy_triple();
				state._fsp--;

				int alt12 = 2;
				int LA12_1 = input.LA(1);
				
				// The fourth register is taken whenever the next node type lies in the numeric
				// range X0 through Y7. The range is inclusive at both ends and relies on those
				// token types being numbered consecutively.
				if ( ((LA12_1 >= X0 && LA12_1 <= Y7)) ) 
				{
				    alt12 = 1;
				}
				switch (alt12) 
				{
				    case 1 :
				        {
				        	PushFollow(FOLLOW_regxy_in_xy_quad1256);
				        	regxy();
				        	state._fsp--;

				        }
				        break;
				
				}
			}

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	public mult2_regx_accum_return mult2_regx_accum() // throws RecognitionException [3:1: mult2_regx_accum returns [ Sigma300.REG final ] : ( X0A | X2A | X4A | X6A | X0B | X2B | X4B | X6B );
	{
		mult2_regx_accum_return retval = new mult2_regx_accum_return();
		// Start is set before matching, so retval describes this rule's span even if recovery
		// runs.
		retval.Start = input.LT(1);

		CommonTree x0a = null;
		CommonTree x2a = null;
		CommonTree x4a = null;
		CommonTree x6a = null;
		CommonTree x0b = null;
		CommonTree x2b = null;
		CommonTree x4b = null;
		CommonTree x6b = null;

		try 
    	{
			// The eight alternatives form four pairs. The A and B tokens of the same pair pass the
			// same pair register and differ only in the base used for @final.
			int alt13 = 8;
			switch ( input.LA(1) ) 
			{
			case X0A:
				{
			    alt13 = 1;
			    }
			    break;
			case X2A:
				{
			    alt13 = 2;
			    }
			    break;
			case X4A:
				{
			    alt13 = 3;
			    }
			    break;
			case X6A:
				{
			    alt13 = 4;
			    }
			    break;
			case X0B:
				{
			    alt13 = 5;
			    }
			    break;
			case X2B:
				{
			    alt13 = 6;
			    }
			    break;
			case X4B:
				{
			    alt13 = 7;
			    }
			    break;
			case X6B:
				{
			    alt13 = 8;
			    }
			    break;
				default:
				    NoViableAltException nvae_d13s0 =
				        new NoViableAltException("", GTZ, 0, input);
				
				    throw nvae_d13s0;
			}
			
			switch (alt13) 
			{
			    case 1 :
			        {
			        	x0a = (CommonTree) Match(input,X0A,FOLLOW_X0A_in_mult2_regx_accum1276); 
			        	// The characters from index 3 onward are parsed as an integer and added to
			        	// the value X3Y3, and the sum is cast to Sigma300.REG. For example, a
			        	// suffix of 2 gives the REG whose value is X3Y3 plus 2. Text shorter than
			        	// three characters, or a non-numeric suffix, throws an exception that the
			        	// RecognitionException catch does not handle.
			        	Args(Sigma300.REG.X0X1 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x0a.Text.Substring(3)));
			        }
			        break;
			    case 2 :
			        {
			        	x2a = (CommonTree) Match(input,X2A,FOLLOW_X2A_in_mult2_regx_accum1285); 
			        	Args(Sigma300.REG.X2X3 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x2a.Text.Substring(3)));
			        }
			        break;
			    case 3 :
			        {
			        	x4a = (CommonTree) Match(input,X4A,FOLLOW_X4A_in_mult2_regx_accum1294); 
			        	Args(Sigma300.REG.X4X5 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x4a.Text.Substring(3)));
			        }
			        break;
			    case 4 :
			        {
			        	x6a = (CommonTree) Match(input,X6A,FOLLOW_X6A_in_mult2_regx_accum1303); 
			        	Args(Sigma300.REG.X6X7 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x6a.Text.Substring(3)));
			        }
			        break;
			    case 5 :
			        {
			        	x0b = (CommonTree) Match(input,X0B,FOLLOW_X0B_in_mult2_regx_accum1312); 
			        	// This is the B variant of the first pair. It passes the same X0X1 pair as
			        	// X0A, but @final is based on X7Y7 instead of X3Y3.
			        	Args(Sigma300.REG.X0X1 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x0b.Text.Substring(3)));
			        }
			        break;
			    case 6 :
			        {
			        	x2b = (CommonTree) Match(input,X2B,FOLLOW_X2B_in_mult2_regx_accum1321); 
			        	Args(Sigma300.REG.X2X3 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x2b.Text.Substring(3)));
			        }
			        break;
			    case 7 :
			        {
			        	x4b = (CommonTree) Match(input,X4B,FOLLOW_X4B_in_mult2_regx_accum1330); 
			        	Args(Sigma300.REG.X4X5 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x4b.Text.Substring(3)));
			        }
			        break;
			    case 8 :
			        {
			        	x6b = (CommonTree) Match(input,X6B,FOLLOW_X6B_in_mult2_regx_accum1339); 
			        	Args(Sigma300.REG.X6X7 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x6b.Text.Substring(3)));
			        }
			        break;
			
			}

        }
        catch (RecognitionException e) 
        {
    		// If an error is recovered from here, @final keeps its default value and the caller
    		// cannot tell it apart from a computed one.
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return retval;
    }

	/// <summary>
	/// Accepts one of eleven paired-register tokens and passes GetReg's decoding of its text to
	/// Args. It returns nothing, unlike the accumulator variants.
	/// </summary>
	public void mult2_regxy() // throws RecognitionException [3:1: mult2_regxy : ( X0X1 | X0X2 | X2X3 | X2X4 | X4X5 | X4X6 | X6X7 | Y0Y1 | Y2Y3 | Y4Y5 | Y6Y7 );
	{
		CommonTree reg = null;

		try 
    	{
			int alt14 = 11;
			int LA14_1 = input.LA(1);
			
			// The X pairs include both adjacent forms (X0X1) and stride-two forms (X0X2), while
			// the Y pairs are adjacent only. Each form needs its own branch here.
			if ( (LA14_1 == X0X1) ) 
			{
			    alt14 = 1;
			}
			else if ( (LA14_1 == X0X2) ) 
			{
			    alt14 = 2;
			}
			else if ( (LA14_1 == X2X3) ) 
			{
			    alt14 = 3;
			}
			else if ( (LA14_1 == X2X4) ) 
			{
			    alt14 = 4;
			}
			else if ( (LA14_1 == X4X5) ) 
			{
			    alt14 = 5;
			}
			else if ( (LA14_1 == X4X6) ) 
			{
			    alt14 = 6;
			}
			else if ( (LA14_1 == X6X7) ) 
			{
			    alt14 = 7;
			}
			else if ( (LA14_1 == Y0Y1) ) 
			{
			    alt14 = 8;
			}
			else if ( (LA14_1 == Y2Y3) ) 
			{
			    alt14 = 9;
			}
			else if ( (LA14_1 == Y4Y5) ) 
			{
			    alt14 = 10;
			}
			else if ( (LA14_1 == Y6Y7) ) 
			{
			    alt14 = 11;
			}
			else 
			{
			    NoViableAltException nvae_d14s0 =
			        new NoViableAltException("", GTEZ, 0, input);
			
			    throw nvae_d14s0;
			}
			switch (alt14) 
			{
			    case 1 :
			        {
			        	reg = (CommonTree) Match(input,X0X1,FOLLOW_X0X1_in_mult2_regxy1355); 
			        }
			        break;
			    case 2 :
			        {
			        	reg = (CommonTree) Match(input,X0X2,FOLLOW_X0X2_in_mult2_regxy1359); 
			        }
			        break;
			    case 3 :
			        {
			        	reg = (CommonTree) Match(input,X2X3,FOLLOW_X2X3_in_mult2_regxy1363); 
			        }
			        break;
			    case 4 :
			        {
			        	reg = (CommonTree) Match(input,X2X4,FOLLOW_X2X4_in_mult2_regxy1367); 
			        }
			        break;
			    case 5 :
			        {
			        	reg = (CommonTree) Match(input,X4X5,FOLLOW_X4X5_in_mult2_regxy1371); 
			        }
			        break;
			    case 6 :
			        {
			        	reg = (CommonTree) Match(input,X4X6,FOLLOW_X4X6_in_mult2_regxy1375); 
			        }
			        break;
			    case 7 :
			        {
			        	reg = (CommonTree) Match(input,X6X7,FOLLOW_X6X7_in_mult2_regxy1379); 
			        }
			        break;
			    case 8 :
			        {
			        	reg = (CommonTree) Match(input,Y0Y1,FOLLOW_Y0Y1_in_mult2_regxy1383); 
			        }
			        break;
			    case 9 :
			        {
			        	reg = (CommonTree) Match(input,Y2Y3,FOLLOW_Y2Y3_in_mult2_regxy1387); 
			        }
			        break;
			    case 10 :
			        {
			        	reg = (CommonTree) Match(input,Y4Y5,FOLLOW_Y4Y5_in_mult2_regxy1391); 
			        }
			        break;
			    case 11 :
			        {
			        	reg = (CommonTree) Match(input,Y6Y7,FOLLOW_Y6Y7_in_mult2_regxy1395); 
			        }
			        break;
			
			}
			// Every pair token is decoded from its text, so GetReg must know all eleven spellings.
			Args( TokenDecode.GetReg((reg!=null?reg.Text:null)) );

        }
        catch (RecognitionException e) 
        {
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return ;
    }

	public mult3_regx_accum_return mult3_regx_accum() // throws RecognitionException [3:1: mult3_regx_accum returns [ Sigma300.REG final ] : ( X0X1A | X2X3A | X4X5A | X0X2A | X0X1B | X2X3B | X4X5B | X0X2B );
	{
		mult3_regx_accum_return retval = new mult3_regx_accum_return();
		retval.Start = input.LT(1);

		CommonTree x0x1a = null;
		CommonTree x2x3a = null;
		CommonTree x4x5a = null;
		CommonTree x0x2a = null;
		CommonTree x0x1b = null;
		CommonTree x2x3b = null;
		CommonTree x4x5b = null;
		CommonTree x0x2b = null;

		try 
    	{
			int alt15 = 8;
			// A and B variants of the same group share a group register and differ only in the
			// base used for @final.
			switch ( input.LA(1) ) 
			{
			case X0X1A:
				{
			    alt15 = 1;
			    }
			    break;
			case X2X3A:
				{
			    alt15 = 2;
			    }
			    break;
			case X4X5A:
				{
			    alt15 = 3;
			    }
			    break;
			case X0X2A:
				{
			    alt15 = 4;
			    }
			    break;
			case X0X1B:
				{
			    alt15 = 5;
			    }
			    break;
			case X2X3B:
				{
			    alt15 = 6;
			    }
			    break;
			case X4X5B:
				{
			    alt15 = 7;
			    }
			    break;
			case X0X2B:
				{
			    alt15 = 8;
			    }
			    break;
				default:
				    NoViableAltException nvae_d15s0 =
				        new NoViableAltException("", EQZ, 0, input);
				
				    throw nvae_d15s0;
			}
			
			switch (alt15) 
			{
			    case 1 :
			        {
			        	x0x1a = (CommonTree) Match(input,X0X1A,FOLLOW_X0X1A_in_mult3_regx_accum1426); 
			        	// The suffix here starts at index 5, because these token texts have a
			        	// longer prefix than the index 3 used in the two-register rule. For
			        	// example, a suffix of 1 gives X3Y3 plus 1 cast to REG. Short or
			        	// non-numeric text throws an exception that the RecognitionException catch
			        	// does not handle.
			        	Args(Sigma300.REG.X0X1X2 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x0x1a.Text.Substring(5)));
			        }
			        break;
			    case 2 :
			        {
			        	x2x3a = (CommonTree) Match(input,X2X3A,FOLLOW_X2X3A_in_mult3_regx_accum1435); 
			        	Args(Sigma300.REG.X2X3X4 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x2x3a.Text.Substring(5)));
			        }
			        break;
			    case 3 :
			        {
			        	x4x5a = (CommonTree) Match(input,X4X5A,FOLLOW_X4X5A_in_mult3_regx_accum1444); 
			        	Args(Sigma300.REG.X4X5X6 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x4x5a.Text.Substring(5)));
			        }
			        break;
			    case 4 :
			        {
			        	x0x2a = (CommonTree) Match(input,X0X2A,FOLLOW_X0X2A_in_mult3_regx_accum1453); 
			        	Args(Sigma300.REG.X0X2X4 );retval.@final = (Sigma300.REG)(X3Y3 + System.Convert.ToInt32(x0x2a.Text.Substring(5)));
			        }
			        break;
			    case 5 :
			        {
			        	x0x1b = (CommonTree) Match(input,X0X1B,FOLLOW_X0X1B_in_mult3_regx_accum1462); 
			        	// This is the B variant of X0X1A. It passes the same X0X1X2 group, but
			        	// @final is based on X7Y7.
			        	Args(Sigma300.REG.X0X1X2 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x0x1b.Text.Substring(5)));
			        }
			        break;
			    case 6 :
			        {
			        	x2x3b = (CommonTree) Match(input,X2X3B,FOLLOW_X2X3B_in_mult3_regx_accum1471); 
			        	Args(Sigma300.REG.X2X3X4 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x2x3b.Text.Substring(5)));
			        }
			        break;
			    case 7 :
			        {
			        	x4x5b = (CommonTree) Match(input,X4X5B,FOLLOW_X4X5B_in_mult3_regx_accum1480); 
			        	Args(Sigma300.REG.X4X5X6 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x4x5b.Text.Substring(5)));
			        }
			        break;
			    case 8 :
			        {
			        	x0x2b = (CommonTree) Match(input,X0X2B,FOLLOW_X0X2B_in_mult3_regx_accum1489); 
			        	Args(Sigma300.REG.X0X2X4 );retval.@final = (Sigma300.REG)(X7Y7 + System.Convert.ToInt32(x0x2b.Text.Substring(5)));
			        }
			        break;
			
			}

        }
        catch (RecognitionException e) 
        {
    		// On recovery, retval is still returned with Start set and @final left at its default.
    		ReportError(e);
            Recover(input,e);
    	}
        finally 
        {
        }
        return retval;
    }

}
}
