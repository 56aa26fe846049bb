/*
 * View models raise VMEvent and accept events through HandleEvent, both carrying
 * ViewModelEventArgs.
 */
using System;
using System.Windows;

#nullable disable
namespace DortaTor.SigmaStudio.ViewModel
{
    public interface IViewModel
    {
        event EventHandler<ViewModelEventArgs> VMEvent;

        void HandleEvent(object sender, ViewModelEventArgs args);
    }
}
