/*
 * Describes a WPF ComboBox as a "Selectors" toolbox entry. Two labels are exposed: "Selected
 * Index", typed as an integer and tied to SelectedIndex, and "Content", tied to the combo box's
 * Text property.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    public class Dropdown : IDesignerControl
    {
        #region IDesignerControl Members
        public string DisplayName
        {
            get
            {
                return "Drop Down";
            }
        }
        public Type ControlType
        {
            get
            {
                return typeof(System.Windows.Controls.ComboBox);
            }
        }
        public string Category
        {
            get
            {
                return "Selectors";
            }
        }
        public Size DefaultSize
        {
            get
            {
                return new Size(30, 100);
            }
        }
        public IDictionary<string, EVariableType> AssignableProperties
        {
            get
            {
                // "Content" carries EVariableType.None rather than a concrete type, while
                // "Selected Index" is an integer. The keys here are the same two labels used in
                // DependencyProperties below.
                return new Dictionary<string, EVariableType>()
                {
                    {"Selected Index", EVariableType.Integer},
                    {"Content", EVariableType.None}
                };
            }
        }

        public IDictionary<string, string> DependencyProperties
        {
            get
            {
                // Each read builds a new map. The label "Content" points at the ComboBox's Text
                // property, not at a property named Content.
                return new Dictionary<string, string>()
                {
                    {"Selected Index", "SelectedIndex"},
                    {"Content", "Text"}
                };
            }
        }
        #endregion
    }
}
