/*
 * Lexer rules of S300Lexer, running on the ANTLR runtime, that recognise number literals, names,
 * directive lines, whitespace, line breaks and comments. Rules that declare _type and _channel
 * produce tokens. They consume characters from input and finish by writing state.type and
 * state.channel. The other rules are helpers that only consume characters and are called from the
 * token rules. Helpers such as mWS and mNEWLINE also write state, so each outer token rule writes
 * its own type and channel last, after all nested calls. DEFINE and UNDEFINE also update the
 * shared defines table and report warnings through ErrorMgr; they end on the Hidden channel, as do
 * WS, NEWLINE and both comment rules.
 */
using System;
using Antlr.Runtime;
using System.Collections.Generic;

using Sigma300;

namespace Sigma300;
public partial class S300Lexer : Lexer {

    // $ANTLR start "DOUBLE"
    public void mDOUBLE() // throws RecognitionException [2]
    {
        // DOUBLE is the token type written at the end; the channel stays the default one, unlike
        // the whitespace and comment rules further down.
        int _type = DOUBLE;
        int _channel = DefaultTokenChannel;

        {
        // dfa49 picks the shape before anything is consumed. Alternative 1 is digits, '.', digits
        // and an optional exponent, as in 12.5 or 12.5e3. Alternative 2 is digits followed by a
        // required exponent and no point, as in 7E-2.
        int alt49 = dfa49.Predict(input);
        switch (alt49) 
        {
            case 1 :
                {
                // One-or-more loop: cnt39 counts the digits matched. The first non-digit ends the
                // loop only if at least one digit was taken; otherwise EarlyExitException is
                // thrown. Every cnt loop below follows this same pattern.
                int cnt39 = 0;
                do 
                {
                    int alt39 = 2;
                    int LA39_0 = input.LA(1);

                    if ( (LA39_0 >= '0' && LA39_0 <= '9') )
                    {
                        alt39 = 1;
                    }

                    if ( alt39 != 1 )
                    {
                        if ( cnt39 >= 1 ) break;
                        EarlyExitException eee39 = new EarlyExitException(45, input);
                        throw eee39;
                    }

                    MatchRange('0','9'); 
                    cnt39++;
                } while (true);

                // The point is required in this alternative, and at least one digit must follow
                // it, so input such as 12. fails in the next loop with EarlyExitException.
                Match('.'); 

                int cnt40 = 0;
                do 
                {
                    int alt40 = 2;
                    int LA40_0 = input.LA(1);

                    if ( (LA40_0 >= '0' && LA40_0 <= '9') )
                    {
                        alt40 = 1;
                    }

                    if ( alt40 != 1 )
                    {
                        if ( cnt40 >= 1 ) break;
                        EarlyExitException eee40 = new EarlyExitException(46, input);
                        throw eee40;
                    }

                    MatchRange('0','9'); 
                    cnt40++;
                } while (true);

                // The exponent is optional here and is entered only when the next character is e
                // or E. mEXPONENT then insists on at least one digit, so 1.5e with nothing after
                // it fails.
                int alt41 = 2;
                int LA41_0 = input.LA(1);

                if ( (LA41_0 == 'e' || LA41_0 == 'E') )
                {
                    alt41 = 1;
                }
                switch (alt41) 
                {
                    case 1 :
                        {
                        mEXPONENT(); 

                        }
                        break;

                }


                }
                break;
            case 2 :
                {
                // In this alternative mEXPONENT is called unconditionally, so the digits must be
                // followed by e or E, an optional sign and more digits, as in 3e8 or 3E+08.
                int cnt42 = 0;
                do 
                {
                    int alt42 = 2;
                    int LA42_0 = input.LA(1);

                    if ( (LA42_0 >= '0' && LA42_0 <= '9') )
                    {
                        alt42 = 1;
                    }

                    if ( alt42 != 1 )
                    {
                        if ( cnt42 >= 1 ) break;
                        EarlyExitException eee42 = new EarlyExitException(48, input);
                        throw eee42;
                    }

                    MatchRange('0','9'); 
                    cnt42++;
                } while (true);

                mEXPONENT(); 

                }
                break;

        }
        // This is written last so that the type and channel left by nested calls such as
        // mEXPONENT's helpers are replaced by this rule's own.
        state.type = _type;
        state.channel = _channel;
        }
    }
    // $ANTLR end "DOUBLE"

    // $ANTLR start "INTEGER"
    public void mINTEGER() // throws RecognitionException [2]
    {
        int _type = INTEGER;
        int _channel = DefaultTokenChannel;

        {
        // One character of lookahead splits the forms. A leading 0 is a complete literal on its
        // own, while 1 to 9 starts a longer number. Anything else throws NoViableAltException
        // before any character is consumed.
        int alt45 = 2;
        int LA45_0 = input.LA(1);

        if ( (LA45_0 == '0') )
        {
            alt45 = 1;
        }
        else if ( ((LA45_0 >= '1' && LA45_0 <= '9')) )
        {
            alt45 = 2;
        }
        else 
        {
            NoViableAltException nvae_d45s0 =
                new NoViableAltException("", 52, 0, input);

            throw nvae_d45s0;
        }
        switch (alt45) 
        {
            case 1 :
                {
                // Only the single 0 is consumed, so 007 yields a 0 here and leaves 07 for later.
                // The U suffix is never taken after a lone 0.
                Match('0'); 

                }
                break;
            case 2 :
                {
                MatchRange('1','9'); 

                // Zero-or-more loop: after the first digit, further digits are taken by mDIGIT
                // until a non-digit appears, so 42 consumes both digits.
                do 
                {
                    int alt43 = 2;
                    int LA43_0 = input.LA(1);

                    if ( ((LA43_0 >= '0' && LA43_0 <= '9')) )
                    {
                        alt43 = 1;
                    }

                    if ( alt43 != 1 ) break;

                    mDIGIT(); 
                } while (true);

                int alt44 = 2;
                int LA44_0 = input.LA(1);

                // An optional U or u suffix exists only in this branch. For 42u the digits 4 and 2
                // are consumed and then the u, all in one INTEGER token.
                if ( (LA44_0 == 'U' || LA44_0 == 'u') )
                {
                    alt44 = 1;
                }
                switch (alt44) 
                {
                    case 1 :
                        {
                        if ( input.LA(1) == 'U' || input.LA(1) == 'u' ) 
                        {
                            input.Consume();
                        }
                        else 
                        {
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            Recover(mse);
                            throw mse;
                        }


                        }
                        break;

                }


                }
                break;

        }
        state.type = _type;
        state.channel = _channel;
        }
    }
    // $ANTLR end "INTEGER"

    // $ANTLR start "TEXT"
    public void mTEXT() // throws RecognitionException [2]
    {
        // The type is given as a bare number here. It is stored into state.type at the end,
        // replacing the INTEGER type that nested mINTEGER calls leave in state.
        int _type = 9;
        int _channel = DefaultTokenChannel;

        {
        // The name must start with a letter or underscore through mCHAR; after that, letters,
        // underscores and digit runs may alternate. For x1y0 the trace is mCHAR on x, mINTEGER on
        // 1, mCHAR on y, then mINTEGER on 0. The loop ends at the first character outside both
        // sets.
        mCHAR(); 
        do 
        {
            int alt46 = 3;
            int LA46_0 = input.LA(1);

            if ( ((LA46_0 >= 'A' && LA46_0 <= 'Z') || LA46_0 == '_' || (LA46_0 >= 'a' && LA46_0 <= 'z')) )
            {
                alt46 = 1;
            }
            else if ( ((LA46_0 >= '0' && LA46_0 <= '9')) )
            {
                alt46 = 2;
            }

            if ( alt46 == 1 )
            {
                mCHAR(); 
            }
            else if ( alt46 == 2 )
            {
                // Digits go through mINTEGER rather than mDIGIT. A run starting with 0 is
                // therefore taken one 0 per pass while the loop keeps going. A u right after a
                // digit run is consumed as the INTEGER suffix instead of by mCHAR. Either way the
                // characters stay in this token.
                mINTEGER(); 
            }
            else
            {
                break;
            }
        } while (true);


        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "TEXT"

    // $ANTLR start "CHAR"
    public void mCHAR() // throws RecognitionException [2]
    {
        {
        // Accepts exactly one ASCII letter or underscore. Any other character, including a digit,
        // leads to Recover and then a MismatchedSetException.
        if ( (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
        {
            input.Consume();
        }
        else 
        {
            MismatchedSetException mse = new MismatchedSetException(null, input);
            Recover(mse);
            throw mse;}


        }

    }
    // $ANTLR end "CHAR"

    // $ANTLR start "HEXCHAR"
    public void mHEXCHAR() // throws RecognitionException [2]
    {
        {
        int alt47 = 2;
        int LA47_0 = input.LA(1);

        // Only a to f and A to F are accepted, one character per call. Digits are not part of this
        // helper. Any other character throws NoViableAltException before anything is consumed.
        if ( ((LA47_0 >= 'a' && LA47_0 <= 'f')) )
        {
            alt47 = 1;
        }
        else if ( ((LA47_0 >= 'A' && LA47_0 <= 'F')) )
        {
            alt47 = 2;
        }
        else 
        {
            NoViableAltException nvae_d47s0 =
                new NoViableAltException("", 54, 0, input);

            throw nvae_d47s0;
        }
        switch (alt47) 
        {
            case 1 :
                {
                MatchRange('a','f'); 

                }
                break;
            case 2 :
                {
                MatchRange('A','F'); 

                }
                break;

        }

        }

    }
    // $ANTLR end "HEXCHAR"

    // $ANTLR start "LCCHAR"
    public void mLCCHAR() // throws RecognitionException [2]
    {
        {
        // Matches one lowercase ASCII letter; MatchRange fails on anything else.
        MatchRange('a','z'); 

        }

    }
    // $ANTLR end "LCCHAR"

    // $ANTLR start "UCCHAR"
    public void mUCCHAR() // throws RecognitionException [2]
    {
        {
        // Matches one uppercase ASCII letter; MatchRange fails on anything else.
        MatchRange('A','Z'); 

        }

    }
    // $ANTLR end "UCCHAR"

    // $ANTLR start "UNDSCR"
    public void mUNDSCR() // throws RecognitionException [2]
    {
        {
        Match('_'); 

        }

    }
    // $ANTLR end "UNDSCR"

    // $ANTLR start "DIGIT"
    public void mDIGIT() // throws RecognitionException [2]
    {
        {
        // Matches a single decimal digit. mINTEGER's tail loop and mZEROTOFIFTEEN both call it.
        MatchRange('0','9'); 

        }

    }
    // $ANTLR end "DIGIT"

    // $ANTLR start "EXPONENT"
    public void mEXPONENT() // throws RecognitionException [2]
    {
        {
        // The e or E is required here. Callers that treat the exponent as optional check for it
        // before calling.
        if ( input.LA(1) == 'e' || input.LA(1) == 'E' ) 
        {
            input.Consume();
        }
        else 
        {
            MismatchedSetException mse = new MismatchedSetException(null, input);
            Recover(mse);
            throw mse;}

        int alt48 = 2;
        int LA48_0 = input.LA(1);

        // At most one sign is taken, so 1e+-5 fails in the digit loop because the second sign is
        // not a digit.
        if ( (LA48_0 == '+' || LA48_0 == '-') )
        {
            alt48 = 1;
        }
        switch (alt48) 
        {
            case 1 :
                {
                if ( input.LA(1) == '+' || input.LA(1) == '-' ) 
                {
                    input.Consume();
                }
                else 
                {
                    MismatchedSetException mse = new MismatchedSetException(null, input);
                    Recover(mse);
                    throw mse;
                }


                }
                break;

        }

        // At least one exponent digit must follow the optional sign; 2e+ followed by a space
        // throws EarlyExitException.
        int cnt49 = 0;
        do 
        {
            int alt49 = 2;
            int LA49_0 = input.LA(1);

            if ( ((LA49_0 >= '0' && LA49_0 <= '9')) )
            {
                alt49 = 1;
            }

            if ( alt49 != 1 )
            {
                if ( cnt49 >= 1 ) break;
                EarlyExitException eee49 = new EarlyExitException(56, input);
                throw eee49;
            }

            MatchRange('0','9'); 
            cnt49++;
        } while (true);


        }

    }
    // $ANTLR end "EXPONENT"

    // $ANTLR start "ZEROTOSEVEN"
    public void mZEROTOSEVEN() // throws RecognitionException [2]
    {
        {
        // One octal digit, 0 to 7; an 8 or 9 fails the range match.
        MatchRange('0','7'); 

        }

    }
    // $ANTLR end "ZEROTOSEVEN"

    // $ANTLR start "ZEROTOFIFTEEN"
    public void mZEROTOFIFTEEN() // throws RecognitionException [2]
    {
        {
        // Two characters of lookahead let a leading 1 take a second digit only when the pair is 10
        // to 15. For 13 both characters are consumed. For 17 only the 1 is consumed and 7 is left
        // over. For 9 a single digit is taken.
        int alt50 = 2;
        int LA50_0 = input.LA(1);

        if ( (LA50_0 == '1') )
        {
            int LA50_1 = input.LA(2);

            if ( ((LA50_1 >= '0' && LA50_1 <= '5')) )
            {
                alt50 = 2;
            }
            else 
            {
                alt50 = 1;
            }
        }
        else if ( (LA50_0 == '0' || (LA50_0 >= '2' && LA50_0 <= '9')) )
        {
            alt50 = 1;
        }
        else 
        {
            NoViableAltException nvae_d50s0 =
                new NoViableAltException("", 57, 0, input);

            throw nvae_d50s0;
        }
        switch (alt50) 
        {
            case 1 :
                {
                mDIGIT(); 

                }
                break;
            case 2 :
                {
                Match('1'); 
                MatchRange('0','5'); 

                }
                break;

        }

        }

    }
    // $ANTLR end "ZEROTOFIFTEEN"

    // $ANTLR start "REPORT"
    public void mREPORT() // throws RecognitionException [2]
    {
        int _type = REPORT;
        int _channel = DefaultTokenChannel;

        {
        // The first character must be '#', and the second picks which literal is matched:
        // lowercase r picks one and uppercase R the other. Any other pair throws
        // NoViableAltException before anything is consumed.
        int alt51 = 2;
        if ( (input.LA(1) == '#') )
        {
            int LA51_1 = input.LA(2);

            if ( (LA51_1 == 'r') )
            {
                alt51 = 1;
            }
            else if ( (LA51_1 == 'R') )
            {
                alt51 = 2;
            }
            else 
            {
                NoViableAltException nvae_d51s1 =
                    new NoViableAltException("", 58, 1, input);

                throw nvae_d51s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d51s0 =
                new NoViableAltException("", 58, 0, input);

            throw nvae_d51s0;
        }
        switch (alt51) 
        {
            case 1 :
                {
                Match(">>"); 

                }
                break;
            case 2 :
                {
                Match("<report2>"); 

                }
                break;

        }

        // After the literal, mWS requires at least one space or tab, and mMACRO_TEXT takes the
        // rest of the line, which may be empty. mNEWLINE then requires one or more line breaks, so
        // a directive on the last line without a trailing break fails.
        mWS(); 
        mMACRO_TEXT(); 
        mNEWLINE(); 

        }

        // These writes replace the WS or NEWLINE type and the Hidden channel that the nested
        // helpers left in state, so the token ends as REPORT on the default channel.
        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "REPORT"

    // $ANTLR start "REPORT_TEXT"
    public void mREPORT_TEXT() // throws RecognitionException [2]
    {
        int _type = REPORT_TEXT;
        int _channel = DefaultTokenChannel;

        {
        // The layout matches mREPORT: '#' plus r or R picks the literal, followed by required
        // whitespace, the rest of the line and line breaks. Only the literals and the token type
        // differ.
        int alt52 = 2;
        if ( (input.LA(1) == '#') )
        {
            int LA52_1 = input.LA(2);

            if ( (LA52_1 == 'r') )
            {
                alt52 = 1;
            }
            else if ( (LA52_1 == 'R') )
            {
                alt52 = 2;
            }
            else 
            {
                NoViableAltException nvae_d52s1 =
                    new NoViableAltException("", 59, 1, input);

                throw nvae_d52s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d52s0 =
                new NoViableAltException("", 59, 0, input);

            throw nvae_d52s0;
        }
        switch (alt52) 
        {
            case 1 :
                {
                Match(">>"); 

                }
                break;
            case 2 :
                {
                Match("<report_text2>"); 

                }
                break;

        }

        mWS(); 
        mMACRO_TEXT(); 
        mNEWLINE(); 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "REPORT_TEXT"

    // $ANTLR start "CONFIG"
    public void mCONFIG() // throws RecognitionException [2]
    {
        int _type = CONFIG;
        int _channel = DefaultTokenChannel;

        {
        // Chosen by '#' followed by c or C. The body then follows the same required-whitespace,
        // rest-of-line and line-break sequence as the other directive rules.
        int alt53 = 2;
        if ( (input.LA(1) == '#') )
        {
            int LA53_1 = input.LA(2);

            if ( (LA53_1 == 'c') )
            {
                alt53 = 1;
            }
            else if ( (LA53_1 == 'C') )
            {
                alt53 = 2;
            }
            else 
            {
                NoViableAltException nvae_d53s1 =
                    new NoViableAltException("", 60, 1, input);

                throw nvae_d53s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d53s0 =
                new NoViableAltException("", 60, 0, input);

            throw nvae_d53s0;
        }
        switch (alt53) 
        {
            case 1 :
                {
                Match(".<"); 

                }
                break;
            case 2 :
                {
                Match("<config2>"); 

                }
                break;

        }

        mWS(); 
        mMACRO_TEXT(); 
        mNEWLINE(); 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "CONFIG"

    // $ANTLR start "DEBUG"
    public void mDEBUG() // throws RecognitionException [2]
    {
        int _type = DEBUG;
        int _channel = DefaultTokenChannel;

        {
        // Chosen by '#' followed by d or D, the same two characters that mDEFINE tests. These two
        // methods cannot tell each other apart by themselves; whichever one is called runs its own
        // literal match.
        int alt54 = 2;
        if ( (input.LA(1) == '#') )
        {
            int LA54_1 = input.LA(2);

            if ( (LA54_1 == 'd') )
            {
                alt54 = 1;
            }
            else if ( (LA54_1 == 'D') )
            {
                alt54 = 2;
            }
            else 
            {
                NoViableAltException nvae_d54s1 =
                    new NoViableAltException("", 61, 1, input);

                throw nvae_d54s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d54s0 =
                new NoViableAltException("", 61, 0, input);

            throw nvae_d54s0;
        }
        switch (alt54) 
        {
            case 1 :
                {
                Match("<>"); 

                }
                break;
            case 2 :
                {
                Match("<debug2>"); 

                }
                break;

        }

        mWS(); 
        mMACRO_TEXT(); 
        mNEWLINE(); 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "DEBUG"

    // $ANTLR start "REGION"
    public void mREGION() // throws RecognitionException [2]
    {
        int _type = REGION;
        int _channel = DefaultTokenChannel;

        {
        // Two characters of lookahead give four alternatives: '#' or '$' first, then r or e
        // second, each pair mapping to one literal below. Any other pair throws
        // NoViableAltException.
        int alt55 = 4;
        int LA55_0 = input.LA(1);

        if ( (LA55_0 == '#') )
        {
            int LA55_1 = input.LA(2);

            if ( (LA55_1 == 'r') )
            {
                alt55 = 1;
            }
            else if ( (LA55_1 == 'e') )
            {
                alt55 = 2;
            }
            else 
            {
                NoViableAltException nvae_d55s1 =
                    new NoViableAltException("", 62, 1, input);

                throw nvae_d55s1;
            }
        }
        else if ( (LA55_0 == '$') )
        {
            int LA55_2 = input.LA(2);

            if ( (LA55_2 == 'r') )
            {
                alt55 = 3;
            }
            else if ( (LA55_2 == 'e') )
            {
                alt55 = 4;
            }
            else 
            {
                NoViableAltException nvae_d55s2 =
                    new NoViableAltException("", 62, 2, input);

                throw nvae_d55s2;
            }
        }
        else 
        {
            NoViableAltException nvae_d55s0 =
                new NoViableAltException("", 62, 0, input);

            throw nvae_d55s0;
        }
        switch (alt55) 
        {
            case 1 :
                {
                Match("<region1>"); 

                }
                break;
            case 2 :
                {
                Match("<region2>"); 

                }
                break;
            case 3 :
                {
                Match("<region3>"); 

                }
                break;
            case 4 :
                {
                Match("<region4>"); 

                }
                break;

        }

        // Unlike the other directive rules, whitespace after the literal is optional here, so the
        // macro text may start right after it.
        int alt52 = 2;
        int LA52_0 = input.LA(1);

        if ( (LA52_0 == '\t' || LA52_0 == ' ') )
        {
            alt52 = 1;
        }
        switch (alt52) 
        {
            case 1 :
                {
                mWS(); 

                }
                break;

        }

        mMACRO_TEXT(); 
        int alt53 = 2;
        int LA53_0 = input.LA(1);

        if ( (LA53_0 == '\t' || LA53_0 == ' ') )
        {
            alt53 = 1;
        }
        switch (alt53) 
        {
            case 1 :
                {
                mWS(); 

                }
                break;

        }

        // The line must end with at least one line break, which becomes part of this REGION token.
        mNEWLINE(); 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "REGION"

    // $ANTLR start "DEFINE"
    public void mDEFINE() // throws RecognitionException [2]
    {
        int _type = DEFINE;
        int _channel = DefaultTokenChannel;

        // ID1 and MACRO_TEXT2 hold tokens built from the character spans recorded below. Their
        // Text values are what the defines table compares and stores.
        IToken ID1 = null;
        IToken MACRO_TEXT2 = null;

        // '#' followed by d or D chooses which two-character literal to match; both choices
        // continue with the same body.
        int alt54 = 2;
        int LA54_0 = input.LA(1);

        if ( (LA54_0 == '#') )
        {
            int LA54_1 = input.LA(2);

            if ( (LA54_1 == 'd') )
            {
                alt54 = 1;
            }
            else if ( (LA54_1 == 'D') )
            {
                alt54 = 2;
            }
            else 
            {
                NoViableAltException nvae_d54s1 =
                    new NoViableAltException("", 65, 1, input);

                throw nvae_d54s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d54s0 =
                new NoViableAltException("", 65, 0, input);

            throw nvae_d54s0;
        }
        switch (alt54) 
        {
            case 1 :
                {
                Match("<1"); 

                }
                break;
            case 2 :
                {
                Match("<I"); 

                }
                break;

        }

        // At least one space or tab must separate the literal from the name, and again the name
        // from its text, because mWS throws EarlyExitException when none is present.
        mWS(); 
        // ID1Start199 and the CommonToken built after mID() record the exact character span of the
        // name. Its Text is read later as the key of defines, so the span must be taken before
        // and after that one call only.
        int ID1Start199 = (CharIndex);
        mID(); 
        // The stop index is CharIndex - 1 because CharIndex already points past the last name
        // character. For a three-character name starting at index 10, CharIndex ends at 13, giving
        // the span 10 to 12.
        ID1 = new CommonToken(input, TokenTypes.Invalid, DefaultTokenChannel, ID1Start199, CharIndex - 1);
        mWS(); 
        // The macro text span runs up to just before the line break, so it can include trailing
        // spaces and tabs. It covers no characters when the name is followed only by whitespace.
        int MACRO_TEXT2Start202 = (CharIndex);
        mMACRO_TEXT(); 
        MACRO_TEXT2 = new CommonToken(input, TokenTypes.Invalid, DefaultTokenChannel, MACRO_TEXT2Start202, CharIndex - 1);
        mNEWLINE(); 
        // defines maps each defined name to its stored text. A name seen for the first time is
        // added. A repeat only warns and overwrites when the text differs, so redefining a name
        // with the same text stays silent.
        if ( defines.ContainsKey(ID1.Text) ) 
        {
            // The incoming text is trimmed and stripped of '\r' before it is compared with the
            // stored value. The value written on either path is the raw span text.
            if ( MACRO_TEXT2.Text.Trim().Replace("\r", "") != defines[ID1.Text])
            {
                ParserError position = new ParserError(input.Line - 2, 0);
                ErrorMgr.ReportWarning(string.Format("Symbol Redefined: {0}", ID1.Text), position);
                defines[ID1.Text] = MACRO_TEXT2.Text;
            }
        }
        else 
        {
            defines.Add(ID1.Text, MACRO_TEXT2.Text);
        }
        // The directive's token goes on the Hidden channel. This local value is what the final
        // write stores, replacing what mNEWLINE left in state.
        _channel = Hidden;

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "DEFINE"

    // $ANTLR start "UNDEFINE"
    public void mUNDEFINE() // throws RecognitionException [2]
    {
        int _type = UNDEFINE;
        int _channel = DefaultTokenChannel;

        IToken ID3 = null;

        // '#' followed by u or U chooses between the two literals. Then come required whitespace,
        // the name, optional whitespace and a line break, with no text after the name.
        int alt56 = 2;
        int LA56_0 = input.LA(1);

        if ( (LA56_0 == '#') )
        {
            int LA56_1 = input.LA(2);

            if ( (LA56_1 == 'u') )
            {
                alt56 = 1;
            }
            else if ( (LA56_1 == 'U') )
            {
                alt56 = 2;
            }
            else 
            {
                NoViableAltException nvae_d56s1 =
                    new NoViableAltException("", 66, 1, input);

                throw nvae_d56s1;
            }
        }
        else 
        {
            NoViableAltException nvae_d56s0 =
                new NoViableAltException("", 66, 0, input);

            throw nvae_d56s0;
        }
        switch (alt56) 
        {
            case 1 :
                {
                Match("<Y"); 

                }
                break;
            case 2 :
                {
                Match("<X"); 

                }
                break;

        }

        mWS(); 
        // As in mDEFINE, the span from ID3Start262 to CharIndex - 1 gives the exact name used as
        // the table key.
        int ID3Start262 = (CharIndex);
        mID(); 
        ID3 = new CommonToken(input, TokenTypes.Invalid, DefaultTokenChannel, ID3Start262, CharIndex - 1);
        int alt55 = 2;
        int LA55_0 = input.LA(1);

        if ( (LA55_0 == '\t' || LA55_0 == ' ') )
        {
            alt55 = 1;
        }
        switch (alt55) 
        {
            case 1 :
                {
                mWS(); 

                }
                break;

        }

        mNEWLINE(); 

        // Removing a name that is not in defines does not fail. It only reports a warning, and
        // the table is left unchanged.
        if ( defines.ContainsKey(ID3.Text) ) 
        {
            defines.Remove(ID3.Text);
        }
        else 
        {
            ParserError position = new ParserError(input.Line - 2, 0);
            ErrorMgr.ReportWarning(string.Format("Symbol UnDefined Before Defined: {0}", ID3.Text), position);
        }

        // Like a define, an undefine token is kept on the Hidden channel.
        _channel = Hidden;

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "UNDEFINE"

    // $ANTLR start "ID"
    public void mID() // throws RecognitionException [2]
    {
        // The first name character may be a digit, letter or underscore, unlike mCHAR, which
        // excludes digits.
        if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
        {
            input.Consume();
        }
        else 
        {
            MismatchedSetException mse = new MismatchedSetException(null, input);
            Recover(mse);
            throw mse;
        }

        // This loop requires at least one more name character after the first one. Together with
        // the check above, a name needs two or more characters: AB passes, while X followed by a
        // space throws EarlyExitException.
        int cnt58 = 0;
        do 
        {
            int alt58 = 2;
            int LA58_0 = input.LA(1);

            if ( ((LA58_0 >= '0' && LA58_0 <= '9') || (LA58_0 >= 'A' && LA58_0 <= 'Z') || LA58_0 == '_' || (LA58_0 >= 'a' && LA58_0 <= 'z')) )
            {
                alt58 = 1;
            }

            if ( alt58 != 1 )
            {
                if ( cnt58 >= 1 ) break;
                EarlyExitException eee58 = new EarlyExitException(68, input);
                throw eee58;
            }

            if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
            {
                input.Consume();
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;
            }
            cnt58++;
        } while (true);
    }
    // $ANTLR end "ID"

    // $ANTLR start "MACRO_TEXT"
    public void mMACRO_TEXT() // throws RecognitionException [2]
    {
        {
        // Zero-or-more loop over every UTF-16 code unit except '\n' and '\r'. It takes the rest of
        // the line, tabs and spaces included, and matches nothing when the line break comes at
        // once. At end of input LA(1) is negative, outside every range, so the loop stops there
        // too.
        do 
        {
            int alt59 = 2;
            int LA59_0 = input.LA(1);

            if ( ((LA59_0 >= '\u0000' && LA59_0 <= '\t') || (LA59_0 >= '\u000B' && LA59_0 <= '\f') || (LA59_0 >= '\u000E' && LA59_0 <= '\uFFFF')) )
            {
                alt59 = 1;
            }

            if ( alt59 != 1 ) break;

            if ( (input.LA(1) >= '\u0000' && input.LA(1) <= '\t') || (input.LA(1) >= '\u000B' && input.LA(1) <= '\f') || (input.LA(1) >= '\u000E' && input.LA(1) <= '\uFFFF') ) 
            {
                input.Consume();
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;}
        } while (true);


        }
    }
    // $ANTLR end "MACRO_TEXT"

    // $ANTLR start "WS"
    public void mWS() // throws RecognitionException [2]
    {
        int _type = WS;
        int _channel = DefaultTokenChannel;

        {
        // One or more spaces or tabs. Calling this with any other next character throws
        // EarlyExitException, which is what makes the whitespace required in the directive rules.
        int cnt60 = 0;
        do 
        {
            int alt60 = 2;
            int LA60_0 = input.LA(1);

            if ( (LA60_0 == '\t' || LA60_0 == ' ') )
            {
                alt60 = 1;
            }

            if ( alt60 != 1 )
            {
                if ( cnt60 >= 1 ) break;
                EarlyExitException eee = new EarlyExitException(70, input);
                throw eee;
            }

            if ( input.LA(1) == '\t' || input.LA(1) == ' ' ) 
            {
                input.Consume();
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;}
            cnt60++;
        } while (true);


        }

         // Whitespace goes to Hidden. When mWS is called from another rule, that rule's final
         // write replaces this.
         _channel = Hidden;

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "WS"

    // $ANTLR start "NEWLINE"
    public void mNEWLINE() // throws RecognitionException [2]
    {
        int _type = NEWLINE;
        int _channel = DefaultTokenChannel;

        {
        // Each pass takes an optional '\r' and then a required '\n', and passes repeat, so \r\n\n
        // is one token covering two breaks. A '\r' not followed by '\n' makes Match('\n') fail.
        int cnt62 = 0;
        do 
        {
            int alt62 = 2;
            int LA62_0 = input.LA(1);

            if ( (LA62_0 == '\n' || LA62_0 == '\r') )
            {
                alt62 = 1;
            }

            if ( alt62 != 1 )
            {
                if ( cnt62 >= 1 ) break;
                EarlyExitException eee = new EarlyExitException(72, input);
                throw eee;
            }

            int alt61 = 2;
            int LA61_0 = input.LA(1);

            if ( (LA61_0 == '\r') )
            {
                alt61 = 1;
            }
            switch (alt61) 
            {
                case 1 :
                    {
                    Match('\r'); 

                    }
                    break;

            }

            Match('\n'); 
            cnt62++;
        } while (true);

         // Line breaks go to Hidden unless an enclosing rule overwrites the channel with its own.
         _channel = Hidden;

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "NEWLINE"

    // $ANTLR start "SINGLE_COMMENT"
    public void mSINGLE_COMMENT() // throws RecognitionException [2]
    {
        int _type = SINGLE_COMMENT;
        int _channel = DefaultTokenChannel;

        {
        // A ';' starts a comment that runs to the end of the line. The body uses the same
        // all-but-line-break set as mMACRO_TEXT.
        Match(';'); 
        do 
        {
            int alt63 = 2;
            int LA63_0 = input.LA(1);

            if ( ((LA63_0 >= '\u0000' && LA63_0 <= '\t') || (LA63_0 >= '\u000B' && LA63_0 <= '\f') || (LA63_0 >= '\u000E' && LA63_0 <= '\uFFFF')) )
            {
                alt63 = 1;
            }

            if ( alt63 != 1 ) break;

            if ( (input.LA(1) >= '\u0000' && input.LA(1) <= '\t') || (input.LA(1) >= '\u000B' && input.LA(1) <= '\f') || (input.LA(1) >= '\u000E' && input.LA(1) <= '\uFFFF') ) 
            {
                input.Consume();
            }
            else 
            {
                MismatchedSetException mse = new MismatchedSetException(null, input);
                Recover(mse);
                throw mse;}
        } while (true);

        // The comment must be followed by a line break, which is folded into the same token. A
        // comment on the last line of input with no break throws EarlyExitException inside
        // mNEWLINE.
        mNEWLINE(); 
         _channel = Hidden; 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "SINGLE_COMMENT"

    // $ANTLR start "MULTI_COMMENT"
    public void mMULTI_COMMENT() // throws RecognitionException [2]
    {
        int _type = MULTI_COMMENT;
        int _channel = DefaultTokenChannel;

        {
        Match("/*"); 
        do 
        {
            int alt64 = 2;
            int LA64_0 = input.LA(1);

            if ( (LA64_0 == '*') )
            {
                int LA64_1 = input.LA(2);

                if ( (LA64_1 == '/') )
                {
                    alt64 = 2;
                }
                else if ( ((LA64_1 >= '\u0000' && LA64_1 <= '.') || (LA64_1 >= '0' && LA64_1 <= '\uFFFF')) )
                {
                    alt64 = 1;
                }


            }
            else if ( ((LA64_0 >= '\u0000' && LA64_0 <= ')') || (LA64_0 >= '+' && LA64_0 <= '\uFFFF')) )
            {
                alt64 = 1;
            }

            if ( alt64 != 1 ) break;

            MatchAny(); 
        } while (true);

        Match("*/"); 
        int alt65 = 2;
        int LA65_0 = input.LA(1);

        if ( (LA65_0 == '\n' || LA65_0 == '\r') )
        {
            alt65 = 1;
        }
        switch (alt65) 
        {
            case 1 :
                {
                mNEWLINE(); 

                }
                break;

        }

         // The comment, together with any absorbed line breaks, is placed on the Hidden channel.
         _channel = Hidden; 

        }

        state.type = _type;
        state.channel = _channel;
    }
    // $ANTLR end "MULTI_COMMENT"
}
