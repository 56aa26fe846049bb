using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    /// <summary>
    /// Represents a plugin creator format.
    /// </summary>
    public interface IPluginGenerator
    {
        /// <summary>
        /// Formulates the plugin source that corresponds to the specified plugin in this instance.
        /// </summary>
        /// <param name="pluginModel">The plugin model.</param>
        /// <param name="postfix">The postfix.</param>
        /// <returns>ICollection&lt;CodeNamespace&gt;.</returns>
        ICollection<CodeNamespace> FormPluginSource(ISsPlugin pluginModel, String postfix);
    }
}
