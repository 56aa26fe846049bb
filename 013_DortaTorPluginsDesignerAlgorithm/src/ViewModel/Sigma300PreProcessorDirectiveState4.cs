using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    // Define a custom syntax state class.
    public class Sigma300PreProcessorDirectiveState4 : ISyntaxTokenState
    {
        /// <summary>
        /// Fields are assigned once in the constructor and exposed as-is by the getters, so callers
        /// that hold a collection see any later change made through it.
        /// </summary>
        ICollection<SyntaxTokenDefinition> _startScopes;
        SyntaxTokenDefinition _endScope;
        ICollection<ISyntaxTokenState> _childState;
        SyntaxTokenDefinition _whiteSpaceToken;
        ICollection<SyntaxTokenDefinition> _patternGroups;

        // Specifies the state name.
        public string Name => "Sigma300PreProcessorDirectiveState";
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
        /// Every instance builds fresh collections, so two instances share no token lists. The
        /// directive starts on any of four tokens and ends at the first semicolon. Because
        /// CombineStates is false, only these two patterns are highlighted inside it, not the
        /// parent's.
        /// </summary>
        public Sigma300PreProcessorDirectiveState4()
        {
            // Initialize the start scope.
            _startScopes = new Collection<SyntaxTokenDefinition>()
            {
                new SyntaxTokenDefinition("ToDouble", "TODOUBLE", true),
                new SyntaxTokenDefinition("ToDouble", "TODBL", true),
                new SyntaxTokenDefinition("ToObject", "TOOBJECT", true),
                new SyntaxTokenDefinition("To#", "TO#", true)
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
