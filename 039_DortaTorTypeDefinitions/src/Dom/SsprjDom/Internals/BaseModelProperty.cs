/*
 * Keeps one named-value dictionary per model and offers it writable, for edits and JSON, and
 * read-only; subclasses supply the plugin property list.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
	using System;
	using System.Collections.Generic;
	using Newtonsoft.Json;

	using Plugins;

    [Serializable]
	public abstract class BaseModelProperty
		: IModelProperty
	{
		private readonly IDictionary<string, object> _properties;
		public IReadOnlyDictionary<string, object> GetProperties()
		{
			return this.WritableProperties as IReadOnlyDictionary<string, object>;
		}
		public abstract IReadOnlyCollection<PluginProperty> GetPluginProperties();

		/// <summary>
		/// Order -2 writes this before members with no Order set.
		/// </summary>
		[JsonProperty(Order = -2)]
		public IDictionary<string, object> WritableProperties => this._properties;

		protected BaseModelProperty()
		{
			this._properties = new Dictionary<string, object>();
		}
	}
}
