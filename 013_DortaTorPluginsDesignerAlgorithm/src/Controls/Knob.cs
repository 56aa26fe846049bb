/*
 * Describes a toolbox entry named "Knob" in the "Inputs" category whose control type is a WPF
 * Slider, with a 100 by 100 starting size. A single label, "Value", is typed as an integer and
 * maps to the Slider's Value property.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    public class Knob : IDesignerControl
    {
        #region IDesignerControl Members
        public string DisplayName
        {
            get
            {
                return "Knob";
            }
        }
        public Type ControlType
        {
            get
            {
                return typeof(System.Windows.Controls.Slider);
            }
        }
        public string Category
        {
            get
            {
                return "Inputs";
            }
        }
        public Size DefaultSize
        {
            get
            {
                return new Size(100, 100);
            }
        }

        public IDictionary<string, EVariableType> AssignableProperties
        {
            get
            {
                // Rebuilt on every read, so no two callers ever receive the same map instance.
                return new Dictionary<string, EVariableType>()
                {
                    {"Value", EVariableType.Integer}


                };
            }
        }

        public IDictionary<string, string> DependencyProperties
        {
            get
            {
                // Here the label and the Slider property share the same name, "Value".
                return new Dictionary<string, string>()
                {
                    {"Value", "Value"}
                };
            }
        }
        #endregion
    }
}
