/*
 * Splash screens show progress messages through AddMessage, then receive LoadComplete.
 */
using DortaTor.SigmaStudio.ViewModel.AppSettings;
using System.Windows;

#nullable disable
namespace DortaTor.SigmaStudio.Views
{
    public interface ISplashScreen
    {
        void AddMessage(string message);

        void LoadComplete();
    }
}
