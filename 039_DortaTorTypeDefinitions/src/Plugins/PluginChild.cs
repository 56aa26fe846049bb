using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
	/// <summary>
	/// This class declares the schematic plug-in's child plug in that is used during add, move and delete operations of a plug-in from the workspace
	/// </summary>
	public sealed class PluginChild
	{
		/// <summary>
		/// The name of the child to be added
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The type of the child
		/// </summary>
		public Type Type { get; set; }

		/// <summary>
		/// The position of the child with respect to the parent
		/// </summary>
		public Position Position { get; set; }

		/// <summary>
		/// Boolean to check if partner addition is required
		/// </summary>
		public bool IsPartnerAdditionRequired { get; set; }

		/// <summary>
		/// Custom List which will contain the property of the child that need to be updated
		/// </summary>
		public ICollection<PluginProperty> UpdatedChildProperties { get; }

		/// <summary>
		/// The collection of source and target pins which results in a canvas link
		/// </summary>
		public int SourceIndex { get; set; }
		/// <summary>
		/// The index and name fields describe the link to create between the child's source pin and
		/// target pin on the canvas.
		/// </summary>
		public int TargetIndex { get; set; }
		public string SourcePin { get; set; }
		public string TargetPin { get; set; }
		public EPinType SourcePinType { get; set; }

		/// <summary>
		/// The list of updated properties is created here, so it is never null.
		/// </summary>
		public PluginChild()
		{
			UpdatedChildProperties = new List<PluginProperty>();
		}

	}
}
