/*
 * Describes a WPF CheckBox as a toolbox entry for the algorithm designer: a label, the control
 * type to create, a toolbox category and a starting size. AssignableProperties and
 * DependencyProperties use the same key, "Is Checked". The first map gives that key's variable
 * type, Boolean, and the second names the CheckBox property it stands for, IsChecked, so the two
 * maps line up by key.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    public class Checkbox : IDesignerControl
    {
        public string DisplayName
        {
            get
            {
                return "Check Box"; ;
            }
        }
        public Type ControlType
        {
            get
            {
                return typeof(System.Windows.Controls.CheckBox);
            }
        }
        public string Category
        {
            get
            {
                return "Controls";
            }
        }
        public Size DefaultSize
        {
            get
            {
                return new Size(50, 50);
            }
        }
        public IDictionary<string, EVariableType> AssignableProperties
        {
            get
            {
                // A new dictionary is built on each read, so changes a caller makes to the
                // returned map are lost on the next read.
                return new Dictionary<string, EVariableType>()
                {
                    {"Is Checked", EVariableType.Boolean}
                };
            }
        }

        public IDictionary<string, string> DependencyProperties
        {
            get
            {
                return new Dictionary<string, string>()
                {
                    {"Is Checked", "IsChecked"}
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
