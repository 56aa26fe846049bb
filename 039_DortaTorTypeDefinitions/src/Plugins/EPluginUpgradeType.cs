/*
 * Whether a plugin upgrade is automatic (0) or manual (1).
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public enum EPluginUpgradeType
    {
        AutoUpgrade,
        ManualUpgrade
    }
}
