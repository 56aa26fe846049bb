/*
 * Usage bits are distinct powers of two, so several combine by OR, e.g. Tune | UserSetting is 6;
 * None (0) matches no bit.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public enum EPropertyUsage
    {
        None = 0,
        ModuleSettings = 1,
        Tune = 2,
        UserSetting = 4,
        ExcludeCopy = 8,
        HexNumericUserSetting = 16,
        NumericTextUserSetting=32,
        Private = 64,
        ShapeLock = 128,
        UxLocked = 256
    }
}
