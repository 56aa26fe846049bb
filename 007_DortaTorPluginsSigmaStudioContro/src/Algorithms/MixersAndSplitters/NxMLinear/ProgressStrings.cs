namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.NxMLinear
{
    /// <summary>Name of the NxM mixer panel and the input-count property it applies last.</summary>
    internal static class ProgressStrings
    {
        public const string Mixer = "Mixer";
        public const string TotalInputs = "TotalInputs";
    }
}
