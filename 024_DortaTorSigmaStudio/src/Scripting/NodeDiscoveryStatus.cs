/*
 * Holds a node-discovery result as seven optional fields and converts it to and from the Thrift
 * wire format through the TBase Read and Write methods. Each property setter records in __isset
 * that its field was assigned, and Write and ToString consult those flags so that only assigned
 * fields are emitted. Read fills the object through the same setters, so a field that arrives in
 * the input becomes flagged and will be written back out. Field IDs 1 to 7 tie each property to
 * its wire slot and must stay the same in Read and Write for the two to agree.
 */
using System;
using Thrift.Protocol;

namespace DortaTor.SigmaStudio.Scripting
{
    [Serializable]
    public class NodeDiscoveryStatus : TBase
    {
        /// <summary>
        /// One flag per field, all false on a new instance; a flag turns true on any assignment,
        /// including assigning a default value such as false or 0, and no property setter clears
        /// it.
        /// </summary>
        [Serializable]
        public struct Isset {
            public bool NodeDiscovered;
            public bool FaultIntrType;
            public bool DiagnosisFailureCode;
            public bool ErrIDInfo;
            public bool HasAnyFailure;
            public bool FailureType;
            public bool ReadWriteEn;
        }
        
        private bool _nodeDiscovered;
        private int _faultIntrType;
        private int _diagnosisFailureCode;
        private System.Collections.Generic.List<int> _errIDInfo;
        private bool _hasAnyFailure;
        private NodeDiscoveryFailureType _failureType;
        private bool _readWriteEn;
        /// <summary>
        /// Public so callers can reset a flag directly, which is the only way to drop a field from
        /// Write and ToString once its setter has run.
        /// </summary>
        public Isset __isset;

        public bool NodeDiscovered
        {
            get
            {
                return this._nodeDiscovered;
            }
            set
            {
                __isset.NodeDiscovered = true;
                _nodeDiscovered = value;
            }
        }
        
        public int FaultIntrType
        {
            get
            {
                return _faultIntrType;
            }
            set
            {
                __isset.FaultIntrType = true;
                _faultIntrType = value;
            }
        }
        
        public int DiagnosisFailureCode
        {
            get
            {
                return _diagnosisFailureCode;
            }
            set
            {
                __isset.DiagnosisFailureCode = true;
                _diagnosisFailureCode = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored list itself, so adding to it changes what Write sends
        /// without touching the flag; the flag only follows assignment of the property.
        /// </summary>
        public System.Collections.Generic.List<int> ErrIDInfo
        {
            get
            {
                return _errIDInfo;
            }
            set
            {
                __isset.ErrIDInfo = true;
                _errIDInfo = value;
            }
        }
        
        public bool HasAnyFailure
        {
            get
            {
                return _hasAnyFailure;
            }
            set
            {
                __isset.HasAnyFailure = true;
                _hasAnyFailure = value;
            }
        }
        
        public NodeDiscoveryFailureType FailureType
        {
            get
            {
                return _failureType;
            }
            set
            {
                __isset.FailureType = true;
                _failureType = value;
            }
        }
        
        public bool ReadWriteEn
        {
            get
            {
                return _readWriteEn;
            }
            set
            {
                __isset.ReadWriteEn = true;
                _readWriteEn = value;
            }
        }

        public NodeDiscoveryStatus() {
        }

        /// <summary>
        /// Reads fields until the Stop marker, setting only those present; fields absent from the
        /// input keep whatever value and flag this instance already had, so reusing an instance can
        /// mix old and new data.
        /// </summary>
        public void Read (TProtocol iprot)
        {
            // Counts this nesting level against the protocol's recursion limit; the finally block
            // undoes it even when reading throws.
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
                    // A field whose ID is known but whose wire type differs from the expected one
                    // is skipped rather than read, and so is an unknown ID, which lets input
                    // carrying extra fields still be read.
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.Bool) {
                                NodeDiscovered = iprot.ReadBool();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.I32) {
                                FaultIntrType = iprot.ReadI32();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.I32) {
                                DiagnosisFailureCode = iprot.ReadI32();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.List)
                            {
                                {
                                    // A fresh list replaces any earlier one, so a repeated field 4
                                    // keeps only the last list; a count of 0 yields an empty list
                                    // that is still flagged as set.
                                    ErrIDInfo = new System.Collections.Generic.List<int>();
                                    Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
          // Reads exactly the count announced in the list header, taking each element as a 32-bit
          // integer.
          for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                                    {
                                        int _elem2;
                                        _elem2 = iprot.ReadI32();
                                        ErrIDInfo.Add(_elem2);
                                    }
                                    iprot.ReadListEnd();
                                }
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 5:
                            if (field.Type == TType.Bool) {
                                HasAnyFailure = iprot.ReadBool();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 6:
                            if (field.Type == TType.I32) {
                                // The integer is cast straight to the enum, so a number with no
                                // named member is kept as that raw value rather than rejected.
                                FailureType = (NodeDiscoveryFailureType)iprot.ReadI32();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 7:
                            if (field.Type == TType.Bool) {
                                ReadWriteEn = iprot.ReadBool();
                            } else { 
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default: 
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    // Called after every field, including skipped ones, so the protocol stays in
                    // step before the next field header.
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
        /// Emits set fields in ID order and ends with a Stop marker, which is what ends the loop in
        /// Read on the other side.
        /// </summary>
        public void Write(TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NodeDiscoveryStatus");
                oprot.WriteStructBegin(struc);
                // One TField instance is reused for every field, with name, type and ID
                // overwritten before each WriteFieldBegin.
                TField field = new TField();
                if (__isset.NodeDiscovered) {
                    field.Name = "NodeDiscovered";
                    field.Type = TType.Bool;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(NodeDiscovered);
                    oprot.WriteFieldEnd();
                }
                if (__isset.FaultIntrType) {
                    field.Name = "FaultIntrType";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(FaultIntrType);
                    oprot.WriteFieldEnd();
                }
                if (__isset.DiagnosisFailureCode) {
                    field.Name = "DiagnosisFailureCode";
                    field.Type = TType.I32;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(DiagnosisFailureCode);
                    oprot.WriteFieldEnd();
                }
                // Needs both a non-null list and its flag; assigning null marks the field set but
                // leaves it out of the output.
                if (ErrIDInfo != null && __isset.ErrIDInfo) {
                    field.Name = "ErrIDInfo";
                    field.Type = TType.List;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    {
                        // The header carries the element type and the current count, which Read
                        // uses to know how many integers follow.
                        oprot.WriteListBegin(new Thrift.Protocol.TList(TType.I32, ErrIDInfo.Count));
                        foreach (int _iter3 in ErrIDInfo)
                        {
                            oprot.WriteI32(_iter3);
                        }
                        oprot.WriteListEnd();
                    }
                    oprot.WriteFieldEnd();
                }
                if (__isset.HasAnyFailure) {
                    field.Name = "HasAnyFailure";
                    field.Type = TType.Bool;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(HasAnyFailure);
                    oprot.WriteFieldEnd();
                }
                if (__isset.FailureType) {
                    field.Name = "FailureType";
                    field.Type = TType.I32;
                    field.ID = 6;
                    oprot.WriteFieldBegin(field);
                    // Sent as the enum's underlying integer, matching the cast in Read.
                    oprot.WriteI32((int)FailureType);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ReadWriteEn) {
                    field.Name = "ReadWriteEn";
                    field.Type = TType.Bool;
                    field.ID = 7;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(ReadWriteEn);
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
        /// Builds text listing only the assigned fields; for example, with FaultIntrType set to 5
        /// and HasAnyFailure set to true, and nothing else, the result is
        /// "NodeDiscoveryStatus(FaultIntrType: 5, HasAnyFailure: True)".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("NodeDiscoveryStatus(");
            // Marks whether a field has been written yet, so a ", " separator goes before every
            // field except the first.
            bool __first = true;
            if (__isset.NodeDiscovered) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("NodeDiscovered: ");
                __sb.Append(NodeDiscovered);
            }
            if (__isset.FaultIntrType) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("FaultIntrType: ");
                __sb.Append(FaultIntrType);
            }
            if (__isset.DiagnosisFailureCode) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DiagnosisFailureCode: ");
                __sb.Append(DiagnosisFailureCode);
            }
            if (ErrIDInfo != null && __isset.ErrIDInfo) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ErrIDInfo: ");
                // Appends the list object's own ToString text, which for a .NET List is its type
                // name rather than its elements.
                __sb.Append(ErrIDInfo);
            }
            if (__isset.HasAnyFailure) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("HasAnyFailure: ");
                __sb.Append(HasAnyFailure);
            }
            if (__isset.FailureType) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("FailureType: ");
                // An enum appends its member name, or its number when the value has no named
                // member.
                __sb.Append(FailureType);
            }
            if (__isset.ReadWriteEn) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ReadWriteEn: ");
                __sb.Append(ReadWriteEn);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

}
