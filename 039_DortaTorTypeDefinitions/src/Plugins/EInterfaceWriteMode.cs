namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// When an interface writes: on value change, periodically, or on GPIO trigger.
    /// </summary>
    public enum EInterfaceWriteMode
    {
        ValueChange,
        Periodic,
        GPIOTrigger
    }
}
