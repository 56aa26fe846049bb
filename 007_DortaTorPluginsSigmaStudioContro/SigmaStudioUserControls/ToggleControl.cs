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

    /// <summary>An on/off switch and its label laid over each other (its user gives it both as children).</summary>
    public class ToggleControl : Grid
    {
    }

    /// <summary>Button showing one of two images by its checked state.</summary>
    public class DualImageButton : ToggleButton
    {
    }
}
