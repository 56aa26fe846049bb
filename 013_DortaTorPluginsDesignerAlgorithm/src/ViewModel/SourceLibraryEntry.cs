namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Entry for Plugin libraries (.zip) from other designers.
    /// </summary>
    public class SourceLibraryEntry : ViewModelBase
    {
        #region prop
        // name of the library/designer
        private string libraryName;

        // full path to library .zip file
        private string libraryPath;

        // UI display path
        private string displayPath;

        // Loaded plugin .zip data
        private ICollection<byte> libraryData;
        #endregion prop

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceLibraryEntry" /> class.
        /// </summary>
        public SourceLibraryEntry()
        {
            // set properties
            this.displayPath = string.Empty;

            // init members
            this.libraryData = new System.Collections.ObjectModel.Collection<byte>();
        }
        #endregion Ctor

        #region Properties

        /// <summary>
        /// Gets the header for the UI.
        /// </summary>
        public override string Header
        {
            get
            {
                // Fixed tab caption for this view model, independent of which library is loaded.
                return "Sources";
            }
        }

        /// <summary>
        /// Gets or sets the name of the library/designer.
        /// </summary>
        public string LibraryName 
        { 
            get
            {
                return this.libraryName;
            }

            set
            {
                this.SetProperty(ref this.libraryName, value, nameof(this.LibraryName));
            }
        }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        public string Path
        {
            get
            {
                return this.libraryPath;
            }

            set
            {
                this.SetProperty(ref this.libraryPath, value, nameof(this.Path));
                // DisplayPath is rebuilt on every Path assignment, so the two values always stay
                // in step.
                this.RegenerateDisplayPath();
            }
        }

        /// <summary>
        /// Gets or sets the display path for the UI.
        /// </summary>
        public string DisplayPath 
        { 
            get
            {
                return this.displayPath;
            }

            set
            {
                this.SetProperty(ref this.displayPath, value, nameof(this.DisplayPath));
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public ICollection<byte> Data
        {
            get
            {
                return this.libraryData;
            }
        }

        #endregion Properties

        /// <summary>
        /// Loads the library data.
        /// </summary>
        public bool LoadLibraryData()
        { 
            // Replaces the collection instance created in the constructor, so callers holding the
            // old Data reference keep the empty one. Reading the file throws if the file is
            // missing or unreadable; the method never returns false.
            this.libraryData = File.ReadAllBytes(this.libraryPath);
            return true;
        }

        #region Private Methods

        /// <summary>
        /// Regenerates the display path.
        /// </summary>
        private void RegenerateDisplayPath()
        {
            // set display path
            this.DisplayPath = this.Path;

            // adjust path
            string[] path = this.DisplayPath.Split('\\');
            // Paths with three or fewer segments are shown unchanged, since shortening them would
            // hide nothing.
            if (path.Length > 3)
            {
                // Keeps the root and the last two segments. For example, "C:\a\b\c\lib.zip" splits
                // into 5 parts and shows as "C:\...c\lib.zip", with no separator after the
                // ellipsis.
                this.DisplayPath = path[0] + "\\..." + path[path.Length - 2] + "\\" + path[path.Length - 1];
            }
        }
        #endregion Private Methods
    }
}
