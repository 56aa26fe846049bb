/*
 * Lists two settings categories, Compile and Canvas, with implicit values 0 and 1.
 */
using System.Windows;

#nullable disable
namespace DortaTor.SigmaStudio.ViewModel.AppSettings
{
    public enum EAppSettingsCategory
    {
        Compile,
        Canvas,
    }
}
