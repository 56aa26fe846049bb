using System.Collections.Generic;
using System.Collections.ObjectModel;

using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// This class contains raw Module information.
	/// </summary>
	public class ModuleResult
	{
		/// <summary>
		/// Description, PluginName, SchematicId, ComputePlugin, Caption and Uid stay null until
		/// set, ExcludeExport starts false and Address starts at zero.
		/// </summary>
		private string uid;
		private string description;
		private string pluginName;
		private string schematicId;
		private bool excludeExport;
		private uint address;
		/// <summary>
		/// AbstractedParameters and ModuleParameters are two separate lists, both filled in place,
		/// since neither can be replaced once the constructor has built it.
		/// </summary>
		private readonly ICollection<IParameter> abstractedParameters;
		private readonly ICollection<IParameter> moduleParameters;
		private string computePlugin;
		private string caption;

		/// <summary>
		/// Gets or sets the Uid.
		/// </summary>
		/// <value>
		/// The Uid.
		/// </value>
		public string Uid
		{
			get { return uid; }
			set { uid = value; }
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>
		/// The description.
		/// </value>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Gets or sets the plugin name.
		/// </summary>
		/// <value>
		/// The plugin name.
		/// </value>
		public string PluginName
		{
			get { return pluginName; }
			set { pluginName = value; }
		}

		/// <summary>
		/// Gets or sets the schematic id.
		/// </summary>
		/// <value>
		/// The schematic id.
		/// </value>
		public string SchematicId
		{
			get { return schematicId; }
			set { schematicId = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [exclude export].
		/// </summary>
		/// <value>
		///   <c>true</c> if [exclude export]; otherwise, <c>false</c>.
		/// </value>
		public bool ExcludeExport
		{
			get { return excludeExport; }
			set { excludeExport = value; }
		}

		/// <summary>
		/// Gets or sets the address.
		/// </summary>
		/// <value>
		/// The address.
		/// </value>
		public uint Address
		{
			get { return address; }
			set { address = value; }
		}

		/// <summary>
		/// Gets the abstracted parameters.
		/// </summary>
		/// <value>
		/// The abstracted parameters.
		/// </value>
		public ICollection<IParameter> AbstractedParameters => abstractedParameters;

		/// <summary>
		/// Gets the module parameters.
		/// </summary>
		/// <value>
		/// The module parameters.
		/// </value>
		public ICollection<IParameter> ModuleParameters => moduleParameters;

		/// <summary>
		/// Gets or sets the compute plugin.
		/// </summary>
		/// <value>
		/// The compute plugin.
		/// </value>
		public string ComputePlugin
		{
			get { return computePlugin; }
			set { computePlugin = value; }
		}

		/// <summary>
		/// Gets or sets the caption.
		/// </summary>
		/// <value>
		/// The caption.
		/// </value>
		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModuleResult"/> class.
		/// </summary>
		public ModuleResult()
		{
			// The two lists are created here and never replaced, so AbstractedParameters and
			// ModuleParameters are never null.
			abstractedParameters = new Collection<IParameter>();
			moduleParameters = new Collection<IParameter>();
		}
	}
}
