using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit PreProcessorDirectiveState state definition
    /// </summary>
    public class Sigma300PreProcessorDirectiveState1 : ISyntaxTokenState
    {
        /// <summary>
        /// Assigned only in the constructor and returned as-is by the getters, so a caller that
        /// adds to one of these collections changes it for every later reader of this instance.
        /// </summary>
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
                return "PreProcessingDirective1";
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
                // False here, while the single-line comment state returns true.
                return false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300PreProcessorDirectiveState1"/> class.
        /// </summary>
        public Sigma300PreProcessorDirectiveState1()
        {
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"\!PRAGMA", @"\!PRAGMA", true),
                       };

            _endScope = new SyntaxTokenDefinition(
                @"\n", @"\n", string.Empty);

            // The only child state is a new Sigma300PreProcessorDirectiveCommentState, the same
            // child the other directive states and the table state nest.
            _childState = new Collection<ISyntaxTokenState>()
                                          {
                                              new Sigma300PreProcessorDirectiveCommentState(),
                                          };


            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            _patternGroups = new Collection<SyntaxTokenDefinition>()
            {

                                 new SyntaxTokenDefinition(@".*\!PRAGMA\s+$",Sigma300TokenStyles.ElementScope, string.Empty),
                                 new SyntaxTokenDefinition(@"[-]?\!PRAGMA",Sigma300TokenStyles.Sigma300Class,true),
                                 new SyntaxTokenDefinition(@".(?i)BYTE",Sigma300TokenStyles.Sigma300Class,true),
                                 new SyntaxTokenDefinition(@".(?i)BLOCK",Sigma300TokenStyles.Sigma300Class,true),
                                 new SyntaxTokenDefinition(@"[-]?[0-9]*[.]?[0-9]*[Ee]?[+-]?[0-9]*",Sigma300TokenStyles.NumberStyle, string.Empty),
                                 new SyntaxTokenDefinition(@"[$a-zA-Z_0-9{}]*",Sigma300TokenStyles.String, string.Empty),
                             };
        }
    }
}
