namespace DortaTor.TypeDefinitions.Enums
{
    /// <summary>
    /// How an external trigger fires; the trigger mode parameter holds the member's name.
    /// </summary>
    internal enum TriggerUnit
    {
        Level,
    }
}
