/*
 * Keeps a design's plugin collection together with editable assembly metadata strings. The plugin
 * collection is created once and is exposed in two ways: a writable view that callers add to, and
 * a read-only view over the same object. The constructor sets a default assembly version, which
 * the setter can replace.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;


namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    public class SsDesignerDom : ISsDesignerDom
    {
        /// <summary>
        /// Assigned only in the constructor, so both plugin views share this one collection for the
        /// object's lifetime.
        /// </summary>
        private readonly ICollection<ISsPlugin> fPlugins;

      

        /// <summary>
        /// Kept out of JSON so the plugins are not written a second time alongside
        /// WriteablePlugins.
        /// </summary>
        [JsonIgnore]
        public IReadOnlyCollection<ISsPlugin> Plugins
        {
            // The `as` cast returns the same collection object when it implements
            // IReadOnlyCollection<ISsPlugin>. Otherwise it returns null and does not throw.
            get { return WriteablePlugins as IReadOnlyCollection<ISsPlugin>; }
        }

        public ICollection<ISsPlugin> WriteablePlugins
        {
            get { return fPlugins; }
        }

        public string AssemblyTitle { get; set; }
        public string AssemblyDescription { get; set; }
        public string AssemblyCompany { get; set; }
        public string AssemblyProduct { get; set; }
        public string AssemblyCopyright { get; set; }

        /// <summary>
        /// Has no setter and is fixed at false.
        /// </summary>
        public bool ComVisible
        {
            get { return false; }
        }

        public string AssemblyVersion { get; set; }

        public SsDesignerDom()
        {
            fPlugins = new Collection<ISsPlugin>();
            AssemblyVersion = "2.0.0.0";
        }
    }
}
