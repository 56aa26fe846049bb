/*
 * Raises a plain project-changed event and a shape-modified event with details.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public interface IProjectChangeEventSource
    {
        event EventHandler ProjectChangedEvent;

        event EventHandler<ShapeModifiedEventArgs> ShapeModifiedEvent;
    }
}
