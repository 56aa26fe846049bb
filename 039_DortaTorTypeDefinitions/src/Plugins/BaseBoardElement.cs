/*
 * Abstract base for board-element plugins: it logs its creation, reports itself as not editable,
 * configurable or downloadable, and leaves only ProcessingType for each subclass to supply.
 */
using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseBoardElement : BaseDiagramPlugin, IBoardElement
    {
        #region Constructor

        protected BaseBoardElement()
        {
            // GetType is resolved at runtime, so the logged name is the concrete subclass rather
            // than this base; Debug.WriteLine calls are dropped from non-DEBUG builds.
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        #endregion

        #region Public Methods

        public abstract EProcessingType ProcessingType { get; }

        #endregion

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return false; }
        }

        public override bool IsDownloadable
        {
            get { return false; }
        }

        #endregion

    }
}
