/*
 * Produces generated processor source text for a single-channel signal envelope and declares the
 * fixed memory sizes that text needs. The constructor first registers one analog control output
 * pin bound to an audio channel, then one plugin property, each passed to Configure with this
 * instance. Both interface Code properties call GenerateCode, which writes a 13-line block from
 * the shared code table for every target pin, stamped with this instance's Uid and the pin name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample.SampleCodeLines;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample
{
    /// <summary>
    /// SHARC Single Channel Signal Envelope Implementation for SHARC XI
    /// </summary>
    public sealed class SharcXISignalEnvelope : SignalEnvelopeAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {


  


        #region Constructors
        public SharcXISignalEnvelope()
        {
            // The pin is marked as a source and not a target, so GenerateCode writes no lines for
            // it.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // Position (1, 0.5), the registered AudioChannel name and the IChannel type are fixed
            // here for every instance.
            pinArgs.NewPins.Add(new PinDefinition() { Name = code[115], PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1d, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, pinArgs);

            // The property is configured after the pin, with this instance's Uid as read during
            // construction as its owner.
            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(new PluginProperty() { Name = code[132], OwnerUid = base.Uid, Value = code[131] });
            Configure(this, propertyArgs);
        }
        #endregion

        #region Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string ISharcXIAlgorithm.Code        {           get {  return GenerateCode(false, code[7]);  } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string CSource  {   get {   return string.Empty;  } }
                
        /// <summary>
        /// All sizes in this class are constants; unlike the RMS algorithm, none depend on
        /// coefficient or table lengths.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState32Mem { get { return 2; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState48Mem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeParamMem { get { return 3; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeCirc32Mem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeCirc48Mem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeSIMDCirc32Mem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeScratchMem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeScratchExtPreMem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeScratchMemPM { get { return 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeTableMem { get { return 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState32BMem { get { return 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState32CMem { get { return 0; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public EAlgorithmSource SourceType  {     get {   return EAlgorithmSource.InternalC;   }   }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ICollection<String> Properties        {     get { return new Collection<String>();   } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string ISharc46xAlgorithm.Code        {     get { return GenerateCode(true, string.Empty); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override EProcessingType ProcessingType        {     get { return EProcessingType.Block; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override string Name        {     get {  return code[137]; }  }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Version VersionNumber        {     get { return new Version(1, 0, 0, 0); }}
        #endregion

        #region Methods
        /// <summary>
        /// Unlike the RMS generator, any target pin qualifies here regardless of its data type.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string suffix)
        {
            ArrayList lines = new ArrayList();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // With no target pins the loop adds nothing.
                if (_pinDefinitions[i].IsTarget)
                {
                    // The header joins this instance's Uid and the pin name, so blocks for several
                    // target pins stay distinct.
                    lines.Add(code[138] + base.Uid + code[10] + _pinDefinitions[i].Name + code[6]);
                    lines.Add(code[276]);
                    // code[11] is also used by the RMS generator, so editing that table entry
                    // changes both outputs.
                    lines.Add(code[11]);
                    lines.Add(code[277]);
                    lines.Add(code[278]);
                    lines.Add(code[279]);
                    lines.Add(code[280]);
                    lines.Add(code[281]);
                    lines.Add(code[282]);
                    lines.Add(code[283]);
                    lines.Add(code[284]);
                    lines.Add(code[285]);
                    lines.Add(code[286]);
                }
            }
            // Joins the collected lines into the string returned through both Code properties.
            return ArrayListToString(lines);


        }
        #endregion
    }
}
