/*
 * Holds nine optional summary values (four integers, one boolean and four doubles) and moves them
 * to and from a Thrift protocol stream. Each property setter raises its flag in __isset. Read
 * assigns through those setters, and Write and ToString include only flagged values, so the flags
 * decide what counts as present. Read and Write share field IDs 1 to 9 with fixed wire types (I32
 * for IDs 1 to 4, Bool for 5, Double for 6 to 9), and these must stay matched for a round trip.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>
    /// Both this class and its Isset struct are serializable, so .NET serialization keeps the
    /// presence flags together with the values.
    /// </summary>
    [Serializable]
    public class NwBwResSummary : TBase, TAbstractBase
    {
        /// <summary>
        /// Backing fields start at 0, false or 0.0. Through the getters these defaults look the
        /// same as assigned values, and only __isset tells them apart.
        /// </summary>
        private int _MaxBusActivity;
        private int _ReqBusIdle;
        private int _ActualIdle;
        private int _TotalBwUsed;
        private bool _EnoughBw;
        /// <summary>
        /// The factor fields are doubles with no range check. NaN, infinity or negative values are
        /// stored and passed to WriteDouble unchanged.
        /// </summary>
        private double _BwUtilFactor;
        private double _MaxBusActivityFactor;
        private double _ReqBusIdleFactor;
        private double _ActualIdleFactor;

        /// <summary>
        /// There is one flag per property. Only setters raise a flag, and nothing in this class
        /// clears one, so resetting means writing false into __isset directly.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool MaxBusActivity;
            public bool ReqBusIdle;
            public bool ActualIdle;
            public bool TotalBwUsed;
            public bool EnoughBw;
            public bool BwUtilFactor;
            public bool MaxBusActivityFactor;
            public bool ReqBusIdleFactor;
            public bool ActualIdleFactor;
        }

        /// <summary>
        /// This field is public and mutable. Clearing a flag hides the value from Write and
        /// ToString without changing it. Raising a flag without assigning makes Write send the
        /// default 0, false or 0.0.
        /// </summary>
        public Isset __isset;

        /// <summary>
        /// The getter ignores the flag, so an unassigned MaxBusActivity reads as 0. Check
        /// __isset.MaxBusActivity to tell absent from a real 0.
        /// </summary>
        public int MaxBusActivity
        {
            get
            {
                return _MaxBusActivity;
            }
            set
            {
                __isset.MaxBusActivity = true;
                this._MaxBusActivity = value;
            }
        }

        public int ReqBusIdle
        {
            get
            {
                return _ReqBusIdle;
            }
            set
            {
                __isset.ReqBusIdle = true;
                this._ReqBusIdle = value;
            }
        }

        public int ActualIdle
        {
            get
            {
                return _ActualIdle;
            }
            set
            {
                __isset.ActualIdle = true;
                this._ActualIdle = value;
            }
        }

        public int TotalBwUsed
        {
            get
            {
                return _TotalBwUsed;
            }
            set
            {
                __isset.TotalBwUsed = true;
                this._TotalBwUsed = value;
            }
        }

        /// <summary>
        /// Assigning false still raises the flag, so Write sends an explicit false instead of
        /// leaving the field out.
        /// </summary>
        public bool EnoughBw
        {
            get
            {
                return _EnoughBw;
            }
            set
            {
                __isset.EnoughBw = true;
                this._EnoughBw = value;
            }
        }


        /// <summary>
        /// The factors are stored separately from the integer counts they sit beside. Nothing here
        /// computes one from another, so they can disagree if assigned inconsistently.
        /// </summary>
        public double BwUtilFactor
        {
            get
            {
                return _BwUtilFactor;
            }
            set
            {
                __isset.BwUtilFactor = true;
                this._BwUtilFactor = value;
            }
        }

        public double MaxBusActivityFactor
        {
            get
            {
                return _MaxBusActivityFactor;
            }
            set
            {
                __isset.MaxBusActivityFactor = true;
                this._MaxBusActivityFactor = value;
            }
        }

        public double ReqBusIdleFactor
        {
            get
            {
                return _ReqBusIdleFactor;
            }
            set
            {
                __isset.ReqBusIdleFactor = true;
                this._ReqBusIdleFactor = value;
            }
        }

        public double ActualIdleFactor
        {
            get
            {
                return _ActualIdleFactor;
            }
            set
            {
                __isset.ActualIdleFactor = true;
                this._ActualIdleFactor = value;
            }
        }

        /// <summary>
        /// Merges one struct from iprot into this object without resetting anything first. Fields
        /// missing from the stream keep their current values and flags, and a repeated ID
        /// overwrites the earlier value. No field is required.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            // The recursion depth is raised before parsing and lowered in finally, so the
            // protocol's depth stays balanced if a read throws.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }
                    // Dispatch uses the numeric ID, and each branch also checks the wire type. A
                    // value that matches on only one of the two is skipped.
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.I32)
                            {
                                MaxBusActivity = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.I32)
                            {
                                ReqBusIdle = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.I32)
                            {
                                ActualIdle = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.I32)
                            {
                                TotalBwUsed = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // ID 5 must arrive as Bool. If it comes as an integer, it is skipped, and
                        // EnoughBw keeps its earlier value and flag.
                        case 5:
                            if (field.Type == TType.Bool)
                            {
                                EnoughBw = iprot.ReadBool();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // IDs 6 to 9 are accepted only as Double. An integer sent for a factor is
                        // skipped, not widened.
                        case 6:
                            if (field.Type == TType.Double)
                            {
                                BwUtilFactor = iprot.ReadDouble();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 7:
                            if (field.Type == TType.Double)
                            {
                                MaxBusActivityFactor = iprot.ReadDouble();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 8:
                            if (field.Type == TType.Double)
                            {
                                ReqBusIdleFactor = iprot.ReadDouble();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 9:
                            if (field.Type == TType.Double)
                            {
                                ActualIdleFactor = iprot.ReadDouble();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;

                        // Any ID outside 1 to 9 has its value consumed by Skip, which keeps the
                        // stream aligned on the next field header.
                        default:
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    // This runs after every field, skipped ones included, so begin and end calls
                    // stay paired.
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
        /// Writes flagged fields in ID order 1 to 9, then the stop marker. If no flags are set,
        /// only the struct header and the stop marker go out.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("NwBwResSummary");
                oprot.WriteStructBegin(struc);
                // One TField is reused, and Name, Type and ID are all reassigned before each field
                // is written.
                TField field = new TField();
                // None of these fields is a reference type, so each block tests only its flag, and
                // a flagged 0, false or 0.0 is written.
                if (__isset.MaxBusActivity)
                {
                    field.Name = "MaxBusActivity";
                    field.Type = TType.I32;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(MaxBusActivity);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ReqBusIdle)
                {
                    field.Name = "ReqBusIdle";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(ReqBusIdle);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ActualIdle)
                {
                    field.Name = "ActualIdle";
                    field.Type = TType.I32;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(ActualIdle);
                    oprot.WriteFieldEnd();
                }
                if (__isset.TotalBwUsed)
                {
                    field.Name = "TotalBwUsed";
                    field.Type = TType.I32;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(TotalBwUsed);
                    oprot.WriteFieldEnd();
                }
                if (__isset.EnoughBw)
                {
                    field.Name = "EnoughBw";
                    field.Type = TType.Bool;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(EnoughBw);
                    oprot.WriteFieldEnd();
                }
                if (__isset.BwUtilFactor)
                {
                    field.Name = "BwUtilFactor";
                    field.Type = TType.Double;
                    field.ID = 6;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(BwUtilFactor);
                    oprot.WriteFieldEnd();
                }
                if (__isset.MaxBusActivityFactor)
                {
                    field.Name = "MaxBusActivityFactor";
                    field.Type = TType.Double;
                    field.ID = 7;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(MaxBusActivityFactor);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ReqBusIdleFactor)
                {
                    field.Name = "ReqBusIdleFactor";
                    field.Type = TType.Double;
                    field.ID = 8;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(ReqBusIdleFactor);
                    oprot.WriteFieldEnd();
                }
                if (__isset.ActualIdleFactor)
                {
                    field.Name = "ActualIdleFactor";
                    field.Type = TType.Double;
                    field.ID = 9;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteDouble(ActualIdleFactor);
                    oprot.WriteFieldEnd();
                }
                // The stop marker ends the reader's field loop on the other side. Without it, the
                // reader would parse whatever bytes follow as field headers.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds one line of text using the same inclusion rules as Write. For example, with
        /// MaxBusActivity = 40 and EnoughBw = true assigned, the result is
        /// NwBwResSummary(MaxBusActivity: 40, EnoughBw: True). With nothing assigned, it is
        /// NwBwResSummary().
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder("NwBwResSummary(");
            // __first holds back the separator until one entry has been added, so commas fall only
            // between entries.
            bool __first = true;
            if (__isset.MaxBusActivity)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MaxBusActivity: ");
                __sb.Append(MaxBusActivity);
            }
            if (__isset.ReqBusIdle)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ReqBusIdle: ");
                __sb.Append(ReqBusIdle);
            }
            if (__isset.ActualIdle)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ActualIdle: ");
                __sb.Append(ActualIdle);
            }
            if (__isset.TotalBwUsed)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("TotalBwUsed: ");
                __sb.Append(TotalBwUsed);
            }
            if (__isset.EnoughBw)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("EnoughBw: ");
                // Appending a bool gives the text True or False, capitalized.
                __sb.Append(EnoughBw);
            }
            // Doubles go through StringBuilder.Append(double), which formats with the current
            // culture, so 0.5 can print as 0,5 on some machines.
            if (__isset.BwUtilFactor)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("BwUtilFactor: ");
                __sb.Append(BwUtilFactor);
            }
            if (__isset.MaxBusActivityFactor)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("MaxBusActivityFactor: ");
                __sb.Append(MaxBusActivityFactor);
            }
            if (__isset.ReqBusIdleFactor)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ReqBusIdleFactor: ");
                __sb.Append(ReqBusIdleFactor);
            }
            if (__isset.ActualIdleFactor)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("ActualIdleFactor: ");
                __sb.Append(ActualIdleFactor);
            }
            // The closing parenthesis is added even when no field was included.
            __sb.Append(")");
            return __sb.ToString();
        }

    }
}
