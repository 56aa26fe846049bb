// Element types the scripting handler names (LookupType, AddConnection, Update*Property) and that
// exist nowhere else in the tree; no plug-in implements them yet, so they only give type names.
namespace DortaTor.SigmaStudio.Scripting
{
    public interface IShape { }

    public interface ISwitch { }

    public interface ISwitchModel { }

    public interface ICommunicationChannelModel { }

    public interface IParametric { }

    public interface IComponent { }

    public interface ICompositeElement { }

    public class NetworkConfigurableMethod { }
}
