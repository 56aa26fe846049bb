using System.Data;
using System.Xml;

/// <summary>
/// The plug-in catalogue file (root element adigprproduct) read through XmlSerializer into a
/// DataSet; its tables ("upload", "file", "files", "sInstallationPath", ...) come from the file.
/// </summary>
public class adigprproduct : DataSet
{
    public adigprproduct() : base("adigprproduct")
    {
    }

    protected override void ReadXmlSerializable(XmlReader reader)
    {
        ReadXml(reader, XmlReadMode.InferSchema);
    }
}
