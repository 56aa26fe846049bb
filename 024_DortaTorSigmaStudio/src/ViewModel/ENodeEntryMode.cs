/*
 * Three node entry states with implicit values 0, 1 and 2.
 */
#nullable disable
namespace DortaTor.SigmaStudio.ViewModel
{
    public enum ENodeEntryMode
    {
        Normal,
        FilteredOut,
        Visible,
    }
}
