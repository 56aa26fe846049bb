namespace DortaTor.SigmaStudio.ViewModel.TopToolBar
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// A named category of project templates whose entries are listed together.
    /// </summary>
    public class ProjectTemplateGroup : ViewModelBase
    {
        private readonly string groupName;

        private readonly ObservableCollection<ProjectTemplateEntry> entries;

        /// <summary>
        /// Gets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName
        {
            get
            {
                return groupName;
            }
        }

        /// <summary>
        /// Gets the entries.
        /// </summary>
        /// <value>The entries.</value>
        public ObservableCollection<ProjectTemplateEntry> Entries
        {
            get
            {
                return entries;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DortaTor.SigmaStudio.ViewModel.TopToolBar.ProjectTemplateGroup" /> class.
        /// </summary>
        /// <param name="groupName">Name of the group.</param>
        public ProjectTemplateGroup(string groupName)
            : base()
        {
            // The collection is created once and never replaced, so bindings to Entries stay
            // valid; callers fill it through the collection itself.
            entries = new ObservableCollection<ProjectTemplateEntry>();
            this.groupName = groupName;
        }
    }
}
