namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    /// <summary>
    /// Licence categories of the designer algorithms; the name is the licence category string.
    /// </summary>
    public enum EParameterPluginCategory
    {
        Generic,
    }
}
