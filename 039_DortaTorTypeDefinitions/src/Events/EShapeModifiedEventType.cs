/*
 * Kinds of diagram change: shapes, links and properties each added, deleted or updated, shape
 * reordering, position, angle, size and name changes, and alternate shapes added or deleted.
 */
namespace DortaTor.TypeDefinitions.Events
{
    public enum EShapeModifiedEventType
    {
        ShapesAdded,
        ShapesDeleted,
        ShapesUpdated,
        ShapesReordered,
        LinksAdded,
        LinksDeleted,
        LinksUpdated,
        PropertiesAdded,
        PropertiesDeleted,
        PropertiesUpdated,
        PositionChanged,
        AngleChanged,
        SizeChanged,
        NameChanged,
        AltShapeAdded,
        AltShapeDeleted,
    }
}
