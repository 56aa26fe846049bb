using System;
using System.Linq.Expressions;

namespace DortaTor.Plugins.SigmaStudioControls
{
    internal static class FormsHelper
    {
        internal static class ObjectUtility
        {
            /// <summary>The name of the property the expression reads, e.g. () => this.Alpha gives "Alpha".</summary>
            public static string GetPropertyName<T>(Expression<Func<T>> property)
            {
                return ((MemberExpression)property.Body).Member.Name;
            }
        }
    }
}
