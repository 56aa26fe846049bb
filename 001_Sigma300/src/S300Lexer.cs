/*
 * Recognises fixed character sequences and builds combined ones for an ANTLR 3 lexer. Each rule
 * method consumes characters from input and records a token type and channel in the shared state
 * object, which the Lexer base class reads once the rule returns. Simple rules match one literal
 * with Match. Composite rules call simpler rules in a fixed order, so their text is the simpler
 * texts joined with no gap. Because each nested call writes its own type into state, every rule
 * keeps its type in a local and writes it last. A few rules peek ahead with input.LA to pick an
 * alternative, or repeat a loop at least once.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using DictionaryEntry = System.Collections.DictionaryEntry;

namespace Sigma300;
public 	partial class S300Lexer : Lexer {
	/// <summary>
	/// Consumes whatever mPOINTER accepts and then, right after it, whatever mLENGTH accepts. If
	/// either call throws, the exception propagates and state is never set to POINTER_LEN, so no
	/// token of this type comes from a partial match.
	/// </summary>
	public void mPOINTER_LEN() // throws RecognitionException [2]
	{
    		// The type is held in a local rather than written at once, because mPOINTER and
    		// mLENGTH each set state.type to their own type while they run.
    		int _type = POINTER_LEN;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// The order of these two calls fixes the order the two pieces must appear in the
    		// input; swapping them would accept the reverse sequence instead.
    		mPOINTER(); 
    		mLENGTH(); 


    		// This write must come after the nested calls. Placed earlier, the token would end up
    		// with the type mLENGTH left behind instead of POINTER_LEN.
    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Same shape as mPOINTER_LEN, but the second piece is whatever mIBLM accepts. The whole
	/// sequence is reported as POINTER_IBLM.
	/// </summary>
	public void mPOINTER_IBLM() // throws RecognitionException [2]
	{
    		int _type = POINTER_IBLM;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// mPOINTER runs first and mIBLM second, so input with these pieces the other way round
    		// fails here.
    		mPOINTER(); 
    		mIBLM(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts exactly the five characters "sat32", with case as written. A shorter run such as
	/// "sat3" followed by something else makes Match throw, so no SAT32 token results.
	/// </summary>
	public void mSAT32() // throws RecognitionException [2]
	{
    		int _type = SAT32;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// Match compares each character of the literal in turn and advances the input. The
    		// first character that differs raises a recognition error.
    		Match("sat32"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Same as mSAT32 but the literal ends in "64". Because both share the prefix "sat", the
	/// difference only shows at the fourth character.
	/// </summary>
	public void mSAT64() // throws RecognitionException [2]
	{
    		int _type = SAT64;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("sat64"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Two-way choice decided by one symbol of lookahead. Branch 1 matches "_XY1" and branch 2
	/// matches "_Y0". Both report the token type CL.
	/// </summary>
	public void mCL() // throws RecognitionException [2]
	{
    		int _type = CL;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// alt8 starts at 2, but every path below either sets it or throws, so the switch
    		// always sees a value the decision chose.
    		int alt8 = 2;
    		    		// LA(1) only peeks at the next symbol without consuming it. So when the
    		    		// else branch throws, this rule has consumed nothing yet.
    		    		int LA8_3 = input.LA(1);
    		    		// The peeked value is compared with the integer constants REGXY1 and Y0.
    		    		// Any value equal to neither goes to the error branch.
    		    		if ( (LA8_3==REGXY1) )
    		    		{
    		    		    alt8=1;
    		    		}
    		    		else if ( (LA8_3==Y0) )
    		    		{
    		    		    alt8=2;
    		    		}
    		    		else 
    		    		{
    		    		    // The exception is built with the input stream, so the error it
    		    		    // reports points at the position where no alternative applied.
    		    		    NoViableAltException nvae_d8s3 =
    		    		        new NoViableAltException("", LTZ, 0, input);

    		    		    throw nvae_d8s3;
    		    		}
    		    		switch (alt8) 
    		    		{
    		    		    case 1 :
    		    		        {
    		    		        // Text matched here is the same literal mREGXY1 and mCONJ accept,
    		    		        // but this rule still reports CL because of the write at the end.
    		    		        Match("_XY1"); 


    		    		        }
    		    		        break;
    		    		    case 2 :
    		    		        {
    		    		        // Branch 2 accepts only "_Y0". Input like "_Y1" fails at its third
    		    		        // character inside Match, after the lookahead has already chosen
    		    		        // this branch.
    		    		        Match("_Y0"); 


    		    		        }
    		    		        break;
    		    		}

    		// Written after the switch so that whichever branch ran, the token carries CL and the
    		// default channel.
    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Picks "_SB" or "_CONJ" by one symbol of lookahead and reports either one as NS. This rule
	/// matches the literal "_CONJ" directly and does not call mCONJ.
	/// </summary>
	public void mNS() // throws RecognitionException [2]
	{
    		int _type = NS;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		int alt9 = 2;
    		// The peeked value is compared with the constants SB and CONJ. When neither matches,
    		// the rule throws before consuming anything.
    		int LA9_1 = input.LA(1);
    		if ( (LA9_1==SB) )
    		{
    		    alt9=1;
    		}
    		else if ( (LA9_1==CONJ) )
    		{
    		    alt9=2;
    		}
    		else 
    		{
    		    NoViableAltException nvae_d9s1 =
    		        new NoViableAltException("", LTEZ, 0, input);

    		    throw nvae_d9s1;
    		}
    		switch (alt9) 
    		{
    		    case 1 :
    		        {
    		        // Matches the literal "_SB"; the method mSB is not called, so state.type is
    		        // only ever set once, by the write below.
    		        Match("_SB"); 


    		        }
    		        break;
    		    case 2 :
    		        {
    		        Match("_CONJ"); 


    		        }
    		        break;
    		}

    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts exactly "ext32" and reports EXT32. A mismatch at any of the five characters throws
	/// from Match.
	/// </summary>
	public void mEXT32() // throws RecognitionException [2]
	{
    		int _type = EXT32;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("ext32"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Same as mEXT32 except for the last two characters; "ext3" followed by something other than
	/// "2" does not match here.
	/// </summary>
	public void mEXT64() // throws RecognitionException [2]
	{
    		int _type = EXT64;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("ext64"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// One-symbol choice between "_XY2" (alternative 1) and "_Y1" (alternative 2). Both are
	/// reported as DB.
	/// </summary>
	public void mDB() // throws RecognitionException [2]
	{
    		int _type = DB;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		int alt10 = 2;
    		    		int LA10_5 = input.LA(1);
    		    		// The lookahead value is compared against REGXY2 first and Y1 second. Only
    		    		// the first equal test decides the branch.
    		    		if ( (LA10_5==REGXY2) )
    		    		{
    		    		    alt10=1;
    		    		}
    		    		else if ( (LA10_5==Y1) )
    		    		{
    		    		    alt10=2;
    		    		}
    		    		else 
    		    		{
    		    		    NoViableAltException nvae_d10s5 =
    		    		        new NoViableAltException("", GTZ, 0, input);

    		    		    throw nvae_d10s5;
    		    		}
    		    		switch (alt10) 
    		    		{
    		    		    case 1 :
    		    		        {
    		    		        // Matches the same text that mREGXY2 accepts, but the token is
    		    		        // reported as DB.
    		    		        Match("_XY2"); 


    		    		        }
    		    		        break;
    		    		    case 2 :
    		    		        {
    		    		        Match("_Y1"); 


    		    		        }
    		    		        break;
    		    		}

    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// One-symbol choice between the literals "_X2A" and "_CDB", both reported as PD. Branch 1
	/// matches the literal text directly rather than calling mX2A.
	/// </summary>
	public void mPD() // throws RecognitionException [2]
	{
    		int _type = PD;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		int alt11 = 2;
    		    		int LA11_7 = input.LA(1);
    		    		// The peeked value is tested against X2A, then against CDB. Any other
    		    		// value throws NoViableAltException without consuming input.
    		    		if ( (LA11_7==X2A) )
    		    		{
    		    		    alt11=1;
    		    		}
    		    		else if ( (LA11_7==CDB) )
    		    		{
    		    		    alt11=2;
    		    		}
    		    		else 
    		    		{
    		    		    NoViableAltException nvae_d11s7 =
    		    		        new NoViableAltException("", GTEZ, 0, input);

    		    		    throw nvae_d11s7;
    		    		}
    		    		switch (alt11) 
    		    		{
    		    		    case 1 :
    		    		        {
    		    		        Match("_X2A"); 


    		    		        }
    		    		        break;
    		    		    case 2 :
    		    		        {
    		    		        Match("_CDB"); 


    		    		        }
    		    		        break;
    		    		}

    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_X0" and reports X0. It is also the first building block for most of the composite
	/// X rules below; when called from them, its type write is overwritten afterwards.
	/// </summary>
	public void mX0() // throws RecognitionException [2]
	{
    		int _type = X0;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X0"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_X1". Inside composites such as mX0X1 it must match immediately after the previous
	/// piece, with nothing in between.
	/// </summary>
	public void mX1() // throws RecognitionException [2]
	{
    		int _type = X1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X1"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_X2". It is used in many composites, including the even-step ones such as mX0X2 and
	/// mX2X4.
	/// </summary>
	public void mX2() // throws RecognitionException [2]
	{
    		int _type = X2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X2"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_X3"; the final character is the only thing that tells it apart from mX0 through
	/// mX2.
	/// </summary>
	public void mX3() // throws RecognitionException [2]
	{
    		int _type = X3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X3"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4() // throws RecognitionException [2]
	{
    		int _type = X4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X4"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX5() // throws RecognitionException [2]
	{
    		int _type = X5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X5"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6() // throws RecognitionException [2]
	{
    		int _type = X6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X6"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX7() // throws RecognitionException [2]
	{
    		int _type = X7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_X7"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_Y0" and reports Y0. It is the building block for the Y composites and for the
	/// mixed X and Y rules.
	/// </summary>
	public void mY0() // throws RecognitionException [2]
	{
    		int _type = Y0;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y0"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_Y1"; it is the same literal as branch 2 of mDB but reported as Y1.
	/// </summary>
	public void mY1() // throws RecognitionException [2]
	{
    		int _type = Y1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y1"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY2() // throws RecognitionException [2]
	{
    		int _type = Y2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y2"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY3() // throws RecognitionException [2]
	{
    		int _type = Y3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y3"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY4() // throws RecognitionException [2]
	{
    		int _type = Y4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y4"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY5() // throws RecognitionException [2]
	{
    		int _type = Y5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y5"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY6() // throws RecognitionException [2]
	{
    		int _type = Y6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y6"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY7() // throws RecognitionException [2]
	{
    		int _type = Y7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_Y7"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts the four characters "_XY0". Used on its own and as the first half of mREGXY01.
	/// </summary>
	public void mREGXY0() // throws RecognitionException [2]
	{
    		int _type = REGXY0;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY0"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_XY1", the same text as branch 1 of mCL and mCONJ, but reported as REGXY1.
	/// </summary>
	public void mREGXY1() // throws RecognitionException [2]
	{
    		int _type = REGXY1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY1"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY2() // throws RecognitionException [2]
	{
    		int _type = REGXY2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY2"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY3() // throws RecognitionException [2]
	{
    		int _type = REGXY3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY3"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY4() // throws RecognitionException [2]
	{
    		int _type = REGXY4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY4"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY5() // throws RecognitionException [2]
	{
    		int _type = REGXY5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY5"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY6() // throws RecognitionException [2]
	{
    		int _type = REGXY6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY6"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY7() // throws RecognitionException [2]
	{
    		int _type = REGXY7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_XY7"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Concatenates mX0 and mX1, so the full text is "_X0_X1". For example, "_X0_X2" gets through
	/// mX0, then fails in mX1 at the fifth character, because "2" differs from "1".
	/// </summary>
	public void mX0X1() // throws RecognitionException [2]
	{
    		int _type = X0X1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// Each sub-call consumes three characters, so a full match advances the input by six.
    		mX0(); 
    		mX1(); 


    		// Both sub-calls have already written X0 and then X1 into state.type; this write
    		// replaces them with X0X1.
    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX1X2() // throws RecognitionException [2]
	{
    		int _type = X1X2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX1(); 
    		mX2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3() // throws RecognitionException [2]
	{
    		int _type = X2X3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX3X4() // throws RecognitionException [2]
	{
    		int _type = X3X4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX3(); 
    		mX4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5() // throws RecognitionException [2]
	{
    		int _type = X4X5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX5X6() // throws RecognitionException [2]
	{
    		int _type = X5X6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX5(); 
    		mX6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6X7() // throws RecognitionException [2]
	{
    		int _type = X6X7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX6(); 
    		mX7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Pairs registers two apart: the text is "_X0_X2". mX2X4 and mX4X6 below follow the same even
	/// step.
	/// </summary>
	public void mX0X2() // throws RecognitionException [2]
	{
    		int _type = X0X2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X4() // throws RecognitionException [2]
	{
    		int _type = X2X4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X6() // throws RecognitionException [2]
	{
    		int _type = X4X6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// The Y counterpart of mX0X1: "_Y0_Y1", reported as Y0Y1.
	/// </summary>
	public void mY0Y1() // throws RecognitionException [2]
	{
    		int _type = Y0Y1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY0(); 
    		mY1(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY1Y2() // throws RecognitionException [2]
	{
    		int _type = Y1Y2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY1(); 
    		mY2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY2Y3() // throws RecognitionException [2]
	{
    		int _type = Y2Y3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY2(); 
    		mY3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY3Y4() // throws RecognitionException [2]
	{
    		int _type = Y3Y4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY3(); 
    		mY4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY4Y5() // throws RecognitionException [2]
	{
    		int _type = Y4Y5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY4(); 
    		mY5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY5Y6() // throws RecognitionException [2]
	{
    		int _type = Y5Y6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY5(); 
    		mY6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY6Y7() // throws RecognitionException [2]
	{
    		int _type = Y6Y7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY6(); 
    		mY7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Pairs the same index from both families: "_X0_Y0". The X piece must come first; "_Y0_X0"
	/// fails inside mX0.
	/// </summary>
	public void mX0Y0() // throws RecognitionException [2]
	{
    		int _type = X0Y0;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mY0(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX1Y1() // throws RecognitionException [2]
	{
    		int _type = X1Y1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX1(); 
    		mY1(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2Y2() // throws RecognitionException [2]
	{
    		int _type = X2Y2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mY2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX3Y3() // throws RecognitionException [2]
	{
    		int _type = X3Y3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX3(); 
    		mY3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4Y4() // throws RecognitionException [2]
	{
    		int _type = X4Y4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mY4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX5Y5() // throws RecognitionException [2]
	{
    		int _type = X5Y5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX5(); 
    		mY5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6Y6() // throws RecognitionException [2]
	{
    		int _type = X6Y6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX6(); 
    		mY6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX7Y7() // throws RecognitionException [2]
	{
    		int _type = X7Y7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX7(); 
    		mY7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// mX0 followed by whatever mACCUMA accepts, reported as X0A. The length of the match depends
	/// on mACCUMA.
	/// </summary>
	public void mX0A() // throws RecognitionException [2]
	{
    		int _type = X0A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2A() // throws RecognitionException [2]
	{
    		int _type = X2A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4A() // throws RecognitionException [2]
	{
    		int _type = X4A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6A() // throws RecognitionException [2]
	{
    		int _type = X6A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX6(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Like mX0A but the second piece comes from mACCUMB, giving the type X0B.
	/// </summary>
	public void mX0B() // throws RecognitionException [2]
	{
    		int _type = X0B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2B() // throws RecognitionException [2]
	{
    		int _type = X2B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4B() // throws RecognitionException [2]
	{
    		int _type = X4B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6B() // throws RecognitionException [2]
	{
    		int _type = X6B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX6(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Three X pieces in ascending order, "_X0_X1_X2", nine characters in all. A failure in any of
	/// the three calls stops the rule with an exception.
	/// </summary>
	public void mX0X1X2() // throws RecognitionException [2]
	{
    		int _type = X0X1X2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mX2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3X4() // throws RecognitionException [2]
	{
    		int _type = X2X3X4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mX4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5X6() // throws RecognitionException [2]
	{
    		int _type = X4X5X6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mX6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Even-step triple: "_X0_X2_X4". mX1 is never called here, so "_X0_X1_X2" does not match this
	/// rule.
	/// </summary>
	public void mX0X2X4() // throws RecognitionException [2]
	{
    		int _type = X0X2X4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mX4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Two X pieces followed by the mACCUMA piece; the type X0X1A is written only after all three
	/// calls return.
	/// </summary>
	public void mX0X1A() // throws RecognitionException [2]
	{
    		int _type = X0X1A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3A() // throws RecognitionException [2]
	{
    		int _type = X2X3A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5A() // throws RecognitionException [2]
	{
    		int _type = X4X5A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX0X2A() // throws RecognitionException [2]
	{
    		int _type = X0X2A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X4A() // throws RecognitionException [2]
	{
    		int _type = X2X4A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX4(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X6A() // throws RecognitionException [2]
	{
    		int _type = X4X6A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX6(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Same as mX0X1A except the last piece comes from mACCUMB.
	/// </summary>
	public void mX0X1B() // throws RecognitionException [2]
	{
    		int _type = X0X1B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3B() // throws RecognitionException [2]
	{
    		int _type = X2X3B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5B() // throws RecognitionException [2]
	{
    		int _type = X4X5B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX0X2B() // throws RecognitionException [2]
	{
    		int _type = X0X2B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X4B() // throws RecognitionException [2]
	{
    		int _type = X2X4B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX4(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X6B() // throws RecognitionException [2]
	{
    		int _type = X4X6B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX6(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Y triple "_Y0_Y1_Y2", built from three sub-calls in ascending order.
	/// </summary>
	public void mY0Y1Y2() // throws RecognitionException [2]
	{
    		int _type = Y0Y1Y2;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY0(); 
    		mY1(); 
    		mY2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY2Y3Y4() // throws RecognitionException [2]
	{
    		int _type = Y2Y3Y4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY2(); 
    		mY3(); 
    		mY4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY4Y5Y6() // throws RecognitionException [2]
	{
    		int _type = Y4Y5Y6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY4(); 
    		mY5(); 
    		mY6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Even-step Y triple "_Y0_Y2_Y4".
	/// </summary>
	public void mY0Y2Y4() // throws RecognitionException [2]
	{
    		int _type = Y0Y2Y4;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY0(); 
    		mY2(); 
    		mY4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Four consecutive X pieces, "_X0_X1_X2_X3", twelve characters. Each sub-call overwrites
	/// state.type in turn before the final write sets X0X1X2X3.
	/// </summary>
	public void mX0X1X2X3() // throws RecognitionException [2]
	{
    		int _type = X0X1X2X3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mX2(); 
    		mX3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3X4X5() // throws RecognitionException [2]
	{
    		int _type = X2X3X4X5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mX4(); 
    		mX5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5X6X7() // throws RecognitionException [2]
	{
    		int _type = X4X5X6X7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mX6(); 
    		mX7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Even-step quadruple "_X0_X2_X4_X6", the widest even-step X rule in this part.
	/// </summary>
	public void mX0X2X4X6() // throws RecognitionException [2]
	{
    		int _type = X0X2X4X6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mX4(); 
    		mX6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// An X pair followed by the matching Y pair: "_X0_X1_Y0_Y1". Both X pieces must come before
	/// either Y piece.
	/// </summary>
	public void mX0X1Y0Y1() // throws RecognitionException [2]
	{
    		int _type = X0X1Y0Y1;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mY0(); 
    		mY1(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3Y2Y3() // throws RecognitionException [2]
	{
    		int _type = X2X3Y2Y3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mY2(); 
    		mY3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5Y4Y5() // throws RecognitionException [2]
	{
    		int _type = X4X5Y4Y5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mY4(); 
    		mY5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX6X7Y6Y7() // throws RecognitionException [2]
	{
    		int _type = X6X7Y6Y7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX6(); 
    		mX7(); 
    		mY6(); 
    		mY7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Three X pieces then the mACCUMA piece. Four nested calls run, and the type X0X1X2A is set
	/// last.
	/// </summary>
	public void mX0X1X2A() // throws RecognitionException [2]
	{
    		int _type = X0X1X2A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mX2(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3X4A() // throws RecognitionException [2]
	{
    		int _type = X2X3X4A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mX4(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5X6A() // throws RecognitionException [2]
	{
    		int _type = X4X5X6A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mX6(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX0X2X4A() // throws RecognitionException [2]
	{
    		int _type = X0X2X4A;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mX4(); 
    		mACCUMA(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Same as mX0X1X2A but ends with the mACCUMB piece.
	/// </summary>
	public void mX0X1X2B() // throws RecognitionException [2]
	{
    		int _type = X0X1X2B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX1(); 
    		mX2(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX2X3X4B() // throws RecognitionException [2]
	{
    		int _type = X2X3X4B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX2(); 
    		mX3(); 
    		mX4(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX4X5X6B() // throws RecognitionException [2]
	{
    		int _type = X4X5X6B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX4(); 
    		mX5(); 
    		mX6(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mX0X2X4B() // throws RecognitionException [2]
	{
    		int _type = X0X2X4B;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mX0(); 
    		mX2(); 
    		mX4(); 
    		mACCUMB(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Four consecutive Y pieces, "_Y0_Y1_Y2_Y3".
	/// </summary>
	public void mY0Y1Y2Y3() // throws RecognitionException [2]
	{
    		int _type = Y0Y1Y2Y3;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY0(); 
    		mY1(); 
    		mY2(); 
    		mY3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY2Y3Y4Y5() // throws RecognitionException [2]
	{
    		int _type = Y2Y3Y4Y5;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY2(); 
    		mY3(); 
    		mY4(); 
    		mY5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mY4Y5Y6Y7() // throws RecognitionException [2]
	{
    		int _type = Y4Y5Y6Y7;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY4(); 
    		mY5(); 
    		mY6(); 
    		mY7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Even-step Y quadruple "_Y0_Y2_Y4_Y6".
	/// </summary>
	public void mY0Y2Y4Y6() // throws RecognitionException [2]
	{
    		int _type = Y0Y2Y4Y6;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mY0(); 
    		mY2(); 
    		mY4(); 
    		mY6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Joins two four-character literals: "_XY0_XY1", eight characters. It is reported as REGXY01
	/// even though each half sets its own type first.
	/// </summary>
	public void mREGXY01() // throws RecognitionException [2]
	{
    		int _type = REGXY01;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY0(); 
    		mREGXY1(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY12() // throws RecognitionException [2]
	{
    		int _type = REGXY12;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY1(); 
    		mREGXY2(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY23() // throws RecognitionException [2]
	{
    		int _type = REGXY23;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY2(); 
    		mREGXY3(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY34() // throws RecognitionException [2]
	{
    		int _type = REGXY34;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY3(); 
    		mREGXY4(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY45() // throws RecognitionException [2]
	{
    		int _type = REGXY45;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY4(); 
    		mREGXY5(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mREGXY56() // throws RecognitionException [2]
	{
    		int _type = REGXY56;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY5(); 
    		mREGXY6(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Last of the adjacent REGXY pairs: "_XY6_XY7".
	/// </summary>
	public void mREGXY67() // throws RecognitionException [2]
	{
    		int _type = REGXY67;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		mREGXY6(); 
    		mREGXY7(); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Matches exactly one character from a contiguous range rather than a literal string, and
	/// reports it as J.
	/// </summary>
	public void mJ() // throws RecognitionException [2]
	{
    		int _type = J;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		// Both bounds are inclusive: a value equal to REGXY7 or to MULT is accepted, as is any
    		// value between them. The lookahead is read twice but not consumed by either read.
    		if ( (input.LA(1)>=REGXY7 && input.LA(1)<=MULT) ) 
    		{
    		    // Consumes exactly one character; nothing else advances the input in this rule.
    		    input.Consume();
    		}
    		else 
    		{
    		    // Recover runs before the throw, so any input skipping it does happens even though
    		    // the caller still gets the exception.
    		    MismatchedSetException mse = new MismatchedSetException(null,input);
    		    Recover(mse);
    		    throw mse;}



    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Two-way choice between "_XY1" and "_Y0", reported as CONJ. The alternatives are the same as
	/// in mCL; only the reported type differs.
	/// </summary>
	public void mCONJ() // throws RecognitionException [2]
	{
    		int _type = CONJ;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		int alt27 = 2;
    		    		int LA27_2 = input.LA(1);
    		    		// Tested against REGXY1 first; only when that fails is Y0 tried. Any other
    		    		// symbol throws before input is consumed.
    		    		if ( (LA27_2==REGXY1) )
    		    		{
    		    		    alt27=1;
    		    		}
    		    		else if ( (LA27_2==Y0) )
    		    		{
    		    		    alt27=2;
    		    		}
    		    		else 
    		    		{
    		    		    NoViableAltException nvae_d27s2 =
    		    		        new NoViableAltException("", EQZ, 0, input);

    		    		    throw nvae_d27s2;
    		    		}
    		    		switch (alt27) 
    		    		{
    		    		    case 1 :
    		    		        {
    		    		        Match("_XY1"); 


    		    		        }
    		    		        break;
    		    		    case 2 :
    		    		        {
    		    		        Match("_Y0"); 


    		    		        }
    		    		        break;
    		    		}

    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_SB". mNS matches this same literal directly rather than calling this rule.
	/// </summary>
	public void mSB() // throws RecognitionException [2]
	{
    		int _type = SB;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_SB"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_SL"; it differs from mSB and mSP only in its last character.
	/// </summary>
	public void mSL() // throws RecognitionException [2]
	{
    		int _type = SL;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_SL"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mSP() // throws RecognitionException [2]
	{
    		int _type = SP;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_SP"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts the six characters "_SHIFT". After "_S" the third character tells it apart from
	/// "_SB", "_SL", "_SP" and "_SINGLEM".
	/// </summary>
	public void mSHIFT() // throws RecognitionException [2]
	{
    		int _type = SHIFT;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_SHIFT"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_SINGLEM", which shares its first three characters with "_SHIFT" only up to "_S".
	/// </summary>
	public void mSINGLEM() // throws RecognitionException [2]
	{
    		int _type = SINGLEM;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_SINGLEM"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	public void mDOUBLEM() // throws RecognitionException [2]
	{
    		int _type = DOUBLEM;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_DOUBLEM"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_TRIPLEM" and reports TRIPLEM.
	/// </summary>
	public void mTRIPLEM() // throws RecognitionException [2]
	{
    		int _type = TRIPLEM;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_TRIPLEM"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Accepts "_QUADM" and reports QUADM.
	/// </summary>
	public void mQUADM() // throws RecognitionException [2]
	{
    		int _type = QUADM;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		Match("_QUADM"); 


    		state.type = _type;
    		state.channel = _channel;
    	}


	/// <summary>
	/// Three stages run in order: a prefix chosen by two symbols of lookahead, then a body of one
	/// or more characters, each matched by mHEXCHAR or mDIGIT, then an optional one-character
	/// suffix. Any stage that finds no valid input throws, and no HEXNUMBER token is produced.
	/// </summary>
	public void mHEXNUMBER() // throws RecognitionException [2]
	{
    		int _type = HEXNUMBER;
    		int _channel = DEFAULT_TOKEN_CHANNEL;

    		int alt33 = 2;
    		int LA33_1 = input.LA(1);
    		// The first symbol must equal POINTER; otherwise the outer else throws at decision
    		// state 0 without consuming anything.
    		if ( (LA33_1==POINTER) )
    		{
    		    // Both prefixes share the first symbol, so the second symbol decides: X2X3X4
    		    // selects "_X2_X3_X4" and X3Y3 selects "_X3_Y3".
    		    int LA33_2 = input.LA(2);
    		    if ( (LA33_2==X2X3X4) )
    		    {
    		        alt33=1;
    		    }
    		    else if ( (LA33_2==X3Y3) )
    		    {
    		        alt33=2;
    		    }
    		    else 
    		    {
    		        // Reached when the first symbol matched but the second did not. The state
    		        // argument is 1 here rather than 0, so error reporting can tell the two
    		        // failure points apart.
    		        NoViableAltException nvae_d33s2 =
    		            new NoViableAltException("", NEQZ, 1, input);

    		        throw nvae_d33s2;
    		    }

    		}
    		else 
    		{
    		    NoViableAltException nvae_d33s1 =
    		        new NoViableAltException("", NEQZ, 0, input);

    		    throw nvae_d33s1;
    		}
    		switch (alt33) 
    		{
    		    case 1 :
    		        {
    		        // Nine-character prefix; if the text differs after the lookahead check, Match
    		        // throws partway through.
    		        Match("_X2_X3_X4"); 


    		        }
    		        break;
    		    case 2 :
    		        {
    		        Match("_X3_Y3"); 


    		        }
    		        break;
    		}
    		// cnt31 counts completed body characters, and done31 ends the loop once at least one
    		// has been read.
    		int cnt31 = 0;
    		bool done31 = false;
    		do 
    		{
    		    // alt31 stays 3 when the next symbol falls in neither range below, which sends
    		    // control to the default branch.
    		    int alt31 = 3;
    		    int LA31_0 = input.LA(1);
    		    // Inclusive ranges: X6 through Y3, or ACCUMAB through REGXY4, pick mHEXCHAR. The
    		    // first test wins if a value falls in both.
    		    if ( ((LA31_0>=X6 && LA31_0<=Y3)||(LA31_0>=ACCUMAB && LA31_0<=REGXY4)) )
    		    {
    		        alt31=1;
    		    }
    		    else if ( ((LA31_0>=POINTER && LA31_0<=ACCUMA)) )
    		    {
    		        alt31=2;
    		    }


    		    switch (alt31) 
    		    {
    			case 1 :
    			    {
    			    // One iteration matches one body element through mHEXCHAR; its type write is
    			    // overwritten by the final write of this rule.
    			    mHEXCHAR(); 


    			    }
    			    break;
    			case 2 :
    			    {
    			    // Same for mDIGIT; any exception it throws ends the whole rule.
    			    mDIGIT(); 


    			    }
    			    break;

    			default:
    			    // Exit test for one-or-more: with body "ab" followed by a non-matching symbol,
    			    // cnt31 is 2 when the default is hit, so the loop ends. If the very first body
    			    // symbol does not match, cnt31 is 0 and the rule throws instead.
    			    if ( cnt31 >= 1 ) { done31 = true; break; }
    		            // Thrown only when the body is empty; the exception carries the input
    		            // stream for error reporting.
    		            EarlyExitException eee =
    		                new EarlyExitException(INCREASE, input);
    		            throw eee;
    		    }
    		    // The inner break only leaves the switch, so this check is what actually ends the
    		    // do-loop. cnt31 is not incremented on the exiting pass.
    		    if ( done31 ) break;
    		    cnt31++;
    		} while (true);

    		// The suffix is optional. alt32 stays 2 when the next symbol is neither X0Y0 nor X4B,
    		// and the switch then does nothing instead of throwing.
    		int alt32 = 2;
    		int LA32_0 = input.LA(1);
    		if ( (LA32_0==X0Y0) )
    		{
    		    alt32=1;
    		}
    		else if ( (LA32_0==X4B) )
    		{
    		    alt32=1;
    		}
    		switch (alt32) 
    		{
    		    case 1 :
    		        {
    		        // The same two values are tested again as a set, and exactly one character is
    		        // consumed when either matches.
    		        if ( input.LA(1)==X0Y0||input.LA(1)==X4B ) 
    		        {
    		            input.Consume();
    		        }
    		        else 
    		        {
    		            // Only reachable if the set test disagrees with the decision above. In
    		            // that case Recover runs and the exception propagates.
    		            MismatchedSetException mse = new MismatchedSetException(null,input);
    		            Recover(mse);
    		            throw mse;}



    		        }
    		        break;

    		}




    		// Written after all three stages, replacing whatever types mHEXCHAR or mDIGIT left in
    		// state.
    		state.type = _type;
    		state.channel = _channel;
    	}

}
