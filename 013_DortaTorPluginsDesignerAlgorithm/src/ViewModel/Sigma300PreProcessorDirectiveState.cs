using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit PreProcessorDirectiveState state definition
    /// </summary>
    public class Sigma300PreProcessorDirectiveState : ISyntaxTokenState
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
                return "PreProcessingDirective";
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
        /// Initializes a new instance of the <see cref="Sigma300PreProcessorDirectiveState"/> class.
        /// </summary>
        public Sigma300PreProcessorDirectiveState()
        {
            // Both #define and #include open this state, and the boolean argument is true for
            // both, unlike the false used by the table and comment starts.
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"#define", @"#define", true),
                                            new SyntaxTokenDefinition(
                                                @"#include", @"#include", true),
                       };

            // A directive ends at the newline, so a directive cannot continue onto the next line.
            _endScope = new SyntaxTokenDefinition(
                @"\n", @"\n", string.Empty);

            // Comments after a directive are handed to the directive comment state, not the plain
            // comment state.
            _childState = new Collection<ISyntaxTokenState>()
                                          {
                                              new Sigma300PreProcessorDirectiveCommentState(),
                                          };


            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            // Unlike #define, the text #include is not covered by the scope-element pattern, so
            // only the start marker distinguishes it.
            _patternGroups = new Collection<SyntaxTokenDefinition>()
            {

                                 new SyntaxTokenDefinition(@".*[dD][eE][fF][iI][nN][eE]\s+$",Sigma300TokenStyles.ElementScope, string.Empty),
                                 new SyntaxTokenDefinition(@"\b(?i)(R0|R1|R2|R3|R4|R5|R6|R7|R8|R10|R11|S0|S1|S2|S3)\b", Sigma300TokenStyles.EnumStyle, false),
                             };
        }
    }
}
