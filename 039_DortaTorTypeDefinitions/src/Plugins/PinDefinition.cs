/*
 * Describes one plug-in pin; BaseVisual pairs analog target and source pins by their order and
 * copies TransferFunction from each target onto its paired source.
 */
using DortaTor.TypeDefinitions.Data;
using System;

namespace DortaTor.TypeDefinitions.Plugins
{
	public sealed class PinDefinition
	{
		public string Name { get; set; }

		public EPinType PinType { get; set; }

		public EDataType DataType { get; set; }

		public bool IsTarget { get; set; }

		public bool IsSource { get; set; }

		public Position RelativePosition { get; set; }
        public bool IsEnabled { get; set; }
		public string ChannelName { get; set; }

		public Type type { get; set; }

		public ComplexArray TransferFunction { get; set; }
	}
}
