namespace DortaTor.TypeDefinitions.Common
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// The payload that contains the command and variable to be executed for MATLAB
    /// </summary>
    public class MatlabPayload
    {
        /// <summary>
        /// Backing variables for all the public properties in class
        /// </summary>
        private ICollection<string> _commands;
        private IDictionary<string, object> _variables;

        /// <summary>
        /// Initializes a new instance of the MatlabPayload class.
        /// </summary>
        public MatlabPayload()
        {
            // Both collections start empty so a new payload can be filled without null checks.
            _commands = new Collection<string>();
            _variables = new Dictionary<string, object>();
        }

        /// <summary>
        /// Gets or set the commands.
        /// </summary>
        public ICollection<string> Commands
        {
            get => _commands;
            // The setter accepts null, in which case Commands no longer holds an empty collection.
            set => _commands = value;
        }

        /// <summary>
        /// Gets or sets the variable item with their corresponding variable name.
        /// </summary>
        public IDictionary<string, object> Variables
        {
            get => _variables;
            // The setter accepts null as well.
            set => _variables = value;
        }

    }
}
