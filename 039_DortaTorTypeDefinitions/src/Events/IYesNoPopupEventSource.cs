/*
 * Accepts a dialog service instance through a setter method.
 */
namespace DortaTor.TypeDefinitions.Events
{
    public interface IYesNoPopupEventSource
    {
        void SetDialogServiceInstance(IDialogService dialogService);
    }
}
