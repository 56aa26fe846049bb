/*
 * Base for communication-channel plugins: subclasses supply Compile, which builds a
 * CommChannelCompileResult from earlier compile results and a uid, while the base logs creation,
 * declines tuning by default, and marks the plugin configurable but neither editable nor
 * downloadable.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using System.Collections.Generic;
using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    ///     Defines an entity which facilitates access to an external interface.
    /// </summary>
    public abstract class BaseCommunicationChannel : BaseDiagramPlugin, ICommChannel
    {
        protected BaseCommunicationChannel()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        /// <summary>
        /// Returning false without examining paramResults is the default; a subclass overrides this
        /// to accept tuning.
        /// </summary>
        public virtual bool Tune(ICollection<DataResult> paramResults)
        {
            return false;
        }

        public abstract CommChannelCompileResult Compile(ICollection<ICompileResult> compileResults, string uid);

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        public override bool IsDownloadable
        {
            get { return false; }
        }

        #endregion

    }
}
