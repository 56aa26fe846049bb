/*
 * Builds the Sigma300 assembly text for a plugin block that reads I2C bytes on an external
 * trigger, along with its pin, property and subroutine setup. The constructor registers one logic
 * input pin and the NumberOfBytes and Invert properties. Property changes go through Configure,
 * which hands them to the base class and then calls ComputeAndTuneNotify. The Code getter reads
 * RepCount, NumberOfBytes and the Byte properties from PluginProperties on every access and emits
 * one source string: a frequency word, pin variables, a data array, a counter test and a recursive
 * section with one store line per byte. Subroutines supplies three helper routines that go with
 * that code.
 */
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using S300MasterControlPortCommonInitSub = DortaTor.Plugins.Algorithms.IO.SubRoutines.S300MasterControlPortCommonInitSub;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
    public sealed class Sigma300I2CReadExternalTrigger : I2CReadExternalTrigger, TypeDefinitions.Plugins.ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Properties
        


        /// <summary>
        /// Reads the "RepCount" plugin property on each access. Single throws unless exactly one
        /// property has that name, and Convert.ToInt32 throws on a value it cannot convert. The
        /// frequency selection in Code uses this private property, while the comparator line
        /// further down reads base.RepCount.
        /// </summary>
        private int RepCount
        {
            get { return Convert.ToInt32(PluginProperties.Single(t => t.Name == "RepCount").Value); }
        }
        private int NumberOfBytes
        {
            get { return Convert.ToInt32(PluginProperties.Single(t => t.Name == "NumberOfBytes").Value); }
        }

        /// <summary>
        /// Builds a new array on every access from properties named "Byte0" up to "Byte" +
        /// (NumberOfBytes - 1), and each of those names must occur exactly once. Code reads this
        /// property inside its loop conditions and bodies, so each read repeats the whole lookup.
        /// </summary>
        private double[] DataAfterformating
        {
            get
            {
                double[] tempRes = new double[NumberOfBytes];
                for (int i = 0; i < NumberOfBytes; i++)
                {
                    tempRes[i] = Convert.ToDouble(PluginProperties.Single(t => t.Name == "Byte" + i.ToString(CultureInfo.CurrentCulture)).Value);
                }
                return tempRes;
            }
        }


        #endregion Properties

        public Sigma300I2CReadExternalTrigger()
        {
            var diagramChange = new PinChangedEventArgs();
            {
                // The only pin is a target, so Code puts its aliased name into
                // aliasedPinNamesSource. The chip-select ALIAS lines take element 0 of that list,
                // so this pin must stay a target.
                diagramChange.NewPins.Add(new PinDefinition()
                {
                    Name = "IN",
                    PinType = TypeDefinitions.Plugins.EPinType.Analog,
                    DataType = EDataType.Logic,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(0, 0.5),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(TypeDefinitions.Plugins.IChannel)
                });
            }
            {
                Configure(this, diagramChange);
            }

            var parameterChange = new PluginPropertyChangedEventArgs();
            {
                // NumberOfBytes defaults to 1, and its ItemSource offers 1 through 15.
                // DataAfterformating uses this value as its array length, and it also sets how
                // many Byte properties Code expects.
                parameterChange.NewProperties.Add(new PluginProperty()
                {
                    Name = "NumberOfBytes",
                    Value = 1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    PropertyUsage = EPropertyUsage.ModuleSettings,
                    OwnerUid = Uid,
                    ItemSource = new List<object>()
{
        1,
        2,
        3,
        4,
        5,
        6,
        7,
        8,
        9,
        10,
        11,
        12,
        13,
        14,
        15
    }
                });
                parameterChange.NewProperties.Add(new PluginProperty()
                {
                    Name = "Invert",
                    Value = false,
                    OwnerUid = Uid
                });

            }
            // The argument type matches the override below, so ComputeAndTuneNotify already runs
            // once during construction.
            Configure(this, parameterChange);
        }

        #region Inherited Properties
        public override string Name
        {
            get { return "Sigma300I2CReadExternalTrigger"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion Inherited Properties


        #region Members
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class applies the change first, so ComputeAndTuneNotify sees the updated
            // property set.
            base.Configure(sender, args);
            ComputeAndTuneNotify();
        }
        #region Algorithm
        public override TypeDefinitions.Plugins.EProcessingType ProcessingType => TypeDefinitions.Plugins.EProcessingType.Block;

        /// <summary>
        /// Implemented explicitly, so this getter is reachable only through an ISigma300Algorithm
        /// reference. Each call rebuilds the whole text from the current properties and pins.
        /// </summary>
        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(";Uid: " + Uid);
                byte[] tempBytes = new byte[4];
                int bxClk = 294896700;
                // Integer division gives 294896700 / 10000000 = 29, and the OR at the next
                // assignment turns that into 0x9D.
                int tempByte1 = bxClk / 10000000;
                // Exactly 400 and anything below it take different byte sets in this branch. Zero
                // and negative counts also land here.
                if (RepCount <= 400 )
                {
                    tempBytes[3] = (RepCount == 400) ? (byte)1 : (byte)0;
                    tempBytes[2] = (byte)(0x80 | tempByte1);
                    tempBytes[1] = (RepCount == 400) ? (byte)0x09 : (byte)0x2F;
                    tempBytes[0] = (RepCount == 400) ? (byte)0x10 : (byte)0x35;

                }
                else
                {
                    // Above 400 the divisor shrinks as RepCount grows: 294896700 / 2400000 = 122
                    // (0x7A) up to 800, and 294896700 / 2000000 = 147 (0x93) beyond that.
                    if(RepCount <= 800)
                    {
                        tempByte1 = bxClk / 2400000;
                        tempBytes[3] = 1;
                        // 0x80 | 122 gives 0xFA as the third byte.
                        tempBytes[2] = (byte)(0x80 | tempByte1);
                        tempBytes[1] = 0x01;
                        tempBytes[0] = 0x01;
                    }
                    else
                    {
                        tempByte1 = bxClk / 2000000;
                        tempBytes[3] = 1;
                        // 147 already has its top bit set, so the OR leaves 0x93 unchanged.
                        tempBytes[2] = (byte)(0x80 | tempByte1);
                        tempBytes[1] = 0x01;
                        tempBytes[0] = 0x01;
                    }
                    
                }

                sb.AppendLine("MOD_COUNTSETUP_ADDR = REG(0xc020, 1);");
                // tempBytes[0] is the least significant byte on a little-endian machine. For
                // example, RepCount 400 gives bytes 0x10, 0x09, 0x9D, 0x01, which read as
                // 0x019D0910 = 27068688. A count of 500 gives 0x01, 0x01, 0xFA, 0x01, which read
                // as 0x01FA0101 = 33161473.
                sb.AppendLine(string.Format("M" + Uid + "_FrequencySetting = {0};", BitConverter.ToInt32(tempBytes, 0)));

                string bytetemp = "";
                List<string> aliasedPinNamesSource = new List<string>();
                List<string> aliasedPinNamesTarget = new List<string>();
                string tempPinName;
                // Each target pin also gets a Uid_EN variable and an end-of-file marker, while
                // every other pin gets only a .var line. Both kinds of name are the Uid followed
                // by the pin name.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if(_pinDefinitions[i].IsTarget)
                    {
                        tempPinName = Uid + _pinDefinitions[i].Name;
                        aliasedPinNamesSource.Add(tempPinName);
                        sb.AppendLine("");
                        sb.AppendLine(".var " + Uid + "_EN;");
                        sb.AppendLine(".var " + tempPinName + ";");
                        sb.AppendLine(";end of file");
                    }
                    else
                    {
                        tempPinName = Uid + _pinDefinitions[i].Name;
                        aliasedPinNamesTarget.Add(tempPinName);
                        sb.AppendLine(".var " + tempPinName + ";");
                    }
                }
                sb.AppendLine(string.Format(";{0} Exposed Pins", Uid));
                bytetemp = "";
                // Values are formatted with the invariant culture, so the decimal separator is
                // always '.', whatever the current culture is. For example, byte values 3 and 7
                // build "3,7,".
                for (int i = 0; i < DataAfterformating.Length; i++)
                {
                    bytetemp = bytetemp + DataAfterformating[i].ToString(CultureInfo.InvariantCulture) + ",";
                }
                bytetemp = bytetemp.Remove(bytetemp.Length - 2);
                sb.AppendLine(@"

;Recursive operations are as follows:
; 1. Add repcount
; 2. Turn on GPIO
; 3. Delay 1us
; 4. Turn off GPIO
; 5. check if equal to value and write the results to the data buffer
");

                // The array name ends with the byte count, and a 0 comes before the byte values in
                // the initializer.
                sb.AppendLine(".var/dm/circ ISR_subarray_data_from_i2c_byte_" + DataAfterformating.Length.ToString() + " = 0,"+ bytetemp + ";");
                sb.AppendLine("ALIAS( ADC_RESET, I2CBYTE_in );");
                // The register address is joined as text, not computed. Three bytes give
                // "REG(0xc03, 1)" and twelve give "REG(0xc012, 1)".
                sb.AppendLine("MOD_COUNTSETUP_ADDR = REG(0xc0" + DataAfterformating.Length.ToString() + ", 1);");
                sb.AppendLine("ALIAS( I2CBYTE_out, ADC_Data );");
                sb.AppendLine("ALIAS( I2CBYTE_in, host);");
                sb.AppendLine("");

                sb.AppendLine("ALIAS(COUNTER, " + Uid + "_GPIO_ISR_Counter);");
                // The comparator starts from base.RepCount, not from the private RepCount property
                // that chose the frequency word.
                sb.AppendLine(".var " + Uid + "_GPIO_ISR_CounterComparator=" + base.RepCount.ToString() + ";");

                sb.AppendLine("AX0 = dm(COUNTER);");
                sb.AppendLine("TEST_COUNTER:");
                sb.AppendLine("AR = dm(COUNTERCOMP)-AX0;");
                sb.AppendLine("if ne jump GPIO_COUNTER;");
                sb.AppendLine("I2C_GPIO_COUNTER:");
                sb.AppendLine("dm(I2CBYTE_SEL) = I_GPIO_7_0;");
                sb.AppendLine("MR0 = 0x80;");
                sb.AppendLine("DM(I2CBYTE_result) = MR0;");
                sb.AppendLine("AR = 0;");
                sb.AppendLine("DM(I2CBYTE_in)= AR;");

                sb.AppendLine("ALIAS(COUNTERCOMP, " + Uid + "_GPIO_ISR_CounterComparator);");
                sb.AppendLine("");
                sb.AppendLine(".var " + Uid + "_GPIO_ISR_Counter=0;");
                sb.AppendLine("");

                sb.AppendLine("GPIO_COUNTER:");
                sb.AppendLine("AR = AX0 + 1;");
                sb.AppendLine("dm(COUNTER)=AR;");
                sb.AppendLine("dis M_MODE;");
                sb.AppendLine("STARTTIME:");
                sb.AppendLine("AX0 = dm(COUNTER);");
                sb.AppendLine("SR0 = 0x100000;");

                // This .ENTRY, the .RECURSIVECALL and the label below all use the name
                // recursive_CHANGE_GPIO_ISR_<Uid>_GPIO_ISR. Renaming one means renaming all three.
                sb.AppendLine(".ENTRY recursive_CHANGE_GPIO_ISR_" + Uid + "_GPIO_ISR;");

                sb.AppendLine("TEST_COUNTER2:");
                sb.AppendLine("AR = dm(STARTTIME) + SR0;");
                sb.AppendLine("AR=AR-AX0;");
                sb.AppendLine("if ne jump STARTTIME;");
                sb.AppendLine("dm(STARTTIME)=AR;");

                sb.AppendLine("C"+Uid+"_GPIO_COUNT:");

                sb.AppendLine("eni M_MODE;");
                sb.AppendLine("RTS;");
                sb.AppendLine("bit set flags 0x20;");

                // Indexing element 0 throws if there is no target pin. The IN pin added in the
                // constructor is what fills this slot.
                sb.AppendLine("ALIAS(" + Uid + "_DECODED_BIT_Chip_Select_Data_Out, " + aliasedPinNamesSource[0] + ");");
                sb.AppendLine("ALIAS(EN, " + aliasedPinNamesSource[0] + ");");
                sb.AppendLine("bit clr flags 0x20;");
                sb.AppendLine("");
                sb.AppendLine("call "+ Uid  +"_patch_delay;");
                sb.AppendLine("");
                sb.AppendLine("RTS;");
                sb.AppendLine("ALIAS(" + Uid + "_EN);");
                sb.AppendLine("");
                sb.AppendLine(".RECURSIVECALL recursive_CHANGE_GPIO_ISR_" + Uid + "_GPIO_ISR;");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("recursive_CHANGE_GPIO_ISR_" + Uid + "_GPIO_ISR:");
                sb.AppendLine("");

                sb.AppendLine(@"

;The recursive loop is computed here.  The following is taken care of
; 1. write the value to the array
; 2. test if we have finished the loop and then return from recursive calls
;");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("STARTTIME:");
                sb.AppendLine("AX0 = dm(COUNTER);");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("ALIAS(" + Uid + "_DECODED_BIT_Chip_Select_Data_Out);");

                // Bytes are emitted in groups of at most four, each group under its own label.
                // With 6 bytes, i = 0 writes four stores under recursive_LOOP_XMM0, and i = 4
                // writes two under recursive_LOOP_XMM4. Within each group, ADC_Data numbering
                // starts again at 0.
                for (int i = 0; i < DataAfterformating.Length; i += 4)
                {
                    int sizeofinstructions = Math.Min(4, DataAfterformating.Length - i);
                    sb.AppendLine("recursive_LOOP_XMM" +  i.ToString() + ":");
                    for (int j = 0; j < sizeofinstructions; j++)
                    {
                        // i + j goes up to NumberOfBytes - 1 in aliasedPinNamesTarget, which holds
                        // only non-target pins. There must be at least that many non-target pins,
                        // or the indexer throws ArgumentOutOfRangeException.
                        sb.AppendLine("DM("+ aliasedPinNamesTarget[i+j] + ") = ADC_Data" + j.ToString() + ";");
                    }
                }

                sb.AppendLine(";end of file");
                return sb.ToString();
            }
        }
        #endregion Algorithm

        #region Subroutines
        public bool DebugVisible => true;
        /// <summary>
        /// Each access creates a new list and new subroutine objects in a fixed order: write ISR,
        /// read ISR, then the common init built with (false, 0). Each routine's Code is converted
        /// to a single string through BaseAlgorithm.ArrayListToString.
        /// </summary>
        public List<TypeDefinitions.Plugins.Subroutine> Subroutines
        {
            get
            {

                List<TypeDefinitions.Plugins.Subroutine> temp = new List<TypeDefinitions.Plugins.Subroutine>();
                TypeDefinitions.Plugins.Subroutine subroutine = null;
                {
                    S300MasterCtrlWriteISRSub s300I2CWriteISR = new S300MasterCtrlWriteISRSub();
                    subroutine = new TypeDefinitions.Plugins.Subroutine(s300I2CWriteISR.Name, BaseAlgorithm.ArrayListToString(s300I2CWriteISR.Code));
                    temp.Add(subroutine);
                }
                {
                    S300MasterCtrlReadISRSub s300I2CReadISR = new S300MasterCtrlReadISRSub();
                    subroutine = new TypeDefinitions.Plugins.Subroutine(s300I2CReadISR.Name, BaseAlgorithm.ArrayListToString(s300I2CReadISR.Code));
                    temp.Add(subroutine);
                }
                {
                    S300MasterControlPortCommonInitSub s300I2CControlSub = new S300MasterControlPortCommonInitSub(false, 0);
                    subroutine = new TypeDefinitions.Plugins.Subroutine(s300I2CControlSub.Name, BaseAlgorithm.ArrayListToString(s300I2CControlSub.Code));
                    temp.Add(subroutine);
                }
                return temp;
            }
        }
        #endregion Subroutines
        #region ISigma300RecursiveAlgorithm
        /// <summary>
        /// All four recursion queries ignore ixSubroutine. Three of them report 0, and
        /// GetNumberOfSubroutineCalls reports 1 for every index.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;

        }
        #endregion ISigma300RecursiveAlgorithm

        #endregion Members
    }
}
