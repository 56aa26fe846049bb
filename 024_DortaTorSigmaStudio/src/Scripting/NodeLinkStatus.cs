/*
 * Holds whether a node's link step finished and the node's ID, and converts that pair to and from
 * the Thrift wire format. Setters flag each field in __isset, Read assigns through those setters
 * as fields arrive, and Write and ToString emit only the flagged fields.
 */
using System;
using Thrift.Protocol;

namespace DortaTor.SigmaStudio.Scripting
{
    [Serializable]
    public class NodeLinkStatus : TBase
    {
        /// <summary>
        /// Both flags start false; assigning either property sets its flag, even to false or 0, and
        /// only a direct change to __isset clears it.
        /// </summary>
        [Serializable]
        public struct Isset {
            public bool LinkDone;
            public bool NodeID;
        }
        
        private bool _linkDone;
        private int _nodeID;
        public Isset __isset;

        public bool LinkDone
        {
            get
            {
                return this._linkDone;
            }
            set
            {
                __isset.LinkDone = true;
                _linkDone = value;
            }
        }
        
        public int NodeID
        {
            get
            {
                return _nodeID;
            }
            set
            {
                __isset.NodeID = true;
                _nodeID = value;
            }
        }

        public NodeLinkStatus() {
        }

        /// <summary>
        /// Reads fields until Stop; field 1 must be Bool and field 2 must be I32, otherwise the
        /// value is skipped, and unknown IDs are skipped too. Absent fields keep their earlier
        /// value and flag, since nothing is reset first.
        /// </summary>
        public void Read (TProtocol iprot)
        {
            // Counts against the protocol's recursion limit; the finally block restores the count
            // even if a read fails.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == TType.Stop) { 
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.Bool) {
                                LinkDone = iprot.ReadBool();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.I32) {
                                NodeID = iprot.ReadI32();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default: 
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
            }
            finally
            {
                iprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes LinkDone as field 1 and NodeID as field 2 when flagged, then the Stop marker that
        /// ends Read's loop; an object with no flags set writes just an empty struct.
        /// </summary>
        public void Write(TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NodeLinkStatus");
                oprot.WriteStructBegin(struc);
                TField field = new TField();
                if (__isset.LinkDone) {
                    field.Name = "LinkDone";
                    field.Type = TType.Bool;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(LinkDone);
                    oprot.WriteFieldEnd();
                }
                if (__isset.NodeID) {
                    field.Name = "NodeID";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(NodeID);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// With both fields set, for example LinkDone true and NodeID 3, the result is
        /// "NodeLinkStatus(LinkDone: True, NodeID: 3)"; with neither set it is "NodeLinkStatus()".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("NodeLinkStatus(");
            bool __first = true;
            if (__isset.LinkDone) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("LinkDone: ");
                __sb.Append(LinkDone);
            }
            if (__isset.NodeID) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("NodeID: ");
                __sb.Append(NodeID);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

}
