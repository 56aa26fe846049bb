using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
	/// <summary>
	/// A message passed between plug-ins. It carries a name, a direction and a payload of keys and
	/// values.
	/// </summary>
	public sealed class InterPlugInMessage
	{
		public InterPlugInMessage()
		{
			// The payload dictionary always exists and cannot be replaced, only filled.
			MessageInfo = new Dictionary<string, object>();
		}

		public string Name { get; set; }

		public EInterPlugInMessageDirection Direction { get; set; }

		public IDictionary<string, object> MessageInfo { get; }

	}
}
