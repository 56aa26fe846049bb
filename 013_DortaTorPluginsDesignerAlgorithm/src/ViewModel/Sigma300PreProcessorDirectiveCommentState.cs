using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    // Define a custom syntax state class.
    public class Sigma300PreProcessorDirectiveCommentState : ISyntaxTokenState
    {
        /// <summary>
        /// Same layout as the directive state: each getter returns the field set once in the
        /// constructor, with no copying.
        /// </summary>
        ICollection<SyntaxTokenDefinition> _startScopes;
        SyntaxTokenDefinition _endScope;
        ICollection<ISyntaxTokenState> _childState;
        SyntaxTokenDefinition _whiteSpaceToken;
        ICollection<SyntaxTokenDefinition> _patternGroups;

        // Specifies the state name.
        public string Name => "Sigma300PreProcessorDirectiveCommentState";
        // Specifies the start state scope.
        public ICollection<SyntaxTokenDefinition> StartScopes => _startScopes;
        // Specifies the end state scope.
        public SyntaxTokenDefinition EndScope => _endScope;
        // Specifies child states.
        public ICollection<ISyntaxTokenState> ChildState => _childState;
        // Specifies whitespace characters.
        public SyntaxTokenDefinition WhiteSpaceToken => _whiteSpaceToken;
        // Specifies additional pattern groups.
        public ICollection<SyntaxTokenDefinition> PatternGroups => _patternGroups;

        // Determines whether the child syntax state should inherit patterns defined for the parent syntax state.
        public bool CombineStates => false;

        /// <summary>
        /// Opens on a slash-star token and closes at a semicolon, not at a star-slash.
        /// CombineStates is false, so only the two listed patterns apply inside. The child list
        /// stays empty, which means no nested state can start here.
        /// </summary>
        public Sigma300PreProcessorDirectiveCommentState()
        {
            // Initialize the start scope.
            _startScopes = new Collection<SyntaxTokenDefinition>()
            {
                new SyntaxTokenDefinition("PCM_BLOCK_START", "/*", false),
            };
            // Initialize the end scope.
            _endScope = new SyntaxTokenDefinition("E_OK", ";", string.Empty);
            // Initialize child states.
            _childState = new Collection<ISyntaxTokenState>();
            // Initialize whitespace characters.
            _whiteSpaceToken = new SyntaxTokenDefinition("Default", ", ", string.Empty);
            // Initialize additional pattern groups.
            _patternGroups = new Collection<SyntaxTokenDefinition>()
            {
                new SyntaxTokenDefinition("W5500Max_MCLK", "W5500MAX_MCLK", string.Empty),
                new SyntaxTokenDefinition("B5B0Max_MCLK", "B5B0MAX_MCLK", string.Empty)
            };
        }
    }
}
