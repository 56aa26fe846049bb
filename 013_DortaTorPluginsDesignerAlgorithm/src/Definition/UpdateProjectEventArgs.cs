/*
 * Carries one project-file string, which starts as an empty string rather than null.
 */
using System;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class UpdateProjectEventArgs : EventArgs
    {
        #region Data Members
        private string _projectFile;
        #endregion

        #region Properties
        public string ProjectFile
        {
            get { return _projectFile; }
            // The setter accepts null, so the empty default holds only until a caller assigns a
            // value.
            set { _projectFile = value; }
        }
        #endregion

        #region Constructor
        public UpdateProjectEventArgs()
        {
            _projectFile = string.Empty;
        }
        #endregion
    }
}
