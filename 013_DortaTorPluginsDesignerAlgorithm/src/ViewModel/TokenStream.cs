/*
 * Walks a token collection with a cursor that can move forward, move back, jump to a token, or
 * stay put while peeking. Each operation finds the cursor by a linear scan comparing references,
 * in the collection's enumeration order.
 */
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class TokenStream
    {
        private readonly ICollection<SyntaxToken> myTokens;
        private SyntaxToken myCurrentToken;
        private bool myIsPastEnd;

        public TokenStream(ICollection<SyntaxToken> tokens)
        {
            myTokens = tokens;
            myCurrentToken = tokens.FirstOrDefault();
        }

        public bool IsPastEnd
        {
            get => myIsPastEnd;
            set => myIsPastEnd = value;
        }

        /// <summary>
        /// Returns the cursor token and advances; over [A,B,C] with cursor B it returns B and moves
        /// to C. At C it returns C and stays, and with a null cursor it returns null and moves to
        /// A.
        /// </summary>
        public SyntaxToken Read()
        {
            SyntaxToken result = null;
            foreach (SyntaxToken token in myTokens)
            {
                if (result == myCurrentToken)
                {
                    myCurrentToken = token;
                    return result;
                }

                result = token;
            }

            return result;
        }

        /// <summary>
        /// Returns the cursor token and steps back one, so from the first token the cursor becomes
        /// null; a cursor not in the collection gives null and no move.
        /// </summary>
        public SyntaxToken ReadReverse()
        {
            SyntaxToken result = null;
            foreach (SyntaxToken token in myTokens)
            {
                if (myCurrentToken == token)
                {
                    myCurrentToken = result;
                    return token;
                }

                result = token;
            }

            return null;
        }

        public SyntaxToken Peek()
        {
            return myCurrentToken;
        }

        public SyntaxToken PeekReverse()
        {
            SyntaxToken previousToken = null;
            foreach (SyntaxToken token in myTokens)
            {
                if (myCurrentToken == token)
                {
                    return previousToken;
                }

                previousToken = token;
            }

            return null;
        }

        /// <summary>
        /// A token that is not in the collection is ignored and the cursor stays where it was.
        /// </summary>
        public void Seek(SyntaxToken token)
        {
            if (myTokens.Contains(token))
            {
                myCurrentToken = token;
            }
        }

        /// <summary>
        /// Reports whether the key occurs from the cursor onward (forward) or up to and including
        /// the cursor (backward), without moving; backward with a cursor outside the collection
        /// scans every token.
        /// </summary>
        public bool Find(string key, bool isForward)
        {
            bool isCurrent = false;

            foreach(SyntaxToken token in myTokens)
            {
                if (!isForward && token.Key == key)
                {
                    return true;
                }

                if (myCurrentToken == token)
                {
                    isCurrent = true;
                    if (!isForward)
                    {
                        break;
                    }
                }

                if (isForward && isCurrent)
                {
                    if (token.Key == key)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
