/*
 * Base class for the generated ANTLR parser. It sends syntax errors to an ErrorManager with their
 * line and column, instead of ANTLR's default output, and turns each recognition exception into a
 * short readable message. Grammar token names in those messages are mapped to friendlier words.
 * SigmaParseExcpetion lets grammar actions raise errors whose text is reported verbatim.
 */
using System;
using Antlr.Runtime;

namespace Sigma300
{
  public class SigmaParser : Parser
  {
    protected Antlr.Runtime.Tree.ITreeAdaptor adaptor;

    ErrorManager _err;
    public ErrorManager ErrorMgr
    {
      get { return _err; }
      set { _err = value; }
    }

    public SigmaParser(ITokenStream input, RecognizerSharedState state)
      : base(input,state)
    {
    }

    /// <summary>
    /// Left empty so ANTLR prints nothing itself; reporting happens in GetErrorMessage.
    /// </summary>
    public override void EmitErrorMessage(string msg)
    {}

    // Custom ANTLR error message 
    public override string GetErrorMessage(RecognitionException e, string[] tokenNames)
    {
      // Without an ErrorManager nothing is reported, and only the base message is returned.
      if (_err != null)
      {
        ParserError err = new ParserError(e.Line, e.CharPositionInLine);
        string s = "";
        // Order matters: a token with text is reported as unmatched input before the
        // mismatched-token case is tried, so that case is reached only when the token has no text.
        if (e is SigmaParseExcpetion)
        {
          s = e.Message;
        }
        else if (e is MissingTokenException)
        {
          // For a missing token, the expected token type indexes tokenNames and is mapped to a
          // readable name for the message.
          s = string.Format("syntax error: Missing '{0}'", getTokenText(tokenNames[((MissingTokenException)e).Expecting]));
        }
        else if (e.Token != null && e.Token.Text != null)
        {
          s = string.Format("syntax error: Unmatched input '{0}'", e.Token.Text);
        }
        else if (e is MismatchedTokenException)
        {
          s = string.Format("syntax error: Missing '{0}'", getTokenText(tokenNames[((MismatchedTokenException)e).Expecting]));
        }
        else
        {
          s = "syntax error";
        }
        _err.ReportError(s, err);
      }
      return base.GetErrorMessage(e, tokenNames);
    }

    /// <summary>
    /// Maps a grammar token name to the wording used in messages, e.g. HEXNUM and NUM both become
    /// number; unknown names are returned unchanged.
    /// </summary>
    protected string getTokenText(string tokenName)
    {
      switch (tokenName)
      {
        case "IDENT": return ("Identifier");
        case "GE": return ("'>='");
        case "LE": return ("'<='");
        case "ANDAND": return ("'&&'");
        case "OROR": return ("'||'");
        case "NUM": return ("number");
        case "ENDL": return ("'\\n'");
        case "HEXNUM": return ("number");
        case "BINNUM": return ("number");
        case "STRING": return ("string");
        case "UBIN": return ("number");
        case "UFLT": return ("number");
        default: return tokenName;
      }
    }
  }
    public class ParserError : IErrorInfo
  {
    int _line, _column;

    public ParserError(int line, int column)
    {
      _line = line;
      _column = column;
    }

    public int LineNumber
    {
      get { return _line; }
    }

    public int Column
    {
      get { return _column; }
    }

    /// <summary>
    /// Parser errors carry no module name, so Module is always empty.
    /// </summary>
    public string Module
    {
      get { return ""; }
    }
  }

  public class SigmaParseExcpetion : RecognitionException
  {
    public SigmaParseExcpetion() : base() { }
    public SigmaParseExcpetion(IIntStream input) : base(input) {}
    public SigmaParseExcpetion(string message) : base(message) { }
    public SigmaParseExcpetion(string message, Exception inner) : base(message, inner) { }
    public SigmaParseExcpetion(string message, IIntStream input) : base(message, input) { }
    public SigmaParseExcpetion(string message, Exception inner, IIntStream input) : base(message, input, inner) { }
  }
}
