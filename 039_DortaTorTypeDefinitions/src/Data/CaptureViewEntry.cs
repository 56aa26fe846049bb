namespace DortaTor.TypeDefinitions.Data
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Package;

    /// <summary>
    /// One row of the GUI's capture window: a packet sent to or read from the target, with its bytes
    /// formatted for display. Control panels take copied rows (as JSON) into their mode sequences.
    /// </summary>
    public class CaptureViewEntry
    {
        public uint Address { get; set; }

        public string Mode { get; set; }

        public string Name { get; set; }

        public string Sender { get; set; }

        public string Status { get; set; }

        public ICollection<byte> Values { get; set; }

        public ICollection<double> DoubleValues { get; set; }

        public string PacketTimeStamp { get; set; }

        public int NoOfDataBytes { get; set; }

        public int NoOfLinesOfData { get; set; }

        public int NoOfBytesPerLine { get; set; }

        public EPayloadType PayloadType { get; set; }

        public int AddressByteWidth { get; set; }

        public EPartProtocol Protocol { get; set; }

        public uint DeviceID { get; set; }

        public string HexStringValues { get; set; }

        public string HexStringShortValue { get; set; }

        public string DoubleValue { get; set; }
    }
}
