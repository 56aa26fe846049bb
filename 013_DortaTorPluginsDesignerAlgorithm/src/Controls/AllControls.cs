/*
 * Describes six controls for the algorithm designer as IDesignerControl entries, each giving a
 * display name, the control Type, a palette category, a default size and two dictionaries keyed by
 * the same property names. AssignableProperties gives each key an EVariableType, and
 * DependencyProperties maps that key to the property name on the control type, so a caller can
 * pair a variable type with the member it targets. Every member is an expression-bodied getter, so
 * each read builds a new dictionary or Size and callers cannot change shared state through the
 * results.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    #region RadioButton
    /// <summary>
    /// Exposes one key, IsChecked, as a Boolean, and uses nameof so the mapped name stays tied to
    /// the RadioButton member at compile time.
    /// </summary>
    public class DesignerRadioButton : IDesignerControl
    {
        public string DisplayName => "RadioButton";
        public Type ControlType => typeof(System.Windows.Controls.RadioButton);
        public string Category => "Basic Controls";
        public Size DefaultSize => new Size(50, 50);

        /// <summary>
        /// The key set here is the same as in DependencyProperties below, so a new property has to
        /// be added to both dictionaries.
        /// </summary>
        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {
            { "IsChecked", EVariableType.Boolean }
        };

        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {
            { "IsChecked", nameof(System.Windows.Controls.RadioButton.IsChecked) },
        };
    }
    #endregion

    #region Slider
    public class Slider : IDesignerControl
    {
        public string DisplayName => "Slider";
        public Type ControlType => typeof(System.Windows.Controls.Slider);
        public string Category => "Advanced Controls";
        public Size DefaultSize => new Size(220, 90);

        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {
            { "Value", EVariableType.Integer }
        };

        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {
            { "Value", nameof(System.Windows.Controls.Slider.Value) },
        };
    }


    #endregion

    #region TabControl
    public class DesignerTabControl : IDesignerControl
    {
        public string DisplayName => "TabControl";
        public Type ControlType => typeof(System.Windows.Controls.TabControl);
        public string Category => "Advanced Controls";
        public Size DefaultSize => new Size(100, 100);

        /// <summary>
        /// Both dictionaries are empty, so no property of the tab control is offered for
        /// assignment; Label below behaves the same way.
        /// </summary>
        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {

        };
        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {

        };
    }

    #endregion

    #region TableControl
    public class TableControl : IDesignerControl
    {
        public string DisplayName => "Fields";
        /// <summary>
        /// The name is fully qualified because this class is also called TableControl, and an
        /// unqualified name would resolve to the class itself.
        /// </summary>
        public Type ControlType => typeof(TypeDefinitions.Controls.TableControl);
        public string Category => "Fields";
        public Size DefaultSize => new Size(40, 60);

        /// <summary>
        /// DisplayY is given EVariableType.None, and its mapped name below is a string literal
        /// rather than nameof, so it is not checked against the control type at compile time.
        /// </summary>
        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {
            { "DisplayY", EVariableType.None }
        };

        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {
            { "DisplayY", "DisplayY" },
        };
    }

    #endregion

    #region Label


    public class Label : IDesignerControl
    {
        public string DisplayName => "Label";
        public Type ControlType => typeof(System.Windows.Controls.Label);
        public string Category => "Advanced Controls";
        public Size DefaultSize => new Size(25, 75);

        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {

        };

        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {

        };
    }


    #endregion

    /// <summary>
    /// Matches the radio button, with a single Boolean IsChecked entry mapped through nameof to
    /// ToggleButton.IsChecked.
    /// </summary>
    public class Toggle : IDesignerControl
    {
        public string DisplayName => "ToggleButton";
        public Type ControlType => typeof(System.Windows.Controls.Primitives.ToggleButton);
        public string Category => "Basic Controls";
        public Size DefaultSize => new Size(50, 100);

        public IDictionary<string, EVariableType> AssignableProperties => new Dictionary<string, EVariableType>()
        {
            { "IsChecked", EVariableType.Boolean }
        };

        public IDictionary<string, string> DependencyProperties => new Dictionary<string, string>()
        {
            { "IsChecked", nameof(System.Windows.Controls.Primitives.ToggleButton.IsChecked) }
        };
    }
}
