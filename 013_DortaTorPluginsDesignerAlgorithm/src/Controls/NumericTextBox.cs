/*
 * Describes a "Numeric Text Box" toolbox entry in "Inputs" whose control type is the
 * NumericTextBox from DortaTor.SigmaStudioUserControls. Its one label, "Value", is typed as an
 * integer but maps to the control's Text property.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    public class NumericTextBox : IDesignerControl
    {
        public string DisplayName
        {
            get
            {
                return "Numeric Text Box";
            }
        }
        public Type ControlType
        {
            get
            {
                // Unlike the other entries in this folder, this type comes from a DortaTor control
                // library rather than System.Windows.Controls.
                return typeof(DortaTor.SigmaStudioUserControls.NumericTextBox);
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
                return new Size(50, 100);
            }
        }

        public IDictionary<string, EVariableType> AssignableProperties
        {
            get
            {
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
                // The integer-typed "Value" label is tied to Text, not to a property named Value.
                return new Dictionary<string, string>()
                {
                    {"Value", "Text" }
                };
            }
        }
    }
}
