/*
 * Generates the low-level instruction text for a plugin that writes input values out over a
 * control port, using either I2C or SPI, and lists the helper subroutines that text relies on.
 * Settings are read by name from the plugin's property list and copied into a shared control-port
 * settings object by UpdateParams. Code and Subroutines both call UpdateParams first, so each
 * build reflects the current properties. Code assembles an ArrayList of lines in order: a header,
 * a clock setup chosen by protocol and speed, one output define per pin, a common preamble, a
 * sequence picked by protocol and write mode, and a closing end line. The SPI sequences share
 * their address and data phases through two helper methods that append to the same list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO.SubRoutines;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.IO;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample {
   /// <summary>
   /// Besides the base IO plugin contract, the class implements the algorithm and
   /// recursive-algorithm interfaces; its recursive counters report no recursive code for any
   /// subroutine index.
   /// </summary>
   public sealed class Sigma300InterfaceWriteIO : InterfaceWriteIO, ISigma300Algorithm, ISigma300RecursiveAlgorithm {
      /// <summary>
      /// Holds the settings copied by UpdateParams. The Code and Subroutines getters read protocol
      /// and speed from this object rather than from the properties, so its values are only current
      /// after UpdateParams has run.
      /// </summary>
      private DortaTor.Plugins.Algorithms.IO.SubRoutines.ControlPortProperites this_cp;

      /// <summary>
      /// The settings object is created once here, and each later build overwrites its fields, so
      /// between builds it keeps only the last copied values.
      /// </summary>
      public Sigma300InterfaceWriteIO() {
         this_cp = new DortaTor.Plugins.Algorithms.IO.SubRoutines.ControlPortProperites();
      }

      /// <summary>
      /// Each property getter below looks up its value by name on every read. Single throws if the
      /// named property is absent or appears more than once, so each referenced name must exist
      /// exactly once in the plugin's properties.
      /// </summary>
      private int GpioIndex {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "gpio_index").Value);
         }
      }

      private int ChannelIndex {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "channel_index").Value);
         }
      }

      private string Protocol {
         get {
            return _pluginProperties.Single(p => p.Name == "protocol").Value.ToString();
         }
      }

      /// <summary>
      /// A "7-bit" format returns the stored address unchanged. Any other format halves it with
      /// integer division, which drops the low bit, so 0x94 and 0x95 both become 0x4A.
      /// </summary>
      private int ChipAddress {
         get {
            if (_pluginProperties.Single(p => p.Name == "chip_address_format").Value.ToString() == "7-bit") {
               return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "chip_address").Value);
            }
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "chip_address").Value) / 2;
         }
      }

      private int AddressBytes {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "address_bytes").Value);
         }
      }

      /// <summary>
      /// Only the exact string "TARGET_PROTOCOL_SPI" selects the SPI speed; every other protocol
      /// value, including the I2C one, reads the I2C speed property.
      /// </summary>
      private int SpeedKhz {
         get {
            if (Protocol == "TARGET_PROTOCOL_SPI") {
               return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "spi_speed_khz").Value);
            }
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "i2c_speed_khz").Value);
         }
      }

      /// <summary>
      /// A data mode of "None" yields 0. Otherwise the count is one more than the stored value, so
      /// a data_bytes of 3 gives 4.
      /// </summary>
      private int DataByteCount {
         get {
            if (_pluginProperties.Single(p => p.Name == "data_mode").Value.ToString() == "None") {
               return 0;
            }
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "data_bytes").Value) + 1;
         }
      }

      private int SpiAddressBytes {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "spi_address_bytes").Value);
         }
      }

      private int SpiReadInstruction {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "spi_read_instruction").Value);
         }
      }

      private int SpiWriteInstruction {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "spi_write_instruction").Value);
         }
      }

      private int SpiWrenInstruction {
         get {
            return Convert.ToInt32(_pluginProperties.Single(p => p.Name == "spi_wren_instruction").Value);
         }
      }

      /// <summary>
      /// Returns the name of the plugin.
      /// </summary>
      public override string Name {
         get {
            return "InterfaceWrite";
         }
      }

      /// <summary>
      /// Returns the version number of the plugin.
      /// </summary>
      public override System.Version VersionNumber {
         get {
            return new System.Version(1, 0, 0, 0);
         }
      }

      /// <summary>
      /// Returns the processing type of the plugin, i.e. IO, Processing, or IOProcessing
      /// </summary>
      public override DortaTor.TypeDefinitions.Plugins.EProcessingType ProcessingType {
         get {
            return DortaTor.TypeDefinitions.Plugins.EProcessingType.Block;
         }
      }

      /// <summary>
      /// Provides the maximum number of I/O channels for this Plugin.  This will
      /// help the framework determine the maximum size of this Plugin.
      /// </summary>
      protected override uint MaxChannels {
         get {
            //one pin in the pin map for each channel
            return 48;
         }
      }

      /// <summary>
      /// Returns the plugin algorithm code.  This code is the actual low level code that the Plugin
      /// provides.  This code is added to the final low level code listings.
      ///
      /// Note: Specific tags can be added to this code that are processed by the CompilerKernel 3.0;
      /// these tags provide information such as filter coefficient sample rate info.
      /// </summary>
      string DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm.Code {          
         get {
            // Refreshes this_cp first, because isI2C and the clock calculations below are taken
            // from it rather than from the properties.
            UpdateParams();

            ArrayList arList = new ArrayList {
                string.Format("//------Plugin [{0}], ID [{1}]------", Name, Uid)
            };

            // Only the exact string "TARGET_PROTOCOL_I2C" counts as I2C; every other protocol
            // value takes the SPI paths below.
            bool isI2C = this_cp.protocol == "TARGET_PROTOCOL_I2C";
            // Used only as the dividend in the clock-divider calculations of both branches.
            int dsp_core_clock_ns = 294896700;

            //keep track of which outputs are defined
            String NewPinName;
            List<string> FullPinName;

            if (isI2C) {
                 byte[] clock_bytes = new byte[4];
                 // Integer division gives 294896700 / 10000000 = 29 (0x1D), so in this branch the
                 // high clock byte is 0x80 | 0x1D = 0x9D.
                 byte dsp_core_divider = (byte)(dsp_core_clock_ns/10000000);

                 // Speeds up to 400 kHz take this branch, including zero or negative ones. Exactly
                 // 400 selects the first value of each pair, and every lower speed selects the
                 // second.
                 if (this_cp.speed_khz <= 400) {
                     clock_bytes[3] = (this_cp.speed_khz == 400 ? (byte)0x01:(byte)0x00);
                     clock_bytes[2] = (byte)(0x80 | dsp_core_divider);
                     clock_bytes[1] = (this_cp.speed_khz == 400 ? (byte)0x09: (byte)0x2f);
                     clock_bytes[0] = (this_cp.speed_khz == 400 ? (byte)0x10:(byte)0x35);
                 } else if(this_cp.speed_khz <= 800){
                     // Speeds above 400 and up to 800 replace the divider with 294896700 / 2400000
                     // = 122 (0x7A), which gives a high byte of 0xFA.
                     dsp_core_divider = (byte)(dsp_core_clock_ns/ 2400000);
                     clock_bytes[3] = 0x01;
                     clock_bytes[2] = (byte)(0x80 | dsp_core_divider);
                     clock_bytes[1] = 0x01;
                     clock_bytes[0] = 0x01;
                 }
                 else{
                     // 294896700 / 2000000 = 147 (0x93). OR-ing 0x80 leaves it at 0x93.
                     dsp_core_divider = (byte)(dsp_core_clock_ns/2000000);
                     clock_bytes[3] = 0x01;
                     clock_bytes[2] = (byte)(0x80 | dsp_core_divider);
                     clock_bytes[1] = 0x01;
                     clock_bytes[0] = 0x01;
                 }
                 
                 arList.Add(";delay for 400 Mhz control port clock");
                 arList.Add(string.Format("mw " + Uid + "=vin [cp_clock_speed];", BitConverter.ToInt32(clock_bytes, 0)));
            }
            else {
                 // The divider is half a core clock per SPI clock, rounded to the nearest integer
                 // by adding 0.5 before truncation, then capped at 30. For 1000 kHz, 294896700 /
                 // 2000000 = 147.45, and 147.95 truncates to 147, which Math.Min reduces to 30.
                 // For 10000 kHz, 14.74 + 0.5 truncates to 15, which is kept.
                 int spiDivider = (int)((dsp_core_clock_ns/(2d*this_cp.speed_khz*1000d))+.5);
                 spiDivider = Math.Min(30, spiDivider);
                 arList.Add(";set clock divider for SPI");
                 arList.Add(string.Format("mw " + Uid + "=vin [spi_cp_clock];", spiDivider));
            }

            NewPinName = "";
            FullPinName = new List<string>();
            List<string> PinVoltages = new List<string>();

            // Each pin definition gets a name prefixed with the plugin Uid, is recorded in
            // FullPinName and is declared as an output in the text. FullPinName follows the pin
            // definition order, so indexes 0 and 1 are the first and second pins.
            for (int i = 0; i < PinDefinitions.Count; i++) {
               NewPinName = Uid + _pinDefinitions[i].Name;
               FullPinName.Add(NewPinName);
               arList.Add(";!define OUTPUT " + NewPinName);
            }

            // The lines from here up to the protocol split are emitted for every protocol and
            // every write mode.
            arList.Add(";select the written GPIO " + InterfaceNumber.ToString() + ";");
            arList.Add(string.Format("{0}{1}{2}", "mw ", Uid, "=vin [core_loop_steps];"));											//control port interface data
            arList.Add("sw _ctrl_port_addr=0;");																				                                    //control port address
            arList.Add("mw _ctrl_port_regm=vout[1]&0x00ffff00;");                           //mem port write enables
            arList.Add(string.Format("sw _ctrl_port_wdata=vin [{0}]<<24;", Uid));                     //control port data

            // On the SPI path, each of the three write modes clears the mask register, appends the
            // shared address phase, adds its own lines and finishes with the shared data phase.
            if (!isI2C) {
               // Any write mode other than ValueChange and WriteOnce falls through to the final
               // else branch.
               if (this_cp.interface_writemode == DortaTor.TypeDefinitions.Plugins.EInterfaceWriteMode.ValueChange) {
                  arList.Add(";send SPI1 protocol write instruction");
                  arList.Add(";_ctrl_port_wdata = bytes 0,1,2,3 - control port byte aligned");
                  arList.Add("mw _ctrl_port_regm=0;");
                  AddSpiAddressPhase(arList);

                  // Indexing FullPinName[0] requires at least one pin definition; with none, the
                  // list indexer throws ArgumentOutOfRangeException.
                  arList.Add("mw _ctrl_port_regm=" + FullPinName[0] + ";");
                  arList.Add("sw _ctrl_port_gpio=" + InterfaceNumber.ToString() + ";");
                  arList.Add(";start transmission");
                  arList.Add("nop;");
                  arList.Add("mw _ctrl_port_wdata32_0=vin [" + Uid + "];");
                  arList.Add("nop;");
                  AddSpiDataPhase(arList, FullPinName);

               } else if (this_cp.interface_writemode == DortaTor.TypeDefinitions.Plugins.EInterfaceWriteMode.WriteOnce) {
                  arList.Add(";write once mode");
                  arList.Add(";control word transfer, no audio signals output");
                  arList.Add(";disable further writes after the first transfer");
                  arList.Add(";");
                  arList.Add(";send SPI1 protocol write instruction");
                  arList.Add(";_ctrl_port_wdata = bytes 0,1,2,3 - control port byte aligned");
                  arList.Add("mw _ctrl_port_regm=0;");
                  AddSpiAddressPhase(arList);

                  arList.Add(";send 9-bit + address within protocol bytes");
                  arList.Add("sw _ctrl_port_regm= vout [1]&0xff0000;");                  //send control port writes
                  arList.Add("rd1 0,_ctrl_port_regm ;");
                  arList.Add("sw _ctrl_port_control = 0x11540;");
                  arList.Add("sw _ctrl_port_control= 0x11640;");
                  arList.Add("sw _ctrl_port_wdata= vin [" + Uid + "];");
                  arList.Add("nop;");
                  AddSpiDataPhase(arList, FullPinName);

               } else {
                  arList.Add(";send SPI1 protocol write instruction");
                  arList.Add(";_ctrl_port_wdata = bytes 0,1,2,3 - control port byte aligned");
                  arList.Add("mw _ctrl_port_regm=0;");
                  arList.Add("sw _ctrl_port_regm=0;");
                  AddSpiAddressPhase(arList);

                  // Reads FullPinName[1], so this mode needs at least two pin definitions or the
                  // list indexer throws.
                  arList.Add("sw _ctrl_port_wdata=" + FullPinName[1] + ";");
                  arList.Add(";batch send remaining two ranges");
                  arList.Add("sw _ctrl_port_control = 0x11740");
                  arList.Add("sw _ctrl_port_control = 0x11C4a");
                  arList.Add("nop;");
                  arList.Add("mw _ctrl_port_wdata = vin [" + Uid + "];");
                  arList.Add("nop;");
                  AddSpiDataPhase(arList, FullPinName);
               }

            } else {
               // On the I2C path, a fixed address and write-setup sequence is emitted first for
               // every write mode, followed by a mode-specific body.
               arList.Add(";set chip addres to 1001010");
               arList.Add(";load R/W during stop, set R/W Write");
               arList.Add("sw _ctrl_port_wdata =0x04eb00");
               arList.Add("sw _ctrl_port_control = 0x11540;");
               arList.Add("sw _ctrl_port_control = 0x11640");
               arList.Add(";--- wait for shifting out addr0 + write bit");
               arList.Add("sw _ctrl_port_control = 0x11740");
               arList.Add("sw _ctrl_port_control = 0x11C4A");
               arList.Add(";--- wait for return from addr0 + write bit");

               // The ValueChange body loads the mask, combines its low 24 bits with the plugin
               // input, starts the transfer on the interface GPIO and clears that GPIO with a
               // trailing 1.
               if (this_cp.interface_writemode == DortaTor.TypeDefinitions.Plugins.EInterfaceWriteMode.ValueChange) {
                  arList.Add(";loop loadable, check writemode");
                  arList.Add("mw _ctrl_port_regm = vin[1];");
                  arList.Add("nop; nop;");
                  arList.Add("mw _ctrl_port_wdata = _ctrl_port_regm[23:0] + vin [" + Uid + "];");
                  arList.Add("nop; nop;");
                  arList.Add("mw _ctrl_port_regm=" + FullPinName[0] + ";");
                  arList.Add("sw _ctrl_port_gpio=" + InterfaceNumber.ToString() + ";");
                  arList.Add(";start transmission");
                  arList.Add("nop; nop; nop;");
                  arList.Add("sw _ctrl_port_wdata = vin [" + Uid + "];");
                  arList.Add("nop; nop; nop;");
                  arList.Add(";terminate transmission");
                  arList.Add("rd1 " + Uid + "_rdata,0;");
                  arList.Add("sw _ctrl_port_done=" + FullPinName[0] + ";");
                  arList.Add("sw _ctrl_port_gpio_clr=" + InterfaceNumber.ToString() + ",1;");

               } else if (this_cp.interface_writemode == DortaTor.TypeDefinitions.Plugins.EInterfaceWriteMode.WriteOnce) {
                  arList.Add(";write once mode");
                  arList.Add(";control word transfer, no audio signals output");
                  arList.Add(";disable further writes after the first transfer");
                  arList.Add(";");
                  arList.Add("sw _ctrl_port_wdata = 0x04eb");
                  arList.Add("sw _ctrl_port_control = 0x11640;");
                  arList.Add("addr1-6 , _ctrl_port_wdata = vin [" + Uid + "];");
                  arList.Add("nop; nop; nop;");
                  arList.Add(";send 9-bit + address within protocol bytes");
                  arList.Add("sw _ctrl_port_regm= vout [1]&0xff0000;");
                  arList.Add("rd1 0,_ctrl_port_regm ;");
                  arList.Add("sw _ctrl_port_control = 0x11540;");
                  arList.Add("sw _ctrl_port_control= 0x11640;");
                  arList.Add("sw _ctrl_port_wdata= vin [" + Uid + "];");
                  arList.Add("nop;");
                  arList.Add(";terminate transmission - must be removed for additional bytes set START");
                  arList.Add("rd0 " + Uid + "_rdata,0;");
                  arList.Add("mw _ctrl_port_regm=" + FullPinName[0] + ";");
                  arList.Add("sw _ctrl_port_gpio_done=" + InterfaceNumber.ToString() + ",1;");

               } else {
                  arList.Add(";loop loadable, check writemode");
                  arList.Add("mw _ctrl_port_regm = vin[1];");
                  arList.Add("nop; nop;");
                  arList.Add("mw _ctrl_port_wdata = _ctrl_port_regm[23:0] + vin [" + Uid + "];");
                  arList.Add("nop; nop;");
                  arList.Add("sw _ctrl_port_done=" + FullPinName[1] + ";");
                  //now add first range of packed coefficients to register m31
                  arList.Add(";now add first range of packed coefficients to register m31");
                  arList.Add(";mw _ctrl_port_regm=fetch first packed bytes");
                  arList.Add("mw _ctrl_port_wdata = _ctrl_port_regm[23:0];");
                  arList.Add("nop; nop;");
                  arList.Add("sw _ctrl_port_wdata = _ctrl_port_regm[23:0] + vin [" + Uid + "];");
                  arList.Add("nop; nop;");
                  arList.Add(";terminate transmission");
                  arList.Add("rd1 " + Uid + "_rdata,0;");
                  arList.Add("sw _ctrl_port_done=" + FullPinName[0] + ";");
                  arList.Add("sw _ctrl_port_gpio_clr=" + InterfaceNumber.ToString() + ",1;");
               }
            }

            // Every path ends with the same terminator before ArrayListToString joins the lines
            // into the returned text.
            arList.Add("end;");

            return BaseAlgorithm.ArrayListToString(arList);
         }
      }

      /// <summary>
      /// Appends the control and address lines shared by all three SPI write modes. Callers add a
      /// mask-clearing line before it and the data phase after it, and its output depends only on
      /// Uid.
      /// </summary>
      private void AddSpiAddressPhase(ArrayList arList) {
         arList.Add("sw _ctrl_port_control=0x11640;");
         arList.Add("nop;");
         arList.Add("sw _ctrl_port_wdata=vin [" + Uid + "]<<24;");
         arList.Add("nop;");
         arList.Add("sw _ctrl_port_control=0x11540;");
         arList.Add("nop;");
         arList.Add("sw _ctrl_port_wdata=vin [" + Uid + "];");
         arList.Add("nop;");
         arList.Add(";send control port 9-bit + address within protocol bytes");
         arList.Add("sw _ctrl_port_ior=0x06108D09;");
         arList.Add("rd1 0,_ctrl_port_regm;");
         arList.Add("sw _ctrl_port_control=0x11c40;");
         arList.Add("nop;");
         arList.Add("xor _ctrl_port_control,_ctrl_port_regm;");                       //optional toggle bit 16 before next data word
         arList.Add(";loop loadable " + Uid + ", check writemode");
         arList.Add("ld0 " + Uid + "_wdata32_0,0;");
      }

      /// <summary>
      /// Appends the data transfer and stop lines that close each SPI sequence. It indexes
      /// fullPinName[0], so the list must hold at least one name, and it clears the interface GPIO
      /// with a trailing 0, where the I2C modes use 1.
      /// </summary>
      private void AddSpiDataPhase(ArrayList arList, List<string> fullPinName) {
         arList.Add("ld0 " + Uid + "_wdata32_1,1;");
         arList.Add("sw _ctrl_port_control=0x11d40;");
         arList.Add("nop;");
         arList.Add("mw _ctrl_port_wdata32_1=vin [" + Uid + "]<<8;");
         arList.Add("nop;");
         arList.Add("ld0 " + Uid + "_wdata32_2,2;");
         arList.Add("sw _ctrl_port_ior=0x06108D09   ;");
         arList.Add(";loop loadable");
         arList.Add("ld0 _ctrl_port_wdata32_0,0;");
         arList.Add("ld0 _ctrl_port_wdata32_1,1;");
         arList.Add("ld0 _ctrl_port_wdata32_2,2;");
         arList.Add("ld0 _ctrl_port_wdata32_3,3;");
         arList.Add("sw _ctrl_port_control=0x11c40");
         arList.Add("sw _ctrl_port_control = 0x11c40;");
         arList.Add("sw _ctrl_port_control= 0x11c40");
         arList.Add("sw _ctrl_port_control= 0x11d40;");
         arList.Add("rd1 0,_ctrl_port_regm;");
         arList.Add("xor _ctrl_port_control,_ctrl_port_regm;");
         arList.Add(";disable further writes");
         arList.Add("sw _ctrl_port_control = 0x14740");
         arList.Add("sw _ctrl_port_control = 0x14D40;");
         arList.Add(";terminate transmission");
         arList.Add("mw 0x1f=0x11ec0");                                          //disable control port (stop transmission).  
         arList.Add("mw _ctrl_port_regm= vin " + fullPinName[0] + ";");
         arList.Add("sw _ctrl_port_ior = 0x06108D09;");
         arList.Add("nop; nop;");
         arList.Add("ld0 " + Uid + "_wdata32_3,3;");
         arList.Add("sw _ctrl_port_done=" + fullPinName[0] + ";");
         arList.Add("sw _ctrl_port_gpio_clr=" + InterfaceNumber.ToString() + ",0;");
      }

      /// <summary>
      /// Constant true; it does not depend on any setting.
      /// </summary>
      public bool DebugVisible {
         get {
            return true;
         }
      }

      /// <summary>
      /// Copies the current property values into this_cp, with spi_mode fixed at 1 whatever the
      /// settings say. Because each getter uses Single, a missing or duplicated property makes this
      /// throw before any code text is built.
      /// </summary>
      private void UpdateParams() {
         this_cp.speed_khz = SpeedKhz;
         this_cp.protocol = Protocol;
         this_cp.spi_mode = 1;
         this_cp.spi_write_instruction = SpiWriteInstruction;
         this_cp.spi_wren_instruction = SpiWrenInstruction;
         this_cp.spi_address_bytes = SpiAddressBytes;
         this_cp.address_bytes = AddressBytes;
         this_cp.chip_address = ChipAddress;
      }

      /// <summary>
      /// Builds a new list on each read. The write ISR, read ISR and common init subroutines are
      /// always included, in that order.
      /// </summary>
      public List<DortaTor.TypeDefinitions.Plugins.Subroutine> Subroutines {
         get {
            UpdateParams();

            bool isI2C = this_cp.protocol == "TARGET_PROTOCOL_I2C";
            int spi_mode = this_cp.spi_mode;
            List<DortaTor.TypeDefinitions.Plugins.Subroutine> _code = new List<DortaTor.TypeDefinitions.Plugins.Subroutine>();

            ArrayList arList = new ArrayList();

            DortaTor.TypeDefinitions.Plugins.Subroutine subRoutine = null;

            S300MasterCtrlWriteISRSub S300MasterCtrlWriteISRSubR = new S300MasterCtrlWriteISRSub();
            subRoutine = new Subroutine(S300MasterCtrlWriteISRSubR.Name,
              BaseAlgorithm.ArrayListToString(S300MasterCtrlWriteISRSubR.Code));
            _code.Add(subRoutine);

            S300MasterCtrlReadISRSub S300MasterCtrlReadISRSubR = new S300MasterCtrlReadISRSub();
            subRoutine = new Subroutine(S300MasterCtrlReadISRSubR.Name,
             BaseAlgorithm.ArrayListToString(S300MasterCtrlReadISRSubR.Code));
            _code.Add(subRoutine);
            
            // The init subroutine is the only one parameterized by protocol and SPI mode, so a
            // protocol change alters its text.
            S300MasterControlPortCommonInitSub S300MasterControlPortCommonInitSubR = new S300MasterControlPortCommonInitSub(isI2C, spi_mode);
            subRoutine = new Subroutine(S300MasterControlPortCommonInitSubR.Name, BaseAlgorithm.ArrayListToString(S300MasterControlPortCommonInitSubR.Code));
            _code.Add(subRoutine);

            // For I2C only, a fourth runtime routine built from Uid and InterfaceNumber is
            // appended under a name formed from Uid; SPI builds return three entries.
            if(isI2C){
               S300SPIWriteRuntimeSubroutine i2cWriteRoutine = new S300SPIWriteRuntimeSubroutine(Uid, InterfaceNumber);
               subRoutine = new Subroutine("ReadInterface_"+Uid+"SPI", BaseAlgorithm.ArrayListToString(i2cWriteRoutine.Code));
               _code.Add(subRoutine);
            }

            return _code;
         }
      }

      /// <summary>
      /// Returns the number of instruction words in the recursive part of the
      /// code for this plugin.
      /// </summary>
      /// <param name="ixSubroutine">
      /// The index to the subroutine.  There may be no recursive parts for a given
      /// blob of code in which case this method should return the value 0.
      /// </param>
      /// <returns>
      /// See above.
      /// </returns>
      public long GetMaxNumberofRecursiveCalls(int ixSubroutine) {
         return 0;
      }

      /// <summary>
      /// Returns the number of instruction in the recursive part of the code for
      /// this plugin which are NOT a part of state variable saving/restoring.
      /// </summary>
      /// <param name="ixSubroutine">
      /// The index of the subroutine.  There may be no recursive parts for a given blob
      /// of code in which case this method should return the value 0.
      /// </param>
      /// <returns>
      /// See above.
      /// </returns>
      /// <remarks>
      /// See Plugin API documentation for technical details on how to use
      /// this method properly.
      /// </remarks>
      public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine) {
         return 0;
      }

      /// <summary>
      /// Returns the total number of instructions per run for the recursive code,
      /// i.e. the total instructions per sample.
      /// </summary>
      /// <param name="ixSubroutine">
      /// The index of the subroutine.  There may be no recursive parts for a given blob
      /// of code in which case this method should return the value 0.
      /// </param>
      /// <returns>
      /// See above.
      /// </returns>
      /// <remarks>
      /// See Plugin API documentation for technical details on how to use
      /// this method properly.
      /// </remarks>
      public long GetAmountOfRecursiveInstructions(int ixSubroutine) {
         return 0;
      }

      /// <summary>
      /// Reports one call for every subroutine index, whatever index is passed in.
      /// </summary>
      public long GetNumberOfSubroutineCalls(int ixSubroutine) {
         return 1;
      }
   }
}
