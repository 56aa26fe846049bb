/*
 * Pairs a text string with an image source string; both are settable and default to null.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    public class AnnotationContent
    {
        public string Text { get; set; }

        public string ImageSource { get; set; }
    }
}
