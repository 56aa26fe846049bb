using System.Collections.ObjectModel;

namespace DortaTor.SigmaStudio.ViewModel.VersionControl
{
    /// <summary>
    /// Version Entry class to hold the entry for each page
    /// </summary>
    public class SchematicVersionEntry
    {
        /// <summary>
        /// Uid field.
        /// </summary>
        private string _Uid;

        /// <summary>
        /// Version list which holds the information of Available channels
        /// </summary>
        private ObservableCollection<AlgorithmVersionEntry> _AvailableVersions;


        /// <summary>
        /// Gets or sets the Undo/Redo UID.
        /// </summary>
        /// <value>
        /// The UID.
        /// </value>
        public string Uid
        {
            get
            {
                return _Uid;
            }
            set
            {
                _Uid = value;
            }
        }

        /// <summary>
        /// Version Control Property.
        /// </summary>
        public ObservableCollection<AlgorithmVersionEntry> AvailableVersions
        {
            get
            {
                return _AvailableVersions;
            }
            set
            {
                _AvailableVersions = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchematicVersionEntry"/> class. 
        /// This constructor initializes Available Versions list
        /// </summary>
        public SchematicVersionEntry()
        {
            // The list starts empty, never null. The view model keeps one row per shape or channel
            // that has other versions, and clears it after an upgrade or downgrade.
            _AvailableVersions = new ObservableCollection<AlgorithmVersionEntry>();
        }
    }
}
