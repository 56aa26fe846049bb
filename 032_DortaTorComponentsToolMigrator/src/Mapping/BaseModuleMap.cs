using DortaTor.Components.ToolMigrator.Definition;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;


namespace DortaTor.Components.ToolMigrator.Mapping
{
	/// <summary>
	/// Default map: every collection starts empty and every hook does nothing, so a subclass
	/// overrides only what its module needs.
	/// </summary>
	public abstract class BaseModuleMap : IModuleMap
	{
		#region Protected members and Constructor

		protected BaseModuleMap() 
		{ 
			// A subclass replaces a collection by overriding the property or by assigning it
			// through the protected setter.
			PluginMap = new Dictionary<string, string>();
			IndirectPlugins = new List<string>();
			DefaultProperties = new Dictionary<string, object>();
			MappingProperties = new Dictionary<string, string>();
			ComputeProperties = new List<string>();
			Messages = new List<string>();
			PluginMessages = new List<string>();
		}
		#endregion


		#region Implementation of the IModuleMap

		/// <summary>
		/// Decides which moniker ComputePropertyName replaces with the stage index.
		/// </summary>
		public virtual EUIGrowthFactor UIFactor { get; set; }

		public virtual IDictionary<string, string> PluginMap { get; protected set; }

		public virtual IList<string> IndirectPlugins { get; protected set; }

		public virtual IDictionary<string, object> DefaultProperties { get; protected set; }

		public virtual IDictionary<string, string> MappingProperties { get; protected set; }

		public virtual IList<string> ComputeProperties { get; protected set; }

		public virtual IList<string> Messages { get; protected set; }
		public virtual IList<string> PluginMessages { get; protected set; }

		public virtual object ComputeProperty(string propertyName, Hashtable parameters)
		{
			return null;
		}
		/// <summary>
		/// Returns an empty string, not null, when the name has no rows or columns moniker; a null
		/// propertyName throws.
		/// </summary>
		public virtual string ComputePropertyName(string propertyName, Hashtable parameters, uint stageIdx = 0)
		{
			if (propertyName.Contains(VariableGrowthNames.RowsMoniker) 
				|| propertyName.Contains(VariableGrowthNames.ColumnsMoniker))
			{
				// Only one moniker is replaced. With GrowthCount only the rows moniker becomes
				// stageIdx; otherwise only the columns moniker does. A name holding just the other
				// moniker comes back unchanged.
				return (UIFactor == EUIGrowthFactor.GrowthCount) ? propertyName.Replace(VariableGrowthNames.RowsMoniker, stageIdx.ToString(CultureInfo.CurrentCulture)):propertyName.Replace(VariableGrowthNames.ColumnsMoniker, stageIdx.ToString(CultureInfo.CurrentCulture));
			}

			return string.Empty;
		}

		public virtual string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber,uint inPins,uint outPins)
		{
			// An empty string means the default finds no replacement plugin.
			return string.Empty;
		}

		/// <summary>
		/// Implements a method that determines if specific parameters needs to be generated for the GUI based on the source parameters.
		/// </summary>
		/// <param name="args1">The args1.</param>
		/// <param name="args2">The args2.</param>
		/// <param name="parameters">The parameters.</param>
		public virtual void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount,uint growthBCount,uint inPins,uint outPins)
		{
			//by default do nothing
		}

		/// <summary>
		/// Generates the properties for the new lib call that are defined by the module definition
		/// </summary>
		/// <param name="args">The arguments to update.</param>
		/// <param name="moduleParameters">The definition parameters to use.</param>
		/// <param name="partNumber">The part number this definition is for.</param>
		public virtual void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
			IDictionary<string, object> moduleParameters, string partNumber, uint growthCount,uint growthBCount, uint inPins, uint outPins) { }

		/// <summary>
		/// No-op hook; a subclass adds properties derived from the module's connections.
		/// </summary>
		public virtual void GenerateFromConnectionInformation(PluginPropertyChangedEventArgs args, IList<IList<ConnectionInfo>> connectionInfo,
			string friendlyName, uint growthCount, uint growthBCount, uint inPins, uint outPins) { }

		#endregion
	}


}
