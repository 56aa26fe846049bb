namespace DortaTor.SigmaStudio.Views
{
    using System;

    /// <summary>
    /// The undo history panel's data context; the panel binds nothing of it yet, it only owns and
    /// disposes it.
    /// </summary>
    public class UndoStackViewModelBase : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
