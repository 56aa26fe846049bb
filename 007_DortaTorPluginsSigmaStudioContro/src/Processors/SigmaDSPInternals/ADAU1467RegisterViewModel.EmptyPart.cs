namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
    }
}
