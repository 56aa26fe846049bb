namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Generator
{
    /// <summary>Names of the designer's shared folder (CodeProvider's global path).</summary>
    public static class ProjectCreator
    {
        /// <summary>Company folder under CommonApplicationData, as the program's other data folders.</summary>
        public const string CompanyName = "DortaTor";
    }

    /// <summary>Marks the assembly of the extension helpers the generated plug-ins are compiled against.</summary>
    public static class FilterExtensionHelper
    {
    }

    /// <summary>Marks the assembly of the service interfaces the generated plug-ins are compiled against.</summary>
    public interface IService
    {
    }
}
