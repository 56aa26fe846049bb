namespace DortaTor.TypeDefinitions.Components
{
    /// <summary>
    /// Marker shared by every component the ComponentManager creates; the SDK facade casts it to
    /// the event-source interfaces a component implements.
    /// </summary>
    public interface IBaseComponent
    {
    }
}
