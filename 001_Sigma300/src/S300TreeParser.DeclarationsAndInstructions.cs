/*
 * Walks the syntax tree of Sigma300 assembly source with the ANTLR tree-parser runtime. It turns
 * data declarations into memory allocations and instruction nodes into label entries and
 * instructions. Each rule method matches one node shape, steps into the children with DOWN and
 * leaves with UP, and stores what it finds in shared parser fields such as _code, _report, _label,
 * _skip, _args and _opcodeLen instead of returning it. The same rules run under different values
 * of _parse_pass. Declarations act only in passMemory, while instruction acts in passLabels
 * through _progAlloc.AddLabel and in passInstructions through AddInstruction. Sub-rules write the
 * fields their parent reads after UP, so a parent resets those fields before its children run and
 * reads them afterwards.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Sigma300;

namespace Sigma300;
public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser
{
// $ANTLR start "declaration"
// ./Compiler/S300TreeParser.g:103:1: declaration returns [string code] : ^( DATA ( vpm )? ( ALIGN )? ( GLOBAL )? ( mem_type )? ( integer )? ( integer )? ( memalloc[info] | arrayalloc[info] ) ( initialize[info] )? ) ;
	public S300TreeParser.declaration_return declaration()
	{   
		S300TreeParser.declaration_return retval = new S300TreeParser.declaration_return();
		// retval.Start keeps the DATA node. In the memory pass, that node's token start and stop
		// indexes recover the full source text of the declaration for _code.
		retval.Start = input.LT(1);

		// Each optional element below is kept in a local that stays null when the element is
		// absent. Later code tests these locals only for presence.
		Antlr.Runtime.Tree.CommonTree ALIGN2 = null;
		Antlr.Runtime.Tree.CommonTree GLOBAL3 = null;
		// The two integer results are positional. integer5 is the first number after the memory
		// type and becomes info.modulo; integer6 is the second and becomes info.srate.
		S300TreeParser.mem_type_return mem_type4 = default(S300TreeParser.mem_type_return);
		S300TreeParser.integer_return integer5 = default(S300TreeParser.integer_return);
		S300TreeParser.integer_return integer6 = default(S300TreeParser.integer_return);

		try 
    	{
            // ./Compiler/S300TreeParser.g:105:2: ^( DATA ( vpm )? ( ALIGN )? ( GLOBAL )? ( mem_type )? ( integer )? ( integer )? ( memalloc[info] | arrayalloc[info] ) ( initialize[info] )? )
            {
            	// Matches the DATA root. The DOWN that follows moves into its children, and the UP
            	// near the end of the rule must balance it.
            	Match(input,DATA,FOLLOW_DATA_in_declaration1938); 

            	Match(input, Token.DOWN, null); 
            	// ./Compiler/S300TreeParser.g:105:8: ( vpm )?
            	int alt1=2;
            	// Each optional element is decided by one token of lookahead, so the elements are
            	// accepted only in this fixed order: vpm, ALIGN, GLOBAL, memory type, then up to
            	// two integers.
            	int LA1_0 = input.LA(1);

            	if ((LA1_0 == VPM))
            	{
            	    alt1=1;
            	}
            	switch (alt1) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: vpm
            	        {
            	        	// PushFollow saves the follow set used for error recovery. Every call
            	        	// is paired with state._fsp-- right after the sub-rule returns;
            	        	// dropping either one would leave the follow stack unbalanced for
            	        	// later rules.
            	        	PushFollow(FOLLOW_vpm_in_declaration1940);
            	        	// vpm sets the shared _allowPMVirtual flag, which memalloc and
            	        	// arrayalloc later copy into the MemInfo.
            	        	vpm();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:105:14: ( ALIGN )?
            	int alt2=2;
            	int LA2_0 = input.LA(1);

            	if ((LA2_0 == ALIGN))
            	{
            	    alt2=1;
            	}
            	switch (alt2) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: ALIGN
            	        {
            	        	// Only the node is kept. Its presence sets info.align during the
            	        	// memory pass.
            	        	ALIGN2=(Antlr.Runtime.Tree.CommonTree)Match(input,ALIGN,FOLLOW_ALIGN_in_declaration1945); 

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:105:21: ( GLOBAL )?
            	int alt3=2;
            	int LA3_0 = input.LA(1);

            	if ((LA3_0 == GLOBAL))
            	{
            	    alt3=1;
            	}
            	switch (alt3) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: GLOBAL
            	        {
            	        	// Only the node is kept. Its presence sets info.global during the
            	        	// memory pass.
            	        	GLOBAL3=(Antlr.Runtime.Tree.CommonTree)Match(input,GLOBAL,FOLLOW_GLOBAL_in_declaration1950); 

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:105:29: ( mem_type )?
            	int alt4=2;
            	int LA4_0 = input.LA(1);

            	// A memory type starts with PM or with any token type in the range DM0 to VM.
            	if ((LA4_0 == PM || (LA4_0 >= DM0 && LA4_0 <= VM)))
            	{
            	    alt4=1;
            	}
            	switch (alt4) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: mem_type
            	        {
            	        	PushFollow(FOLLOW_mem_type_in_declaration1955);
            	        	// mem_type4 is used only as a presence test below. The memory value
            	        	// itself is read from the shared _memory field.
            	        	mem_type4 = mem_type();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:105:39: ( integer )?
            	int alt5=2;
            	int LA5_0 = input.LA(1);

            	// An integer may start with a hex number or with any token from NUMBER to MINUS,
            	// so a leading minus sign is accepted here.
            	if ((LA5_0 == HEXNUMBER || (LA5_0 >= NUMBER && LA5_0 <= MINUS)))
            	{
            	    alt5=1;
            	}
            	switch (alt5) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: integer
            	        {
            	        	PushFollow(FOLLOW_integer_in_declaration1961);
            	        	// When only one integer is present it always lands in integer5, so a
            	        	// single number is a modulo and never a sample rate. Example: numbers
            	        	// 8 and 48000 give modulo 8 and srate 48000, while 8 alone gives
            	        	// modulo 8 and leaves srate unset.
            	        	integer5 = integer();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:105:48: ( integer )?
            	int alt6=2;
            	int LA6_0 = input.LA(1);

            	if ((LA6_0 == HEXNUMBER || (LA6_0 >= NUMBER && LA6_0 <= MINUS)))
            	{
            	    alt6=1;
            	}
            	switch (alt6) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: integer
            	        {
            	        	PushFollow(FOLLOW_integer_in_declaration1965);
            	        	integer6 = integer();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            		// A new MemInfo is built for every declaration in every pass, but its fields
            		// other than name are filled only in the memory pass. In other passes memalloc
            		// and arrayalloc still set info.name but skip AddMemory.
            		MemInfo info = new MemInfo(_module);
            		if ( _parse_pass == ParsePass.passMemory )
            		{
            			// _code must be set here, before the allocation sub-rule runs. AddMemory,
            			// SetMemValue and LoadMemValues all receive it as the declaration's source
            			// text.
            			_code = input.TokenStream.ToString(
            						input.TreeAdaptor.GetTokenStartIndex(retval.Start),
            						input.TreeAdaptor.GetTokenStopIndex(retval.Start));
            			info.memory = MEM.NONE;
            			// The ToString result is compared with null only to learn whether mem_type
            			// matched. Its text is not used.
            			if ( ((mem_type4 != null) ? input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(mem_type4.Start),
            					input.TreeAdaptor.GetTokenStopIndex(mem_type4.Start)) : null) != null )
            			{
            				// With an explicit memory type, info.memory takes the current value of
            				// the shared _memory field.
            				info.memory = _memory;
            			}
            			else
            			{
            				// Without one, info.memory stays MEM.NONE and _memory is also set to
            				// MEM.NONE. Later reads of _memory then see NONE rather than the type
            				// of an earlier declaration.
            				_memory = MEM.NONE;
            			}
            			// Modulo defaults to 0 when no integer follows the memory type.
            			info.modulo = 0;
            			if ( ((integer5 != null) ? input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(integer5.Start),
            					input.TreeAdaptor.GetTokenStopIndex(integer5.Start)) : null) != null )
            			{
            				// The long value is narrowed to int. For example, a first integer of
            				// 16 gives info.modulo = 16.
            				info.modulo = (int)((integer5 != null) ? integer5.value : 0);
            			}
            			if ( ((integer6 != null) ? input.TokenStream.ToString(
            					input.TreeAdaptor.GetTokenStartIndex(integer6.Start),
            					input.TreeAdaptor.GetTokenStopIndex(integer6.Start)) : null) != null )
            			{
            				// srate is assigned only when the second integer is present. Otherwise
            				// it keeps the value it had on the new MemInfo.
            				info.srate = (int)((integer6 != null) ? integer6.value : 0);
            			}
            			// Each flag is true only when its keyword node was matched above.
            			info.global = (GLOBAL3 != null ? GLOBAL3.Text : null) != null;
            			info.align  = (ALIGN2 != null ? ALIGN2.Text : null) != null;
            		}

            	// ./Compiler/S300TreeParser.g:124:3: ( memalloc[info] | arrayalloc[info] )
            	int alt7=2;
            	int LA7_0 = input.LA(1);

            	// Exactly one of a single-cell MEM or an ARRAY allocation must follow. Any other
            	// token raises NoViableAltException, which the catch at the end reports.
            	if ((LA7_0 == S300TokenTypes.MEM))
            	{
            	    alt7=1;
            	}
            	else if ((LA7_0 == ARRAY))
            	{
            	    alt7=2;
            	}
            	else 
            	{
            	    NoViableAltException nvae = new NoViableAltException("", 7, 0, input);

            	    throw nvae;
            	}
            	switch (alt7) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: memalloc[info]
            	        {
            	        	PushFollow(FOLLOW_memalloc_in_declaration1977);
            	        	// memalloc and arrayalloc receive info with the memory type, modulo,
            	        	// rate and flags already set, which is why that block runs before this
            	        	// choice.
            	        	memalloc(info);

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:125:5: arrayalloc[info]
            	        {
            	        	PushFollow(FOLLOW_arrayalloc_in_declaration1980);
            	        	arrayalloc(info);

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:127:3: ( initialize[info] )?
            	int alt8=2;
            	// Initialization is optional. It runs after the allocation because
            	// _alloc.SetMemValue and LoadMemValues write into the block that AddMemory
            	// has just reserved.
            	int LA8_0 = input.LA(1);

            	if ((LA8_0 == ASSIGN))
            	{
            	    alt8=1;
            	}
            	switch (alt8) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: initialize[info]
            	        {
            	        	PushFollow(FOLLOW_initialize_in_declaration1984);
            	        	// initialize receives the same info, whose name the allocation rule
            	        	// has just set, so the values are stored against the block just named.
            	        	initialize(info);

            	        	state._fsp--;

            	        }
            	        break;

            	}


            	// Closes the DATA node's children. Without this UP the walk would stay inside the
            	// declaration subtree.
            	Match(input, Token.UP, null);

            }

        }
                catch (RecognitionException ex) 
    	{
            // On any recognition error the problem is reported, and Recover skips input so the
            // walk can go on. retval is still returned with Start set.
            ReportError(ex);
            Recover(input,ex);
        }
        return retval;

    }
    // $ANTLR end "declaration"

    // $ANTLR start "memalloc"
    // ./Compiler/S300TreeParser.g:134:1: memalloc[MemInfo info] : ^( MEM TEXT ) ;
    public void memalloc(MemInfo info)
    {
    		Antlr.Runtime.Tree.CommonTree MEM7 = null;
    		Antlr.Runtime.Tree.CommonTree TEXT8 = null;

    	try 
    	{
            // ./Compiler/S300TreeParser.g:136:2: ^( MEM TEXT )
            {
            	// The MEM node supplies the source line passed to AddMemory, and the TEXT child is
            	// the variable name.
            	MEM7=(Antlr.Runtime.Tree.CommonTree)Match(input,S300TokenTypes.MEM,FOLLOW_MEM_in_memalloc2005); 

            	Match(input, Token.DOWN, null); 
            	TEXT8=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_memalloc2007); 

            	Match(input, Token.UP, null);
            	 
            		// The name is stored in every pass, but the block is reserved only in the
            		// memory pass.
            		info.name = (TEXT8 != null ? TEXT8.Text : null);
            		if ( _parse_pass == ParsePass.passMemory )
            		{
            			// A plain MEM declaration always reserves exactly one cell.
            			info.length = 1;
            			// The virtual program-memory permission comes from the shared flag that
            			// vpm sets.
            			info.allow_virt_pm = _allowPMVirtual;
            			// If the MEM node is null, 0 is passed as the line.
            			_alloc.AddMemory(info, (MEM7 != null ? MEM7.Line : 0), _code, _report);
            		}
            		// _report is emptied after each allocation whatever the pass. The text handed
            		// to AddMemory is therefore not passed again with the next declaration.
            		_report = "";

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "memalloc"

    // $ANTLR start "arrayalloc"
    // ./Compiler/S300TreeParser.g:150:1: arrayalloc[MemInfo info] : ^( ARRAY TEXT number ) ;
    public void arrayalloc(MemInfo info)
    {
    		Antlr.Runtime.Tree.CommonTree ARRAY9 = null;
    		Antlr.Runtime.Tree.CommonTree TEXT10 = null;
    		S300TreeParser.number_return number11 = default(S300TreeParser.number_return);

    	try 
    	{
            // ./Compiler/S300TreeParser.g:152:2: ^( ARRAY TEXT number )
            {
            	// The shape is ARRAY with a name and a size. For example, an array named buf with
            	// size 64 reserves 64 cells.
            	ARRAY9=(Antlr.Runtime.Tree.CommonTree)Match(input,ARRAY,FOLLOW_ARRAY_in_arrayalloc2027); 

            	Match(input, Token.DOWN, null); 
            	TEXT10=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_arrayalloc2029); 
            	PushFollow(FOLLOW_number_in_arrayalloc2033);
            	// number yields the size as a long. Its Start is not used here, only its value.
            	number11 = number();

            	state._fsp--;

            	Match(input, Token.UP, null);
            	 
            		info.name = (TEXT10 != null ? TEXT10.Text : null);
            		if ( _parse_pass == ParsePass.passMemory )
            		{
            			// The size is narrowed to int, and a null number result gives length 0.
            			info.length = (int)((number11 != null) ? number11.value : 0);
            			info.allow_virt_pm = _allowPMVirtual;
            			// The reservation uses the ARRAY node's line for messages and the
            			// declaration text captured earlier in _code.
            			_alloc.AddMemory(info, (ARRAY9 != null ? ARRAY9.Line : 0), _code, _report);
            		}
            		// Cleared whatever the pass, as in memalloc.
            		_report = "";

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "arrayalloc"

    // $ANTLR start "initialize"
    // ./Compiler/S300TreeParser.g:167:1: initialize[MemInfo info] : ^( ASSIGN ( filename_text | ( value[info, count] )+ ) ) ;
    public void initialize(MemInfo info)
    {
    		Antlr.Runtime.Tree.CommonTree ASSIGN12 = null;
    		string filename_text13 = default(string);

    		long value14 = default(long);


    		// count is the cell index within the block: the first value goes to 0, the next to 1,
    		// and so on. raw holds the quoted file name when the values come from a file instead.
    		int count = 0;
    		string raw = null;

    	try 
    	{
            // ./Compiler/S300TreeParser.g:171:2: ^( ASSIGN ( filename_text | ( value[info, count] )+ ) )
            {
            	// The ASSIGN node's line is passed to both the value and the file loaders for
            	// messages.
            	ASSIGN12=(Antlr.Runtime.Tree.CommonTree)Match(input,ASSIGN,FOLLOW_ASSIGN_in_initialize2059); 

            	Match(input, Token.DOWN, null); 
            	// ./Compiler/S300TreeParser.g:172:3: ( filename_text | ( value[info, count] )+ )
            	int alt10=2;
            	int LA10_0 = input.LA(1);

            	// A leading QUOTE selects the file form, and any token that can start a value
            	// selects the list form. Anything else raises NoViableAltException.
            	if ((LA10_0 == QUOTE))
            	{
            	    alt10=1;
            	}
            	else if ((LA10_0 == TEXT || (LA10_0 >= HEXNUMBER && LA10_0 <= AND) || (LA10_0 >= NUMBER && LA10_0 <= MINUS) || (LA10_0 >= FLOAT && LA10_0 <= DOUBLE)))
            	{
            	    alt10=2;
            	}
            	else 
            	{
            	    NoViableAltException nvae = new NoViableAltException("", 10, 0, input);

            	    throw nvae;
            	}
            	switch (alt10) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:173:3: filename_text
            	        {
            	        	PushFollow(FOLLOW_filename_text_in_initialize2064);
            	        	filename_text13 = filename_text();

            	        	state._fsp--;
            	        	 // raw stays null if filename_text failed and returned null, which
            	        	 // makes the load step after UP skip.
            	        	 raw = filename_text13; 

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:175:5: ( value[info, count] )+
            	        {
            	        	// ./Compiler/S300TreeParser.g:176:5: ( value[info, count] )+
            	        	int cnt9=0;
            	        	// The list form requires at least one value. cnt9 counts matched
            	        	// values, and reaching a non-value token while cnt9 is still 0 throws
            	        	// EarlyExitException.
            	        	while (true)
            	        	{
            	        	    int alt9=2;
            	        	    int LA9_0 = input.LA(1);

            	        	    if ((LA9_0 == TEXT || (LA9_0 >= HEXNUMBER && LA9_0 <= AND) || (LA9_0 >= NUMBER && LA9_0 <= MINUS) || (LA9_0 >= FLOAT && LA9_0 <= DOUBLE)))
            	        	    {
            	        	        alt9=1;
            	        	    }

            	        	    if (alt9 == 1)
            	        		{
            	        			    // ./Compiler/S300TreeParser.g:0:0: value[info, count]
            	        			    PushFollow(FOLLOW_value_in_initialize2072);
            	        			    // value receives info and the current index, and its long
            	        			    // result is what gets stored at that index.
            	        			    value14 = value(info, count);

            	        			    state._fsp--;
            	        			    if ( _parse_pass == ParsePass.passMemory )
            	        			    {
            	        			    	// _unsigned is copied into info just before this value
            	        			    	// is stored and set back to false right after, so a
            	        			    	// setting made for one value does not carry over to
            	        			    	// the next. Example: values 1, 2, 3 call SetMemValue
            	        			    	// with indexes 0, 1 and 2.
            	        			    	info.unsigned = _unsigned;
            	        			    	_alloc.SetMemValue(info, count, value14, (ASSIGN12 != null ? ASSIGN12.Line : 0), _code);
            	        			    	_unsigned = false;
            	        			    }
            	        			    // count advances in every pass, even though values are
            	        			    // stored only in the memory pass.
            	        			    count++; 
            	        		}
            	        		else
            	        		{
            	        			    // The loop ends at the first token that cannot start a
            	        			    // value, provided at least one value has been seen.
            	        			    if (cnt9 >= 1)
            	        			        break;

            	        			    EarlyExitException eee = new EarlyExitException( 9, input );
            	        			    throw eee;
            	        	    }
            	        	    cnt9++;
            	        	}


            	        }
            	        break;

            	}

            	Match(input, Token.UP, null);
            	 

            		// The file is loaded after UP, only in the memory pass and only for the file
            		// form. _unsigned is then reset, as in the list form.
            		if ( raw != null && _parse_pass == ParsePass.passMemory )
            		{
            			_alloc.LoadMemValues(info, raw, (ASSIGN12 != null ? ASSIGN12.Line : 0), _code);
            			_unsigned = false;
            		}
            	 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "initialize"

    // $ANTLR start "vpm"
    // ./Compiler/S300TreeParser.g:192:1: vpm : ^( VPM NOP ) ;
    public void vpm()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:194:2: ^( VPM NOP )
            {
            	// Matches a VPM node whose single child is NOP.
            	Match(input,VPM,FOLLOW_VPM_in_vpm2102); 

            	Match(input, Token.DOWN, null); 
            	Match(input,NOP,FOLLOW_NOP_in_vpm2104); 

            	Match(input, Token.UP, null);
            	 // The flag is set only after the whole VPM subtree has matched; a mismatch throws
            	 // before this line runs.
            	 _allowPMVirtual = true; 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "vpm"

    // $ANTLR start "filename_text"
    // ./Compiler/S300TreeParser.g:199:1: filename_text returns [string value] : '\"' a= TEXT DOT b= TEXT '\"' ;
    public string filename_text()
    {   
        string value = default(string);

        Antlr.Runtime.Tree.CommonTree a = null;
        Antlr.Runtime.Tree.CommonTree b = null;

        try 
    	{
            // ./Compiler/S300TreeParser.g:201:2: '\"' a= TEXT DOT b= TEXT '\"'
            {
            	// Matches the flat token sequence QUOTE TEXT DOT TEXT QUOTE with no DOWN or UP,
            	// because the file name is not a subtree.
            	Match(input,QUOTE,FOLLOW_QUOTE_in_filename_text2123); 

            	a=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_filename_text2127); 
            	Match(input,DOT,FOLLOW_DOT_in_filename_text2129); 
            	b=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_filename_text2133); 

            	Match(input,QUOTE,FOLLOW_QUOTE_in_filename_text2135); 

            	 // The quotes are kept in the result: a = coef and b = dat give the string
            	 // "coef.dat" including both quote characters. On a recognition error, value stays
            	 // null.
            	 value = "\"" + (a != null ? a.Text : null) + "." + (b != null ? b.Text : null) + "\""; 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return value;
    }
    // $ANTLR end "filename_text"

    // $ANTLR start "instruction"
    // ./Compiler/S300TreeParser.g:209:1: instruction : ^( INST ( label )? ( cond )? ( pipeline )? operations ) ;
    public S300TreeParser.instruction_return instruction()
    {   
        S300TreeParser.instruction_return retval = new S300TreeParser.instruction_return();
        // retval.Start keeps the INST node, so the instruction pass can recover the instruction's
        // full source text from its token range.
        retval.Start = input.LT(1);

        Antlr.Runtime.Tree.CommonTree INST15 = null;

        try 
    	{
            // ./Compiler/S300TreeParser.g:211:2: ^( INST ( label )? ( cond )? ( pipeline )? operations )
            {
            	 
            		// Per-instruction state is reset before the INST node is matched, so the
            		// label, predicate, arguments, length and pipeline flags of the previous
            		// instruction cannot leak into this one. The defaults are no type, no label,
            		// SKIP.DO and a one-word opcode.
            		_type    = Sigma300.Instructions.NONE;
            		_label   = "";
            		_skip    = SKIP.DO;
            		_args.Clear();
            		_code    = "";
            		_opcodeLen = 1;
            		_pipeIgnore = false;
            		_delayBranch = false;
            	INST15=(Antlr.Runtime.Tree.CommonTree)Match(input,INST,FOLLOW_INST_in_instruction2163); 
            	 // _line feeds AddLabel, AddInstruction and the condition warning. It is 0 if the
            	 // INST node is null.
            	 _line = (INST15 != null ? INST15.Line : 0) ; 

            	Match(input, Token.DOWN, null); 
            	// ./Compiler/S300TreeParser.g:222:3: ( label )?
            	int alt12=2;
            	// The optional parts must appear in the order label, condition, pipeline, followed
            	// by the required operations.
            	int LA12_0 = input.LA(1);

            	if ((LA12_0 == LABEL))
            	{
            	    alt12=1;
            	}
            	switch (alt12) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: label
            	        {
            	        	PushFollow(FOLLOW_label_in_instruction2168);
            	        	// label overwrites the empty _label set above. With no LABEL node,
            	        	// AddLabel receives the empty string.
            	        	label();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:223:3: ( cond )?
            	int alt13=2;
            	int LA13_0 = input.LA(1);

            	if ((LA13_0 == S300TokenTypes.COND))
            	{
            	    alt13=1;
            	}
            	switch (alt13) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: cond
            	        {
            	        	PushFollow(FOLLOW_cond_in_instruction2173);
            	        	// cond overwrites the default SKIP.DO in _skip with the predicate
            	        	// written on this instruction.
            	        	cond();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	// ./Compiler/S300TreeParser.g:225:3: ( pipeline )?
            	int alt14=2;
            	int LA14_0 = input.LA(1);

            	// The lookahead accepts any token from DB to PD, but pipeline itself accepts only
            	// DB or PD and throws NoViableAltException for anything in between.
            	if ((LA14_0 >= DB && LA14_0 <= PD))
            	{
            	    alt14=1;
            	}
            	switch (alt14) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:0:0: pipeline
            	        {
            	        	PushFollow(FOLLOW_pipeline_in_instruction2176);
            	        	pipeline();

            	        	state._fsp--;

            	        }
            	        break;

            	}

            	PushFollow(FOLLOW_operations_in_instruction2181);
            	// operations runs before the pass-specific step below, so that step sees
            	// _opcodeLen as operations left it.
            	operations();

            	state._fsp--;

            	Match(input, Token.UP, null);
            	 
            		// In the label pass, AddLabel receives the label and the opcode length, 1 or
            		// 2. _baseaddress is passed by reference so the call can move it along.
            		if ( _parse_pass == ParsePass.passLabels ) 
            		{ 
            	  		_progAlloc.AddLabel( _label, _opcodeLen, _module,
            							  ref _baseaddress, _line, false ); 
            		}
            		else if ( _parse_pass == ParsePass.passInstructions )
            	 	{
            	 		// Obtain instruction string
            			_code = input.TokenStream.ToString(
            						input.TreeAdaptor.GetTokenStartIndex(retval.Start),
            						input.TreeAdaptor.GetTokenStopIndex(retval.Start));
            			// replace predicate with its SKIP predicate, and insert in arglist
            			if ( _cond != SKIP.DO )
            			{
            				// When the shared _cond field holds a predicate other than SKIP.DO, it
            				// takes precedence over the instruction's own cond. A warning is
            				// issued only if the instruction also gave a different, non-default
            				// predicate. Example: _cond = SKIP_IF with an instruction written with
            				// DOIF warns and uses SKIP_IF.
            				if ( _skip != SKIP.DO && _skip != _cond )
            				{
            					ErrorMgr.ReportWarning(string.Format("Invalid use of condition code; using {0}.", _cond), new ErrorInfo(_line, -1, new Module(_module)));
            				}
            				// The predicate always goes to index 0, ahead of any operands already
            				// in _args.
            				_args.Insert( 0, _cond );
            			}
            			else _args.Insert( 0, _skip );
            			// Create instruction
            			_progAlloc.AddInstruction( _module, _label, _type, _args, ref _baseaddress,
            							_line, _code, _report, _pipeIgnore, _delayBranch );
            	 	}
            	 	// _report is cleared in every pass after the instruction, as in the allocation
            	 	// rules.
            	 	_report = "";

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return retval;

    }
    // $ANTLR end "instruction"

    // $ANTLR start "label"
    // ./Compiler/S300TreeParser.g:258:1: label : ^( LABEL TEXT ) ;
    public void label()
    {
    		Antlr.Runtime.Tree.CommonTree TEXT16 = null;

    	try 
    	{
            // ./Compiler/S300TreeParser.g:260:2: ^( LABEL TEXT )
            {
            	Match(input,LABEL,FOLLOW_LABEL_in_label2197); 

            	Match(input, Token.DOWN, null); 
            	TEXT16=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_label2199); 

            	Match(input, Token.UP, null);
            	 // Stores the label text for use by the label and instruction passes. It is null
            	 // if the TEXT node is null.
            	 _label = (TEXT16 != null ? TEXT16.Text : null); 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "label"

    // $ANTLR start "cond"
    // ./Compiler/S300TreeParser.g:265:1: cond : ^( COND ( SKIPIF | DOIF | SKIP ) ) ;
    public void cond()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:267:2: ^( COND ( SKIPIF | DOIF | SKIP ) )
            {
            	Match(input,S300TokenTypes.COND,FOLLOW_COND_in_cond2213); 

            	Match(input, Token.DOWN, null); 
            	// ./Compiler/S300TreeParser.g:267:9: ( SKIPIF | DOIF | SKIP )
            	int alt15=3;
            	// Each of the three keywords maps to one SKIP value. With no COND node, _skip
            	// keeps the SKIP.DO set by instruction.
            	switch (input.LA(1)) 
            	{
            	case SKIPIF:
            		{
            	    alt15 = 1;
            	    }
            	    break;
            	case DOIF:
            		{
            	    alt15 = 2;
            	    }
            	    break;
            	case S300TokenTypes.SKIP:
            		{
            	    alt15 = 3;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae = new NoViableAltException("", 15, 0, input);

            		    throw nvae;
            	}

            	switch (alt15) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:267:11: SKIPIF
            	        {
            	        	Match(input,SKIPIF,FOLLOW_SKIPIF_in_cond2216); 
            	        	 _skip = SKIP.SKIP_IF; 

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:268:5: DOIF
            	        {
            	        	Match(input,DOIF,FOLLOW_DOIF_in_cond2219); 
            	        	 _skip = SKIP.DO_IF; 

            	        }
            	        break;
            	    case 3:
            	        // ./Compiler/S300TreeParser.g:269:5: SKIP
            	        {
            	        	Match(input,S300TokenTypes.SKIP,FOLLOW_SKIP_in_cond2222); 
            	        	 _skip = SKIP.SKIP; 

            	        }
            	        break;

            	}

            	Match(input, Token.UP, null);

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "cond"

    // $ANTLR start "pipeline"
    // ./Compiler/S300TreeParser.g:274:1: pipeline : ( db | pd ) ;
    public void pipeline()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:276:2: ( db | pd )
            {
            	int alt16=2;
            	int LA16_0 = input.LA(1);

            	// Only one pipeline node is accepted per instruction, so an instruction carries
            	// either DB or PD, not both.
            	if ((LA16_0 == DB))
            	{
            	    alt16=1;
            	}
            	else if ((LA16_0 == PD))
            	{
            	    alt16=2;
            	}
            	else 
            	{
            	    NoViableAltException nvae = new NoViableAltException("", 16, 0, input);

            	    throw nvae;
            	}
            	switch (alt16) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:276:3: db
            	        {
            	        	PushFollow(FOLLOW_db_in_pipeline2234);
            	        	db();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:276:8: pd
            	        {
            	        	PushFollow(FOLLOW_pd_in_pipeline2238);
            	        	pd();

            	        	state._fsp--;

            	        }
            	        break;

            	}


            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "pipeline"

    // $ANTLR start "db"
    // ./Compiler/S300TreeParser.g:289:1: db : ^( DB NOP ) ;
    public void db()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:291:2: ^( DB NOP )
            {
            	Match(input,DB,FOLLOW_DB_in_db2250); 

            	Match(input, Token.DOWN, null); 
            	// Like vpm, the DB node must contain a single NOP child.
            	Match(input,NOP,FOLLOW_NOP_in_db2252); 

            	Match(input, Token.UP, null);
            	 // Marks a delayed branch. AddInstruction receives the flag in the instruction
            	 // pass.
            	 _delayBranch = true; 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "db"

    // $ANTLR start "pd"
    // ./Compiler/S300TreeParser.g:296:1: pd : ^( PD NOP ) ;
    public void pd()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:298:2: ^( PD NOP )
            {
            	Match(input,PD,FOLLOW_PD_in_pd2269); 

            	Match(input, Token.DOWN, null); 
            	Match(input,NOP,FOLLOW_NOP_in_pd2271); 

            	Match(input, Token.UP, null);
            	 // Marks the instruction for pipeline ignore. AddInstruction receives the flag in
            	 // the instruction pass.
            	 _pipeIgnore = true; 

            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "pd"

    // $ANTLR start "operations"
    // ./Compiler/S300TreeParser.g:305:1: operations : ( single32bit | double64bit );
    public void operations()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:307:2: ( single32bit | double64bit )
            {
            	int alt17=2;
            	int LA17_0 = input.LA(1);

            	// The token type of the first node alone decides the width. The listed ranges lead
            	// to single32bit, while the range DAG_COPY_IBLM to PRLL_REAL or PRLL_CMPLX leads
            	// to double64bit.
            	if (((LA17_0 >= NOP && LA17_0 <= SLEEP) || LA17_0 == CDB || (LA17_0 >= BREAK && LA17_0 <= RTS) || (LA17_0 >= DYNAMICARRAY && LA17_0 <= RELEASE) || (LA17_0 >= DAGOFFSET && LA17_0 <= DAGREVERSE) || (LA17_0 >= REGMOVE_SINGLE_MISC && LA17_0 <= CONDALUUPDATE_DBL) || (LA17_0 >= MEMSTORE_PTR_CLR && LA17_0 <= SINGLE_ALU) || (LA17_0 >= SINGLE_ALU_LOGIC && LA17_0 <= SINGLE_ALU_CMPX) || LA17_0 == SINGLE_ALU_CMP || (LA17_0 >= DO_LOOP && LA17_0 <= JMP_CALL_IDX) || (LA17_0 >= LDSTIA_AB && LA17_0 <= LDSTIMM_CMPX)))
            	{
            	    alt17=1;
            	}
            	else if (((LA17_0 >= DAG_COPY_IBLM && LA17_0 <= PRLL_REAL) || LA17_0 == PRLL_CMPLX))
            	{
            	    alt17=2;
            	}
            	else 
            	{
            	    NoViableAltException nvae = new NoViableAltException("", 17, 0, input);

            	    throw nvae;
            	}
            	switch (alt17) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:307:4: single32bit
            	        {
            	        	PushFollow(FOLLOW_single32bit_in_operations2286);
            	        	single32bit();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:309:5: double64bit
            	        {
            	        	PushFollow(FOLLOW_double64bit_in_operations2291);
            	        	double64bit();

            	        	state._fsp--;
            	        	 // Set after double64bit returns. The single-width path keeps the 1
            	        	 // set in instruction, so AddLabel sees either 1 or 2.
            	        	 _opcodeLen = 2; 

            	        }
            	        break;

            	}


            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "operations"

    // $ANTLR start "single32bit"
    // ./Compiler/S300TreeParser.g:313:1: single32bit : ( special_intr | dag_intr | reg2reg_move | mult | dualmult | condaluupdate | alu_instruction | ctrl_instruction | memidxloadstore | stack_ppgs | memimmloadstore );
    public void single32bit()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:315:2: ( special_intr | dag_intr | reg2reg_move | mult | dualmult | condaluupdate | alu_instruction | ctrl_instruction | memidxloadstore | stack_ppgs | memimmloadstore )
            {
            	int alt18=11;
            	// Eleven alternatives are chosen from the first node's token type. Several groups
            	// are matched by numeric token type rather than by name, and each number appears
            	// in exactly one group. Any unlisted type throws NoViableAltException, which the
            	// catch below reports.
            	switch (input.LA(1)) 
            	{
            	// The special group takes CDB alongside the five named keywords; special_intr
            	// routes it to skip_flag.
            	case NOP:
            	case INTDIS:
            	case INTENA:
            	case PAUSE:
            	case SLEEP:
            	case CDB:
            		{
            	    alt18 = 1;
            	    }
            	    break;
            	case 210:
            	case 211:
            	case 212:
            		{
            	    alt18 = 2;
            	    }
            	    break;
            	case 216:
            	case 217:
            	case 218:
            	case 219:
            	case 220:
            	case 221:
            		{
            	    alt18 = 3;
            	    }
            	    break;
            	case 222:
            	case 223:
            	case 224:
            	case 225:
            	case 226:
            	case 227:
            	case 228:
            	case 229:
            	case 230:
            		{
            	    alt18 = 4;
            	    }
            	    break;
            	case 231:
            	case 232:
            	case 233:
            		{
            	    alt18 = 5;
            	    }
            	    break;
            	case 234:
            	case 235:
            		{
            	    alt18 = 6;
            	    }
            	    break;
            	case 238:
            	case 239:
            	case 240:
            	case 241:
            	case 242:
            	case 244:
            	case 245:
            	case 247:
            		{
            	    alt18 = 7;
            	    }
            	    break;
            	case 165:
            	case 166:
            	case 250:
            	case 251:
            	case 252:
            	case 253:
            		{
            	    alt18 = 8;
            	    }
            	    break;
            	case 170:
            	case 171:
            	case 237:
            	case 256:
            	case 257:
            	case 258:
            	case 259:
            	case 260:
            		{
            	    alt18 = 9;
            	    }
            	    break;
            	case 261:
            	case 262:
            	case 263:
            	case 264:
            	case 265:
            		{
            	    alt18 = 10;
            	    }
            	    break;
            	case 266:
            	case 267:
            	case 268:
            	case 269:
            	case 270:
            		{
            	    alt18 = 11;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae = new NoViableAltException("", 18, 0, input);

            		    throw nvae;
            	}

            	switch (alt18) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:315:4: special_intr
            	        {
            	        	PushFollow(FOLLOW_special_intr_in_single32bit2302);
            	        	special_intr();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:316:4: dag_intr
            	        {
            	        	PushFollow(FOLLOW_dag_intr_in_single32bit2304);
            	        	dag_intr();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 3:
            	        // ./Compiler/S300TreeParser.g:317:5: reg2reg_move
            	        {
            	        	PushFollow(FOLLOW_reg2reg_move_in_single32bit2306);
            	        	reg2reg_move();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 4:
            	        // ./Compiler/S300TreeParser.g:318:4: mult
            	        {
            	        	PushFollow(FOLLOW_mult_in_single32bit2308);
            	        	mult();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 5:
            	        // ./Compiler/S300TreeParser.g:319:4: dualmult
            	        {
            	        	PushFollow(FOLLOW_dualmult_in_single32bit2310);
            	        	dualmult();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 6:
            	        // ./Compiler/S300TreeParser.g:320:4: condaluupdate
            	        {
            	        	PushFollow(FOLLOW_condaluupdate_in_single32bit2312);
            	        	condaluupdate();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 7:
            	        // ./Compiler/S300TreeParser.g:321:4: alu_instruction
            	        {
            	        	PushFollow(FOLLOW_alu_instruction_in_single32bit2314);
            	        	alu_instruction();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 8:
            	        // ./Compiler/S300TreeParser.g:322:4: ctrl_instruction
            	        {
            	        	PushFollow(FOLLOW_ctrl_instruction_in_single32bit2324);
            	        	ctrl_instruction();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 9:
            	        // ./Compiler/S300TreeParser.g:323:4: memidxloadstore
            	        {
            	        	PushFollow(FOLLOW_memidxloadstore_in_single32bit2326);
            	        	memidxloadstore();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 10:
            	        // ./Compiler/S300TreeParser.g:324:4: stack_ppgs
            	        {
            	        	PushFollow(FOLLOW_stack_ppgs_in_single32bit2328);
            	        	stack_ppgs();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 11:
            	        // ./Compiler/S300TreeParser.g:325:4: memimmloadstore
            	        {
            	        	PushFollow(FOLLOW_memimmloadstore_in_single32bit2330);
            	        	memimmloadstore();

            	        	state._fsp--;

            	        }
            	        break;

            	}


            }

        }
                catch (RecognitionException ex) 
    	{
            // The error is reported and recovered here, so operations and instruction still
            // continue and still reach their pass-specific step for this INST.
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "single32bit"

    // $ANTLR start "double64bit"
    // ./Compiler/S300TreeParser.g:328:1: double64bit : ( dag_copy | memory_move | load_immediate | parallel_real | cplx_parallel );
    public void double64bit()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:330:2: ( dag_copy | memory_move | load_immediate | parallel_real | cplx_parallel )
            {
            	int alt19=5;
            	// Five alternatives, again chosen by numeric token type. None of these numbers
            	// appears among the single-width groups, so one token cannot lead to both widths.
            	switch (input.LA(1)) 
            	{
            	case 271:
            	case 272:
            		{
            	    alt19 = 1;
            	    }
            	    break;
            	case 273:
            	case 274:
            	case 275:
            	case 276:
            		{
            	    alt19 = 2;
            	    }
            	    break;
            	case 277:
            	case 278:
            	case 279:
            		{
            	    alt19 = 3;
            	    }
            	    break;
            	case 280:
            		{
            	    alt19 = 4;
            	    }
            	    break;
            	case 293:
            		{
            	    alt19 = 5;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae = new NoViableAltException("", 19, 0, input);

            		    throw nvae;
            	}

            	switch (alt19) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:330:4: dag_copy
            	        {
            	        	PushFollow(FOLLOW_dag_copy_in_double64bit2339);
            	        	dag_copy();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:331:5: memory_move
            	        {
            	        	PushFollow(FOLLOW_memory_move_in_double64bit2343);
            	        	memory_move();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 3:
            	        // ./Compiler/S300TreeParser.g:332:5: load_immediate
            	        {
            	        	PushFollow(FOLLOW_load_immediate_in_double64bit2347);
            	        	load_immediate();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 4:
            	        // ./Compiler/S300TreeParser.g:333:5: parallel_real
            	        {
            	        	PushFollow(FOLLOW_parallel_real_in_double64bit2351);
            	        	parallel_real();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 5:
            	        // ./Compiler/S300TreeParser.g:334:4: cplx_parallel
            	        {
            	        	PushFollow(FOLLOW_cplx_parallel_in_double64bit2355);
            	        	cplx_parallel();

            	        	state._fsp--;

            	        }
            	        break;

            	}


            }

        }
                catch (RecognitionException ex) 
    	{
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "double64bit"

    // $ANTLR start "special_intr"
    // ./Compiler/S300TreeParser.g:344:1: special_intr : ( nop | intdis | intena | pause | sleep | skip_flag );
    public void special_intr()
    {
    	try 
    	{
            // ./Compiler/S300TreeParser.g:346:2: ( nop | intdis | intena | pause | sleep | skip_flag )
            {
            	int alt20=6;
            	// Each alternative is a single keyword node handed to the rule of the same name,
            	// except CDB, which goes to skip_flag.
            	switch (input.LA(1)) 
            	{
            	case NOP:
            		{
            	    alt20 = 1;
            	    }
            	    break;
            	case INTDIS:
            		{
            	    alt20 = 2;
            	    }
            	    break;
            	case INTENA:
            		{
            	    alt20 = 3;
            	    }
            	    break;
            	case PAUSE:
            		{
            	    alt20 = 4;
            	    }
            	    break;
            	case SLEEP:
            		{
            	    alt20 = 5;
            	    }
            	    break;
            	case CDB:
            		{
            	    alt20 = 6;
            	    }
            	    break;
            		default:
            		    NoViableAltException nvae = new NoViableAltException("", 20, 0, input);

            		    throw nvae;
            	}

            	switch (alt20) 
            	{
            	    case 1:
            	        // ./Compiler/S300TreeParser.g:346:4: nop
            	        {
            	        	PushFollow(FOLLOW_nop_in_special_intr2366);
            	        	nop();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 2:
            	        // ./Compiler/S300TreeParser.g:347:5: intdis
            	        {
            	        	PushFollow(FOLLOW_intdis_in_special_intr2370);
            	        	intdis();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 3:
            	        // ./Compiler/S300TreeParser.g:348:5: intena
            	        {
            	        	PushFollow(FOLLOW_intena_in_special_intr2375);
            	        	intena();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 4:
            	        // ./Compiler/S300TreeParser.g:349:5: pause
            	        {
            	        	PushFollow(FOLLOW_pause_in_special_intr2379);
            	        	pause();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 5:
            	        // ./Compiler/S300TreeParser.g:350:5: sleep
            	        {
            	        	PushFollow(FOLLOW_sleep_in_special_intr2383);
            	        	sleep();

            	        	state._fsp--;

            	        }
            	        break;
            	    case 6:
            	        // ./Compiler/S300TreeParser.g:351:5: skip_flag
            	        {
            	        	PushFollow(FOLLOW_skip_flag_in_special_intr2387);
            	        	skip_flag();

            	        	state._fsp--;

            	        }
            	        break;

            	}


            }

        }
                catch (RecognitionException ex) 
    	{
            // As in the other rules, an error here is reported and recovered, so the enclosing
            // instruction can still finish its pass step.
            ReportError(ex);
            Recover(input,ex);
        }
        return ;

    }
    // $ANTLR end "special_intr"

}
