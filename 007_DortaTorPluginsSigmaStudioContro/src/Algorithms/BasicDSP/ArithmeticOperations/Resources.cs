// Texts of the six arithmetic panels that read them by name (Resources.Name, .ModuleName, .PathGeometry);
// the path is the default block icon the other arithmetic panels use (Power2.cs, %%_default_path_data).
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalAdd
{
    /// <summary>
    /// Six classes share the name Resources, one per panel namespace. An unqualified Resources in a
    /// panel resolves to the class in that panel's own namespace, so moving a panel's code changes
    /// which texts it gets.
    /// </summary>
    internal static class Resources
    {
        internal const string Name = "Signal Add";
        /// <summary>
        /// ModuleName is kept apart from Name, as in "Add" versus "Signal Add".
        /// </summary>
        internal const string ModuleName = "Add";
        /// <summary>
        /// Each panel's icon is the DefaultIcon text copied in at compile time, so one edit to
        /// DefaultIcon changes all six panels.
        /// </summary>
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalSubtract
{
    internal static class Resources
    {
        internal const string Name = "Signal Subtract";
        internal const string ModuleName = "Subtract";
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalDivide
{
    internal static class Resources
    {
        internal const string Name = "Signal Divide";
        internal const string ModuleName = "Divide";
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalMultiply
{
    internal static class Resources
    {
        internal const string Name = "Signal Multiply";
        internal const string ModuleName = "Multiply";
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SquareRoot
{
    internal static class Resources
    {
        internal const string Name = "Square Root";
        internal const string ModuleName = "Sqrt";
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Summation
{
    internal static class Resources
    {
        internal const string Name = "Summation";
        /// <summary>
        /// Summation is the only one of the six whose Name and ModuleName hold the same text.
        /// </summary>
        internal const string ModuleName = "Summation";
        internal const string PathGeometry = ArithmeticOperations.DefaultIcon.PathGeometry;
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations
{
    internal static class DefaultIcon
    {
        /// <summary>
        /// This one text serves as the icon for all six panels.
        /// </summary>
        internal const string PathGeometry = "M 9.0532966,4.6407312 C 12.158179,4.6653978 14.431423,8.0353178 14.464599,12.214908 L 9.3718172,12.214908 C 9.4350104,10.338795 9.2349317,8.4657474 9.2950637,6.5897241 L 9.277483,6.6650231 C 10.060677,5.4697698 10.487127,4.6375293 10.52093,4.6410209 Z M 5.4352141,4.6264558 C 6.5920124,4.7142787 7.6096073,7.8814209 7.7286508,12.214908 L 2.5022504,12.214908 C 2.5654437,10.338795 2.3651821,8.4657596 2.4253141,6.5897241 L 2.4077338,6.6650231 C 3.1909287,5.4697698 3.6171845,4.6375293 3.6510885,4.6410209 Z M 1.7143623,3.0174965 L 8.125094,17.96111 14.455108,3.0174965 Z";
    }
}
