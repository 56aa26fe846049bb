using System;

namespace DortaTor.WPF.Controls.Core
{
    /// <summary>Marks a panel with the kind of control it is.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UnderlyingType : Attribute
    {
        public enum ControlType
        {
            UtilityControl,
        }

        public UnderlyingType(ControlType type)
        {
            Type = type;
        }

        public ControlType Type { get; }
    }
}
