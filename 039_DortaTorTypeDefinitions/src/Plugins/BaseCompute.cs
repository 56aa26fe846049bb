/*
 * Base for compute plugins that work on two parameter sets, abstracted parameters and module
 * parameters. Subclasses implement Compute, which takes the abstracted set read-only and a
 * writable module collection, and may override FetchCommand, which by default adds nothing. The
 * protected lists start empty and are exposed read-only.
 */
using System.Collections.Generic;
using System.Diagnostics;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseCompute : BasePlugin, ICompute
    {
        #region Fields
        
        protected List<IParameter> _moduleParameters;
        protected List<IParameter> _abstractedParameters;

        #endregion

        #region Public Methods

        public abstract void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters);

        #endregion

        #region Constructor

        protected BaseCompute()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
            _moduleParameters = new List<IParameter>();
            _abstractedParameters = new List<IParameter>();
        }

        #endregion

        #region Virtual Methods
        
        /// <summary>
        /// The empty body leaves commandParameters untouched, so callers get no command parameters
        /// unless a subclass overrides this.
        /// </summary>
        public virtual void FetchCommand(string pluginReference, IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> commandParameters)
        {

        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Returns the live list rather than a copy, so readers see whatever subclasses later add
        /// to _abstractedParameters.
        /// </summary>
        public IReadOnlyCollection<IParameter> AbstractedParameters
        {
            get { return _abstractedParameters; }
        }

        public IReadOnlyCollection<IParameter> ModuleParameters
        {
            get { return _moduleParameters; }
        }

        #endregion
    }
}
