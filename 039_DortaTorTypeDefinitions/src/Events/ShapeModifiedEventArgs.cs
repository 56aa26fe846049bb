/*
 * Describes one change to a shape model for event handlers, grouped as shape, link and property
 * changes plus name, angle, position and size flags. Each constructor fills only the group it is
 * given and sets that group's flag. Every other flag stays false and every other collection stays
 * null, so handlers should test a flag or check for null before reading. Incoming collections are
 * converted with as to read-only interfaces, which keeps the caller's instance and gives null for
 * a type that lacks that interface.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;
	using System.Collections.Generic;

	using Dom.SsprjDom;

    public class ShapeModifiedEventArgs
		: EventArgs
	{
		private readonly bool shapesChanged;
		private readonly IReadOnlyCollection<IShapeModel> shapesAdded;
		private readonly IReadOnlyCollection<IShapeModel> shapesDeleted;
		private readonly IReadOnlyCollection<IShapeModel> shapesUpdated;
		private readonly IReadOnlyCollection<IShapeModel> shapesReordered;
		private readonly IReadOnlyCollection<IShapeModel> alternateShapesAdded;
		private readonly IReadOnlyCollection<IShapeModel> alternateShapesDeleted;

		private readonly bool linksChanged;
		private readonly IReadOnlyCollection<ILinkModel> linksAdded;
		private readonly IReadOnlyCollection<ILinkModel> linksDeleted;
		private readonly IReadOnlyCollection<ILinkModel> linksUpdated;

		private readonly bool propertiesChanged;
		private readonly IReadOnlyDictionary<string, object> propertiesAdded;
		private readonly IReadOnlyDictionary<string, object> propertiesDeleted;
		private readonly IReadOnlyDictionary<string, object> propertiesUpdated;

		/// <summary>
		/// These four flags carry no collections; they only say which geometric or name aspects
		/// changed.
		/// </summary>
		private readonly bool positionChanged;
		private readonly bool angleChanged;
		private readonly bool sizeChanged;
		private readonly bool nameChanged;

		public bool ShapesChanged => this.shapesChanged;
		public IReadOnlyCollection<IShapeModel> ShapesAdded => this.shapesAdded;
		public IReadOnlyCollection<IShapeModel> ShapesDeleted => this.shapesDeleted;
		public IReadOnlyCollection<IShapeModel> ShapesUpdated => this.shapesUpdated;
		public IReadOnlyCollection<IShapeModel> ShapesReordered => this.shapesReordered;
		public IReadOnlyCollection<IShapeModel> AlternateShapesAdded => this.alternateShapesAdded;
		public IReadOnlyCollection<IShapeModel> AlternateShapesDeleted => this.alternateShapesDeleted;

		public bool LinksChanged => this.linksChanged;
		public IReadOnlyCollection<ILinkModel> LinksAdded => this.linksAdded;
		public IReadOnlyCollection<ILinkModel> LinksDeleted => this.linksDeleted;
		public IReadOnlyCollection<ILinkModel> LinksUpdated => this.linksUpdated;

		public bool PropertiesChanged => this.propertiesChanged;
		public IReadOnlyDictionary<string, object> PropertiesAdded => this.propertiesAdded;
		public IReadOnlyDictionary<string, object> PropertiesDeleted => this.propertiesDeleted;
		public IReadOnlyDictionary<string, object> PropertiesUpdated => this.propertiesUpdated;

		public bool PositionChanged => this.positionChanged;
		public bool AngleChanged => this.angleChanged;
		public bool SizeChanged => this.sizeChanged;
		public bool NameChanged => this.nameChanged;

		/// <summary>
		/// All flags false and all collections null: an event that reports no specific change.
		/// </summary>
		public ShapeModifiedEventArgs()
		{
		}

		/// <summary>
		/// Angle and size changes also set positionChanged, so a handler watching only position
		/// still reacts to rotation or resizing; for example, AngleChanged yields both
		/// positionChanged and angleChanged true. Event types with no case here, such as
		/// ShapesAdded, leave every flag false.
		/// </summary>
		public ShapeModifiedEventArgs(EShapeModifiedEventType eventType)
		{
			switch (eventType)
			{
				case EShapeModifiedEventType.AngleChanged:
					this.positionChanged = true;
					this.angleChanged = true;
					break;
				case EShapeModifiedEventType.PositionChanged:
					this.positionChanged = true;
					break;
				case EShapeModifiedEventType.SizeChanged:
					this.positionChanged = true;
					this.sizeChanged = true;
					break;

				case EShapeModifiedEventType.NameChanged:
					this.nameChanged = true;
					break;
			}
		}

		/// <summary>
		/// Only the six shape event types are handled; a link or property event type passed here
		/// produces an instance with shapesChanged false and no collections.
		/// </summary>
		public ShapeModifiedEventArgs(EShapeModifiedEventType eventType, ICollection<IShapeModel> shapes)
		{
			switch (eventType)
			{
				case EShapeModifiedEventType.ShapesAdded:
					this.shapesChanged = true;
					this.shapesAdded = shapes as IReadOnlyCollection<IShapeModel>;
					break;
				case EShapeModifiedEventType.ShapesDeleted:
					this.shapesChanged = true;
					this.shapesDeleted = shapes as IReadOnlyCollection<IShapeModel>;
					break;
				case EShapeModifiedEventType.ShapesUpdated:
					this.shapesChanged = true;
					this.shapesUpdated = shapes as IReadOnlyCollection<IShapeModel>;
					break;
				case EShapeModifiedEventType.ShapesReordered:
					this.shapesChanged = true;
					this.shapesReordered = shapes as IReadOnlyCollection<IShapeModel>;
					break;
				case EShapeModifiedEventType.AltShapeAdded:
					this.shapesChanged = true;
					this.alternateShapesAdded = shapes as IReadOnlyCollection<IShapeModel>;
					break;
				case EShapeModifiedEventType.AltShapeDeleted:
					this.shapesChanged = true;
					this.alternateShapesDeleted = shapes as IReadOnlyCollection<IShapeModel>;
					break;
			}
		}

		/// <summary>
		/// Handles only LinksAdded, LinksUpdated and LinksDeleted; any other type leaves
		/// linksChanged false.
		/// </summary>
		public ShapeModifiedEventArgs(EShapeModifiedEventType eventType, ICollection<ILinkModel> links)
		{
			switch (eventType)
			{
				case EShapeModifiedEventType.LinksAdded:
					this.linksChanged = true;
					this.linksAdded = links as IReadOnlyCollection<ILinkModel>;
					break;
				case EShapeModifiedEventType.LinksUpdated:
					this.linksChanged = true;
					this.linksUpdated = links as IReadOnlyCollection<ILinkModel>;
					break;
				case EShapeModifiedEventType.LinksDeleted:
					this.linksChanged = true;
					this.linksDeleted = links as IReadOnlyCollection<ILinkModel>;
					break;
			}
		}

		/// <summary>
		/// Same pattern for properties: the dictionary goes to the slot for the event type and
		/// propertiesChanged is set, while other types leave it false.
		/// </summary>
		public ShapeModifiedEventArgs(EShapeModifiedEventType eventType, IDictionary<string, object> properties)
		{
			switch (eventType)
			{
				case EShapeModifiedEventType.PropertiesAdded:
					this.propertiesChanged = true;
					this.propertiesAdded = properties as IReadOnlyDictionary<string, object>;
					break;
				case EShapeModifiedEventType.PropertiesUpdated:
					this.propertiesChanged = true;
					this.propertiesUpdated = properties as IReadOnlyDictionary<string, object>;
					break;
				case EShapeModifiedEventType.PropertiesDeleted:
					this.propertiesChanged = true;
					this.propertiesDeleted = properties as IReadOnlyDictionary<string, object>;
					break;
			}
		}

		/// <summary>
		/// shapesChanged is set even when both shape collections are null or empty, while
		/// linksChanged is set only when linksDeleted has at least one item; with an empty list,
		/// linksDeleted stays null.
		/// </summary>
		public ShapeModifiedEventArgs(
			ICollection<IShapeModel> childShapesAdded,
			ICollection<IShapeModel> childShapesDeleted,
			ICollection<ILinkModel> linksDeleted)
		{
			this.shapesChanged = true;
			this.shapesAdded = childShapesAdded as IReadOnlyCollection<IShapeModel>;
			this.shapesDeleted = childShapesDeleted as IReadOnlyCollection<IShapeModel>;
			if (linksDeleted != null && linksDeleted.Count > 0)
			{
				this.linksChanged = true;
				this.linksDeleted = linksDeleted as IReadOnlyCollection<ILinkModel>;
			}
		}

		/// <summary>
		/// linksChanged is set regardless of whether any of the three collections holds items.
		/// </summary>
		public ShapeModifiedEventArgs(
			ICollection<ILinkModel> linksAdded,
			ICollection<ILinkModel> linksDeleted,
			ICollection<ILinkModel> linksUpdated)
		{
			this.linksChanged = true;
			this.linksAdded = linksAdded as IReadOnlyCollection<ILinkModel>;
			this.linksDeleted = linksDeleted as IReadOnlyCollection<ILinkModel>;
			this.linksUpdated = linksUpdated as IReadOnlyCollection<ILinkModel>;
		}

		/// <summary>
		/// The arguments come in the order added, updated, deleted, while the fields are assigned
		/// added, deleted, updated; each argument still lands in its matching field.
		/// </summary>
		public ShapeModifiedEventArgs(
			IDictionary<string, object> propertiesAdded,
			IDictionary<string, object> propertiesUpdated,
			IDictionary<string, object> propertiesDeleted)
		{
			this.propertiesChanged = true;
			this.propertiesAdded = propertiesAdded as IReadOnlyDictionary<string, object>;
			this.propertiesDeleted = propertiesDeleted as IReadOnlyDictionary<string, object>;
			this.propertiesUpdated = propertiesUpdated as IReadOnlyDictionary<string, object>;
		}

		/// <summary>
		/// Copies each flag as given; unlike the event-type constructor, angle or size does not
		/// imply position here.
		/// </summary>
		public ShapeModifiedEventArgs(bool nameChanged, bool angleChanged, bool positionChanged, bool sizeChanged)
		{
			this.nameChanged = nameChanged;
			this.positionChanged = positionChanged;
			this.sizeChanged = sizeChanged;
			this.angleChanged = angleChanged;
		}

		/// <summary>
		/// Reports modified child shapes through ShapesUpdated with shapesChanged set.
		/// </summary>
		public ShapeModifiedEventArgs(bool shapeChanged, ICollection<IShapeModel> childShapesModified)
		{
			this.shapesChanged = true;
			this.shapesUpdated = childShapesModified as IReadOnlyCollection<IShapeModel>;
		}

		/// <summary>
		/// Reports reordered child shapes through ShapesReordered with shapesChanged set.
		/// </summary>
		public ShapeModifiedEventArgs(ICollection<IShapeModel> childShapesReordered)
		{
			this.shapesChanged = true;
			this.shapesReordered = childShapesReordered as IReadOnlyCollection<IShapeModel>;
		}
	}
}
