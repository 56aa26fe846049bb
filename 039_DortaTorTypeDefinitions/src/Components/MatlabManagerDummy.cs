namespace DortaTor.TypeDefinitions.Components
{
    using Events;
    using System.Collections.Generic;

    /// <summary>
    /// Dummy class for MatlabManager, which is used to call matlab script
    /// </summary>
    public class MatlabManagerDummy : IMatlabManager
    {     
        /// <summary>
        /// Initializes a new instance of the <see cref="MatlabManagerDummy" /> class.
        /// </summary>
        public MatlabManagerDummy()
        {
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        public void Launch()
        {
            
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <returns>dummy</returns>
        public bool MaximizeScreen()
        {
            // False reports that the window could not be resized.
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <returns>dummy</returns>
        public bool MinimizeScreen()
        {
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="e">dummy</param>
        /// <returns>dummy</returns>
        public bool ExecuteOperation(MatlabExecuteEventArgs e)
        {
            // Nothing is run; false means the operation did not succeed.
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="commands">dummy</param>
        /// <returns>dummy</returns>
        public bool ExecuteCommands(ICollection<string> commands)
        {
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="varName">dummy</param>
        /// <param name="data">dummy</param>
        /// <returns>dummy</returns>
        public bool FetchVariable(string varName, out object data)
        {
            // Out parameters must be assigned before return, so data is set to null alongside the
            // false result.
            data = null;
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="commands">dummy</param>
        /// <param name="varName">dummy</param>
        /// <param name="data">dummy</param>
        /// <returns>dummy</returns>
        public bool ExecuteAndFetch(ICollection<string> commands, string varName, out object data)
        {
            // Same as FetchVariable: no value, failure result.
            data = null;
            return false;
        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="values">dummy</param>
        /// <param name="fvType">dummy</param>
        public void FilterVisualize(double[,] values, string fvType)
        {

        }

        /// <summary>
        /// dummy methods
        /// </summary>
        /// <param name="args">dummy</param>
        public void StreamOperation(MatlabStreamEventArgs args)
        {
            
        }
    }
}
