// Stand-in for the legacy synchronous Apache Thrift C# library (namespace Thrift.Protocol): the
// binary protocol (strict message headers, big-endian numbers, UTF-8 strings) and the struct,
// field, list and map headers the scripting server's generated code reads and writes.
using System;
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    public enum TType : byte
    {
        Stop = 0, Void = 1, Bool = 2, Byte = 3, Double = 4, I16 = 6, I32 = 8, I64 = 10, String = 11, Struct = 12, Map = 13, Set = 14, List = 15
    }

    public enum TMessageType
    {
        Call = 1, Reply = 2, Exception = 3, Oneway = 4
    }

    public interface TAbstractBase
    {
        void Write(TProtocol tProtocol);
    }

    public interface TBase : TAbstractBase
    {
        void Read(TProtocol tProtocol);
    }

    public struct TStruct
    {
        public TStruct(string name) { Name = name; }
        public string Name { get; set; }
    }

    public struct TField
    {
        public TField(string name, TType type, short id) { Name = name; Type = type; ID = id; }
        public string Name { get; set; }
        public TType Type { get; set; }
        public short ID { get; set; }
    }

    public struct TList
    {
        public TList(TType elementType, int count) { ElementType = elementType; Count = count; }
        public TType ElementType { get; set; }
        public int Count { get; set; }
    }

    public struct TSet
    {
        public TSet(TType elementType, int count) { ElementType = elementType; Count = count; }
        public TType ElementType { get; set; }
        public int Count { get; set; }
    }

    public struct TMap
    {
        public TMap(TType keyType, TType valueType, int count) { KeyType = keyType; ValueType = valueType; Count = count; }
        public TType KeyType { get; set; }
        public TType ValueType { get; set; }
        public int Count { get; set; }
    }

    public struct TMessage
    {
        public TMessage(string name, TMessageType type, int seqid) { Name = name; Type = type; SeqID = seqid; }
        public string Name { get; set; }
        public TMessageType Type { get; set; }
        public int SeqID { get; set; }
    }

    public abstract class TProtocol
    {
        public const int DEFAULT_RECURSION_DEPTH = 64;
        private int recursionDepth;

        protected TProtocol(TTransport trans) { Transport = trans; }

        public TTransport Transport { get; }

        public int RecursionLimit { get; set; } = DEFAULT_RECURSION_DEPTH;

        public void IncrementRecursionDepth()
        {
            if (recursionDepth >= RecursionLimit)
                throw new TException("Depth limit exceeded");
            ++recursionDepth;
        }

        public void DecrementRecursionDepth() { --recursionDepth; }

        public abstract void WriteMessageBegin(TMessage message);
        public abstract void WriteMessageEnd();
        public abstract void WriteStructBegin(TStruct struc);
        public abstract void WriteStructEnd();
        public abstract void WriteFieldBegin(TField field);
        public abstract void WriteFieldEnd();
        public abstract void WriteFieldStop();
        public abstract void WriteMapBegin(TMap map);
        public abstract void WriteMapEnd();
        public abstract void WriteListBegin(TList list);
        public abstract void WriteListEnd();
        public abstract void WriteSetBegin(TSet set);
        public abstract void WriteSetEnd();
        public abstract void WriteBool(bool b);
        public abstract void WriteByte(sbyte b);
        public abstract void WriteI16(short i16);
        public abstract void WriteI32(int i32);
        public abstract void WriteI64(long i64);
        public abstract void WriteDouble(double d);
        public abstract void WriteString(string s);
        public abstract void WriteBinary(byte[] b);

        public abstract TMessage ReadMessageBegin();
        public abstract void ReadMessageEnd();
        public abstract TStruct ReadStructBegin();
        public abstract void ReadStructEnd();
        public abstract TField ReadFieldBegin();
        public abstract void ReadFieldEnd();
        public abstract TMap ReadMapBegin();
        public abstract void ReadMapEnd();
        public abstract TList ReadListBegin();
        public abstract void ReadListEnd();
        public abstract TSet ReadSetBegin();
        public abstract void ReadSetEnd();
        public abstract bool ReadBool();
        public abstract sbyte ReadByte();
        public abstract short ReadI16();
        public abstract int ReadI32();
        public abstract long ReadI64();
        public abstract double ReadDouble();
        public abstract string ReadString();
        public abstract byte[] ReadBinary();
    }

    public interface TProtocolFactory
    {
        TProtocol GetProtocol(TTransport trans);
    }

    public class TBinaryProtocol : TProtocol
    {
        protected const uint VERSION_MASK = 0xffff0000;
        protected const uint VERSION_1 = 0x80010000;

        public class Factory : TProtocolFactory
        {
            public TProtocol GetProtocol(TTransport trans) => new TBinaryProtocol(trans);
        }

        /// <summary>
        /// Unlike the library, this stub takes no strictRead or strictWrite flags. The library's
        /// one-argument constructor leaves strictRead off and strictWrite on; this stub always
        /// writes the versioned header and always demands it on read.
        /// </summary>
        public TBinaryProtocol(TTransport trans) : base(trans) { }

        private void WriteBytes(byte[] b) => Transport.Write(b, 0, b.Length);

        private byte[] ReadBytes(int n)
        {
            byte[] b = new byte[n];
            Transport.ReadAll(b, 0, n);
            return b;
        }

        public override void WriteMessageBegin(TMessage message)
        {
            WriteI32((int)(VERSION_1 | (uint)message.Type));
            WriteString(message.Name);
            WriteI32(message.SeqID);
        }

        public override void WriteMessageEnd() { }
        public override void WriteStructBegin(TStruct struc) { }
        public override void WriteStructEnd() { }

        public override void WriteFieldBegin(TField field)
        {
            WriteByte((sbyte)field.Type);
            WriteI16(field.ID);
        }

        public override void WriteFieldEnd() { }
        public override void WriteFieldStop() => WriteByte((sbyte)TType.Stop);

        public override void WriteMapBegin(TMap map)
        {
            WriteByte((sbyte)map.KeyType);
            WriteByte((sbyte)map.ValueType);
            WriteI32(map.Count);
        }

        public override void WriteMapEnd() { }

        public override void WriteListBegin(TList list)
        {
            WriteByte((sbyte)list.ElementType);
            WriteI32(list.Count);
        }

        public override void WriteListEnd() { }

        public override void WriteSetBegin(TSet set)
        {
            WriteByte((sbyte)set.ElementType);
            WriteI32(set.Count);
        }

        public override void WriteSetEnd() { }
        public override void WriteBool(bool b) => WriteByte(b ? (sbyte)1 : (sbyte)0);
        public override void WriteByte(sbyte b) => WriteBytes(new[] { (byte)b });
        public override void WriteI16(short i16) => WriteBytes(new[] { (byte)(i16 >> 8), (byte)i16 });

        public override void WriteI32(int i32) =>
            WriteBytes(new[] { (byte)(i32 >> 24), (byte)(i32 >> 16), (byte)(i32 >> 8), (byte)i32 });

        public override void WriteI64(long i64)
        {
            byte[] b = new byte[8];
            for (int i = 0; i < 8; i++)
                b[i] = (byte)(i64 >> (56 - 8 * i));
            WriteBytes(b);
        }

        public override void WriteDouble(double d) => WriteI64(BitConverter.DoubleToInt64Bits(d));
        public override void WriteString(string s) => WriteBinary(Encoding.UTF8.GetBytes(s));

        public override void WriteBinary(byte[] b)
        {
            WriteI32(b.Length);
            WriteBytes(b);
        }

        public override TMessage ReadMessageBegin()
        {
            int size = ReadI32();
            // With strictRead off, the library reads a non-negative first word as an old-style
            // header whose value is the name length. This stub always throws there. The library
            // also throws TProtocolException here, not a plain TException.
            if (size >= 0)
                throw new TException("Missing version in ReadMessageBegin");
            if (((uint)size & VERSION_MASK) != VERSION_1)
                throw new TException("Bad version in ReadMessageBegin: " + size);
            TMessageType type = (TMessageType)(size & 0x000000ff);
            string name = ReadString();
            return new TMessage(name, type, ReadI32());
        }

        public override void ReadMessageEnd() { }
        public override TStruct ReadStructBegin() => new TStruct();
        public override void ReadStructEnd() { }

        public override TField ReadFieldBegin()
        {
            TType type = (TType)ReadByte();
            return type == TType.Stop ? new TField(null, TType.Stop, 0) : new TField(null, type, ReadI16());
        }

        public override void ReadFieldEnd() { }
        public override TMap ReadMapBegin() => new TMap((TType)ReadByte(), (TType)ReadByte(), ReadI32());
        public override void ReadMapEnd() { }
        public override TList ReadListBegin() => new TList((TType)ReadByte(), ReadI32());
        public override void ReadListEnd() { }
        public override TSet ReadSetBegin() => new TSet((TType)ReadByte(), ReadI32());
        public override void ReadSetEnd() { }
        public override bool ReadBool() => ReadByte() == 1;
        public override sbyte ReadByte() => (sbyte)ReadBytes(1)[0];

        public override short ReadI16()
        {
            byte[] b = ReadBytes(2);
            return (short)((b[0] << 8) | b[1]);
        }

        public override int ReadI32()
        {
            byte[] b = ReadBytes(4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        public override long ReadI64()
        {
            byte[] b = ReadBytes(8);
            long v = 0;
            for (int i = 0; i < 8; i++)
                v = (v << 8) | b[i];
            return v;
        }

        public override double ReadDouble() => BitConverter.Int64BitsToDouble(ReadI64());
        public override string ReadString() => Encoding.UTF8.GetString(ReadBinary());
        public override byte[] ReadBinary() => ReadBytes(ReadI32());
    }

    public static class TProtocolUtil
    {
        public static void Skip(TProtocol prot, TType type)
        {
            prot.IncrementRecursionDepth();
            try
            {
                switch (type)
                {
                    case TType.Bool: prot.ReadBool(); break;
                    case TType.Byte: prot.ReadByte(); break;
                    case TType.I16: prot.ReadI16(); break;
                    case TType.I32: prot.ReadI32(); break;
                    case TType.I64: prot.ReadI64(); break;
                    case TType.Double: prot.ReadDouble(); break;
                    case TType.String: prot.ReadBinary(); break;
                    case TType.Struct:
                        prot.ReadStructBegin();
                        while (true)
                        {
                            TField field = prot.ReadFieldBegin();
                            if (field.Type == TType.Stop)
                                break;
                            Skip(prot, field.Type);
                            prot.ReadFieldEnd();
                        }
                        prot.ReadStructEnd();
                        break;
                    case TType.Map:
                        TMap map = prot.ReadMapBegin();
                        for (int i = 0; i < map.Count; i++)
                        {
                            Skip(prot, map.KeyType);
                            Skip(prot, map.ValueType);
                        }
                        prot.ReadMapEnd();
                        break;
                    case TType.Set:
                        TSet set = prot.ReadSetBegin();
                        for (int i = 0; i < set.Count; i++)
                            Skip(prot, set.ElementType);
                        prot.ReadSetEnd();
                        break;
                    case TType.List:
                        TList list = prot.ReadListBegin();
                        for (int i = 0; i < list.Count; i++)
                            Skip(prot, list.ElementType);
                        prot.ReadListEnd();
                        break;
                    default:
                        throw new TException("Unknown data type " + type);
                }
            }
            finally
            {
                prot.DecrementRecursionDepth();
            }
        }
    }
}
