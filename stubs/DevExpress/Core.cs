// Stand-in for the DevExpress WPF core controls (DevExpress.Xpf.Core, XAML namespace
// http://schemas.devexpress.com/winfx/2008/xaml/core) that 007's Minimized views and 013's views use:
// plain WPF controls under the DevExpress names.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]

namespace DevExpress.Xpf.Core
{
    public class LabelControl : Label
    {
    }

    public class DXSlider : Slider
    {
    }

    public class SimpleButton : Button
    {
    }
}
