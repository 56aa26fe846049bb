namespace AssemblyProtection
{
    class ProtectionInitializer
    {
        static bool initialized;

        /// <summary>
        /// Both this method and the static constructor have empty bodies, so a call only makes sure
        /// the type is initialized.
        /// </summary>
        internal static void Initialize()
        {
        }

        static ProtectionInitializer()
        {
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Defines <see cref="T:System.Runtime.CompilerServices.SuppressIldasmAttribute" />.
    /// </summary>
    public sealed class SuppressIldasmAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:System.Runtime.CompilerServices.SuppressIldasmAttribute" />.
        /// </summary>
        public SuppressIldasmAttribute()
        {
            // Every construction of the attribute routes through ProtectionInitializer, so its
            // static constructor runs before Initialize.
            AssemblyProtection.ProtectionInitializer.Initialize();
        }
    }
}
