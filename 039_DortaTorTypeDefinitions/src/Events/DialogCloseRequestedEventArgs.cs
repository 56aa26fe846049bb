/*
 * Event data for a dialog close request, carrying a nullable bool result that is fixed at
 * construction.
 */
using System;

namespace DortaTor.TypeDefinitions.Events
{
    public class DialogCloseRequestedEventArgs : EventArgs
    {
        private readonly bool? _result;

        public DialogCloseRequestedEventArgs(bool? dialogResult)
        {
            this._result = dialogResult;
        }

        public bool? DialogResult => _result;
    }
}
