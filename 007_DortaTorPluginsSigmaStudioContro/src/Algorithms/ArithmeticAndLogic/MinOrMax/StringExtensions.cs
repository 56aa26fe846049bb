namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinOrMax
{
    /// <summary>Name of the min-or-max panel.</summary>
    internal static class StringExtensions
    {
        public const string MinOrMax = "MinOrMax";
    }
}
