using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    /// <summary>
    /// Toolbox entry "Numeric Up Down". Its control type is a WPF Slider.
    /// </summary>
    public class NumericUpDown : IDesignerControl
    {
        public string DisplayName
        {
            get
            {
                return "Numeric Up Down";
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
                return new Size(50, 100);
            }
        }

        /// <summary>
        /// Declares one Int value under the "Value" label, which must also be a key in
        /// DependencyProperties.
        /// </summary>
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
                // Maps the label to a property named "Value" on the control type above. That
                // property is looked up on Slider, the type ControlType returns.
                return new Dictionary<string, string>()
                {
                    {"Value", "Value" }
                };
            }
        }

        /*
         * 1. DIsplay Name
         * 2. Control type
         * 3. Tool box category
         * 4. Default Size
         */
    }
}
