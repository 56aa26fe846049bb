/*
 * Diagram plugin for a board element reporting its processing type.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
  public  interface IBoardElement : IDiagramPlugin
    {        
        EProcessingType ProcessingType { get; }
    }
}
