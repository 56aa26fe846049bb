namespace DortaTor.SigmaStudio.ViewModel.TopToolBar
{
    using System.IO;
    using System.Linq;

    /// <summary>
    /// A project template described by its file name; a '$' in the name splits it into a category
    /// part and a template name.
    /// </summary>
    public class ProjectTemplateEntry : ViewModelBase
    {
        private readonly string fileName;

        private string displayName;

        private readonly string category;

        private readonly string name;

        private int index;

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
                return displayName;
            }

            private set
            {
                displayName = value;
            }
        }

        /// <summary>
        /// Gets the category.
        /// </summary>
        /// <value>The category.</value>
        public string Category
        {
            get
            {
                return category;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return name;
            }
        }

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
                index = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DortaTor.SigmaStudio.ViewModel.TopToolBar.ProjectTemplateEntry" /> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public ProjectTemplateEntry(string fileName)
            : base()
        {
            displayName = string.Empty;
            category = string.Empty;
            name = string.Empty;
            index = 1;

            this.fileName = fileName;
            // For "Filters$Lowpass.dspproj", category is "Filters" and name is "Lowpass". With
            // several '$', only the first and last pieces are used.
            if (fileName.Contains('$'))
            {
                // Path.GetFileNameWithoutExtension also removes any directory, so a full path
                // yields only the category text after the last separator.
                category = Path.GetFileNameWithoutExtension(fileName.Split(new[] { '$' }).First()).Replace(System.Environment.NewLine,
                    string.Empty);
                name = Path.GetFileNameWithoutExtension(fileName.Split(new[] { '$' }).Last()).Replace(
                    System.Environment.NewLine, string.Empty);
            }
            else
            {
                // Files without a '$' all go into the "Default" category.
                category = "Default";
                name = Path.GetFileNameWithoutExtension(fileName).Replace(System.Environment.NewLine,
                    string.Empty);
            }

            // Index starts at 1 here, so DisplayName is "1:name" until UpdateIndex is called.
            DisplayName = Index.ToString() + ":" + Name;
        }

        /// <summary>
        /// Updates the index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void UpdateIndex(int index)
        {
            Index = index;
            // DisplayName is stored, not computed, so it has to be rebuilt here, and no change
            // notification is raised for it.
            DisplayName = index.ToString() + ":" + Name;
        }
    }
}
