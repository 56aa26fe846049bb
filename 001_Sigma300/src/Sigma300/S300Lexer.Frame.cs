using System.Collections.Generic;
using Antlr.Runtime;

namespace Sigma300;

/// <summary>
/// The lexer's frame, whose generated part is not in the sources: constructors, the #define map,
/// the error manager its rules report to, and the token dispatch.
/// </summary>
public partial class S300Lexer
{
    /// <summary>The older runtime's name of the default token channel.</summary>
    public const int DEFAULT_TOKEN_CHANNEL = TokenChannels.Default;

    /// <summary>Names defined with #define and their text (mDEFINE, mUNDEFINE).</summary>
    private readonly Dictionary<string, string> defines = new Dictionary<string, string>();

    public S300Lexer(ICharStream input)
        : this(input, new RecognizerSharedState())
    {
    }

    public S300Lexer(ICharStream input, RecognizerSharedState state)
        : base(input, state)
    {
        dfa49 = new DFA49(this);
    }

    public ErrorManager ErrorMgr { get; set; }

    public override string GrammarFileName { get { return "S300.g"; } }

    /// <summary>Lexer errors are reported through ErrorMgr, as the parsers report theirs.</summary>
    public override void EmitErrorMessage(string msg)
    {
    }

    public override string GetErrorMessage(RecognitionException e, string[] tokenNames)
    {
        if (ErrorMgr != null)
            ErrorMgr.ReportError("syntax error", new ParserError(e.Line, e.CharPositionInLine));
        return base.GetErrorMessage(e, tokenNames);
    }

    /// <summary>
    /// Token dispatch. It chooses a token rule by the DFA4 prediction whose tables and whose
    /// alternative order are hidden (Protection.Strings), so no rule can be chosen: each input
    /// character is reported as not recognised.
    /// </summary>
    public override void mTokens()
    {
        throw new NoViableAltException("", 4, 0, input);
    }

    // Token rules other rules call and whose bodies are not in the sources.
    public void mACCUMA() { throw new NoViableAltException("ACCUMA", 0, 0, input); }

    public void mACCUMB() { throw new NoViableAltException("ACCUMB", 0, 0, input); }

    public void mPOINTER() { throw new NoViableAltException("POINTER", 0, 0, input); }

    public void mLENGTH() { throw new NoViableAltException("LENGTH", 0, 0, input); }

    public void mIBLM() { throw new NoViableAltException("IBLM", 0, 0, input); }
}
