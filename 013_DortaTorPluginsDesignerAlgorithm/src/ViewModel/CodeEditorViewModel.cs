using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Enum ETokenMode
    /// </summary>
    public enum ETokenMode
    {
        /// <summary>
        /// All tokens.
        /// </summary>
        All,
        /// <summary>
        /// The first token per line.
        /// </summary>
        First,
        /// <summary>
        /// The last token per line.
        /// </summary>
        Last
    }

    /// <summary>
    /// Interface ISyntaxTokenState
    /// </summary>
    public interface ISyntaxTokenState
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        String Name { get; }
        /// <summary>
        /// Gets the start scopes.
        /// </summary>
        /// <value>The start scopes.</value>
        ICollection<SyntaxTokenDefinition> StartScopes { get; }
        /// <summary>
        /// Gets the end scope.
        /// </summary>
        /// <value>The end scope.</value>
        SyntaxTokenDefinition EndScope { get; }
        /// <summary>
        /// Gets the child state.
        /// </summary>
        /// <value>The child state.</value>
        ICollection<ISyntaxTokenState> ChildState { get; }
        /// <summary>
        /// Gets the white space token.
        /// </summary>
        /// <value>The white space token.</value>
        SyntaxTokenDefinition WhiteSpaceToken { get; }
        /// <summary>
        /// Gets the pattern groups.
        /// </summary>
        /// <value>The pattern groups.</value>
        ICollection<SyntaxTokenDefinition> PatternGroups { get; }
        /// <summary>
        /// Gets a value indicating whether [combine states].
        /// </summary>
        /// <value><c>true</c> if [combine states]; otherwise, <c>false</c>.</value>
        Boolean CombineStates { get; }
    }
}
