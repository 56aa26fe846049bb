namespace DortaTor.TypeDefinitions.Components
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Events;

    /// <summary>
    /// Matlab Manager Interface
    /// </summary>
    public interface IMatlabManager : IBaseComponent
    {
        /// <summary>
        /// Launch Matlab
        /// </summary>
        void Launch();

        /// <summary>
        /// Maximize Matlab Window
        /// </summary>
        bool MaximizeScreen();

        /// <summary>
        /// Minimize Matlab window
        /// </summary>
        bool MinimizeScreen();

        /// <summary>
        /// Executes the operation.
        /// </summary>
        /// <param name="e">The e.</param>
        /// <returns>Succes status of the operation.</returns>
        bool ExecuteOperation(MatlabExecuteEventArgs e);

        /// <summary>
        /// Executes the commands.
        /// </summary>
        /// <param name="commands">The commands.</param>
        /// <returns>Succes status of the operation.</returns>
        bool ExecuteCommands(ICollection<string> commands);

        /// <summary>
        /// Fetches the variable.
        /// </summary>
        /// <param name="varName">Name of the variable.</param>
        /// <param name="data">The data.</param>
        /// <returns>Succes status of the operation.</returns>
        bool FetchVariable(string varName, out object data);

        /// <summary>
        /// Executes the and fetch.
        /// </summary>
        /// <param name="commands">The commands.</param>
        /// <param name="varName">Name of the variable.</param>
        /// <param name="data">The data.</param>
        /// <returns>Succes status of the operation.</returns>
        bool ExecuteAndFetch(ICollection<string> commands, string varName, out object data);

        /// <summary>
        /// Filters the visualize.
        /// </summary>
        /// <param name="coeffs">The coeffs.</param>
        /// <param name="fvType">Type of the fv.</param>
        void FilterVisualize(double[,] coeffs, string fvType);

        /// <summary>
        /// Streams the operation.
        /// </summary>
        /// <param name="args">The args.</param>
        void StreamOperation(MatlabStreamEventArgs args);
    }
}
