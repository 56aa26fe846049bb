namespace DortaTor.SigmaStudio.ViewModel.TopToolBar
{
    using System.Globalization;

    /// <summary>
    /// One recently opened file, shown as its numbered position followed by a shortened path.
    /// </summary>
    public class RecentFileEntry : ViewModelBase
    {
        private readonly string shortName;

        private int index;

        private readonly string fileName;

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                this.SetProperty<int>(ref index, value, "Index");
                // DisplayName is derived from Index, so bindings to it must also be told when the
                // index changes.
                NotifyPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get
            {
                return Index.ToString(CultureInfo.CurrentCulture) + ":" + shortName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DortaTor.SigmaStudio.ViewModel.TopToolBar.RecentFileEntry" /> class.
        /// </summary>
        /// <param name="fileName">
        /// Name of the file.
        /// </param>
        public RecentFileEntry(string fileName)
            : base()
        {
            shortName = string.Empty;
            this.fileName = fileName;

            shortName = fileName;

            string[] dirs = fileName.Split('\\');
            // Paths with more than three backslash-separated parts keep only the root, the parent
            // folder and the file name: "C:\a\b\c\f.dspproj" becomes "C:\...\c\f.dspproj".
            if (dirs.Length > 3)
            {
                shortName = dirs[0] + @"\...\" + dirs[dirs.Length - 2] + @"\" + dirs[dirs.Length - 1];
            }

            shortName = shortName.Replace(System.Environment.NewLine, string.Empty);

            return;
        }
    }
}
