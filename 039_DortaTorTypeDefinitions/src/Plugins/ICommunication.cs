/*
 * Diagram plugin that talks to devices over EPartProtocol buses addressed by pin strings. Connect
 * takes protocol, device uid, address and pin; Send accepts one package or many; Read returns a
 * package; GetPin, GetAddress and GetProtocol map between a pin and its protocol and address.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ICommunication : IDiagramPlugin
    {
        bool IsConnected { get; set; }

        IReadOnlyCollection<EPartProtocol> SupportedProtocols { get; }
        AdiError Connect(EPartProtocol protocol, string deviceUid, int deviceAddress, string pin);

        void Disconnect();

        bool Send(TargetPackage package, string pin);

        bool Send(ICollection<TargetPackage> packages, string pin);

        TargetPackage Read(TargetPackage package, string pin);

        void ToggleConnection();

        int GetAddress(string pin);

        EPartProtocol GetProtocol(string pin);

        string GetPin(string device, EPartProtocol protocol, int address);
    }
}
