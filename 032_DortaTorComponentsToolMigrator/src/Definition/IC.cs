namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// The IC parts of the older tool that the migrator tells apart by PartNumber.
    /// </summary>
    public enum IC
    {
        ADAU1450,
        ADAU1451,
        ADAU1452,
        ADAU1462,
        ADAU1463,
        ADAU1466,
        ADAU1467,
        ADAU1701,
        ADAU1761
    }
}
