namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LevelDetectorDesigner
{
    /// <summary>
    /// A band's filter type: the combo items of LevelDetectorDesignerGraph.xaml in order, whose
    /// index is LevelDetectorGrid.FilterType.
    /// </summary>
    public enum FilterType
    {
        LowPass = 0,
        HighPass = 1,
        BandPass = 2
    }
}
