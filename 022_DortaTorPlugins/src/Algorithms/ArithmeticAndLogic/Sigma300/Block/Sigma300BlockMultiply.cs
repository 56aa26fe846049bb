/*
 * Generates Sigma300 program text for a block multiply. The ISigma300Algorithm.Code getter names
 * every pin by prefixing it with the block Uid and sorts those names into a target list and an
 * addend list. It then places them among a fixed sequence of resource text fragments. Signedness
 * comes from the extended-signed plugin property and sizing comes from BlockSize, and both are
 * read each time Code is read. Lines are collected in an ArrayList and joined by the base helper,
 * so the order of the Add calls is the order of the output.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>
    /// BlockMultiply
    /// </summary>
    public sealed class Sigma300BlockMultiply : BlockMultiply, ISigma300Algorithm
    {
        /// <summary>
        /// Gets the processing type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        /// <summary>
        /// Gets the block name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name => Resources.Name;

        /// <summary>
        /// Gets the version number of the block.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Explicit interface implementation, so the text is reachable only through an
        /// ISigma300Algorithm reference, and it is rebuilt on every read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList retValue = new ArrayList
                {
                  string.Format(Resources.Sigma300BlockMultiplierParamComment, Name, Uid)
                };

                // Single throws unless exactly one property carries the extended-signed name; its
                // value is inserted as text into several of the lines below.
                var extendedSigns = PluginProperties.Single(t => t.Name == Resources.PP_EXTENDEDSIGNED).Value.ToString();
                var temp = string.Empty;

                List<string> butterflyTargetNames = new List<string>();
                List<string> butterflyAddendsNames = new List<string>();

                // Every pin yields one parameter declaration, in pin order; a pin with IsTarget
                // goes to the target list and any other pin goes to the addend list.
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

                    retValue.Add(Resources.Sigma300BlockMultiplierMultiplierParam + temp + ";");
                }

                retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierSubset, this.Uid));
                // The central point is 24 minus the truncated base-2 log of BlockSize: 64 gives 24
                // - 6 = 18, and a non-power of two such as 48 gives 24 - 5 = 19.
                retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierCentralPoint,(24 - (int) Math.Log(BlockSize, 2))));
                // Index 0 of both lists is read, so at least one target pin and one addend pin are
                // required or an ArgumentOutOfRangeException is thrown.
                retValue.Add(Resources.Sigma300BlockMultiplierMultiplierTargets + butterflyTargetNames[0] + Resources.Sigma300BlockMultiplierMultiplierEnd);
                retValue.Add(Resources.Sigma300BlockMultiplierMultiplierStartM + butterflyAddendsNames[0] + Resources.Sigma300BlockMultiplierMultiplierStart_1);

                for (int i = 1; i < butterflyTargetNames.Count; i++)
                {
                    // The concatenated text is the format string, so the index i fills a
                    // placeholder held in the resources.
                    retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierTargetsN + butterflyTargetNames[i] + Resources.Sigma300BlockMultiplierMultiplierEnd, i));
                }

                retValue.Add(Resources.Sigma300BlockMultiplierMultiplierConfig);
                retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierSuMulSSSwitch, extendedSigns));
                retValue.Add(string.Format(Resources.ADDSATOCASE, extendedSigns));

                // One case per target after the first: with three targets, i = 1 and 2 emit
                // fixed-point cases numbered 2 and 3; from the eighth target on, the
                // remaining-config pair is emitted instead.
                for (int i = 1; i < butterflyTargetNames.Count; i++)
                {
                    if (i < 7)//MAX 8 channels
                    {
                        retValue.Add(Resources.Sigma300BlockMultiplierMultiplierCaseFixPoint + extendedSigns + Resources.Sigma300BlockMultiplierMultiplierCaseFixPointFix_1 + (i + 1).ToString() + Resources.Sigma300BlockMultiplierMultiplierCaseFixPointFix + (i+1).ToString() + Resources.Sigma300BlockMultiplierMultiplierCaseFixPointFix_2);
                        retValue.Add(Resources.LINE_END_11);
                    }
                    else
                    {
                        retValue.Add(Resources.Sigma300BlockMultiplierMultiplierRemainingConfig_1 + Resources.Sigma300BlockMultiplierMultiplierRemainingConfig_2);
                        retValue.Add(Resources.LINE_END_6);
                    }
                }

                retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierSwitchEnd, extendedSigns));
                retValue.Add(Resources.Sigma300BlockMultiplierMultiplierLoadOperation);

                retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierReadSystemRegister, BlockSize));

                // Starts at 2, so four targets give two register pairs for i = 2 and 3, followed
                // by the single config line below; with one or two targets only that final line
                // appears.
                for (int i = 2; i < butterflyTargetNames.Count; i++)
                {
                    retValue.Add(Resources.Sigma300BlockMultiplierMultiplierSystemRegisterConfig);
                    retValue.Add(string.Format(Resources.Sigma300BlockMultiplierMultiplierTrueSystemRegisterConfig, BlockSize, i));
                }

                retValue.Add(Resources.Sigma300BlockMultiplierMultiplierSystemRegisterConfig);
                
                retValue.Add(Resources.LINE_END);

                return BaseAlgorithm.ArrayListToString(retValue);
            }
        }

        /// <summary>
        /// This property shows if the algorithm name should appear in debug level or not (avoid debug internals to appear on release level)
        /// </summary>
        public bool DebugVisible => true;
    }
}
