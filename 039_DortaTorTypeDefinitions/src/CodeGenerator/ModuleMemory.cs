using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// Represents the ModuleMemory class within the Code Generator.
	/// </summary>
	public sealed class ModuleMemory
	{
		/// <summary>
		/// MemorySizes starts empty and cannot be replaced, only changed in place.
		/// </summary>
		private readonly IDictionary<string, int> memorySizes;

		private string moduleName;

		private string moduleUid;

		private string moduleLabel;

		/// <summary>
		/// Gets the memory sizes.
		/// </summary>
		/// <value>
		/// The memory sizes.
		/// </value>
		public IDictionary<string, int> MemorySizes => memorySizes;

		/// <summary>
		/// Gets or sets the name of the module.
		/// </summary>
		/// <value>
		/// The name of the module.
		/// </value>
		public string ModuleName
		{
			get { return moduleName; }
			set { moduleName = value; }
		}

		/// <summary>
		/// Gets or sets the module uid.
		/// </summary>
		/// <value>
		/// The module uid.
		/// </value>
		public string ModuleUid
		{
			get { return moduleUid; }
			set { moduleUid = value; }
		}

		/// <summary>
		/// Gets or sets the module label.
		/// </summary>
		/// <value>
		/// The module label.
		/// </value>
		public string ModuleLabel
		{
			get { return moduleLabel; }
			set { moduleLabel = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModuleMemory"/> class.
		/// </summary>
		public ModuleMemory()
		{
			// The three strings start empty rather than null, so they can be compared or
			// concatenated before any setter runs.
			memorySizes = new Dictionary<string, int>();
			moduleName = string.Empty;
			moduleUid = string.Empty;
			moduleLabel = string.Empty;
		}
	}
}
