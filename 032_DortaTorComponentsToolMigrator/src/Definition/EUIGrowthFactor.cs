/*
 * Enum with two members: GrowthCount as 0 and GrowthBCount as 1.
 */
namespace DortaTor.Components.ToolMigrator.Definition
{
    public enum EUIGrowthFactor
    {
        GrowthCount = 0,
        GrowthBCount = 1
    }
}
