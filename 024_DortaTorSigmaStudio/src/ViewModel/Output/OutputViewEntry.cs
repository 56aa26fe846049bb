/*
 * Carries one output-window line: the source UID, the text, and three severity flags that
 * OutputViewModel sets from the message type.
 */
namespace DortaTor.SigmaStudio.ViewModel.Output
{
    public class OutputViewEntry
    {
        #region PROPERTIES
        public string Uid { get; set; }
        public string Message { get; set; }
        public bool IsError { get; set; }
        public bool IsWarning { get; set; }
        public bool IsInformation { get; set; }
        #endregion
    }
}
