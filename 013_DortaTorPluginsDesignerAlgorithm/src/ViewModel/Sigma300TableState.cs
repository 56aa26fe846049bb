/*
 * Defines the highlighting state for a parameter table, a scope that opens at PARAM_TABLE and
 * closes at END_PARAM_TABLE. Unlike the directive states, its end is a word rather than a newline.
 * The constructor builds each definition once into readonly fields that the properties return as
 * they are. The patterns then colour the table header, the words Linear, Log, 1 and 2, decimal and
 * hex numbers, comparison signs, names and quoted values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Represent the AvalonEdit Sigma300Table state definitions
    /// </summary>
    public class Sigma300TableState : ISyntaxTokenState
    {
        /// <summary>
        /// Assigned once in the constructor; the getters hand out these same instances, so a caller
        /// that adds to one of the collections changes this state for everyone holding it.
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
                return "Table";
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
        public bool CombineStates => false;

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300TableState"/> class.
        /// </summary>
        public Sigma300TableState()
        {
            // The start marker is matched case-sensitively as written, with false as its third
            // argument, unlike the directive states, which pass true.
            _startScopes = new Collection<SyntaxTokenDefinition>()
                       {
                                            new SyntaxTokenDefinition(
                                                @"PARAM_TABLE", "PARAM_TABLE", false),

                       };

            _endScope = new SyntaxTokenDefinition(
                @"END_PARAM_TABLE", "END_PARAM_TABLE", false);

            // The only child state is the comment state shared with the directive states.
            _childState = new Collection<ISyntaxTokenState>()
                                          {
                                              new Sigma300PreProcessorDirectiveCommentState(),
                                          };


            _whiteSpaceToken = new SyntaxTokenDefinition(@"Whitespace", Sigma300TokenStyles.Whitespace, string.Empty);

            // The header pattern needs whitespace on both sides of PARAM_TABLE, e.g. "x
            // PARAM_TABLE ". The decimal pattern allows a leading plus, so +0.5e-2 fits, and hex
            // needs at least one digit after 0x, e.g. 0x1F or -0XA0. A name must follow a
            // whitespace character, which is part of the match, and may hold /, braces and $, e.g.
            // " gain/{1}". Double quotes enclose text such as "Gain". The single-quote pattern is
            // greedy, so 'a' + 'b' is taken as one match.
            _patternGroups = new Collection<SyntaxTokenDefinition>()
                             {
                                 new SyntaxTokenDefinition(@".*[\s]+PARAM_TABLE[\s]+",Sigma300TokenStyles.ElementScope, string.Empty),

                                 new SyntaxTokenDefinition(
                                     @"\b(?i)(Linear|Log|1|2)\b", Sigma300TokenStyles.EnumStyle, true),
                                 new SyntaxTokenDefinition(
                                     @"[+-]?[0-9]*[.]?[0-9]*[Ee]?[+-]?[0-9]*", Sigma300TokenStyles.NumberStyle, string.Empty),
                                 new SyntaxTokenDefinition(@"[-]?0[xX][0-9a-fA-F]+", Sigma300TokenStyles.NumberStyle, string.Empty),
                                 new SyntaxTokenDefinition(@"[<=>]", Sigma300TokenStyles.EnumStyle, false),
                                 new SyntaxTokenDefinition(@"\s(?i)[$a-zA-Z_][$a-zA-Z_0-9/{}]*", Sigma300TokenStyles.String, string.Empty),

                                 new SyntaxTokenDefinition(@"\""([^\""]|\\.)*\""",Sigma300TokenStyles.StringValue, string.Empty),
                                 new SyntaxTokenDefinition(@"\'.*\'", Sigma300TokenStyles.NumberStyle, string.Empty),
                             };
        }
    }
}
