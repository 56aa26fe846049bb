/*
 * Generates Sigma300 program text for a divide block and adds a bit-size tuning property. The
 * constructor registers that property through Configure, FinishUpdates exposes the extended-signed
 * property for tuning, and the Code getter builds the text. Code follows the multiply block's
 * pattern of Uid-prefixed pin names split into targets and addends. It emits a threshold section
 * only when the extended-sign bit size is chosen, then fixed iteration, remainder and register
 * sections. Signedness text and BlockSize are read on every access, and the StringBuilder keeps
 * call order in the output.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>
    /// Divider variant for Sigma300; it uses the _pinDefinitions, _pluginProperties and BlockSize
    /// members inherited from DivideAlgorithm.
    /// </summary>
    public sealed class Sigma300ComplexDivide : DivideAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Sigma300ComplexDivide()
        {
            // Adds a bit-size property that offers the default and extended-sign sizes and starts
            // at the default; bitSizeSetting later looks it up with Single, so it must end up
            // registered exactly once.
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = Resources.PP_BIT_SIZE,
                Value = Resources.DEFAULT_BIT_SIZE,
                PropertyUsage = EPropertyUsage.Tune,
                Description = Resources.PP_DESC_BIT_SIZE,
                ItemSource = new List<object> { Resources.DEFAULT_BIT_SIZE, Resources.DEFAULT_BIT_SIZE_EXTENDED_SIGN }
            });

            Configure(this, pluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        /// <summary>
        /// Gets the block name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name => Resources.PLUGIN_NAME;

        /// <summary>
        /// Gets the version number of the block.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Runs the base steps first, then marks the extended-signed property as Tune; First throws
        /// if no property has that name.
        /// </summary>
        public override void FinishUpdates()
        {
            base.FinishUpdates();
            _pluginProperties.First(t => t.Name == Resources.PP_EXTENDEDSIGNED).PropertyUsage = EPropertyUsage.Tune;
        }

        /// <summary>
        /// Read afresh on each access, so a tuned change to the bit size affects the next Code
        /// read.
        /// </summary>
        private string bitSizeSetting => this.PluginProperties.Single(t => t.Name == Resources.PP_BIT_SIZE).Value.ToString();
                
        string ISigma300Algorithm.Code
        {
            get
            {
                var retValue = new StringBuilder();
                var extendedSigns = PluginProperties.Single(t => t.Name == Resources.PP_EXTENDEDSIGNED).Value.ToString();

                // HEADER_COMMENT is joined directly to the Uid, and no format arguments are
                // supplied.
                retValue.AppendLine(string.Format(Resources.HEADER_COMMENT + this.Uid));

                var temp = string.Empty;

                List<string> butterflyTargetNames = new List<string>();
                List<string> butterflyAddendsNames = new List<string>();

                // Same naming as the multiply block: each pin name is prefixed with the Uid and
                // declared once, in pin order.
                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        temp = this.Uid + _pinDefinitions[i]?.Name;
                        butterflyTargetNames.Add(temp);
                    }
                    else
                    {
                        temp = this.Uid + _pinDefinitions[i]?.Name;
                        butterflyAddendsNames.Add(temp);
                    }

                    retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierParam + temp + ";");
                }

                retValue.AppendLine(string.Format(Resources.Sigma300BlockMultiplierMultiplierSubset, this.Uid));
                retValue.AppendLine(string.Format(Resources.Sigma300BlockMultiplierMultiplierCentralPoint, (24 - (int)Math.Log(BlockSize, 2))));
                // Target slots 0 and 1 and addend slot 0 are all read, so the block needs at least
                // two target pins and one addend pin.
                retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierTargets + butterflyTargetNames[0] + Resources.Sigma300BlockMultiplierMultiplierEnd);
                retValue.AppendLine(Resources.DivTargets2 + butterflyTargetNames[1] + Resources.Sigma300BlockMultiplierMultiplierEnd);
                retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierStartM + butterflyAddendsNames[0] + Resources.Sigma300BlockMultiplierMultiplierStart_1);
                // Ordinal string comparison with the extended-sign choice; with the default size
                // this whole threshold section is left out.
                if (bitSizeSetting == Resources.DEFAULT_BIT_SIZE_EXTENDED_SIGN)
                {
                    retValue.AppendLine(Resources.DivThresholdCode);
                    retValue.AppendLine(string.Format(Resources.DivThreshold0,extendedSigns));
                    retValue.AppendLine(string.Format(Resources.DivThreshold2,extendedSigns));
                    retValue.AppendLine(Resources.DivThresholdFactor);
                    retValue.AppendLine(Resources.DivModAram1);
                    // Eight identical line-end entries; the count is fixed and does not depend on
                    // the number of pins.
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.LINE_END_11);
                    retValue.AppendLine(Resources.DivThresholdEnd);
                    retValue.AppendLine(string.Format(Resources.DivThresholdAdda, extendedSigns));
                    retValue.AppendLine(Resources.DivTargets1End);
                    retValue.AppendLine(Resources.DivTargets2End);
                }
                // Everything from here on is emitted for both bit sizes.
                retValue.AppendLine(Resources.DivStepsOmitt);
                retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierConfig);
                retValue.AppendLine(string.Format(Resources.Sigma300BlockDividerDivSuDivSSSwitch, extendedSigns));
                retValue.AppendLine(string.Format(Resources.Sigma300BlockDividerDivADDSAXYCase, extendedSigns));
                retValue.AppendLine(Resources.DivIterationConfig);
                retValue.AppendLine(string.Format(Resources.DivIterationSwitch, extendedSigns));
                retValue.AppendLine(Resources.DivIterationStep1);
                retValue.AppendLine(Resources.DivIterationStep2);
                // Six fixed line-end entries follow the two iteration steps.
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(Resources.DivRemainder1);
                retValue.AppendLine(Resources.DivRemainder2);
                retValue.AppendLine(Resources.DivRemainder3);
                retValue.AppendLine(Resources.DivRemainder4);
                retValue.AppendLine(Resources.DivRemainder5);
                retValue.AppendLine(Resources.LINE_END_11);
                retValue.AppendLine(string.Format(Resources.DivEnd, extendedSigns));
                retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierLoadOperation);
                // Twice BlockSize is passed here, unlike the multiply block, so a BlockSize of 64
                // becomes 128.
                retValue.AppendLine(string.Format(Resources.Sigma300BlockMultiplierMultiplierReadSystemRegister, BlockSize * 2));
                // A single register config line is written, whatever the number of targets.
                retValue.AppendLine(Resources.Sigma300BlockMultiplierMultiplierSystemRegisterConfig);
                retValue.AppendLine(Resources.LINE_END);

                return retValue.ToString();
            }
        }

        /// <summary>
        /// Explicit implementation that is visible only through the interface and always returns
        /// true.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
