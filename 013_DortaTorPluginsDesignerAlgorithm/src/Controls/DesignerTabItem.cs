/*
 * Describes a WPF TabItem as a toolbox entry in the "Containers" category with a starting size of
 * 100 by 100. It exposes no assignable or dependency properties, so both maps come back empty.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Controls
{
    public class DesignerTabItem : IDesignerControl
    {
        public string DisplayName
        {
            get
            {
                return "TabItem";
            }
        }
        public Type ControlType
        {
            get
            {
                return typeof(System.Windows.Controls.TabItem);
            }
        }
        public string Category
        {
            get
            {
                return "Containers";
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
                // Empty and rebuilt on each read: every caller gets its own fresh map, and entries
                // added to it are not kept.
                return new Dictionary<string, EVariableType>();
            }
        }

        public IDictionary<string, string> DependencyProperties
        {
            get
            {
                return new Dictionary<string, string>();
            }
        }
    }
}
