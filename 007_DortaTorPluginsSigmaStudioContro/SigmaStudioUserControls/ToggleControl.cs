using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DortaTor.Plugins.SigmaStudioUserControls.ToggleControl
{
    /// <summary>Push button of a panel.</summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>Check box of a panel.</summary>
    public class SimpleCheckBox : CheckBox
    {
    }

    /// <summary>On/off switch.</summary>
    public class Toggle : ToggleButton
    {
    }

    /// <summary>On/off switch with a label.</summary>
    public class ToggleControl : ToggleButton
    {
    }

    /// <summary>Button showing one of two images by its checked state.</summary>
    public class DualImageButton : ToggleButton
    {
    }
}
