/*
 * Defines four serializable record types that carry values through a Thrift protocol: BwCalc,
 * BwParams, DomainListSent and InvalidOperation. Each keeps private backing fields and a public
 * Isset struct, and every property setter raises the matching flag. Write and ToString emit only
 * flagged fields, and reference-typed fields must also be non-null. Read loops over whatever
 * fields the stream delivers until a Stop marker, matching on numeric field ID and wire type and
 * skipping anything else. Read and Write both wrap their work in a recursion-depth increment and
 * decrement kept balanced by try/finally.
 */
namespace DortaTor.SigmaStudio.Scripting {
    using System;
    
    
    /// <summary>
    /// Groups seven values under field IDs 1 to 7: two nested structs, two lists of NodeBwDetail, a
    /// list of doubles, a double and an int. A reader on the other side matches these fields by ID,
    /// so the IDs in Read and Write must stay in step with each other and with that peer.
    /// </summary>
    [System.Serializable()]
    public class BwCalc : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
        /// <summary>
        /// Field ID 1, wire type Struct. It is written only when it is non-null and its flag is
        /// set.
        /// </summary>
        private NwBwResSummary m_BwSummary;
        /// <summary>
        /// Field ID 2, wire type Struct, with the same null-and-flag rule as BwSummary.
        /// </summary>
        private NwBwResDetails m_BwResDetails;
        /// <summary>
        /// Field ID 3, a list of structs. NodeInfoB (ID 4) has the same shape but is kept and sent
        /// separately.
        /// </summary>
        private System.Collections.Generic.List<NodeBwDetail> m_NodeInfoA;
        private System.Collections.Generic.List<NodeBwDetail> m_NodeInfoB;
        /// <summary>
        /// Field ID 5, a list of doubles. Its flag in Isset is spelled nCableDelay, while the
        /// property is NCableDelay.
        /// </summary>
        private System.Collections.Generic.List<double> m_nCableDelay;
        /// <summary>
        /// Field ID 6, a double. Being a value type, it is sent whenever its flag is set, even at
        /// 0.0.
        /// </summary>
        private double m_CablePropDelay;
        /// <summary>
        /// Field ID 7, a 32-bit int, governed by the flag alone.
        /// </summary>
        private int m_SamplingRate;
        
        /// <summary>
        /// Public and mutable, so a caller can clear a flag to keep a field out of Write and
        /// ToString without changing the stored value. A new instance starts with every flag false,
        /// so writing it produces an empty struct.
        /// </summary>
        public Isset __isset;
        [System.Serializable()]
        public struct Isset {
            public bool BwSummary;
            public bool BwResDetails;
            public bool NodeInfoA;
            public bool NodeInfoB;
            public bool nCableDelay;
            public bool CablePropDelay;
            public bool SamplingRate;
        }
        
        public NwBwResSummary BwSummary {
            get {
                return m_BwSummary;
            }
            // The flag is raised even when null is assigned. Write still leaves the field out
            // because it also checks for null.
            set {
                this.__isset.BwSummary = true;
                this.m_BwSummary = value;
            }
        }
        
        public NwBwResDetails BwResDetails {
            get {
                return m_BwResDetails;
            }
            set {
                this.__isset.BwResDetails = true;
                this.m_BwResDetails = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored list itself. Items added through it change what Write
        /// sends without touching the flag, so the list only goes out if the setter or Read ran
        /// once.
        /// </summary>
        public System.Collections.Generic.List<NodeBwDetail> NodeInfoA {
            get {
                return m_NodeInfoA;
            }
            set {
                this.__isset.NodeInfoA = true;
                this.m_NodeInfoA = value;
            }
        }
        
        public System.Collections.Generic.List<NodeBwDetail> NodeInfoB {
            get {
                return m_NodeInfoB;
            }
            set {
                this.__isset.NodeInfoB = true;
                this.m_NodeInfoB = value;
            }
        }
        
        public System.Collections.Generic.List<double> NCableDelay {
            get {
                return m_nCableDelay;
            }
            set {
                this.__isset.nCableDelay = true;
                this.m_nCableDelay = value;
            }
        }
        
        public double CablePropDelay {
            get {
                return m_CablePropDelay;
            }
            set {
                this.__isset.CablePropDelay = true;
                this.m_CablePropDelay = value;
            }
        }
        
        /// <summary>
        /// Assigning 0 still marks the field as set, so 0 is sent rather than omitted.
        /// </summary>
        public int SamplingRate {
            get {
                return m_SamplingRate;
            }
            set {
                this.__isset.SamplingRate = true;
                this.m_SamplingRate = value;
            }
        }
        
        /// <summary>
        /// Leaves every flag false and every reference field null. Only setters or Read make fields
        /// eligible for Write.
        /// </summary>
        public BwCalc() {
        }
        
        /// <summary>
        /// Fills this instance from the protocol. Fields may arrive in any order, and fields that
        /// are missing keep their current value and flag. A repeated ID overwrites the earlier
        /// value.
        /// </summary>
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            // The protocol counts nesting depth, and in the Thrift library it throws once its
            // limit is passed. The finally block lowers the count again even when a nested Read
            // throws.
            iprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TField field;
                iprot.ReadStructBegin();
                // Runs once per field until the protocol returns a Stop field, which marks the end
                // of this struct.
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == Thrift.Protocol.TType.Stop) { 
                        break;
                    }
                    // Dispatch uses the numeric ID only, so wire names play no part in decoding.
                    switch (field.ID)
                    {
                        case 1:
                            // A field with a known ID but an unexpected wire type is skipped. The
                            // property and its flag stay as they were.
                            if (field.Type == Thrift.Protocol.TType.Struct) {
                                // A fresh instance is created before each nested Read, so data
                                // from an earlier read is never merged into it.
                                this.BwSummary = new NwBwResSummary();
                                this.BwSummary.Read(iprot);
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == Thrift.Protocol.TType.Struct) {
                                this.BwResDetails = new NwBwResDetails();
                                this.BwResDetails.Read(iprot);
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if (field.Type == Thrift.Protocol.TType.List) {
                                {
                                    // The list is replaced, not appended to. A second ID 3 field
                                    // in one stream discards the first one's elements.
                                    this.NodeInfoA = new System.Collections.Generic.List<NodeBwDetail>();
                                    Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
                                    // The loop count comes from the list header. A header count of
                                    // 3 means three NodeBwDetail structs are read in turn, and an
                                    // empty list leaves an empty, flagged list.
                                    for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                                    {
                                        NodeBwDetail _elem2;
                                        _elem2 = new NodeBwDetail();
                                        // Each element's own Read consumes exactly one struct from
                                        // the stream, which leaves the protocol positioned at the
                                        // next element.
                                        _elem2.Read(iprot);
                                        this.NodeInfoA.Add(_elem2);
                                    }
                                    iprot.ReadListEnd();
                                }
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if (field.Type == Thrift.Protocol.TType.List) {
                                {
                                    this.NodeInfoB = new System.Collections.Generic.List<NodeBwDetail>();
                                    Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
                                    for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                                    {
                                        NodeBwDetail _elem5;
                                        _elem5 = new NodeBwDetail();
                                        _elem5.Read(iprot);
                                        this.NodeInfoB.Add(_elem5);
                                    }
                                    iprot.ReadListEnd();
                                }
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 5:
                            if (field.Type == Thrift.Protocol.TType.List) {
                                {
                                    // Like the struct lists, this replaces any earlier list, and
                                    // the doubles are read directly with no per-element struct.
                                    this.NCableDelay = new System.Collections.Generic.List<double>();
                                    Thrift.Protocol.TList _list6 = iprot.ReadListBegin();
                                    for( int _i7 = 0; _i7 < _list6.Count; ++_i7)
                                    {
                                        double _elem8;
                                        _elem8 = iprot.ReadDouble();
                                        this.NCableDelay.Add(_elem8);
                                    }
                                    iprot.ReadListEnd();
                                }
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 6:
                            // Only a Double is accepted here. The same ID sent as an integer type
                            // is skipped, and CablePropDelay stays unset.
                            if (field.Type == Thrift.Protocol.TType.Double) {
                                this.CablePropDelay = iprot.ReadDouble();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 7:
                            if (field.Type == Thrift.Protocol.TType.I32) {
                                this.SamplingRate = iprot.ReadI32();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // Unknown IDs are consumed by type and dropped, so extra fields from a
                        // peer do not break the read.
                        default: 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    // Called after every field, whether it was read or skipped, to keep the
                    // protocol's field framing balanced.
                    iprot.ReadFieldEnd();
                }
                // Reached only after the Stop field has ended the loop.
                iprot.ReadStructEnd();
            }
            finally
            {
                iprot.DecrementRecursionDepth();
            }
        }
        
        /// <summary>
        /// Emits the flagged fields in ID order, then a Stop marker. The recursion depth is raised
        /// for the duration in the same way as in Read.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                // The struct name goes to the protocol, but Read on the other side matches fields
                // by ID, not by this name.
                Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BwCalc");
                oprot.WriteStructBegin(struc);
                // A single TField object is reused for every field. Each block overwrites its
                // Name, Type and ID before calling WriteFieldBegin.
                Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                // Both checks must pass. A flagged null, or a non-null value that was never
                // flagged, writes nothing.
                if (this.BwSummary != null && __isset.BwSummary) {
                    field.Name = "BwSummary";
                    field.Type = Thrift.Protocol.TType.Struct;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    this.BwSummary.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                if (this.BwResDetails != null && __isset.BwResDetails) {
                    field.Name = "BwResDetails";
                    field.Type = Thrift.Protocol.TType.Struct;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    this.BwResDetails.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                if (this.NodeInfoA != null && __isset.NodeInfoA) {
                    field.Name = "NodeInfoA";
                    field.Type = Thrift.Protocol.TType.List;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    {
                        // The header declares the element type and the count taken at this moment.
                        // Changing the list during the foreach makes the List enumerator throw
                        // partway through the field.
                        oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, this.NodeInfoA.Count));
                        foreach (NodeBwDetail _iter9 in this.NodeInfoA)
                        {
                            // Each element writes itself as a nested struct. A null element would
                            // throw here.
                            _iter9.Write(oprot);
                        }
                        oprot.WriteListEnd();
                    }
                    oprot.WriteFieldEnd();
                }
                if (this.NodeInfoB != null && __isset.NodeInfoB) {
                    field.Name = "NodeInfoB";
                    field.Type = Thrift.Protocol.TType.List;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    {
                        oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, this.NodeInfoB.Count));
                        foreach (NodeBwDetail _iter10 in this.NodeInfoB)
                        {
                            _iter10.Write(oprot);
                        }
                        oprot.WriteListEnd();
                    }
                    oprot.WriteFieldEnd();
                }
                if (this.NCableDelay != null && __isset.nCableDelay) {
                    field.Name = "nCableDelay";
                    field.Type = Thrift.Protocol.TType.List;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    {
                        // The header declares Double elements, which matches the ReadDouble loop
                        // used for ID 5 in Read.
                        oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Double, this.NCableDelay.Count));
                        foreach (double _iter11 in this.NCableDelay)
                        {
                            oprot.WriteDouble(_iter11);
                        }
                        oprot.WriteListEnd();
                    }
                    oprot.WriteFieldEnd();
                }
                // This is a value-type field, so the flag alone decides. There is no null check.
                if (__isset.CablePropDelay) {
                    field.Name = "CablePropDelay";
                    field.Type = Thrift.Protocol.TType.Double;
                    field.ID = 6;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(this.CablePropDelay);
                    oprot.WriteFieldEnd();
                }
                if (__isset.SamplingRate) {
                    field.Name = "SamplingRate";
                    field.Type = Thrift.Protocol.TType.I32;
                    field.ID = 7;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.SamplingRate);
                    oprot.WriteFieldEnd();
                }
                // Read's loop stops at this marker. Without it, the reader would keep consuming
                // the stream as more fields.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }
        
        /// <summary>
        /// Builds a one-line description containing only the fields Write would send, in ID order
        /// and separated by commas. With only SamplingRate set to 48000, the result is
        /// "BwCalc(SamplingRate: 48000)", and with nothing set it is "BwCalc()".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("BwCalc(");
            // Tracks whether a field has been appended yet, so the ", " separator goes only
            // between entries.
            bool __first = true;
            if (this.BwSummary != null && __isset.BwSummary) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("BwSummary: ");
                __sb.Append(this.BwSummary== null ? "<null>" : this.BwSummary.ToString());
            }
            if (this.BwResDetails != null && __isset.BwResDetails) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("BwResDetails: ");
                __sb.Append(this.BwResDetails== null ? "<null>" : this.BwResDetails.ToString());
            }
            if (this.NodeInfoA != null && __isset.NodeInfoA) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("NodeInfoA: ");
                // Appending a List goes through its ToString, which gives the list's type name
                // rather than its elements. NodeInfoB and NCableDelay behave the same way.
                __sb.Append(this.NodeInfoA);
            }
            if (this.NodeInfoB != null && __isset.NodeInfoB) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("NodeInfoB: ");
                __sb.Append(this.NodeInfoB);
            }
            if (this.NCableDelay != null && __isset.nCableDelay) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("NCableDelay: ");
                __sb.Append(this.NCableDelay);
            }
            if (__isset.CablePropDelay) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("CablePropDelay: ");
                // StringBuilder formats the double with the current culture, so the decimal
                // separator can vary between machines.
                __sb.Append(this.CablePropDelay);
            }
            if (__isset.SamplingRate) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("SamplingRate: ");
                __sb.Append(this.SamplingRate);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

    /// <summary>
    /// Carries four values under field IDs 1 to 4: a double, an int, a bool and an
    /// ADI_A2B_CABLE_TYPE value. All four are value types, so the flags alone decide which ones are
    /// written.
    /// </summary>
    [System.Serializable()]
    public class BwParams : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
        /// <summary>
        /// Field ID 1, a double. Its flag is cableDelayns and its property is CableDelayns.
        /// </summary>
        private double m_cableDelayns;
        private int m_SampleRateHz;
        /// <summary>
        /// Field ID 3, a bool. Setting false still raises the flag, so false is sent explicitly.
        /// </summary>
        private bool m_ConservativeRespcyc;
        /// <summary>
        /// Field ID 4. On the wire it is an I32 carrying the enum's underlying number.
        /// </summary>
        private ADI_A2B_CABLE_TYPE m_CableType;
        
        /// <summary>
        /// Same role as in BwCalc: public, mutable, and all false in a new instance.
        /// </summary>
        public Isset __isset;
        [System.Serializable()]
        public struct Isset {
            public bool cableDelayns;
            public bool SampleRateHz;
            public bool ConservativeRespcyc;
            public bool CableType;
        }
        
        public double CableDelayns {
            get {
                return m_cableDelayns;
            }
            set {
                this.__isset.cableDelayns = true;
                this.m_cableDelayns = value;
            }
        }
        
        /// <summary>
        /// Assigning 0 marks the field as set, and 0 is then written.
        /// </summary>
        public int SampleRateHz {
            get {
                return m_SampleRateHz;
            }
            set {
                this.__isset.SampleRateHz = true;
                this.m_SampleRateHz = value;
            }
        }
        
        public bool ConservativeRespcyc {
            get {
                return m_ConservativeRespcyc;
            }
            set {
                this.__isset.ConservativeRespcyc = true;
                this.m_ConservativeRespcyc = value;
            }
        }
        
        /// <summary>
        /// The setter stores any value of the enum type, including numbers that have no named
        /// member.
        /// </summary>
        public ADI_A2B_CABLE_TYPE CableType {
            get {
                return m_CableType;
            }
            set {
                this.__isset.CableType = true;
                this.m_CableType = value;
            }
        }
        
        public BwParams() {
        }
        
        /// <summary>
        /// Follows the same loop as BwCalc.Read: it ends on Stop, matches by ID and type, and skips
        /// everything else.
        /// </summary>
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == Thrift.Protocol.TType.Stop) { 
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == Thrift.Protocol.TType.Double) {
                                this.CableDelayns = iprot.ReadDouble();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == Thrift.Protocol.TType.I32) {
                                this.SampleRateHz = iprot.ReadI32();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            // Only a Bool wire type is accepted for ID 3. Any other type is
                            // skipped and the property stays unset.
                            if (field.Type == Thrift.Protocol.TType.Bool) {
                                this.ConservativeRespcyc = iprot.ReadBool();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            // The enum arrives as an I32, so it is checked against that wire type,
                            // not against an enum type.
                            if (field.Type == Thrift.Protocol.TType.I32) {
                                // The cast accepts any int. A number with no named member is
                                // stored as it is and sent back unchanged by Write.
                                this.CableType = ((ADI_A2B_CABLE_TYPE)iprot.ReadI32());
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default: 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
        /// Writes each flagged field with its wire type. Because none of the four can be null, the
        /// flag is the only test.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BwParams");
                oprot.WriteStructBegin(struc);
                Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                if (__isset.cableDelayns) {
                    field.Name = "cableDelayns";
                    field.Type = Thrift.Protocol.TType.Double;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(this.CableDelayns);
                    oprot.WriteFieldEnd();
                }
                if (__isset.SampleRateHz) {
                    field.Name = "SampleRateHz";
                    field.Type = Thrift.Protocol.TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.SampleRateHz);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ConservativeRespcyc) {
                    field.Name = "ConservativeRespcyc";
                    field.Type = Thrift.Protocol.TType.Bool;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(this.ConservativeRespcyc);
                    oprot.WriteFieldEnd();
                }
                if (__isset.CableType) {
                    field.Name = "CableType";
                    field.Type = Thrift.Protocol.TType.I32;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    // Sends the enum's underlying int, which is the inverse of the cast in Read.
                    oprot.WriteI32((int)this.CableType);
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
        /// Uses the same layout as BwCalc.ToString. The enum prints by member name, or as its
        /// number when no member matches.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("BwParams(");
            bool __first = true;
            if (__isset.cableDelayns) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("CableDelayns: ");
                __sb.Append(this.CableDelayns);
            }
            if (__isset.SampleRateHz) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("SampleRateHz: ");
                __sb.Append(this.SampleRateHz);
            }
            if (__isset.ConservativeRespcyc) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ConservativeRespcyc: ");
                __sb.Append(this.ConservativeRespcyc);
            }
            if (__isset.CableType) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("CableType: ");
                __sb.Append(this.CableType);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

    /// <summary>
    /// Carries a bool under field ID 1 and an int under field ID 2, each sent only when its flag is
    /// set.
    /// </summary>
    [System.Serializable()]
    public class DomainListSent : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
        /// <summary>
        /// Field ID 1. Assigning false still flags it, so false is sent.
        /// </summary>
        private bool m_DomainListSentChecked;
        /// <summary>
        /// Field ID 2. Assigning 0 still flags it, so 0 is sent.
        /// </summary>
        private int m_DomainListSentNum;
        
        public Isset __isset;
        [System.Serializable()]
        public struct Isset {
            public bool DomainListSentChecked;
            public bool DomainListSentNum;
        }
        
        /// <summary>
        /// Setting this property marks it for Write even if the value equals the default.
        /// </summary>
        public bool DomainListSentChecked {
            get {
                return m_DomainListSentChecked;
            }
            set {
                this.__isset.DomainListSentChecked = true;
                this.m_DomainListSentChecked = value;
            }
        }
        
        public int DomainListSentNum {
            get {
                return m_DomainListSentNum;
            }
            set {
                this.__isset.DomainListSentNum = true;
                this.m_DomainListSentNum = value;
            }
        }
        
        public DomainListSent() {
        }
        
        /// <summary>
        /// Reads IDs 1 and 2 with type checks. Anything else, including a mismatched type, is
        /// skipped.
        /// </summary>
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    // A Stop returned here, even as the very first field, ends the struct and
                    // leaves both properties unchanged.
                    field = iprot.ReadFieldBegin();
                    if (field.Type == Thrift.Protocol.TType.Stop) { 
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == Thrift.Protocol.TType.Bool) {
                                this.DomainListSentChecked = iprot.ReadBool();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == Thrift.Protocol.TType.I32) {
                                this.DomainListSentNum = iprot.ReadI32();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default: 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
        /// Writes ID 1 as Bool and ID 2 as I32, each only when its flag is set, and then the Stop
        /// marker.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DomainListSent");
                oprot.WriteStructBegin(struc);
                Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                if (__isset.DomainListSentChecked) {
                    field.Name = "DomainListSentChecked";
                    field.Type = Thrift.Protocol.TType.Bool;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(this.DomainListSentChecked);
                    oprot.WriteFieldEnd();
                }
                if (__isset.DomainListSentNum) {
                    field.Name = "DomainListSentNum";
                    field.Type = Thrift.Protocol.TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.DomainListSentNum);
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
        /// With both fields set to true and 3, the result is "DomainListSent(DomainListSentChecked:
        /// True, DomainListSentNum: 3)". The bool prints as True or False.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("DomainListSent(");
            bool __first = true;
            if (__isset.DomainListSentChecked) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DomainListSentChecked: ");
                __sb.Append(this.DomainListSentChecked);
            }
            if (__isset.DomainListSentNum) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DomainListSentNum: ");
                __sb.Append(this.DomainListSentNum);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }

    /// <summary>
    /// An exception type that also serializes itself. It derives from TException, so it can be
    /// thrown, and it carries two strings under field IDs 1 and 2.
    /// </summary>
    [System.Serializable()]
    public class InvalidOperation : Thrift.TException, Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
        /// <summary>
        /// Field ID 1, a string. It is sent only when it is non-null and flagged.
        /// </summary>
        private string m_What;
        /// <summary>
        /// Field ID 2, a string, with the same null-and-flag rule as What.
        /// </summary>
        private string m_Why;
        
        /// <summary>
        /// Same flag pattern as the other types. A new instance has both flags false.
        /// </summary>
        public Isset __isset;
        [System.Serializable()]
        public struct Isset {
            public bool What;
            public bool Why;
        }
        
        /// <summary>
        /// The property name is What, but the wire name written in Write is "what". This causes no
        /// mismatch because Read matches on ID.
        /// </summary>
        public string What {
            get {
                return m_What;
            }
            set {
                this.__isset.What = true;
                this.m_What = value;
            }
        }
        
        public string Why {
            get {
                return m_Why;
            }
            set {
                // Assigning null still raises the flag, but Write and ToString skip the field
                // while it is null.
                this.__isset.Why = true;
                this.m_Why = value;
            }
        }
        
        public InvalidOperation() {
        }
        
        /// <summary>
        /// Accepts a String wire type for IDs 1 and 2 and skips anything else, leaving a property
        /// unset when its type does not match.
        /// </summary>
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == Thrift.Protocol.TType.Stop) { 
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == Thrift.Protocol.TType.String) {
                                // Replaces any earlier value, so a repeated ID 1 keeps the last
                                // string read.
                                this.What = iprot.ReadString();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == Thrift.Protocol.TType.String) {
                                this.Why = iprot.ReadString();
                            } else { 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default: 
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
        /// Writes each string only when it is non-null and flagged, so an empty string is sent but
        /// null is not.
        /// </summary>
        public void Write(Thrift.Protocol.TProtocol oprot) {
            oprot.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("InvalidOperation");
                oprot.WriteStructBegin(struc);
                Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                if (this.What != null && __isset.What) {
                    // The wire name is lower-case here, while ToString labels the same value
                    // "What". Only the ID ties this field to Read.
                    field.Name = "what";
                    field.Type = Thrift.Protocol.TType.String;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(this.What);
                    oprot.WriteFieldEnd();
                }
                if (this.Why != null && __isset.Why) {
                    field.Name = "why";
                    field.Type = Thrift.Protocol.TType.String;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteString(this.Why);
                    oprot.WriteFieldEnd();
                }
                // Ends the field list so the reader's loop stops.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }
        
        /// <summary>
        /// Overrides the exception's default text, so printing or logging the object shows only the
        /// two set strings. With only What set to "x", the result is "InvalidOperation(What: x)".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder __sb = new System.Text.StringBuilder("InvalidOperation(");
            bool __first = true;
            if (this.What != null && __isset.What) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("What: ");
                __sb.Append(this.What);
            }
            // Follows the same null-and-flag rule as Write, so a string that would not be sent is
            // not shown either.
            if (this.Why != null && __isset.Why) {
                if(!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("Why: ");
                __sb.Append(this.Why);
            }
            __sb.Append(")");
            return __sb.ToString();
        }

    }
}
