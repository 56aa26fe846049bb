/*
 * Defines the highlighting state for a #hwset line, which opens at the #hwset marker and closes at
 * the next newline. The constructor fills the readonly fields once, and the properties return them
 * unchanged. Inside the scope, the patterns mark the directive and BYTE words as element scope and
 * a fixed list of setting keywords as enum style. They then mark numbers and word-like runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit PreProcessorDirectiveState state definition
    /// </summary>
    public class Sigma300PreProcessorDirectiveState3 : ISyntaxTokenState
    {
        /// <summary>
        /// Set only in the constructor; the getters return these instances directly, so a change a
        /// caller makes to one of the collections is seen by every later reader of this object.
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
                return "PreProcessor3";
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
                // False here, as in the other directive states; among these states only the
                // single-line comment state returns true.
                return false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300PreProcessorDirectiveState3"/> class.
        /// </summary>
        public Sigma300PreProcessorDirectiveState3()
        {
            // The start marker is written in lower case, while the #HWSET pattern below carries
            // (?i) and matches any case.
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"#hwset", @"#hwset", true),
                       };

            // A newline closes the scope, so the directive covers the rest of its line.
            _endScope = new SyntaxTokenDefinition(
                @"\n", @"\n", string.Empty);

            _childState = new Collection<ISyntaxTokenState>()
                                          {
                                              new Sigma300PreProcessorDirectiveCommentState(),
                                          };


            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            _patternGroups = new Collection<SyntaxTokenDefinition>()
            {

                                 new SyntaxTokenDefinition(@".(?i)\#HWSET",Sigma300TokenStyles.ElementScope, true),
                                 new SyntaxTokenDefinition(@".(?i)BYTE\s+",Sigma300TokenStyles.ElementScope, string.Empty),
                                 new SyntaxTokenDefinition(@"\b(?i)(ENABLE_MEMINIT_BLOCKS)\b",Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"\b(?i)(SET_MEMINIT_BLOCKSIZE)\b",Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"\b(?i)(USER_DEFINED_SW_CONTROL_VALUE)\b",Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"\b(?i)(ALLOW_ADAU1X61_INDIRECT_ACCESS)\b",Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"\b(?i)(READBACK_AS_INTEGER)\b",Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"[0-9]*[.]?[0-9]*[Ee]?[+-]?[0-9]*",Sigma300TokenStyles.NumberStyle, string.Empty),
                                 new SyntaxTokenDefinition(@"[$a-zA-Z_0-9{}]*",Sigma300TokenStyles.String, string.Empty),
                             };
        }
    }
}
