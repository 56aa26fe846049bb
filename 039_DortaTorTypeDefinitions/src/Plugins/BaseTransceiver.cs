/*
 * Abstract base for transceiver plug-ins: subclasses supply Compile and Registers, and raise
 * OutputMessagesEvent through OutputMessageEventHandler, which forwards sender and arguments
 * unchanged and does nothing when no handler is attached.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseTransceiver : BasePlatformChildPlugin, ITransceiver
    {
        public event System.EventHandler<MessageEventArgs> OutputMessagesEvent;

        public abstract TransceiverCompileResult Compile(string uid);

        public abstract ICollection<DataResult> Registers { get; }

        protected void OutputMessageEventHandler(object sender, MessageEventArgs e)
        {
            OutputMessagesEvent?.Invoke(sender, e);
        }

    }
}
