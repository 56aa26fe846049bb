// Names of the older ANTLR3 C# runtime that the generated code was written for and that
// Antlr3.Runtime 3.5.1 has under other names or not at all.
using System.Collections;

namespace Antlr.Runtime
{
    /// <summary>Non-generic rule return value of the older runtime (Start/Stop/Tree as object).</summary>
    public class RuleReturnScope
    {
        public virtual object Start { get; set; }
        public virtual object Stop { get; set; }
        public virtual object Tree { get; set; }
        public virtual object Template { get; set; }
    }

    public class ParserRuleReturnScope : RuleReturnScope
    {
    }

    /// <summary>The older runtime's token-type constants (3.5.1: TokenTypes, TokenChannels).</summary>
    public static class Token
    {
        public const int UP = TokenTypes.Up;
        public const int DOWN = TokenTypes.Down;
        public const int EOF = TokenTypes.EndOfFile;
    }

    public static class DFACompat
    {
        public static short[][] UnpackEncodedStringArray(string[] encodedStrings)
        {
            short[][] result = new short[encodedStrings.Length][];
            for (int i = 0; i < encodedStrings.Length; i++)
                result[i] = DFA.UnpackEncodedString(encodedStrings[i]);
            return result;
        }
    }
}

namespace Antlr.Runtime.Collections
{
    /// <summary>The older runtime's stack of objects.</summary>
    public class StackList : ArrayList
    {
        public void Push(object item) { Add(item); }
        public object Pop() { object o = this[Count - 1]; RemoveAt(Count - 1); return o; }
        public object Peek() { return this[Count - 1]; }
    }
}

namespace Antlr.Runtime.Tree
{
    public class TreeRuleReturnScope : RuleReturnScope
    {
    }
}
