/*
 * Produces generated processor source text for an RMS external-input algorithm on two processor
 * targets, and reports the memory sizes that text needs. Both interface Code properties call
 * GenerateCode. It walks the pin definitions held by the base algorithm and, for each pin that is
 * a control target, appends a block of lines from the shared code table with this instance's Uid,
 * the pin name and two sizes spliced in. The XI variant passes code[7] as the suffix and the 46x
 * variant passes an empty string. The parameter memory size comes from the same logcoeffs and
 * TableSize values written into the text, so the two must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample.SampleCodeLines;


namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample
{
    /// <summary>
    /// SHARC XI RMS External Input N-Channel Implementation
    /// </summary>
    public sealed class SharcXIRMSExtInputNChannel : RMSExtInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string ISharcXIAlgorithm.Code        {           get {  return GenerateCode(false, code[7]);  } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string CSource  {   get {   return string.Empty;  } }
                
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState32Mem { get { return 3; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeState48Mem { get { return 0; } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long SizeParamMem { get { return (logcoeffs.Length + (TableSize + 1) + 3); } }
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
        public override string Name        {     get {  return code[8]; }  }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Version VersionNumber        {     get { return new Version(1, 0, 0, 0); }}
        #endregion

        #region Methods
        /// <summary>
        /// Lines are emitted in the order of the Add calls below, which does not follow the table's
        /// index order, so reordering the calls changes the generated program.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string suffix)
        {
            ArrayList lines = new ArrayList();

            // Pins are visited in list order, so blocks appear in the order the pins were
            // configured; with no matching pin no lines are added.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    // The header joins this instance's Uid and the pin name, so each pin's block
                    // is distinct when several control targets exist.
                    lines.Add(code[9] + base.Uid + code[10] + _pinDefinitions[i].Name + code[6]);
                    lines.Add(code[11]);
                    lines.Add(code[12]);
                    lines.Add(code[13]);
                    lines.Add(code[14]);
                    lines.Add(code[15]);
                    lines.Add(code[16]);
                    lines.Add(code[17]);
                    lines.Add(code[18]);
                    lines.Add(code[19]);
                    // Writes the coefficient count, the same figure counted in SizeParamMem.
                    lines.Add(code[20] + logcoeffs.Length.ToString(CultureInfo.InvariantCulture) + code[21] + base.Uid + code[22]);
                    lines.Add(code[23]);
                    lines.Add(base.Uid + code[24]);
                    lines.Add(code[25]);
                    lines.Add(code[26]);
                    lines.Add(code[27]);
                    lines.Add(code[28]);
                    lines.Add(code[29]);
                    lines.Add(code[30]);
                    lines.Add(code[31]);
                    lines.Add(code[32]);
                    lines.Add(code[33]);
                    lines.Add(code[34]);
                    lines.Add(code[35]);
                    lines.Add(code[36]);
                    lines.Add(code[37]);
                    lines.Add(code[38]);
                    lines.Add(code[39]);
                    lines.Add(code[40]);
                    lines.Add(code[41]);
                    lines.Add(code[51]);
                    lines.Add(code[52]);
                    lines.Add(code[53]);
                    lines.Add(code[54]);
                    // The suffix is spliced in here and on the next line, the only places where
                    // the two targets' outputs differ.
                    lines.Add(code[5] + suffix + code[42]);
                    // TableSize + 1 is formatted with the invariant culture so the number carries
                    // no locale-specific digits or separators; a TableSize of 32 writes 33.
                    lines.Add(code[4] + (TableSize+1).ToString(CultureInfo.InvariantCulture) + code[43] + suffix + code[42]);
                    lines.Add(code[44]);
                    lines.Add(code[45]);
                    lines.Add(code[46]);
                    lines.Add(code[47]);
                }
                // Same condition as the block above, so each control target pin gets its 40 lines
                // followed at once by these 3, giving 43 lines per pin.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    lines.Add(code[48] + base.Uid + code[10] + _pinDefinitions[i].Name + code[6]);
                    lines.Add(code[49]);
                    lines.Add(code[50]);
                }
            }
            // Joins the collected lines into the single string returned through both Code
            // properties.
            return ArrayListToString(lines);
        }
        #endregion

        #region Constructors
        public SharcXIRMSExtInputNChannel()
        {
        }
        #endregion
    }
}
