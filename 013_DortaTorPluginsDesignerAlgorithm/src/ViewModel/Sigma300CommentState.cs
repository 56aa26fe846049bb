using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit Comments state definition
    /// </summary>
    public class Sigma300CommentState : ISyntaxTokenState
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
                return "Comments";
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
                return true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300CommentState"/> class.
        /// </summary>
        public Sigma300CommentState()
        {
            // A single-line comment opens at any #, so this state must not be consulted before the
            // directive states whose starts also begin with #.
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"#", @"#", false),

                       };

            // The comment runs to the end of the line; a comment on the last line without a
            // newline has no end marker to close it.
            _endScope = new SyntaxTokenDefinition(
                @"\n", @"\n", string.Empty);

            _childState = new Collection<ISyntaxTokenState>
            {
            };

            // CombineStates is true here, so tokens from this state are merged with the parent's
            // instead of replacing them.
            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            _patternGroups = new Collection<SyntaxTokenDefinition>()
            {
                                 new SyntaxTokenDefinition(@".*#",Sigma300TokenStyles.Comment, string.Empty),
                                 new SyntaxTokenDefinition(@".*//",Sigma300TokenStyles.Comment, string.Empty),
                                 new SyntaxTokenDefinition(@"\n$", @"\n", string.Empty),
                                 new SyntaxTokenDefinition(@"//.*$", @"\n", string.Empty),
            };
        }
    }
}
