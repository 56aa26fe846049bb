namespace DortaTor.SigmaStudio.ViewModel.TopToolBar
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;

    /// <summary>
    /// Most-recently-used list: newest file first, no duplicates, at most ListLength entries,
    /// numbered from 1.
    /// </summary>
    public class RecentFileListViewModel : ViewModelBase
    {
        private readonly object recentFilesLock;

        private readonly int listLength;

        private readonly ObservableCollection<RecentFileEntry> recentFiles;

        /// <summary>
        /// Gets the length of the list.
        /// </summary>
        /// <value>The length of the list.</value>
        public int ListLength
        {
            get
            {
                return listLength;
            }
        }

        /// <summary>
        /// Gets the recent files.
        /// </summary>
        /// <value>The recent files.</value>
        public ObservableCollection<RecentFileEntry> RecentFiles
        {
            get
            {
                return recentFiles;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DortaTor.SigmaStudio.ViewModel.TopToolBar.RecentFileListViewModel" /> class.
        /// </summary>
        /// <param name="length">The length.</param>
        public RecentFileListViewModel(int length)
            : base()
        {
            recentFilesLock = new object();
            recentFiles = new ObservableCollection<RecentFileEntry>();
            listLength = length;
            // Allows AddFile to run off the UI thread while bound views read RecentFiles under the
            // same lock.
            BindingOperations.EnableCollectionSynchronization(RecentFiles, recentFilesLock);
        }

        /// <summary>
        /// Adds the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void AddFile(string fileName)
        {
            RecentFileEntry entry = new RecentFileEntry(fileName);

            lock (recentFilesLock)
            {
                // Reopening a listed file moves it to the top instead of adding a second entry;
                // comparison is exact and case-sensitive.
                if (RecentFiles.Any((t => t.FileName == fileName)))
                {
                    RecentFiles.Remove((RecentFiles.FirstOrDefault((t => t.FileName == fileName))));
                }

                RecentFiles.Insert(0, entry);

                // Only one entry is added per call, so dropping a single oldest entry keeps the count
                // at ListLength.
                if (RecentFiles.Count > ListLength)
                {
                    RecentFiles.Remove(RecentFiles.Last());
                }

                // Renumbering every entry keeps the displayed numbers 1..n after any insertion or
                // removal.
                int index = 1;
                foreach (RecentFileEntry item in RecentFiles)
                {
                    item.Index = index++;
                }
            }
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <returns></returns>
        public IList<string> GetList()
        {
            IList<string> list = new List<string>();
            // Returns plain paths in display order, newest first.
            RecentFiles.ToList().ForEach(t => list.Add(t.FileName));
            return list;
        }
    }
}
