namespace DortaTor.TypeDefinitions.CodeGenerator
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Base compile result used by plugin extension and other library.
    /// </summary>
    public abstract class BaseCompileResult : ICompileResult
    {

		/// <summary>
		/// Backing variables for all the public properties in class
		/// </summary>
		private string _pluginName;
		private string _uid;
		/// <summary>
		/// Error, register and sub-result collections are readonly and created in the constructor,
		/// so they are never null.
		/// </summary>
		private readonly AdiError _compileErrors;
		private readonly ICollection<DataResult> _registers;
		private bool _processedByPlugIn;
		private readonly ICollection<ICompileResult> _subCompileResults;
		private object _resultObject;

        /// <summary>
        /// Initializes a new instance of the BaseCompileResult class.
        /// </summary>
        protected BaseCompileResult()
        {
            _compileErrors = new AdiError();
            _registers = new Collection<DataResult>();
            _subCompileResults = new Collection<ICompileResult>();
        }

        /// <summary>
        /// Gets or sets the plugin for processing the started compile result.
        /// </summary>
        public string PluginName
        {
            get => _pluginName;
            set => _pluginName = value;
        }

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        public string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        /// <summary>
        /// Gets a value indicating whether this compile check fail
        /// </summary>
        /// <value>
        /// <c>true</c> if [failed compilation]; otherwise, <c>false</c>.
        /// </value>
        public bool FailedCompilation => this.CompileErrors.Errors.Count != 0;

        /// <summary>
        /// Gets the compile errors
        /// </summary>
        /// <value>
        /// The compile errors.
        /// </value>
        public AdiError CompileErrors => _compileErrors;

        /// <summary>
        /// Gets the register information
        /// </summary>
        /// <value>
        /// The register information.
        /// </value>
        public ICollection<DataResult> Registers => _registers;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is processed by plug in.
        /// </summary>
        /// <value>
        /// <c>true</c> if processed by plug in; otherwise, <c>false</c>.
        /// </value>
        public bool ProcessedByPlugIn
        {
            get => _processedByPlugIn;
            set => _processedByPlugIn = value;
        }

        /// <summary>
        /// Gets the sub compile results.
        /// </summary>
        /// <value>
        /// The sub compile results.
        /// </value>
        public ICollection<ICompileResult> SubCompileResults => _subCompileResults;

        /// <summary>
        /// Gets or sets the result object for result that are not in registers and data
        /// </summary>
        public object ResultObject
        {
            get => _resultObject;
            set => _resultObject = value;
        }
    }
}
