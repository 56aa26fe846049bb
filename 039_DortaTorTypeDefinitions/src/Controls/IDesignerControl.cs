/*
 * Describes a designer control: display name, runtime type, category and default size, plus
 * name-keyed maps of assignable property types and of dependency property strings.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.TypeDefinitions.Controls
{
    public interface IDesignerControl
    {
        string DisplayName { get; }
        Type ControlType { get; }
        string Category { get; }
        IDictionary<string, EVariableType> AssignableProperties { get; }
        IDictionary<string, string> DependencyProperties { get; }
        Size DefaultSize { get; }
    }
}
