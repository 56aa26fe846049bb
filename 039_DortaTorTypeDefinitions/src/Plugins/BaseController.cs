using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    ///     Defines an stateless entity which defines managed and apex implementations of
    ///     compile, download and run time control functionality for a single module.
    /// </summary>
    public abstract class BaseController : BaseDiagramPlugin, IController
    {
        #region Constructors

        /// <summary>
        /// Controllers hold no state of their own; all behaviour comes from subclasses.
        /// </summary>
        protected BaseController()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        #endregion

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

        /// <summary>
        /// Controllers are never downloaded themselves, though they are configurable.
        /// </summary>
        public override bool IsDownloadable
        {
            get { return false; }
        }

        #endregion
    }
}
