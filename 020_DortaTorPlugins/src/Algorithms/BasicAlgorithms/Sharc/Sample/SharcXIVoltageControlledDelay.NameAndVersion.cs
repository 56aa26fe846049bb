/*
 * Sets the fixed identity of the VoltageControlledDelay plugin for SHARC targets: block
 * processing, the name "VoltageControlledDelay" and version 1.0.0.0. A new Version object is
 * created on each read.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIVoltageControlledDelay : VoltageControlledDelayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }


        public override string Name
        {
            get
            {
                return "VoltageControlledDelay";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
    }
}
