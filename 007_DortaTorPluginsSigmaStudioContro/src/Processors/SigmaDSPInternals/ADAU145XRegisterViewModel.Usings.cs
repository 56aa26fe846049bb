using DortaTor.SigmaStudioFW.Backend;
using DortaTor.SigmaStudioFW.Data.ADAU147x;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System.Windows.Forms;
using LiveCharts.Defaults;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
    }
}
