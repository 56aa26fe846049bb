/*
 * Builds a plugin that generates Sigma300 program text for an SPI read that runs on an external
 * trigger. The constructor adds a false external-trigger property and one digital control pin that
 * is a target. Each property change goes through the Configure override, which calls
 * ComputeAndTuneNotify after the base update. The Code getter splits the pins into output and
 * input name lists, then joins fixed lines from AD1941_CM4 with the plugin Uid, those pin names
 * and the trigger setting. Subroutines supplies the write and read ISR bodies, and the recursion
 * methods report fixed costs for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    public sealed class Sigma300SPIReadExternalTrigger : SPIReadExternalTrigger, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        public Sigma300SPIReadExternalTrigger()
        {
            
            // Seeds the property that ExternalTriggerSetting later reads. With Value false, the
            // generated constant line carries 0 until a later Configure call changes it.
            PluginPropertyChangedEventArgs configInit = new PluginPropertyChangedEventArgs();
            configInit.NewProperties.Add(new PluginProperty
            {
                Name = AD1941_CM4.ExternalTriggerSetting,
                Value = false,
                OwnerUid = this.Uid
            });
            // Sends the property through the override below, so ComputeAndTuneNotify runs during
            // construction as well as on later changes.
            this.Configure(this, configInit);

            // Add default number of pins
            PinChangedEventArgs digitalOutArgs = new PinChangedEventArgs();
            // IsTarget true puts this pin in listOutputPins in Code. It is also the only pin the
            // constructor adds.
            digitalOutArgs.NewPins.Add(new PinDefinition
            {
                Name = AD1941_CM4.DigitalTriggerIn,
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            
            // This argument type selects the inherited pin-change overload, not the property
            // override, so this call does not invoke ComputeAndTuneNotify directly.
            this.Configure(this, digitalOutArgs);
        }

        public override string Name
        {
            get { return AD1941_CM4.SPIReadExternalTriggerPlugin; }
        }

        public override Version VersionNumber
        {
            get
            {
                    return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Runs the base property update first, so ComputeAndTuneNotify sees the new property
        /// values.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            this.ComputeAndTuneNotify();
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block;  }
        }

        /// <summary>
        /// Single throws if no property, or more than one, has this name. Convert.ToInt32 turns a
        /// bool into 1 for true and 0 for false, and that number goes into the generated constant
        /// line.
        /// </summary>
        private int ExternalTriggerSetting
        {
            get
            {
                return Convert.ToInt32(_pluginProperties.Single(t => t.Name == AD1941_CM4.ExternalTriggerSetting).Value);
            }
        }

        #region ISigma300Algorithm Members

        /// <summary>
        /// This is an explicit interface implementation, so it can only be read through an
        /// ISigma300Algorithm reference. Each read rebuilds the whole text from the current pins
        /// and properties.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder algoCode = new StringBuilder();
                algoCode.AppendLine("//-----AlgorithmPlugin:Master Control Port -SPI Read External Trigger-" + this.Uid);

                string strName = "";
                List<string> listOutputPins = new List<string>();
                List<string> listInPins = new List<string>();
                // Each pin name is the Uid followed by the pin name. For example, a pin named P on
                // a plugin whose Uid is 12 gives 12P. Target pins emit a constant block, and all
                // other pins emit a receive line.
                for (int j = 0; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget == true)
                    {
                        strName = this.Uid + _pinDefinitions[j].Name;
                        listOutputPins.Add(strName);

                        // These four lines repeat for every target pin, so each extra target pin
                        // adds another constant block.
                        algoCode.AppendLine(AD1941_CM4.DigitalTrigger_Const);
                        algoCode.AppendLine("CONST(" + this.Uid + AD1941_CM4.DigitalTrigger_ConstSuffix);
                        algoCode.AppendLine("CONST(" + strName + ", 1)");
                        algoCode.AppendLine("");
                    }
                    else
                    {
                        strName = this.Uid + _pinDefinitions[j].Name;
                        listInPins.Add(strName);
                        // Collects non-target pins. At least one must exist when Code is read,
                        // because listInPins[0] is indexed at the end.
                        algoCode.AppendLine("MOD_RECEIVE(" + strName + ", 1)");
                    }
                }

                #region External trigger code
                // The external-trigger section is a fixed sequence. Only the Uid and the trigger
                // setting value change it.
                algoCode.AppendLine(AD1941_CM4.Comments_External_Trigger_Begin);
                algoCode.AppendLine(AD1941_CM4.Comments_External_Trigger_End);
                algoCode.AppendLine(AD1941_CM4.Logic_and_External_Trigger_Begin);
                algoCode.AppendLine(AD1941_CM4.Logic_and_External_Trigger_End);
                algoCode.AppendLine(AD1941_CM4.Xor_Begin);
                algoCode.AppendLine(AD1941_CM4.Call_Subroutines_Cnt_Reset_S300MasterCtrlSPIReadISRSub);
                // string.Format puts the Uid into this constant, which makes the constant a format
                // string rather than plain text.
                algoCode.AppendLine(string.Format(AD1941_CM4.External_IRQ_0_Begin, this.Uid));
                algoCode.AppendLine(AD1941_CM4.External_IRQ_0_End);
                // Supply the actual value of the constant that represents External Trigger Setting selected.
                algoCode.AppendLine(AD1941_CM4.ExternalTriggerSetting_Const + ExternalTriggerSetting.ToString() + ", 1)");
                // The trigger logic lines that follow come straight after the setting constant, in
                // a fixed order.
                algoCode.AppendLine(AD1941_CM4.Data_Constant_External_Trigger);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_1);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_2);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_3);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_4);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_5);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_6);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_7);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_8);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_9);
                algoCode.AppendLine(AD1941_CM4.ExternalTrigger_Logic_10);
                #endregion External trigger code
                // The reset and read subroutine calls both include the Uid, which keeps them
                // distinct when several of these plugins share one program.
                algoCode.AppendLine(AD1941_CM4.Subroutine_Call_Begin + this.Uid + AD1941_CM4.Subroutine_Call_Reset_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                algoCode.AppendLine(AD1941_CM4.Subroutine_Call_Read_Begin + this.Uid + AD1941_CM4.Subroutine_Call_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // The SPI master configuration and status lines open the section that the
                // ConfigAndStatus end line closes further down.
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Config_1);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Config_2);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Config_3);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Config_4);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Status_Begin);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Status_End);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_ConfigAndStatus_Start);
                // Only the first target pin name is used here, so target pins after the first
                // appear in constant lines only.
                algoCode.AppendLine(AD1941_CM4.Module_Begin + this.Uid + ", " + listOutputPins[0] + AD1941_CM4.MSEND1_1);
                algoCode.AppendLine("MOD_MSEND0(" + listOutputPins[0] + AD1941_CM4.MSEND0_1);
                algoCode.AppendLine(AD1941_CM4.MSEND0_1_Aircode);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // The bit-write module is keyed by the Uid, like the other module lines.
                algoCode.AppendLine("MOD_MDAT1_BITWRITE(" + this.Uid + AD1941_CM4.MDAT1_BITWRITE_COMMON);
                algoCode.AppendLine(AD1941_CM4.Separator);
                algoCode.AppendLine(AD1941_CM4.MDAT1_BITWRITE_SPIDATA);
                algoCode.AppendLine(AD1941_CM4.Module_Begin + this.Uid + AD1941_CM4.SPIMaster_Response_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // A second plain subroutine call with the Uid sits inside the config-and-status
                // section, separate from the reset call above.
                algoCode.AppendLine(AD1941_CM4.Subroutine_Call_Begin + this.Uid + AD1941_CM4.Subroutine_Call_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_ConfigAndStatus_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // The write subroutine call comes before the SPI read block.
                algoCode.AppendLine(AD1941_CM4.Subroutine_Call_Write_Begin + this.Uid + AD1941_CM4.Subroutine_Call_End);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // The twenty-eight SPI read lines are appended in index order, and the text
                // depends on that order.
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_1);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_2);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_3);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_4);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_5);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_6);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_7);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_8);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_9);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_10);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_11);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_12);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_13);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_14);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_15);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_16);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_17);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_18);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_19);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_20);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_21);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_22);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_23);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_24);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_25);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_26);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_27);
                algoCode.AppendLine(AD1941_CM4.SPIRead_Code_28);
                // The status begin and end pair appears a second time here, after the read block.
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Status_Begin);
                algoCode.AppendLine(AD1941_CM4.SPIMaster_Status_End);
                algoCode.AppendLine(AD1941_CM4.Sigma300SPIReadExternalTriggerplugin_Code);
                algoCode.AppendLine(AD1941_CM4.Separator);
                // The algorithm module line and the input-pin line close the text. The input line
                // uses the first non-target pin name.
                algoCode.AppendLine(AD1941_CM4.Module_Begin + this.Uid + AD1941_CM4.ALGORITHM_Suffix);
                // Throws ArgumentOutOfRangeException when _pinDefinitions holds no pin with
                // IsTarget false.
                algoCode.AppendLine(AD1941_CM4.InputPin_Begin + listInPins[0] + AD1941_CM4.InputPin_End);
                algoCode.AppendLine("");

                return algoCode.ToString();
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Each read creates new subroutine objects. The write ISR sits at index 0 and the read ISR
        /// at index 1.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {

                List<Subroutine> subs = new List<Subroutine>();
                Subroutine subroutine = null;
                S300MasterCtrlWriteISRSub writeISRSub = new S300MasterCtrlWriteISRSub();
                // The subroutine Code is passed through BaseAlgorithm.ArrayListToString to give
                // the text each Subroutine stores under its Name.
                subroutine = new Subroutine(writeISRSub.Name, BaseAlgorithm.ArrayListToString(writeISRSub.Code));
                subs.Add(subroutine);
                S300MasterCtrlReadISRSub readISRSub = new S300MasterCtrlReadISRSub();
                subroutine = new Subroutine(readISRSub.Name, BaseAlgorithm.ArrayListToString(readISRSub.Code));
                subs.Add(subroutine);
                return subs;
            }
        }
        #endregion

        #region ISigma300RecursiveAlgorithm Members

        /// <summary>
        /// Returns 0 for every ixSubroutine, so no recursion depth is reported for either
        /// subroutine.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // Max Recursive depth is  0
             return 0; 
        }

        /// <summary>
        /// Returns zero recursive overhead for every subroutine index.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0; 
            
        }

        /// <summary>
        /// Returns zero recursive instructions for every subroutine index.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns 1 for every subroutine index, including indexes outside the two-entry
        /// Subroutines list.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1; 
        }
        #endregion
    }
}
