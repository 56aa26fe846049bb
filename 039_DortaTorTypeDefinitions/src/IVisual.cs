/*
 * Contract for visual plug-ins, exposing only a read-only processing type.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions
{
    public interface IVisual
    {
        EProcessingType ProcessingType { get; }
    }
}
