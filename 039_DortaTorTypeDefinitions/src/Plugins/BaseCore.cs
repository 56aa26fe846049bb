/*
 * Base for core plugins that compile algorithms into a CoreCompileResult, either from algorithms
 * with a string map per algorithm and per link, or from earlier compile results. Subclasses also
 * declare the algorithm interface type, default data format and endianness, and return code for
 * each algorithm. The base only logs creation, reports itself enabled, and marks itself
 * configurable but neither editable nor downloadable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseCore : BaseDiagramPlugin, ICore
    {
        private readonly bool _isEnabled;

        protected BaseCore()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
            // Being readonly and set only here, the flag is always true, so a subclass can report
            // a core as disabled only by overriding IsEnabled.
            _isEnabled = true;
        }

        public abstract Type AlgorithmInterfaceType { get; }

        public abstract EDataFormat DefaultDataFormat { get; }

        public abstract EDataEndianness DataEndianness { get; }

        public abstract CoreCompileResult Compile(ICollection<IAlgorithm> algorithms,
            IDictionary<IAlgorithm, string> algorithmMap, IDictionary<ILinkModel, string> links);

        public abstract CoreCompileResult Compile(ICollection<ICompileResult> results);

        public abstract string GetCode(IAlgorithm algorithm);

        public virtual bool IsEnabled
        {
            get { return _isEnabled; }
        }

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        #endregion

        #region Override Methods

        public override bool IsDownloadable
        {
            get { return false; }
        }

        #endregion
    }
}
