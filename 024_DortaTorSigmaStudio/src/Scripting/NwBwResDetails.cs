/*
 * Holds eleven optional values (three node integers, three port strings, three verbose strings and
 * two integer margins) and moves them to and from a Thrift protocol stream. Each property setter
 * raises a matching flag in __isset. Write and ToString check those flags, so only values that
 * were assigned, by a caller or by Read, appear in their output. Read takes field headers one at a
 * time until the stop marker and routes each value through the property setters, which is how the
 * flags get raised. Read and Write share field IDs 1 to 11 and their wire types, and these must
 * stay matched for a written struct to read back the same.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;

namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>
    /// Marking both this class and its Isset struct as serializable means .NET serialization
    /// carries the flags along with the backing fields, so a serialized copy still records which
    /// values were assigned.
    /// </summary>
    [Serializable]
    public class NwBwResDetails : TBase, TAbstractBase
    {
        /// <summary>
        /// Backing fields start at 0 or null. Through the getters, those defaults look the same as
        /// assigned values, and only __isset can tell them apart.
        /// </summary>
        private int _MaxBusActivityNode;
        private string _MaxBusActivityPort;
        private string _MaxBusActivityVerbose;
        private int _MinDSMarginNode;
        private string _MinDSMarginPort;
        private string _MinDSMarginVerbose;
        private int _MinUSMarginNode;
        private string _MinUSMarginPort;
        private string _MinUSMarginVerbose;
        /// <summary>
        /// The two margins are plain ints with no range check, so negative or extreme values pass
        /// through Read, Write and ToString unchanged.
        /// </summary>
        private int _MinDSMargin;
        private int _MinUSMargin;

        /// <summary>
        /// There is one flag per property. A flag turns true when its setter runs, and nothing in
        /// this class sets it back to false, so to clear a value you have to write false into
        /// __isset directly.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool MaxBusActivityNode;
            public bool MaxBusActivityPort;
            public bool MaxBusActivityVerbose;
            public bool MinDSMarginNode;
            public bool MinDSMarginPort;
            public bool MinDSMarginVerbose;
            public bool MinUSMarginNode;
            public bool MinUSMarginPort;
            public bool MinUSMarginVerbose;
            public bool MinDSMargin;
            public bool MinUSMargin;
        }

        /// <summary>
        /// This field is public and mutable. Setting a flag false hides the value from Write and
        /// ToString but leaves the stored value in place. Setting an int flag true without
        /// assigning the value makes Write emit 0.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// The getter returns the stored value whether or not the flag is set, so an unassigned
        /// MaxBusActivityNode reads as 0. Check __isset.MaxBusActivityNode to tell a missing value
        /// from a real 0.
        /// </summary>
        public int MaxBusActivityNode
        {
            get
            {
                return _MaxBusActivityNode;
            }
            set
            {
                // The flag is raised for every assignment, including 0, so any assignment at all
                // counts as present.
                __isset.MaxBusActivityNode = true;
                this._MaxBusActivityNode = value;
            }
        }

        /// <summary>
        /// Assigning null still raises the flag. Write and ToString then leave the field out
        /// anyway, because for strings they also require a non-null value.
        /// </summary>
        public string MaxBusActivityPort
        {
            get
            {
                return _MaxBusActivityPort;
            }
            set
            {
                __isset.MaxBusActivityPort = true;
                this._MaxBusActivityPort = value;
            }
        }

        public string MaxBusActivityVerbose
        {
            get
            {
                return _MaxBusActivityVerbose;
            }
            set
            {
                __isset.MaxBusActivityVerbose = true;
                this._MaxBusActivityVerbose = value;
            }
        }

        /// <summary>
        /// The node integers are stored separately from their port and verbose strings. Nothing
        /// here links them, so one can be present while the others are absent.
        /// </summary>
        public int MinDSMarginNode
        {
            get
            {
                return _MinDSMarginNode;
            }
            set
            {
                __isset.MinDSMarginNode = true;
                this._MinDSMarginNode = value;
            }
        }

        public string MinDSMarginPort
        {
            get
            {
                return _MinDSMarginPort;
            }
            set
            {
                __isset.MinDSMarginPort = true;
                this._MinDSMarginPort = value;
            }
        }

        public string MinDSMarginVerbose
        {
            get
            {
                return _MinDSMarginVerbose;
            }
            set
            {
                __isset.MinDSMarginVerbose = true;
                this._MinDSMarginVerbose = value;
            }
        }

        public int MinUSMarginNode
        {
            get
            {
                return _MinUSMarginNode;
            }
            set
            {
                __isset.MinUSMarginNode = true;
                this._MinUSMarginNode = value;
            }
        }

        public string MinUSMarginPort
        {
            get
            {
                return _MinUSMarginPort;
            }
            set
            {
                __isset.MinUSMarginPort = true;
                this._MinUSMarginPort = value;
            }
        }

        public string MinUSMarginVerbose
        {
            get
            {
                return _MinUSMarginVerbose;
            }
            set
            {
                __isset.MinUSMarginVerbose = true;
                this._MinUSMarginVerbose = value;
            }
        }

        public int MinDSMargin
        {
            get
            {
                return _MinDSMargin;
            }
            set
            {
                __isset.MinDSMargin = true;
                this._MinDSMargin = value;
            }
        }

        public int MinUSMargin
        {
            get
            {
                return _MinUSMargin;
            }
            set
            {
                __isset.MinUSMargin = true;
                this._MinUSMargin = value;
            }
        }

        /// <summary>
        /// Reads one struct from iprot and merges it into this object. Nothing is reset first, so
        /// fields missing from the stream keep their current values and flags. A field that arrives
        /// twice is assigned twice, and the last value wins. No field is required, so an empty
        /// struct leaves the object unchanged.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            // The depth counter goes up before parsing and comes down in the finally block. That
            // keeps the protocol's depth balanced even when a read throws partway through a
            // struct.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                iprot.ReadStructBegin();
                // Each pass reads one field header, handles or skips its value, and then closes
                // the field. The loop ends only on a field whose type is Stop.
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }
                    // Dispatch is keyed on the numeric ID, not the field name. A field with ID 2
                    // sets MaxBusActivityPort whatever name it was sent under.
                    switch (field.ID)
                    {
                        case 1:
                            // The wire type must match as well. For example, an ID 1 field sent as
                            // a string is skipped, not converted, and MaxBusActivityNode and its
                            // flag stay as they were.
                            if (field.Type == TType.I32)
                            {
                                // Assigning through the property, not the backing field, is what
                                // raises the flag, and that flag is what lets Write emit the value
                                // later.
                                MaxBusActivityNode = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.String)
                            {
                                MaxBusActivityPort = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.String)
                            {
                                MaxBusActivityVerbose = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.I32)
                            {
                                MinDSMarginNode = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 5:
                            if (field.Type == TType.String)
                            {
                                MinDSMarginPort = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 6:
                            if (field.Type == TType.String)
                            {
                                MinDSMarginVerbose = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 7:
                            if (field.Type == TType.I32)
                            {
                                MinUSMarginNode = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 8:
                            if (field.Type == TType.String)
                            {
                                MinUSMarginPort = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 9:
                            if (field.Type == TType.String)
                            {
                                MinUSMarginVerbose = iprot.ReadString();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 10:
                            if (field.Type == TType.I32)
                            {
                                MinDSMargin = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 11:
                            if (field.Type == TType.I32)
                            {
                                MinUSMargin = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;

                        // Any ID outside 1 to 11 has its value consumed by Skip, which keeps the
                        // reader aligned on the next field header.
                        default:
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    // This runs after every field, skipped ones included, so each ReadFieldBegin
                    // is paired with an end.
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
        /// Writes the struct using the same IDs and wire types that Read expects. Only flagged
        /// fields are emitted, and string fields must also be non-null. An object with no flags set
        /// produces just the struct header and the stop marker.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            // The depth counter is balanced the same way as in Read, with the decrement in
            // finally.
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NwBwResDetails");
                oprot.WriteStructBegin(struc);
                // A single TField is reused for every field. Name, Type and ID are all overwritten
                // before each WriteFieldBegin, so nothing carries over from the previous field.
                TField field = new TField();
                // Int fields are written whenever their flag is set, even when the value is 0.
                if (__isset.MaxBusActivityNode)
                {
                    field.Name = "MaxBusActivityNode";
                    field.Type = TType.I32;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MaxBusActivityNode);
                    oprot.WriteFieldEnd();
                }
                // Both checks matter. The flag alone would let a flagged null string through, so
                // null strings are left out even when flagged.
                if (MaxBusActivityPort != null && __isset.MaxBusActivityPort)
                {
                    field.Name = "MaxBusActivityPort";
                    field.Type = TType.String;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MaxBusActivityPort);
                    oprot.WriteFieldEnd();
                }
                if (MaxBusActivityVerbose != null && __isset.MaxBusActivityVerbose)
                {
                    field.Name = "MaxBusActivityVerbose";
                    field.Type = TType.String;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MaxBusActivityVerbose);
                    oprot.WriteFieldEnd();
                }
                if (__isset.MinDSMarginNode)
                {
                    field.Name = "MinDSMarginNode";
                    field.Type = TType.I32;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MinDSMarginNode);
                    oprot.WriteFieldEnd();
                }
                if (MinDSMarginPort != null && __isset.MinDSMarginPort)
                {
                    field.Name = "MinDSMarginPort";
                    field.Type = TType.String;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MinDSMarginPort);
                    oprot.WriteFieldEnd();
                }
                if (MinDSMarginVerbose != null && __isset.MinDSMarginVerbose)
                {
                    field.Name = "MinDSMarginVerbose";
                    field.Type = TType.String;
                    field.ID = 6;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MinDSMarginVerbose);
                    oprot.WriteFieldEnd();
                }
                if (__isset.MinUSMarginNode)
                {
                    field.Name = "MinUSMarginNode";
                    field.Type = TType.I32;
                    field.ID = 7;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MinUSMarginNode);
                    oprot.WriteFieldEnd();
                }
                if (MinUSMarginPort != null && __isset.MinUSMarginPort)
                {
                    field.Name = "MinUSMarginPort";
                    field.Type = TType.String;
                    field.ID = 8;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MinUSMarginPort);
                    oprot.WriteFieldEnd();
                }
                if (MinUSMarginVerbose != null && __isset.MinUSMarginVerbose)
                {
                    field.Name = "MinUSMarginVerbose";
                    field.Type = TType.String;
                    field.ID = 9;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(MinUSMarginVerbose);
                    oprot.WriteFieldEnd();
                }
                // Fields go out in ascending ID order. Read's switch accepts them in any order, so
                // the order here only keeps the output in step with the ID table.
                if (__isset.MinDSMargin)
                {
                    field.Name = "MinDSMargin";
                    field.Type = TType.I32;
                    field.ID = 10;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MinDSMargin);
                    oprot.WriteFieldEnd();
                }
                if (__isset.MinUSMargin)
                {
                    field.Name = "MinUSMargin";
                    field.Type = TType.I32;
                    field.ID = 11;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MinUSMargin);
                    oprot.WriteFieldEnd();
                }
                // The stop marker is what ends Read's loop on the receiving side. Without it, the
                // reader would treat the bytes that follow as more field headers.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds one line of text using the same inclusion rules as Write, so it shows what would
        /// be sent. For example, with only MinDSMargin = 5 and MinUSMargin = 3 assigned, the result
        /// is NwBwResDetails(MinDSMargin: 5, MinUSMargin: 3). With nothing assigned, it is
        /// NwBwResDetails().
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder("NwBwResDetails(");
            // __first holds back the separator until one entry has been added, so commas fall only
            // between entries, whichever subset is present.
            bool __first = true;
            if (__isset.MaxBusActivityNode)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MaxBusActivityNode: ");
                __sb.Append(MaxBusActivityNode);
            }
            // Strings are appended as they are, with no quotes or escaping. The text is for
            // reading, not for parsing back into an object.
            if (MaxBusActivityPort != null && __isset.MaxBusActivityPort)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MaxBusActivityPort: ");
                __sb.Append(MaxBusActivityPort);
            }
            if (MaxBusActivityVerbose != null && __isset.MaxBusActivityVerbose)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MaxBusActivityVerbose: ");
                __sb.Append(MaxBusActivityVerbose);
            }
            if (__isset.MinDSMarginNode)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinDSMarginNode: ");
                __sb.Append(MinDSMarginNode);
            }
            if (MinDSMarginPort != null && __isset.MinDSMarginPort)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinDSMarginPort: ");
                __sb.Append(MinDSMarginPort);
            }
            if (MinDSMarginVerbose != null && __isset.MinDSMarginVerbose)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinDSMarginVerbose: ");
                __sb.Append(MinDSMarginVerbose);
            }
            if (__isset.MinUSMarginNode)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinUSMarginNode: ");
                __sb.Append(MinUSMarginNode);
            }
            if (MinUSMarginPort != null && __isset.MinUSMarginPort)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinUSMarginPort: ");
                __sb.Append(MinUSMarginPort);
            }
            if (MinUSMarginVerbose != null && __isset.MinUSMarginVerbose)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinUSMarginVerbose: ");
                __sb.Append(MinUSMarginVerbose);
            }
            // The margins come last, in the same order as their IDs 10 and 11 in Write.
            if (__isset.MinDSMargin)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinDSMargin: ");
                __sb.Append(MinDSMargin);
            }
            if (__isset.MinUSMargin)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MinUSMargin: ");
                __sb.Append(MinUSMargin);
            }
            // The closing parenthesis is added even when no field was included.
            __sb.Append(")");
            return __sb.ToString();
        }

    }
}
