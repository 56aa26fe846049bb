namespace DortaTor.TypeDefinitions.Plugins
{
    public enum EShapeCategory
    {
        Source = 0,
        Sink = 1,
        Processing = 2,
        NonProcessing = 3,
        /// <summary>
        /// Feedback makes input and output links be treated separately, avoiding single block size
        /// execution.
        /// </summary>
        Feedback = 4//when set feedback will indicate SigmaDSP to treat the input/output link separately, avoiding single block size execution
    }
}
