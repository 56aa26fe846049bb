/*
 * Tree-parser rules walk an already built syntax tree for Sigma300 assembly and turn
 * register-group operands, condition-code registers, condition codes and memory declarations into
 * calls to Args and to the _alloc allocator. Each rule reads the next node type with input.LA(1),
 * picks one alternative, matches the expected nodes in order and passes the decoded value on, so
 * the order of Args calls follows the order of nodes in the tree. memory_instr clears the shared
 * _type, _code and _allowPMVirtual fields and then hands off to declaration, mempool or memgroup.
 * mempool and memgroup each build a MemInfo, register it with _alloc only when _parse_pass is 0,
 * and then pass that same MemInfo to every DATA child through alloc, which sets the align and
 * global flags before memalloc or arrayalloc and the optional initialize run. A
 * RecognitionException inside any rule is reported and recovered from in that rule, so the caller
 * keeps walking the tree.
 */
using System;
using Antlr.Runtime;
using IList		= System.Collections.IList;
using ArrayList	= System.Collections.ArrayList;
using Stack		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser 
{
	/// <summary>
	/// Accepts exactly one of eight three-register group nodes, four X groups and four Y groups,
	/// and emits that register through TokenDecode.GetReg applied to the node text; any other node
	/// type fails with NoViableAltException.
	/// </summary>
	public void mult3_regxy() // throws RecognitionException [1158] 
	{   
	    CommonTree reg=null;

		try 
    	{
    	    // Choosing an alternative is done in two passes, first mapping the lookahead node type
    	    // to an alternative number and then matching; the preset 8 is always overwritten,
    	    // because every other node type reaches the default branch and throws.
    	    int alt15=8;
    	    switch ( input.LA(1) ) 
    	    {
    	    case X0X1X2:
    	    	{
    	        alt15 = 1;
    	        }
    	        break;
    	    case X2X3X4:
    	    	{
    	        alt15 = 2;
    	        }
    	        break;
    	    case X4X5X6:
    	    	{
    	        alt15 = 3;
    	        }
    	        break;
    	    case X0X2X4:
    	    	{
    	        alt15 = 4;
    	        }
    	        break;
    	    case Y0Y1Y2:
    	    	{
    	        alt15 = 5;
    	        }
    	        break;
    	    case Y2Y3Y4:
    	    	{
    	        alt15 = 6;
    	        }
    	        break;
    	    case Y4Y5Y6:
    	    	{
    	        alt15 = 7;
    	        }
    	        break;
    	    case Y0Y2Y4:
    	    	{
    	        alt15 = 8;
    	        }
    	        break;
    		default:
    		    // The exception carries decision number 15 and state 0, so a reported error can be
    		    // traced to this choice.
    		    NoViableAltException nvae_d15s0 =
    		        new NoViableAltException("", 15, 0, input);

    		    throw nvae_d15s0;
    	    }

    	    switch (alt15) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:552:9: reg= X0X1X2
    	            {
    	            	reg=(CommonTree)Match(input,X0X1X2 ,FOLLOW_X0X1X2_in_mult3_regxy1506);  

    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:553:9: reg= X2X3X4
    	            {
    	            	reg=(CommonTree)Match(input,X2X3X4,FOLLOW_X2X3X4_in_mult3_regxy1510);  

    	            }
    	            break;
    	        case 3 :
    	            // Source\\S300Tree.g:554:9: reg= X4X5X6
    	            {
    	            	reg=(CommonTree)Match(input,X4X5X6,FOLLOW_X4X5X6_in_mult3_regxy1514);  

    	            }
    	            break;
    	        case 4 :
    	            // Source\\S300Tree.g:555:9: reg= X0X2X4
    	            {
    	            	reg=(CommonTree)Match(input,X0X2X4,FOLLOW_X0X2X4_in_mult3_regxy1518);  

    	            }
    	            break;
    	        case 5 :
    	            // Source\\S300Tree.g:557:9: reg= Y0Y1Y2
    	            {
    	            	reg=(CommonTree)Match(input,Y0Y1Y2,FOLLOW_Y0Y1Y2_in_mult3_regxy1522);  

    	            }
    	            break;
    	        case 6 :
    	            // Source\\S300Tree.g:558:9: reg= Y2Y3Y4
    	            {
    	            	reg=(CommonTree)Match(input,Y2Y3Y4,FOLLOW_Y2Y3Y4_in_mult3_regxy1526);  

    	            }
    	            break;
    	        case 7 :
    	            // Source\\S300Tree.g:559:9: reg= Y4Y5Y6
    	            {
    	            	reg=(CommonTree)Match(input,Y4Y5Y6,FOLLOW_Y4Y5Y6_in_mult3_regxy1530);  

    	            }
    	            break;
    	        case 8 :
    	            // Source\\S300Tree.g:560:9: reg= Y0Y2Y4
    	            {
    	            	reg=(CommonTree)Match(input,Y0Y2Y4,FOLLOW_Y0Y2Y4_in_mult3_regxy1534);  

    	            }
    	            break;
    	    
    	    }

    	    // Args is reached only after a successful Match; if matching throws, control jumps to
    	    // the catch and no register argument is emitted for this operand.
    	    Args(TokenDecode.GetReg(reg==null?null:reg.Text));
    	
    	}
        catch (RecognitionException re) 
    	{
    	    // The error is reported and Recover resynchronises the node stream, so this rule
    	    // returns normally and the caller continues with the next node instead of aborting.
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
        	// do for sure before leaving
        }
       	return ;
    }
	#region declaration

	/// <summary>
	/// Matches one of eight accumulator-style X group nodes ending in A or B, emits the matching
	/// four-register X group as an argument, and stores a derived destination register in
	/// return_value.final.
	/// </summary>
	public mult4_regx_accum_return mult4_regx_accum() // throws RecognitionException [1157] 
	{   
	    mult4_regx_accum_return return_value = new mult4_regx_accum_return();
	    // Start records the first node of the rule so callers can recover the source text the rule
	    // covered.
	    return_value.Start = input.LT(1);
	    CommonTree x012a=null;
	    CommonTree x234a=null;
	    CommonTree x456a=null;
	    CommonTree x024a=null;
	    CommonTree x012b=null;
	    CommonTree x234b=null;
	    CommonTree x456b=null;
	    CommonTree x024b=null;

		try 
    	{
    	    // A-suffixed node types map to alternatives 1 to 4 and B-suffixed ones to 5 to 8; the
    	    // choice decides both the emitted group and the base register used for final.
    	    int alt16=8;
    	    switch ( input.LA(1) ) 
    	    {
    	    case X0X1X2A:
    	    	{
    	        alt16 = 1;
    	        }
    	        break;
    	    case X2X3X4A:
    	    	{
    	        alt16 = 2;
    	        }
    	        break;
    	    case X4X5X6A:
    	    	{
    	        alt16 = 3;
    	        }
    	        break;
    	    case X0X2X4A:
    	    	{
    	        alt16 = 4;
    	        }
    	        break;
    	    case X0X1X2B:
    	    	{
    	        alt16 = 5;
    	        }
    	        break;
    	    case X2X3X4B:
    	    	{
    	        alt16 = 6;
    	        }
    	        break;
    	    case X4X5X6B:
    	    	{
    	        alt16 = 7;
    	        }
    	        break;
    	    case X0X2X4B:
    	    	{
    	        alt16 = 8;
    	        }
    	        break;
    		default:
    		    NoViableAltException nvae_d16s0 =
    		        new NoViableAltException("", 16, 0, input);

    		    throw nvae_d16s0;
    	    }

    	    switch (alt16) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:564:9: x012a= X0X1X2A
    	            {
    	            	x012a=(CommonTree)Match(input,X0X1X2A,FOLLOW_X0X1X2A_in_mult4_regx_accum1559);  

    				    // The three-register node is emitted as the four-register group that
    				    // starts at the same register, so X0X1X2A produces X0X1X2X3.
    				    Args(Sigma300.REG.X0X1X2X3);
    				    // final is the integer value of REG.X3Y3 plus the number parsed from the
    				    // node text starting at index 7; for example, if that part of the text is
    				    // "2", final is the REG value two above X3Y3. Text shorter than 7
    				    // characters makes Substring throw ArgumentOutOfRangeException and a
    				    // non-numeric tail makes Convert.ToInt32 throw FormatException, and
    				    // neither is caught by the RecognitionException handler.
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X3Y3 + Convert.ToInt32((x012a==null?null:x012a.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:568:9: x234a= X2X3X4A
    	            {
    	            	x234a=(CommonTree)Match(input,X2X3X4A,FOLLOW_X2X3X4A_in_mult4_regx_accum1568);  

    				    Args(Sigma300.REG.X2X3X4X5);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X3Y3 + Convert.ToInt32((x234a==null?null:x234a.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 3 :
    	            // Source\\S300Tree.g:572:9: x456a= X4X5X6A
    	            {
    	            	x456a=(CommonTree)Match(input,X4X5X6A,FOLLOW_X4X5X6A_in_mult4_regx_accum1577);  

    				    Args(Sigma300.REG.X4X5X6X7);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X3Y3 + Convert.ToInt32((x456a==null?null:x456a.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 4 :
    	            // Source\\S300Tree.g:576:9: x024a= X0X2X4A
    	            {
    	            	x024a=(CommonTree)Match(input,X0X2X4A,FOLLOW_X0X2X4A_in_mult4_regx_accum1586);  

    				    Args(Sigma300.REG.X0X2X4X6);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X3Y3 + Convert.ToInt32((x024a==null?null:x024a.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 5 :
    	            // Source\\S300Tree.g:581:9: x012b= X0X1X2B
    	            {
    	            	x012b=(CommonTree)Match(input,X0X1X2B,FOLLOW_X0X1X2B_in_mult4_regx_accum1595);  

    				    Args(Sigma300.REG.X0X1X2X3);
    				    // B forms use the same offset rule as the A forms but count from REG.X7Y7
    				    // instead of REG.X3Y3, so the same text tail selects a register in the
    				    // second range.
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X7Y7 + Convert.ToInt32((x012b==null?null:x012b.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 6 :
    	            // Source\\S300Tree.g:585:9: x234b= X2X3X4B
    	            {
    	            	x234b=(CommonTree)Match(input,X2X3X4B,FOLLOW_X2X3X4B_in_mult4_regx_accum1604);  

    				    Args(Sigma300.REG.X2X3X4X5);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X7Y7 + Convert.ToInt32((x234b==null?null:x234b.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 7 :
    	            // Source\\S300Tree.g:589:9: x456b= X4X5X6B
    	            {
    	            	x456b=(CommonTree)Match(input,X4X5X6B,FOLLOW_X4X5X6B_in_mult4_regx_accum1613);  

    				    Args(Sigma300.REG.X4X5X6X7);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X7Y7 + Convert.ToInt32((x456b==null?null:x456b.Text).Substring(7)));
    				
    	            }
    	            break;
    	        case 8 :
    	            // Source\\S300Tree.g:593:9: x024b= X0X2X4B
    	            {
    	            	x024b=(CommonTree)Match(input,X0X2X4B,FOLLOW_X0X2X4B_in_mult4_regx_accum1622);  

    				    Args(Sigma300.REG.X0X2X4X6);
    				    return_value.final = (Sigma300.REG)((int)Sigma300.REG.X7Y7 + Convert.ToInt32((x024b==null?null:x024b.Text).Substring(7)));
    				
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
        	// do for sure before leaving
        }
        // If matching failed and recovery ran, the returned object still holds its Start node, but
        // final has not been set by this rule.
        return return_value;
    }
    #endregion

	/// <summary>
	/// Same shape as mult3_regxy but for eight four-register groups; the node text, not the node
	/// type, is what reaches TokenDecode.GetReg.
	/// </summary>
	public void mult4_regxy() // throws RecognitionException [1160] 
	{   
	    CommonTree reg=null;

		try 
    	{
    	    int alt17=8;
    	    switch ( input.LA(1) ) 
    	    {
    	    case X0X1X2X3:
    	    	{
    	        alt17 = 1;
    	        }
    	        break;
    	    case X2X3X4X5:
    	    	{
    	        alt17 = 2;
    	        }
    	        break;
    	    case X4X5X6X7:
    	    	{
    	        alt17 = 3;
    	        }
    	        break;
    	    case X0X2X4X6:
    	    	{
    	        alt17 = 4;
    	        }
    	        break;
    	    case Y0Y1Y2Y3:
    	    	{
    	        alt17 = 5;
    	        }
    	        break;
    	    case Y2Y3Y4Y5:
    	    	{
    	        alt17 = 6;
    	        }
    	        break;
    	    case Y4Y5Y6Y7:
    	    	{
    	        alt17 = 7;
    	        }
    	        break;
    	    case Y0Y2Y4Y6:
    	    	{
    	        alt17 = 8;
    	        }
    	        break;
    		default:
    		    NoViableAltException nvae_d17s0 =
    		        new NoViableAltException("", 17, 0, input);

    		    throw nvae_d17s0;
    	    }

    	    switch (alt17) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:610:9: reg= X0X1X2X3
    	            {
    	            	reg=(CommonTree)Match(input,X0X1X2X3,FOLLOW_X0X1X2X3_in_mult4_regxy1639);  

    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:611:9: reg= X2X3X4X5
    	            {
    	            	reg=(CommonTree)Match(input,X2X3X4X5,FOLLOW_X2X3X4X5_in_mult4_regxy1643);  

    	            }
    	            break;
    	        case 3 :
    	            // Source\\S300Tree.g:612:9: reg= X4X5X6X7
    	            {
    	            	reg=(CommonTree)Match(input,X4X5X6X7,FOLLOW_X4X5X6X7_in_mult4_regxy1647);  

    	            }
    	            break;
    	        case 4 :
    	            // Source\\S300Tree.g:613:9: reg= X0X2X4X6
    	            {
    	            	reg=(CommonTree)Match(input,X0X2X4X6,FOLLOW_X0X2X4X6_in_mult4_regxy1651);  

    	            }
    	            break;
    	        case 5 :
    	            // Source\\S300Tree.g:615:9: reg= Y0Y1Y2Y3
    	            {
    	            	reg=(CommonTree)Match(input,Y0Y1Y2Y3,FOLLOW_Y0Y1Y2Y3_in_mult4_regxy1655);  

    	            }
    	            break;
    	        case 6 :
    	            // Source\\S300Tree.g:616:9: reg= Y2Y3Y4Y5
    	            {
    	            	reg=(CommonTree)Match(input,Y2Y3Y4Y5,FOLLOW_Y2Y3Y4Y5_in_mult4_regxy1659);  

    	            }
    	            break;
    	        case 7 :
    	            // Source\\S300Tree.g:617:9: reg= Y4Y5Y6Y7
    	            {
    	            	reg=(CommonTree)Match(input,Y4Y5Y6Y7,FOLLOW_Y4Y5Y6Y7_in_mult4_regxy1663);  

    	            }
    	            break;
    	        case 8 :
    	            // Source\\S300Tree.g:618:9: reg= Y0Y2Y4Y6
    	            {
    	            	reg=(CommonTree)Match(input,Y0Y2Y4Y6,FOLLOW_Y0Y2Y4Y6_in_mult4_regxy1667);  

    	            }
    	            break;
    	    
    	    }

    	    // One Args call per successful match, built from the matched node text; on a failed
    	    // match the catch runs and nothing is emitted.
    	    Args(TokenDecode.GetReg(reg==null?null:reg.Text));
    	
    	}
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
        	// do for sure before leaving
        }
       	return ;
    }

	/// <summary>
	/// Accepts only a CCA or CCB node and emits the REG value with the same name; any other
	/// lookahead throws NoViableAltException with decision 18.
	/// </summary>
	public void cond_reg() // throws RecognitionException [1200] 
	{   
		try 
    	{
    	    // With only two candidates a plain if chain replaces the switch used by the larger
    	    // rules, but the alternative numbering is the same.
    	    int alt18=2;
    	    int LA18_0 = input.LA(1);
    	    
    	    if ( (LA18_0 == CCA) )
    	    {
    	        alt18 = 1;
    	    }
    	    else if ( (LA18_0 == CCB) )
    	    {
    	        alt18 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d18s0 =
    	            new NoViableAltException("", 18, 0, input);
    	
    	        throw nvae_d18s0;
    	    }
    	    switch (alt18) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:631:9: CCA
    	            {
    	            	Match(input,CCA,FOLLOW_CCA_in_cond_reg1683); 
    	            					 Args(Sigma300.REG.CCA);
    	            				
    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:635:9: CCB
    	            {
    	            	Match(input,CCB,FOLLOW_CCB_in_cond_reg1692); 
    	            					 Args(Sigma300.REG.CCB);
    	            				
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
        	// do for sure before leaving
        }
       	return ;
    }

	/// <summary>
	/// Maps each of the seven condition nodes to a COND value one to one, for example LTEZ to
	/// COND.LTE, and emits it with Args right after the match.
	/// </summary>
	public void cnd() // throws RecognitionException [1179] 
	{   
		try 
    	{
    	    int alt19=7;
    	    switch ( input.LA(1) ) 
    	    {
    	    case LTZ:
    	    	{
    	        alt19 = 1;
    	        }
    	        break;
    	    case LTEZ:
    	    	{
    	        alt19 = 2;
    	        }
    	        break;
    	    case GTZ:
    	    	{
    	        alt19 = 3;
    	        }
    	        break;
    	    case GTEZ:
    	    	{
    	        alt19 = 4;
    	        }
    	        break;
    	    case EQZ:
    	    	{
    	        alt19 = 5;
    	        }
    	        break;
    	    case NEQZ:
    	    	{
    	        alt19 = 6;
    	        }
    	        break;
    	    case NONE:
    	    	{
    	        alt19 = 7;
    	        }
    	        break;
    		default:
    		    NoViableAltException nvae_d19s0 =
    		        new NoViableAltException("", 19, 0, input);

    		    throw nvae_d19s0;
    	    }

    	    switch (alt19) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:639:9: LTZ
    	            {
    	            	Match(input,LTZ,FOLLOW_LTZ_in_cnd1705); Args(Sigma300.COND.LT);
    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:640:9: LTEZ
    	            {
    	            	Match(input,LTEZ,FOLLOW_LTEZ_in_cnd1712); Args(Sigma300.COND.LTE);
    	            }
    	            break;
    	        case 3 :
    	            // Source\\S300Tree.g:641:9: GTZ
    	            {
    	            	Match(input,GTZ,FOLLOW_GTZ_in_cnd1719); Args(Sigma300.COND.GT);
    	            }
    	            break;
    	        case 4 :
    	            // Source\\S300Tree.g:642:9: GTEZ
    	            {
    	            	Match(input,GTEZ,FOLLOW_GTEZ_in_cnd1726); Args(Sigma300.COND.GTE);
    	            }
    	            break;
    	        case 5 :
    	            // Source\\S300Tree.g:643:9: EQZ
    	            {
    	            	Match(input,EQZ,FOLLOW_EQZ_in_cnd1733); Args(Sigma300.COND.EQ);
    	            }
    	            break;
    	        case 6 :
    	            // Source\\S300Tree.g:644:9: NEQZ
    	            {
    	            	Match(input,NEQZ,FOLLOW_NEQZ_in_cnd1740); Args(Sigma300.COND.NEQ);
    	            }
    	            break;
    	        case 7 :
    	            // Source\\S300Tree.g:645:9: NONE
    	            {
    	            	// An explicit NONE node is needed to emit COND.NONE; the absence of a
    	            	// condition node is not accepted here and throws.
    	            	Match(input,NONE,FOLLOW_NONE_in_cnd1747); Args(Sigma300.COND.NONE);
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
        	// do for sure before leaving
        }
       	return ;
    }

	/// <summary>
	/// Dispatches one memory statement by its root node type: DATA goes to declaration, MEMPOOL to
	/// mempool and GROUP to memgroup.
	/// </summary>
	public void memory_instr() // throws RecognitionException [1805] 
	{   
	    
	    	// These shared fields are reset before each statement so that values from an earlier
	    	// instruction cannot leak into this one; memgroup later copies _allowPMVirtual into
	    	// its MemInfo, so the reset makes false the default.
	    	_type = Sigma300.Instructions.NONE;
	    	_code = "";
	    	_allowPMVirtual = false;
	    	
		try 
    	{
    	    // The preset 3 is always replaced, because a lookahead other than DATA, MEMPOOL or
    	    // GROUP throws before the switch.
    	    int alt20=3;
    	    int LA20_0 = input.LA(1);
    	    
    	    if ( (LA20_0 == DATA) )
    	    {
    	        alt20 = 1;
    	    }
    	    else if ( (LA20_0 == MEMPOOL) )
    	    {
    	        alt20 = 2;
    	    }
    	    else if ( (LA20_0 == GROUP) )
    	    {
    	        alt20 = 3;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d20s0 =
    	            new NoViableAltException("", 20, 0, input);
    	
    	        throw nvae_d20s0;
    	    }
    	    switch (alt20) 
    	    {
    	        case 1 :
    	            // Source\\S300Tree.g:673:9: declaration
    	            {
    	            	// PushFollow pushes the follow set used for error recovery inside the
    	            	// called rule, and the matching _fsp decrement pops it afterwards; each
    	            	// call must keep this pairing or later recovery will use the wrong set.
    	            	PushFollow(FOLLOW_declaration_in_memory_instr1767);
    	            	declaration();
    	            	state._fsp--;

    	            }
    	            break;
    	        case 2 :
    	            // Source\\S300Tree.g:674:11: mempool
    	            {
    	            	PushFollow(FOLLOW_mempool_in_memory_instr1769);
    	            	mempool();
    	            	state._fsp--;

    	            }
    	            break;
    	        case 3 :
    	            // Source\\S300Tree.g:675:11: memgroup
    	            {
    	            	PushFollow(FOLLOW_memgroup_in_memory_instr1771);
    	            	memgroup();
    	            	state._fsp--;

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
        	// do for sure before leaving
        }
       	return ;
    }
    #region mempool

	/// <summary>
	/// Walks a MEMPOOL node whose first child is an ARGS node holding a memory type, a modulo and
	/// up to two optional rates, followed by an optional TEXT name and one or more DATA children,
	/// and registers the pool with _alloc on the first parse pass.
	/// </summary>
	public mempool_return mempool() // throws RecognitionException [1810] 
	{   
	    mempool_return return_value = new mempool_return();
	    // Start is the MEMPOOL node itself, so the text span later saved in _code covers the whole
	    // pool statement.
	    return_value.Start = input.LT(1);
	    CommonTree pool=null;
	    CommonTree name=null;
	    S300TreeParser.integer_return modulo=null;

	    S300TreeParser.integer_return poolRate=null;

	    S300TreeParser.integer_return memRate=null;


	    try 
    	{
    	    {
    	    	// The MEMPOOL node is kept so that its line number can be passed to AddMemoryPool.
    	    	pool=(CommonTree)Match(input,MEMPOOL,FOLLOW_MEMPOOL_in_mempool1784); 

    	    	// Down enters the children of the node just matched and each Up leaves them, so
    	    	// the Down/Up pairs must stay balanced with the tree shape: ARGS is a child of
    	    	// MEMPOOL and the integers are children of ARGS.
    	    	Match(input, TokenTypes.Down, null); 
    	    	Match(input,ARGS,FOLLOW_ARGS_in_mempool1787); 

    	    	Match(input, TokenTypes.Down, null); 
    	    	PushFollow(FOLLOW_mem_type_in_mempool1789);
    	    	// The return value of mem_type is not kept here; the memory type stored in the
    	    	// pool comes from the shared _memory field.
    	    	mem_type();
    	    	state._fsp--;

    	    	PushFollow(FOLLOW_integer_in_mempool1793);
    	    	modulo=integer();
    	    	state._fsp--;

    	    	// Source\\S300Tree.g:680:29: (poolRate= integer (memRate= integer )? )?
    	    	int alt22=2;
    	    	int LA22_0 = input.LA(1);
    	    	
    	    	// Node types 19, 21 and MINUS are the ones this rule treats as the start of an
    	    	// integer, so an optional integer is parsed only when one of them is next.
    	    	if ( (LA22_0 == 19 || LA22_0 == 21 || LA22_0 == MINUS) )
    	    	{
    	    	    alt22 = 1;
    	    	}
    	    	switch (alt22) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:680:30: poolRate= integer (memRate= integer )?
    	    	        {
    	    	        	PushFollow(FOLLOW_integer_in_mempool1798);
    	    	        	poolRate=integer();
    	    	        	state._fsp--;

    	    	        	// Source\\S300Tree.g:680:41: (memRate= integer )?
    	    	        	int alt21=2;
    	    	        	int LA21_0 = input.LA(1);
    	    	        	
    	    	        	// memRate can only appear after poolRate because this check sits
    	    	        	// inside the poolRate alternative; a single optional integer is always
    	    	        	// taken as poolRate.
    	    	        	if ( (LA21_0 == 19 || LA21_0 == 21 || LA21_0 == MINUS) )
    	    	        	{
    	    	        	    alt21 = 1;
    	    	        	}
    	    	        	switch (alt21) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // Source\\S300Tree.g:680:42: memRate= integer
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_integer_in_mempool1802);
    	    	        	        	memRate=integer();
    	    	        	        	state._fsp--;


    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;

    	    	}


    	    	// This Up closes ARGS, so the optional TEXT name and the DATA children that follow
    	    	// are siblings of ARGS under MEMPOOL.
    	    	Match(input, TokenTypes.Up, null); 
    	    	// Source\\S300Tree.g:680:55: ( TEXT )?
    	    	int alt23=2;
    	    	int LA23_0 = input.LA(1);
    	    	
    	    	// Without a TEXT node, name stays null and AddMemoryPool receives a null name.
    	    	if ( (LA23_0 == TEXT) )
    	    	{
    	    	    alt23 = 1;
    	    	}
    	    	switch (alt23) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:680:56: TEXT
    	    	        {
    	    	        	name=(CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_mempool1810);  

    	    	        }
    	    	        break;

    	    	}

    	    	            
    	    	            // A new MemInfo is built on every pass, but it is filled in and
    	    	            // registered only on pass 0; on later passes the alloc children
    	    	            // receive an unregistered MemInfo that holds only the module.
    	    	            Sigma300.MemInfo info = new Sigma300.MemInfo(_module);
    	    	            
    	    	            // Pass 0 is the only pass that registers the pool, which prevents the
    	    	            // same pool from being added twice when the tree is walked again.
    	    	            if (_parse_pass == 0) // was this already parsed before?
    	    	            {
    	    	                // _code receives the source text from the first to the last token
    	    	                // of the MEMPOOL subtree and is passed to AddMemoryPool along with
    	    	                // the pool.
    	    	                _code = input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(return_value.Start), input.TreeAdaptor.GetTokenStopIndex(return_value.Start));
    	    	                
    	    	                // extract compile-time information from grammar
    	    	                int srate = -1;
    	    	                
    	    	                // The text lookup is used only as a presence test; when poolRate
    	    	                // was not parsed the expression is null and srate keeps -1, so
    	    	                // AddMemoryPool receives -1 for a missing pool rate. For example,
    	    	                // with modulo 4 and no rates, srate is -1 and info.srate is not
    	    	                // set here.
    	    	                if ((poolRate==null?null:input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(poolRate.Start), input.TreeAdaptor.GetTokenStopIndex(poolRate.Start))) != null)
    	    	                    srate = (int)(poolRate!=null?poolRate.value:(long)0);
    	    	                    
    	    	                info.memory = _memory;
    	    	                // modulo is required by the grammar; if it is null after an error
    	    	                // inside integer, the value falls back to 0.
    	    	                info.modulo = (int)(modulo!=null?modulo.value:(long)0);
    	    	                
    	    	                // The second optional integer goes into info.srate on the MemInfo,
    	    	                // while the first goes to AddMemoryPool as a separate argument.
    	    	                if ((memRate==null?null:input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(memRate.Start), input.TreeAdaptor.GetTokenStopIndex(memRate.Start))) != null)
    	    	                    info.srate = (int)(memRate!=null?memRate.value:(long)0);
    	    	                
    	    	                // The value returned by _alloc is stored back into info.pool
    	    	                // before the alloc loop, so every DATA child that receives info
    	    	                // also sees which pool it belongs to.
    	    	                info.pool = _alloc.AddMemoryPool(name==null?null:name.Text, info, srate, pool==null?0:pool.Line, _code);
    	    	            }
    	    	        
    	    	// One-or-more loop: each DATA lookahead runs alloc with the shared info, the first
    	    	// node that is not DATA ends the loop, and if that happens before any DATA was
    	    	// seen an EarlyExitException is thrown.
    	    	int cnt24=0;
    	    	do 
    	    	{
    	    	    int alt24=2;
    	    	    int LA24_0 = input.LA(1);
    	    	    
    	    	    if ( (LA24_0 == DATA) )
    	    	    {
    	    	        alt24 = 1;
    	    	    }
    	    	
    	    	    if (alt24 == 1)
    	    	    {
    	    	        // Source\\S300Tree.g:698:9: alloc
    	    	        PushFollow(FOLLOW_alloc_in_mempool1820);
    	    	        alloc(info);
    	    	        state._fsp--;
    	    	    }
    	    	    else
    	    	    {
    	    	        // cnt24 counts completed allocations; breaking requires at least one, so a
    	    	        // pool with no DATA children is reported as an error.
    	    	        if (cnt24 >= 1) break;
    	    	        EarlyExitException eee =
    	    	            new EarlyExitException(24, input);
    	    	        throw eee;
    	    	    }
    	            cnt24++;
    	        } while (true);


    	    	// Closes the MEMPOOL node; if DATA children were still pending this Match fails
    	    	// and the catch reports it.
    	    	Match(input, TokenTypes.Up, null); 
    	    }

    	}
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
        	// do for sure before leaving
        }
        return return_value;
    }
    #endregion

	#region memgroup

	/// <summary>
	/// Walks a GROUP node with an optional vpm child, an ARGS node holding an optional memory type,
	/// an optional modulo and rate, and a closing NOP, followed by one or more DATA children, and
	/// registers a memory group with _alloc on the first parse pass.
	/// </summary>
	public memgroup_return memgroup() // throws RecognitionException [1823] 
	{   
	    memgroup_return return_value = new memgroup_return();
	    return_value.Start = input.LT(1);
	    CommonTree group=null;
	    S300TreeParser.mem_type_return memType = default(S300TreeParser.mem_type_return);

	    S300TreeParser.integer_return modulo = default(S300TreeParser.integer_return);

	    S300TreeParser.integer_return srate = default(S300TreeParser.integer_return);


	    try 
    	{
    	    {
    	    	group=(CommonTree)Match(input,GROUP,FOLLOW_GROUP_in_memgroup1836); 

    	    	// Unlike mempool, GROUP has no optional name, and ARGS must end with a NOP node
    	    	// before its Up.
    	    	Match(input, TokenTypes.Down, null); 
    	    	// Source\\S300Tree.g:703:13: ( vpm )?
    	    	int alt25=2;
    	    	int LA25_0 = input.LA(1);
    	    	
    	    	// vpm is optional and is parsed only when the next node is VPM.
    	    	if ( (LA25_0 == VPM) )
    	    	{
    	    	    alt25 = 1;
    	    	}
    	    	switch (alt25) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:703:13: vpm
    	    	        {
    	    	        	PushFollow(FOLLOW_vpm_in_memgroup1838);
    	    	        	vpm();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}

    	    	Match(input,ARGS,FOLLOW_ARGS_in_memgroup1842); 

    	    	Match(input, TokenTypes.Down, null); 
    	    	// Source\\S300Tree.g:704:17: ( mem_type )?
    	    	int alt26=2;
    	    	int LA26_0 = input.LA(1);
    	    	
    	    	// A mem_type is attempted only for node type 5 or a type in the range from DM0 to
    	    	// VM; this range check depends on the numeric order of the generated node types.
    	    	if ( (LA26_0 == 5 || (LA26_0 >= DM0 && LA26_0 <= VM)) )
    	    	{
    	    	    alt26 = 1;
    	    	}
    	    	switch (alt26) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:704:17: mem_type
    	    	        {
    	    	        	PushFollow(FOLLOW_mem_type_in_memgroup1846);
    	    	        	memType=mem_type();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}

    	    	// Source\\S300Tree.g:705:17: (modulo= integer (srate= integer )? )?
    	    	int alt28=2;
    	    	int LA28_0 = input.LA(1);
    	    	
    	    	// Same integer-start check as in mempool; srate can appear only after modulo.
    	    	if ( (LA28_0 == 19 || LA28_0 == 21 || LA28_0 == MINUS) )
    	    	{
    	    	    alt28 = 1;
    	    	}
    	    	switch (alt28) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:705:19: modulo= integer (srate= integer )?
    	    	        {
    	    	        	PushFollow(FOLLOW_integer_in_memgroup1852);
    	    	        	modulo=integer();
    	    	        	state._fsp--;

    	    	        	// Source\\S300Tree.g:705:30: (srate= integer )?
    	    	        	int alt27=2;
    	    	        	int LA27_0 = input.LA(1);
    	    	        	
    	    	        	if ( (LA27_0 == 19 || LA27_0 == 21 || LA27_0 == MINUS) )
    	    	        	{
    	    	        	    alt27 = 1;
    	    	        	}
    	    	        	switch (alt27) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // Source\\S300Tree.g:705:31: srate= integer
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_integer_in_memgroup1856);
    	    	        	        	srate=integer();
    	    	        	        	state._fsp--;


    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;

    	    	}


    	    	// The NOP node is required, so an ARGS list that ends without it fails the Match.
    	    	Match(input,NOP,FOLLOW_NOP_in_memgroup1861); 

    	    	Match(input, TokenTypes.Up, null); 

    	    	            // set default memory type if not given
    	    	            if ((memType==null?null:input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(memType.Start), input.TreeAdaptor.GetTokenStopIndex(memType.Start))) == null)
    	    	            {
    	    	                // When no memory type was given, MEM.NONE is both emitted and
    	    	                // stored in _memory, so info.memory below does not pick up a type
    	    	                // left by an earlier statement.
    	    	                Args(Sigma300.MEM.NONE);
    	    	                _memory = Sigma300.MEM.NONE;
    	    	            }
    	    	
    	    	            
    	    	            // As in mempool, a fresh MemInfo is built on every pass but is
    	    	            // registered only on pass 0.
    	    	            Sigma300.MemInfo info = new Sigma300.MemInfo(_module);
    	    	            
    	    	            if (_parse_pass == 0) // was this already parsed before?
    	    	            {
    	    	                // _code receives the source text of the whole GROUP subtree for
    	    	                // AddMemoryGroup.
    	    	                _code = input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(return_value.Start), input.TreeAdaptor.GetTokenStopIndex(return_value.Start));
    	    	                
    	    	                // extract compile-time information from grammar
    	    	                info.modulo = 0;
    	    	                
    	    	                // modulo is set to 0 first so that a missing modulo gives 0 rather
    	    	                // than whatever the MemInfo constructor sets; srate has no such
    	    	                // default here and keeps the constructor's value when absent.
    	    	                if ((modulo==null?null:input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(modulo.Start), input.TreeAdaptor.GetTokenStopIndex(modulo.Start))) != null)
    	    	                    info.modulo = (int)(modulo!=null?modulo.value:(long)0);
    	    	                    
    	    	                if ((srate==null?null:input.TokenStream.ToString(input.TreeAdaptor.GetTokenStartIndex(srate.Start), input.TreeAdaptor.GetTokenStopIndex(srate.Start))) != null)
    	    	                    info.srate = (int)(srate!=null?srate.value:(long)0);
    	    	                    
    	    	                // memory and allow_virt_pm are copied from the shared fields, so
    	    	                // they show any changes made while this group's children were
    	    	                // parsed and the reset done in memory_instr.
    	    	                info.memory = _memory;
    	    	                info.allow_virt_pm = _allowPMVirtual;
    	    	                
    	    	                // The group handle returned by AddMemoryGroup is stored in info
    	    	                // before the alloc loop, so each DATA child sees the group it
    	    	                // belongs to.
    	    	                info.group = _alloc.AddMemoryGroup(info, group==null?0:group.Line, _code);
    	    	            }
    	    	        
    	    	// Same one-or-more DATA loop as in mempool; a group with no DATA children raises
    	    	// EarlyExitException with decision 29.
    	    	int cnt29=0;
    	    	do 
    	    	{
    	    	    int alt29=2;
    	    	    int LA29_0 = input.LA(1);
    	    	    
    	    	    if ( (LA29_0 == DATA) )
    	    	    {
    	    	        alt29 = 1;
    	    	    }
    	    	
    	    	    if (alt29 == 1)
    	    	    {
    	    	        // Source\\S300Tree.g:734:9: alloc
    	    	        PushFollow(FOLLOW_alloc_in_memgroup1871);
    	    	        alloc(info);
    	    	        state._fsp--;
    	    	    }
    	    	    else
    	    	    {
    	    	        if (cnt29 >= 1) break;
    	    	        EarlyExitException eee =
    	    	            new EarlyExitException(29, input);
    	    	        throw eee;
    	    	    }
    	            cnt29++;
    	        } while (true);


    	    	Match(input, TokenTypes.Up, null); 
    	    }

    	}
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
        	// do for sure before leaving
        }
        return return_value;
    }
    #endregion

	/// <summary>
	/// Walks one DATA node: optional vpm, optional ALIGN and GLOBAL flags, then exactly one MEM or
	/// ARRAY allocation, then an optional ASSIGN initializer, writing flags into the info it was
	/// given and passing that same info on.
	/// </summary>
	public void alloc(
		// by ref
		Sigma300.MemInfo info
	) //throws RecognitionException [1950] 
	{   
	    CommonTree alignTok=null;
	    CommonTree globalTok=null;
	
		try 
    	{
    	    {
    	    	Match(input,DATA,FOLLOW_DATA_in_alloc1888); 

    	    	// Every child here lies under DATA, and the Up at the end must balance this Down.
    	    	Match(input, TokenTypes.Down, null); 
    	    	// Source\\S300Tree.g:753:17: ( vpm )?
    	    	int alt30=2;
    	    	int LA30_0 = input.LA(1);
    	    	
    	    	if ( (LA30_0 == VPM) )
    	    	{
    	    	    alt30 = 1;
    	    	}
    	    	switch (alt30) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:753:17: vpm
    	    	        {
    	    	        	PushFollow(FOLLOW_vpm_in_alloc1890);
    	    	        	vpm();
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}

    	    	// Source\\S300Tree.g:754:17: (alignTok= ALIGN )?
    	    	int alt31=2;
    	    	int LA31_0 = input.LA(1);
    	    	
    	    	if ( (LA31_0 == ALIGN) )
    	    	{
    	    	    alt31 = 1;
    	    	}
    	    	switch (alt31) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:754:18: alignTok= ALIGN
    	    	        {
    	    	        	alignTok=(CommonTree)Match(input,ALIGN,FOLLOW_ALIGN_in_alloc1896); 

    	    	        }
    	    	        break;

    	    	}

    	    	// align is overwritten for each DATA node, so a flag set by an earlier sibling in
    	    	// the same pool or group does not carry over; it is assigned before memalloc or
    	    	// arrayalloc runs so they can read it.
    	    	info.align = (alignTok==null?null:alignTok.Text) != null;

    	    	// Source\\S300Tree.g:755:17: (globalTok= GLOBAL )?
    	    	int alt32=2;
    	    	int LA32_0 = input.LA(1);
    	    	
    	    	if ( (LA32_0 == GLOBAL) )
    	    	{
    	    	    alt32 = 1;
    	    	}
    	    	switch (alt32) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:755:19: globalTok= GLOBAL
    	    	        {
    	    	        	globalTok=(CommonTree)Match(input,GLOBAL,FOLLOW_GLOBAL_in_alloc1905); 

    	    	        }
    	    	        break;

    	    	}

    	    	// global follows the same rule as align: true only when this DATA node has its own
    	    	// GLOBAL child.
    	    	info.global = (globalTok==null?null:globalTok.Text) != null;

    	    	int alt33=2;
    	    	int LA33_0 = input.LA(1);
    	    	
    	    	// One of MEM or ARRAY is required; any other node at this point throws
    	    	// NoViableAltException with decision 33, and the catch reports it.
    	    	if ( (LA33_0 == S300TokenTypes.MEM) )
    	    	{
    	    	    alt33 = 1;
    	    	}
    	    	else if ( (LA33_0 == ARRAY) )
    	    	{
    	    	    alt33 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d33s0 =
    	    	        new NoViableAltException("", 33, 0, input);
    	    	
    	    	    throw nvae_d33s0;
    	    	}
    	    	switch (alt33) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_memalloc_in_alloc1915);
    	    	        	memalloc(info);
    	    	        	state._fsp--;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	PushFollow(FOLLOW_arrayalloc_in_alloc1918);
    	    	        	arrayalloc(info);
    	    	        	state._fsp--;

    	    	        }
    	    	        break;

    	    	}

    	    	// Source\\S300Tree.g:758:17: ( initialize )?
    	    	int alt34=2;
    	    	int LA34_0 = input.LA(1);
    	    	
    	    	// initialize runs only when an ASSIGN node follows, and only after memalloc or
    	    	// arrayalloc, so it works on the allocation those rules have just described in
    	    	// info.
    	    	if ( (LA34_0 == ASSIGN) )
    	    	{
    	    	    alt34 = 1;
    	    	}
    	    	switch (alt34) 
    	    	{
    	    	    case 1 :
    	    	        // Source\\S300Tree.g:758:19: initialize
    	    	        {
    	    	        	PushFollow(FOLLOW_initialize_in_alloc1922);
    	    	        	initialize(
    	    	        	// source\\S300Tree.g:758:30: info
    	    	        	info
    	    	        	);
    	    	        	state._fsp--;


    	    	        }
    	    	        break;

    	    	}


    	    	// Closes the DATA node, returning control to the loop in mempool or memgroup,
    	    	// which then checks for another DATA sibling.
    	    	Match(input, TokenTypes.Up, null); 
    	    }

    	}
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
    	finally 
    	{
        	// do for sure before leaving
        }
       	return ;
    }
}
