// Stand-in for the legacy synchronous Apache Thrift C# library (namespace Thrift): TException,
// TApplicationException and TProcessor, as the scripting server's generated code calls them.
using System;
using Thrift.Protocol;

namespace Thrift
{
    public class TException : Exception
    {
        public TException() { }
        public TException(string message) : base(message) { }
    }

    public interface TProcessor
    {
        bool Process(TProtocol iprot, TProtocol oprot);
    }

    public class TApplicationException : TException
    {
        public enum ExceptionType
        {
            /// <summary>
            /// The library's enum continues past InternalError with ProtocolError and later codes;
            /// such a code read here becomes an unnamed enum value.
            /// </summary>
            Unknown, UnknownMethod, InvalidMessageType, WrongMethodName, BadSequenceID, MissingResult, InternalError
        }

        protected ExceptionType type;

        public TApplicationException() { }

        public TApplicationException(ExceptionType type, string message) : base(message)
        {
            this.type = type;
        }

        public ExceptionType Type => type;

        public static TApplicationException Read(TProtocol iprot)
        {
            string message = null;
            ExceptionType type = ExceptionType.Unknown;
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                    break;
                if (field.ID == 1 && field.Type == TType.String)
                    message = iprot.ReadString();
                else if (field.ID == 2 && field.Type == TType.I32)
                    type = (ExceptionType)iprot.ReadI32();
                else
                    TProtocolUtil.Skip(iprot, field.Type);
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            return new TApplicationException(type, message);
        }

        public void Write(TProtocol oprot)
        {
            oprot.WriteStructBegin(new TStruct("TApplicationException"));
            if (!string.IsNullOrEmpty(Message))
            {
                oprot.WriteFieldBegin(new TField("message", TType.String, 1));
                oprot.WriteString(Message);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldBegin(new TField("type", TType.I32, 2));
            oprot.WriteI32((int)type);
            oprot.WriteFieldEnd();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
