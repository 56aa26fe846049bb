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

		/// <summary>Name and keys of the message a channel plug-in gets when one of its links is connected or removed.</summary>
		public const string MessageNameShapeResolvedLinkConnection = "ShapeResolvedLinkConnection";
		public const string MessageInfoIsConnectedKey = "IsConnected";
		public const string MessageInfoShapeKey = "Shape";
		public const string MessageInfoLinkKey = "Link";

	}
}
