/*
 * Defines three Thrift structs. The first holds a checked flag and a number. The second holds a
 * position, two nested structs and a list of destination IDs. The third holds ten integer fields.
 * Each type keeps private backing fields behind properties whose setters also raise a matching
 * flag in its nested Isset struct. Read fills the properties from a TProtocol by field ID, Write
 * emits only the flagged fields in ascending ID order, and ToString prints the same flagged
 * subset. Only NetworkStreamConfig nests other structs, and it passes its own protocol to their
 * Read and Write between its field markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>
    /// Serializable lets .NET formatters copy the object, including its __isset flags; Thrift
    /// encoding itself goes only through Read and Write, not through this attribute.
    /// </summary>
    [Serializable]
    public class LevelListSent : TBase
    {
        /// <summary>
        /// These backing fields are assigned only inside the property setters; assigning them
        /// anywhere else would leave the matching __isset flag false, so Write and ToString would
        /// skip the value.
        /// </summary>
        private bool _LevelListSentChecked;
        private int _LevelListSentNum;
        /// <summary>
        /// Public, so a caller can clear a flag to drop a field from Write without changing its
        /// stored value; all flags start false because Isset is a struct whose members default to
        /// false.
        /// </summary>
        public LevelListSent.Isset __isset;

        public bool LevelListSentChecked
        {
            get
            {
                return this._LevelListSentChecked;
            }
            set
            {
                // The flag is raised for any value, including false, so an explicitly assigned
                // false is still written as field 1 while a never-assigned one is omitted.
                this.__isset.LevelListSentChecked = true;
                this._LevelListSentChecked = value;
            }
        }

        public int LevelListSentNum
        {
            get
            {
                return this._LevelListSentNum;
            }
            set
            {
                this.__isset.LevelListSentNum = true;
                this._LevelListSentNum = value;
            }
        }

        /// <summary>
        /// Leaves both flags false, so a freshly constructed instance writes as an empty struct
        /// holding only the stop marker.
        /// </summary>
        public LevelListSent()
        {
        }

        /// <summary>
        /// Reads one struct from the protocol into this instance. Fields absent from the input keep
        /// whatever value and flag the object already had, so reading a second message into the
        /// same instance can mix old and new data.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            // Counts this nesting level on the protocol so it can enforce its depth limit; the
            // finally block undoes the count even when a read throws.
            iprot.IncrementRecursionDepth();
            try
            {
                iprot.ReadStructBegin();
                // Fields may arrive in any order and as any subset. The loop ends only at the Stop
                // marker, so input without that marker keeps being read until a read throws.
                while (true)
                {
                    TField tfield = iprot.ReadFieldBegin();
                    // Stop marks the end of this struct's field list and is the only way out of
                    // the loop other than an exception.
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }
                    // Matching is by numeric ID, not by name, so these IDs must stay in step with
                    // Write and with any peer that encodes the message; for example, a field with
                    // ID 2 and type I32 sets LevelListSentNum.
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.Bool)
                            {
                                this.LevelListSentChecked = iprot.ReadBool();
                            }
                            else
                            {
                                // A known ID arriving with an unexpected wire type is consumed and
                                // discarded rather than failing, and the property and its flag are
                                // left untouched.
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.I32)
                            {
                                this.LevelListSentNum = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        default:
                            // IDs this type does not know are skipped whole, so the stream stays
                            // aligned for the next field header.
                            TProtocolUtil.Skip(iprot, tfield.Type);
                            break;
                    }
                    // Every field is closed here, including skipped ones, so the protocol's state
                    // follows the same begin/end sequence that Write produces.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
            }
            finally
            {
                // Runs on every exit path, so an exception in the middle of a read does not leave
                // the protocol's depth count raised for later reads.
                iprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes only the fields whose __isset flag is true, in ascending ID order, then a stop
        /// marker that Read's loop relies on. For example, with only LevelListSentNum = 5 assigned,
        /// the output holds field 2 as I32 5 followed by the stop marker.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("LevelListSent");
                oprot.WriteStructBegin(struc);
                // A single TField value is reused. Each block overwrites its name, type and ID
                // before WriteFieldBegin, so every header carries its own values.
                TField field = default(TField);
                if (this.__isset.LevelListSentChecked)
                {
                    field.Name = "LevelListSentChecked";
                    field.Type = TType.Bool;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(this.LevelListSentChecked);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.LevelListSentNum)
                {
                    field.Name = "LevelListSentNum";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.LevelListSentNum);
                    oprot.WriteFieldEnd();
                }
                // The field stop closes the field list; without it, a reader would not know where
                // this struct ends.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a summary of the flagged fields only. With just LevelListSentNum = 5 assigned it
        /// returns LevelListSent(LevelListSentNum: 5), and with nothing assigned it returns
        /// LevelListSent().
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder("LevelListSent(");
            // Stays true until the first field is appended, so the comma separator goes only
            // between fields and never before the first one.
            bool flag = true;
            if (this.__isset.LevelListSentChecked)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("LevelListSentChecked: ");
                stringBuilder.Append(this.LevelListSentChecked);
            }
            if (this.__isset.LevelListSentNum)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("LevelListSentNum: ");
                stringBuilder.Append(this.LevelListSentNum);
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Holds one flag per property. Each flag is raised by its setter and read by Write and
        /// ToString to tell an assigned value from a default one.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool LevelListSentChecked;

            public bool LevelListSentNum;
        }
    }

    /// <summary>
    /// Combines an integer position, two nested Thrift structs and a list of integers, each with
    /// its own ID from 1 to 4.
    /// </summary>
    [Serializable]
    public class NetworkStreamConfig : TBase
    {
        private int _Position;
        /// <summary>
        /// The setter stores the object reference itself, so changes made later to that same object
        /// show up in the next Write or ToString.
        /// </summary>
        private ADI_A2B_STREAM _Stream;
        private ADI_A2B_TUNNEL_STREAM _Tunnels;
        /// <summary>
        /// Read always allocates a new list, so a reference to DestID taken before a Read is not
        /// the list that Read fills.
        /// </summary>
        private List<int> _DestID;
        public NetworkStreamConfig.Isset __isset;

        public int Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this.__isset.Position = true;
                this._Position = value;
            }
        }

        public ADI_A2B_STREAM Stream
        {
            get
            {
                return this._Stream;
            }
            set
            {
                this.__isset.Stream = true;
                this._Stream = value;
            }
        }

        public ADI_A2B_TUNNEL_STREAM Tunnels
        {
            get
            {
                return this._Tunnels;
            }
            set
            {
                this.__isset.Tunnels = true;
                this._Tunnels = value;
            }
        }

        public List<int> DestID
        {
            get
            {
                return this._DestID;
            }
            set
            {
                // Assigning null still raises the flag, but Write and ToString also test for null,
                // so a null list is left out rather than written as empty.
                this.__isset.DestID = true;
                this._DestID = value;
            }
        }

        /// <summary>
        /// Follows the same field loop as LevelListSent.Read, extended to nested structs and a
        /// list. A repeated ID replaces the earlier value: a second Stream field builds a fresh
        /// object, and a second DestID field starts a new list instead of appending to the old one.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                iprot.ReadStructBegin();
                while (true)
                {
                    TField tfield = iprot.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I32)
                            {
                                this.Position = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.Struct)
                            {
                                // The new instance is assigned before its own Read runs, so the
                                // flag is already raised even if the nested read then throws; the
                                // nested struct parses from the current protocol position.
                                this.Stream = new ADI_A2B_STREAM();
                                this.Stream.Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.Struct)
                            {
                                this.Tunnels = new ADI_A2B_TUNNEL_STREAM();
                                this.Tunnels.Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 4:
                            // The list header gives the element count, and exactly that many I32
                            // values are read. A header with count 3 reads three integers in
                            // order; a count of 0 yields an empty list that is still flagged as
                            // set.
                            if (tfield.Type == TType.List)
                            {
                                this.DestID = new List<int>();
                                TList tlist = iprot.ReadListBegin();
                                for (int index = 0; index < tlist.Count; ++index)
                                {
                                    int num = iprot.ReadI32();
                                    this.DestID.Add(num);
                                }
                                iprot.ReadListEnd();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        default:
                            TProtocolUtil.Skip(iprot, tfield.Type);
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
        /// Follows the same rule as the other Write methods: flagged fields in ID order, then the
        /// stop marker. Reference fields must also be non-null, so a flagged null Stream, Tunnels
        /// or DestID is left out of the output.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NetworkStreamConfig");
                oprot.WriteStructBegin(struc);
                TField field = default(TField);
                if (this.__isset.Position)
                {
                    field.Name = "Position";
                    field.Type = TType.I32;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.Position);
                    oprot.WriteFieldEnd();
                }
                if (this.Stream != null && this.__isset.Stream)
                {
                    field.Name = "Stream";
                    field.Type = TType.Struct;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    // The nested struct writes its own struct begin, fields and stop between this
                    // field's begin and end markers.
                    this.Stream.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                if (this.Tunnels != null && this.__isset.Tunnels)
                {
                    field.Name = "Tunnels";
                    field.Type = TType.Struct;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    this.Tunnels.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                if (this.DestID != null && this.__isset.DestID)
                {
                    field.Name = "DestID";
                    field.Type = TType.List;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    // The header records the element type and DestID.Count before the loop runs.
                    // The list must not be modified during Write, because changing a List while
                    // foreach enumerates it throws.
                    oprot.WriteListBegin(new TList(TType.I32, this.DestID.Count));
                    foreach (int num in this.DestID)
                    {
                        oprot.WriteI32(num);
                    }
                    oprot.WriteListEnd();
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
        /// Lists only the fields that are both flagged and non-null, and nested structs are printed
        /// through their own ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder("NetworkStreamConfig(");
            bool flag = true;
            if (this.__isset.Position)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Position: ");
                stringBuilder.Append(this.Position);
            }
            if (this.Stream != null && this.__isset.Stream)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Stream: ");
                stringBuilder.Append(this.Stream == null ? "<null>" : (object)this.Stream.ToString());
            }
            if (this.Tunnels != null && this.__isset.Tunnels)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Tunnels: ");
                stringBuilder.Append(this.Tunnels == null ? "<null>" : (object)this.Tunnels.ToString());
            }
            if (this.DestID != null && this.__isset.DestID)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("DestID: ");
                // Append receives the list as an object, so it prints the list's own ToString
                // result, which for List<int> is its type name rather than its elements.
                stringBuilder.Append(this.DestID);
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [Serializable]
        public struct Isset
        {
            public bool Position;
            public bool Stream;
            public bool Tunnels;
            public bool DestID;
        }
    }

    /// <summary>
    /// Holds ten integer fields with IDs 1 through 10. They follow the same flag, read and write
    /// rules as the other structs, and none is nested or nullable.
    /// </summary>
    [Serializable]
    public class NodeBwDetail : TBase
    {
        private int _DsDelay;
        private int _Scf;
        private int _DsData;
        private int _DsTT;
        private int _DsIdle;
        private int _Srf;
        private int _UsData;
        private int _UsTT;
        private int _UsIdle;
        private int _USTDMIdleB;
        /// <summary>
        /// Every flag starts false, so a new instance writes as an empty struct and prints as
        /// NodeBwDetail().
        /// </summary>
        public NodeBwDetail.Isset __isset;

        public int DsDelay
        {
            get
            {
                return this._DsDelay;
            }
            set
            {
                this.__isset.DsDelay = true;
                this._DsDelay = value;
            }
        }

        public int Scf
        {
            get
            {
                return this._Scf;
            }
            set
            {
                this.__isset.Scf = true;
                this._Scf = value;
            }
        }

        public int DsData
        {
            get
            {
                return this._DsData;
            }
            set
            {
                this.__isset.DsData = true;
                this._DsData = value;
            }
        }

        public int DsTT
        {
            get
            {
                return this._DsTT;
            }
            set
            {
                this.__isset.DsTT = true;
                this._DsTT = value;
            }
        }

        public int DsIdle
        {
            get
            {
                return this._DsIdle;
            }
            set
            {
                this.__isset.DsIdle = true;
                this._DsIdle = value;
            }
        }

        public int Srf
        {
            get
            {
                return this._Srf;
            }
            set
            {
                this.__isset.Srf = true;
                this._Srf = value;
            }
        }

        public int UsData
        {
            get
            {
                return this._UsData;
            }
            set
            {
                this.__isset.UsData = true;
                this._UsData = value;
            }
        }

        public int UsTT
        {
            get
            {
                return this._UsTT;
            }
            set
            {
                this.__isset.UsTT = true;
                this._UsTT = value;
            }
        }

        public int UsIdle
        {
            get
            {
                return this._UsIdle;
            }
            set
            {
                this.__isset.UsIdle = true;
                this._UsIdle = value;
            }
        }

        public int USTDMIdleB
        {
            get
            {
                return this._USTDMIdleB;
            }
            set
            {
                this.__isset.USTDMIdleB = true;
                this._USTDMIdleB = value;
            }
        }

        /// <summary>
        /// Reads any subset of the ten fields in any order. For example, reading input that holds
        /// only ID 6 as I32 7 into a new instance sets Srf to 7 and flags it, while every other
        /// field stays zero and unflagged.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                iprot.ReadStructBegin();
                while (true)
                {
                    TField tfield = iprot.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }
                    // Each of IDs 1 through 10 maps to one property, and every one expects I32.
                    // Adding a field means adding a case here, a Write block, a ToString block and
                    // an Isset flag, all using the same ID and name.
                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.I32)
                            {
                                this.DsDelay = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.I32)
                            {
                                this.Scf = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.I32)
                            {
                                this.DsData = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 4:
                            if (tfield.Type == TType.I32)
                            {
                                this.DsTT = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 5:
                            if (tfield.Type == TType.I32)
                            {
                                this.DsIdle = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 6:
                            if (tfield.Type == TType.I32)
                            {
                                this.Srf = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 7:
                            if (tfield.Type == TType.I32)
                            {
                                this.UsData = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 8:
                            if (tfield.Type == TType.I32)
                            {
                                this.UsTT = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        case 9:
                            if (tfield.Type == TType.I32)
                            {
                                this.UsIdle = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        // ID 10 is the highest known field, so any larger ID falls to the default
                        // branch and is skipped.
                        case 10:
                            if (tfield.Type == TType.I32)
                            {
                                this.USTDMIdleB = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            break;
                        default:
                            TProtocolUtil.Skip(iprot, tfield.Type);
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
        /// Emits the flagged fields in ID order. A value assigned as 0 is still written, because
        /// the flag decides, not the value.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NodeBwDetail");
                oprot.WriteStructBegin(struc);
                TField field = default(TField);
                if (this.__isset.DsDelay)
                {
                    field.Name = "DsDelay";
                    field.Type = TType.I32;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.DsDelay);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.Scf)
                {
                    field.Name = "Scf";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.Scf);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.DsData)
                {
                    field.Name = "DsData";
                    field.Type = TType.I32;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.DsData);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.DsTT)
                {
                    field.Name = "DsTT";
                    field.Type = TType.I32;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.DsTT);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.DsIdle)
                {
                    field.Name = "DsIdle";
                    field.Type = TType.I32;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.DsIdle);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.Srf)
                {
                    field.Name = "Srf";
                    field.Type = TType.I32;
                    field.ID = 6;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.Srf);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.UsData)
                {
                    field.Name = "UsData";
                    field.Type = TType.I32;
                    field.ID = 7;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.UsData);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.UsTT)
                {
                    field.Name = "UsTT";
                    field.Type = TType.I32;
                    field.ID = 8;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.UsTT);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.UsIdle)
                {
                    field.Name = "UsIdle";
                    field.Type = TType.I32;
                    field.ID = 9;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.UsIdle);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.USTDMIdleB)
                {
                    field.Name = "USTDMIdleB";
                    field.Type = TType.I32;
                    field.ID = 10;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.USTDMIdleB);
                    oprot.WriteFieldEnd();
                }
                // The stop marker is written even when no field is flagged, so an empty instance
                // still encodes as a complete struct that Read can consume.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Handles separators the same way as the other ToString methods. With DsDelay = 3 and Srf
        /// = 7 assigned, the result is NodeBwDetail(DsDelay: 3, Srf: 7).
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder("NodeBwDetail(");
            bool flag = true;
            if (this.__isset.DsDelay)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("DsDelay: ");
                stringBuilder.Append(this.DsDelay);
            }
            if (this.__isset.Scf)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Scf: ");
                stringBuilder.Append(this.Scf);
            }
            if (this.__isset.DsData)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("DsData: ");
                stringBuilder.Append(this.DsData);
            }
            if (this.__isset.DsTT)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("DsTT: ");
                stringBuilder.Append(this.DsTT);
            }
            if (this.__isset.DsIdle)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("DsIdle: ");
                stringBuilder.Append(this.DsIdle);
            }
            if (this.__isset.Srf)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("Srf: ");
                stringBuilder.Append(this.Srf);
            }
            if (this.__isset.UsData)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("UsData: ");
                stringBuilder.Append(this.UsData);
            }
            if (this.__isset.UsTT)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("UsTT: ");
                stringBuilder.Append(this.UsTT);
            }
            if (this.__isset.UsIdle)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("UsIdle: ");
                stringBuilder.Append(this.UsIdle);
            }
            if (this.__isset.USTDMIdleB)
            {
                if (!flag)
                {
                    stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("USTDMIdleB: ");
                stringBuilder.Append(this.USTDMIdleB);
            }
            // The closing parenthesis is always appended, so the output is wrapped even when no
            // field is flagged.
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Flag names match the property names one to one, so each setter, Write check and ToString
        /// check refers to the same flag.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool DsDelay;
            public bool Scf;
            public bool DsData;
            public bool DsTT;
            public bool DsIdle;
            public bool Srf;
            public bool UsData;
            public bool UsTT;
            public bool UsIdle;
            public bool USTDMIdleB;
        }
    }
}
