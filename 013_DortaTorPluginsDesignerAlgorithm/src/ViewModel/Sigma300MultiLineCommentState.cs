using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit Multiline comment state definition
    /// </summary>
    public class Sigma300MultiLineCommentState : ISyntaxTokenState
    {
        private readonly ICollection<SyntaxTokenDefinition> _startScopes;
        private readonly SyntaxTokenDefinition _endScope;
        private readonly ICollection<ISyntaxTokenState> _childState;
        private readonly SyntaxTokenDefinition _whiteSpaceToken;
        private readonly ICollection<SyntaxTokenDefinition> _patternGroups;

        /// <summary>
        /// Gets the syntax state name.
        /// </summary>
        public string Name
        {
            get
            {
                return "MultilineComments";
            }
        }

        /// <summary>
        /// Gets the start scopes.
        /// </summary>
        public ICollection<SyntaxTokenDefinition> StartScopes
        {
            get
            {
                return _startScopes;
            }
        }

        /// <summary>
        /// Gets the end scope.
        /// </summary>
        public SyntaxTokenDefinition EndScope
        {
            get
            {
                return _endScope;
            }
        }

        /// <summary>
        /// Gets the child state.
        /// </summary>
        public ICollection<ISyntaxTokenState> ChildState
        {
            get
            {
                return _childState;
            }
        }

        /// <summary>
        /// Gets the white space token.
        /// </summary>
        public SyntaxTokenDefinition WhiteSpaceToken
        {
            get
            {
                return _whiteSpaceToken;
            }
        }

        /// <summary>
        /// Gets the Sigma300 element pattern group.
        /// </summary>
        public ICollection<SyntaxTokenDefinition> PatternGroups
        {
            get
            {
                return _patternGroups;
            }
        }

        /// <summary>
        /// Gets a value indicating whether syntax tokens should be combined with the parent state.
        /// </summary>
        public bool CombineStates
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300MultiLineCommentState"/> class.
        /// </summary>
        public Sigma300MultiLineCommentState()
        {
            // These definitions are searched as plain text by their second argument: the start by
            // the open marker and the end below by the close marker.
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"/\*", @"/*", false),
                       };

            _endScope = new SyntaxTokenDefinition(
                @"\*/", @"*/", false);

            // An empty child collection means nothing inside a block comment is highlighted
            // differently.
            _childState = new Collection<ISyntaxTokenState>();

            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            // ".*\*" is greedy and stretches to the last asterisk on the line, so text after an
            // inner asterisk is still coloured as comment.
            _patternGroups = new Collection<SyntaxTokenDefinition>
                             {
                                 new SyntaxTokenDefinition(@".*\*",Sigma300TokenStyles.Comment, string.Empty),
                                 new SyntaxTokenDefinition(@"\*/", @"/\*", string.Empty),
                                 new SyntaxTokenDefinition(@"[\t\n\r\f]*",Sigma300TokenStyles.Comment,string.Empty)
                             };
        }
    }
}
