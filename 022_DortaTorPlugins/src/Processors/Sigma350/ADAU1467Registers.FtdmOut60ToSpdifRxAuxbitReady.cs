using DortaTor.TypeDefinitions.Data;
using System;

namespace DortaTor.Plugins.Processors.Sigma350
{
    public partial class ADAU1467Registers :  SigmaRegisters, ISigma350CoreRegisters
    {
        /// <summary>
        /// Register FTDM Packed Output 60
        /// </summary>
        public virtual Register FTDM_OUT60
        {
            // The property is read-only and virtual, so callers cannot replace the register, but a
            // derived class can override it to supply a different one.
            get
            {
                return this.ftdmOut60;
            }
        }

        /// <summary>
        /// Register FTDM Packed Output 61
        /// </summary>
        public virtual Register FTDM_OUT61
        {
            get
            {
                return this.ftdmOut61;
            }
        }

        /// <summary>
        /// Register FTDM Packed Output 62
        /// </summary>
        public virtual Register FTDM_OUT62
        {
            get
            {
                return this.ftdmOut62;
            }
        }

        /// <summary>
        /// Register FTDM Packed Output 63
        /// </summary>
        public virtual Register FTDM_OUT63
        {
            get
            {
                return this.ftdmOut63;
            }
        }

        /// <summary>
        /// Register MP0 Mode
        /// </summary>
        public virtual Register MP0_MODE
        {
            get
            {
                return this.mp0Mode;
            }
        }

        /// <summary>
        /// Register MP1 Mode
        /// </summary>
        public virtual Register MP1_MODE
        {
            get
            {
                return this.mp1Mode;
            }
        }

        /// <summary>
        /// Register MP2 Mode
        /// </summary>
        public virtual Register MP2_MODE
        {
            get
            {
                return this.mp2Mode;
            }
        }

        /// <summary>
        /// Register MP3 Mode
        /// </summary>
        public virtual Register MP3_MODE
        {
            get
            {
                return this.mp3Mode;
            }
        }

        /// <summary>
        /// Register MP4 Mode
        /// </summary>
        public virtual Register MP4_MODE
        {
            get
            {
                return this.mp4Mode;
            }
        }

        /// <summary>
        /// Register MP5 Mode
        /// </summary>
        public virtual Register MP5_MODE
        {
            get
            {
                return this.mp5Mode;
            }
        }

        /// <summary>
        /// Register MP6 Mode
        /// </summary>
        public virtual Register MP6_MODE
        {
            get
            {
                return this.mp6Mode;
            }
        }

        /// <summary>
        /// Register MP7 Mode
        /// </summary>
        public virtual Register MP7_MODE
        {
            get
            {
                return this.mp7Mode;
            }
        }

        /// <summary>
        /// Register MP8 Mode
        /// </summary>
        public virtual Register MP8_MODE
        {
            get
            {
                return this.mp8Mode;
            }
        }

        /// <summary>
        /// Register MP9 Mode
        /// </summary>
        public virtual Register MP9_MODE
        {
            get
            {
                return this.mp9Mode;
            }
        }

        /// <summary>
        /// Register MP10 Mode
        /// </summary>
        public virtual Register MP10_MODE
        {
            get
            {
                return this.mp10Mode;
            }
        }

        /// <summary>
        /// Register MP11 Mode
        /// </summary>
        public virtual Register MP11_MODE
        {
            get
            {
                return this.mp11Mode;
            }
        }

        /// <summary>
        /// Register MP12 Mode
        /// </summary>
        public virtual Register MP12_MODE
        {
            get
            {
                return this.mp12Mode;
            }
        }

        /// <summary>
        /// Register MP13 Mode
        /// </summary>
        public virtual Register MP13_MODE
        {
            get
            {
                return this.mp13Mode;
            }
        }

        /// <summary>
        /// Register MP0 Write Data
        /// </summary>
        public virtual Register MP0_WRITE
        {
            get
            {
                return this.mp0Write;
            }
        }

        /// <summary>
        /// Register MP1 Write Data
        /// </summary>
        public virtual Register MP1_WRITE
        {
            get
            {
                return this.mp1Write;
            }
        }

        /// <summary>
        /// Register MP2 Write Data
        /// </summary>
        public virtual Register MP2_WRITE
        {
            get
            {
                return this.mp2Write;
            }
        }

        /// <summary>
        /// Register MP3 Write Data
        /// </summary>
        public virtual Register MP3_WRITE
        {
            get
            {
                return this.mp3Write;
            }
        }

        /// <summary>
        /// Register MP4 Write Data
        /// </summary>
        public virtual Register MP4_WRITE
        {
            get
            {
                return this.mp4Write;
            }
        }

        /// <summary>
        /// Register MP5 Write Data
        /// </summary>
        public virtual Register MP5_WRITE
        {
            get
            {
                return this.mp5Write;
            }
        }

        /// <summary>
        /// Register MP6 Write Data
        /// </summary>
        public virtual Register MP6_WRITE
        {
            get
            {
                return this.mp6Write;
            }
        }

        /// <summary>
        /// Register MP7 Write Data
        /// </summary>
        public virtual Register MP7_WRITE
        {
            get
            {
                return this.mp7Write;
            }
        }

        /// <summary>
        /// Register MP8 Write Data
        /// </summary>
        public virtual Register MP8_WRITE
        {
            get
            {
                return this.mp8Write;
            }
        }

        /// <summary>
        /// Register MP9 Write Data
        /// </summary>
        public virtual Register MP9_WRITE
        {
            get
            {
                return this.mp9Write;
            }
        }

        /// <summary>
        /// Register MP10 Write Data
        /// </summary>
        public virtual Register MP10_WRITE
        {
            get
            {
                return this.mp10Write;
            }
        }

        /// <summary>
        /// Register MP11 Write Data
        /// </summary>
        public virtual Register MP11_WRITE
        {
            get
            {
                return this.mp11Write;
            }
        }

        /// <summary>
        /// Register MP12 Write Data
        /// </summary>
        public virtual Register MP12_WRITE
        {
            get
            {
                return this.mp12Write;
            }
        }

        /// <summary>
        /// Register MP13 Write Data
        /// </summary>
        public virtual Register MP13_WRITE
        {
            get
            {
                return this.mp13Write;
            }
        }

        /// <summary>
        /// Register MP0 Read Data
        /// </summary>
        public virtual Register MP0_READ
        {
            get
            {
                return this.mp0Read;
            }
        }

        /// <summary>
        /// Register MP1 Read Data
        /// </summary>
        public virtual Register MP1_READ
        {
            get
            {
                return this.mp1Read;
            }
        }

        /// <summary>
        /// Register MP2 Read Data
        /// </summary>
        public virtual Register MP2_READ
        {
            get
            {
                return this.mp2Read;
            }
        }

        /// <summary>
        /// Register MP3 Read Data
        /// </summary>
        public virtual Register MP3_READ
        {
            get
            {
                return this.mp3Read;
            }
        }

        /// <summary>
        /// Register MP4 Read Data
        /// </summary>
        public virtual Register MP4_READ
        {
            get
            {
                return this.mp4Read;
            }
        }

        /// <summary>
        /// Register MP5 Read Data
        /// </summary>
        public virtual Register MP5_READ
        {
            get
            {
                return this.mp5Read;
            }
        }

        /// <summary>
        /// Register MP6 Read Data
        /// </summary>
        public virtual Register MP6_READ
        {
            get
            {
                return this.mp6Read;
            }
        }

        /// <summary>
        /// Register MP7 Read Data
        /// </summary>
        public virtual Register MP7_READ
        {
            get
            {
                return this.mp7Read;
            }
        }

        /// <summary>
        /// Register MP8 Read Data
        /// </summary>
        public virtual Register MP8_READ
        {
            get
            {
                return this.mp8Read;
            }
        }

        /// <summary>
        /// Register MP9 Read Data
        /// </summary>
        public virtual Register MP9_READ
        {
            get
            {
                return this.mp9Read;
            }
        }

        /// <summary>
        /// Register MP10 Read Data
        /// </summary>
        public virtual Register MP10_READ
        {
            get
            {
                return this.mp10Read;
            }
        }

        /// <summary>
        /// Register MP11 Read Data
        /// </summary>
        public virtual Register MP11_READ
        {
            get
            {
                return this.mp11Read;
            }
        }

        /// <summary>
        /// Register MP12 Read Data
        /// </summary>
        public virtual Register MP12_READ
        {
            get
            {
                return this.mp12Read;
            }
        }

        /// <summary>
        /// Register MP13 Read Data
        /// </summary>
        public virtual Register MP13_READ
        {
            get
            {
                return this.mp13Read;
            }
        }

        /// <summary>
        /// Register MP0 Mode 1
        /// </summary>
        public virtual Register MP0_MODE1
        {
            // The "Mode 1" set runs only from MP0 to MP11, while the plain Mode, Write and Read
            // sets run from MP0 to MP13. Code that loops over both sets by index must stop at 11
            // here.
            get
            {
                return this.mp0Mode1;
            }
        }

        /// <summary>
        /// Register MP1 Mode 1
        /// </summary>
        public virtual Register MP1_MODE1
        {
            get
            {
                return this.mp1Mode1;
            }
        }

        /// <summary>
        /// Register MP2 Mode 1
        /// </summary>
        public virtual Register MP2_MODE1
        {
            get
            {
                return this.mp2Mode1;
            }
        }

        /// <summary>
        /// Register MP3 Mode 1
        /// </summary>
        public virtual Register MP3_MODE1
        {
            get
            {
                return this.mp3Mode1;
            }
        }

        /// <summary>
        /// Register MP4 Mode 1
        /// </summary>
        public virtual Register MP4_MODE1
        {
            get
            {
                return this.mp4Mode1;
            }
        }

        /// <summary>
        /// Register MP5 Mode 1
        /// </summary>
        public virtual Register MP5_MODE1
        {
            get
            {
                return this.mp5Mode1;
            }
        }

        /// <summary>
        /// Register MP6 Mode 1
        /// </summary>
        public virtual Register MP6_MODE1
        {
            get
            {
                return this.mp6Mode1;
            }
        }

        /// <summary>
        /// Register MP7 Mode 1
        /// </summary>
        public virtual Register MP7_MODE1
        {
            get
            {
                return this.mp7Mode1;
            }
        }

        /// <summary>
        /// Register MP8 Mode 1
        /// </summary>
        public virtual Register MP8_MODE1
        {
            get
            {
                return this.mp8Mode1;
            }
        }

        /// <summary>
        /// Register MP9 Mode 1
        /// </summary>
        public virtual Register MP9_MODE1
        {
            get
            {
                return this.mp9Mode1;
            }
        }

        /// <summary>
        /// Register MP10 Mode 1
        /// </summary>
        public virtual Register MP10_MODE1
        {
            get
            {
                return this.mp10Mode1;
            }
        }

        /// <summary>
        /// Register MP11 Mode 1
        /// </summary>
        public virtual Register MP11_MODE1
        {
            get
            {
                return this.mp11Mode1;
            }
        }

        /// <summary>
        /// Register MP0 Write Data 1
        /// </summary>
        public virtual Register MP0_WRITE1
        {
            // Like Mode 1, the "Write Data 1" set stops at MP11, two short of the plain Write Data
            // set.
            get
            {
                return this.mp0Write1;
            }
        }

        /// <summary>
        /// Register MP1 Write Data 1
        /// </summary>
        public virtual Register MP1_WRITE1
        {
            get
            {
                return this.mp1Write1;
            }
        }

        /// <summary>
        /// Register MP2 Write Data 1
        /// </summary>
        public virtual Register MP2_WRITE1
        {
            get
            {
                return this.mp2Write1;
            }
        }

        /// <summary>
        /// Register MP3 Write Data 1
        /// </summary>
        public virtual Register MP3_WRITE1
        {
            get
            {
                return this.mp3Write1;
            }
        }

        /// <summary>
        /// Register MP4 Write Data 1
        /// </summary>
        public virtual Register MP4_WRITE1
        {
            get
            {
                return this.mp4Write1;
            }
        }

        /// <summary>
        /// Register MP5 Write Data 1
        /// </summary>
        public virtual Register MP5_WRITE1
        {
            get
            {
                return this.mp5Write1;
            }
        }

        /// <summary>
        /// Register MP6 Write Data 1
        /// </summary>
        public virtual Register MP6_WRITE1
        {
            get
            {
                return this.mp6Write1;
            }
        }

        /// <summary>
        /// Register MP7 Write Data 1
        /// </summary>
        public virtual Register MP7_WRITE1
        {
            get
            {
                return this.mp7Write1;
            }
        }

        /// <summary>
        /// Register MP8 Write Data 1
        /// </summary>
        public virtual Register MP8_WRITE1
        {
            get
            {
                return this.mp8Write1;
            }
        }

        /// <summary>
        /// Register MP9 Write Data 1
        /// </summary>
        public virtual Register MP9_WRITE1
        {
            get
            {
                return this.mp9Write1;
            }
        }

        /// <summary>
        /// Register MP10 Write Data 1
        /// </summary>
        public virtual Register MP10_WRITE1
        {
            get
            {
                return this.mp10Write1;
            }
        }

        /// <summary>
        /// Register MP11 Write Data 1
        /// </summary>
        public virtual Register MP11_WRITE1
        {
            get
            {
                return this.mp11Write1;
            }
        }

        /// <summary>
        /// Register MP0 Read Data 1
        /// </summary>
        public virtual Register MP0_READ1
        {
            // The "Read Data 1" set also stops at MP11, so MP12 and MP13 have only the plain Read
            // Data registers.
            get
            {
                return this.mp0Read1;
            }
        }

        /// <summary>
        /// Register MP1 Read Data 1
        /// </summary>
        public virtual Register MP1_READ1
        {
            get
            {
                return this.mp1Read1;
            }
        }

        /// <summary>
        /// Register MP2 Read Data 1
        /// </summary>
        public virtual Register MP2_READ1
        {
            get
            {
                return this.mp2Read1;
            }
        }

        /// <summary>
        /// Register MP3 Read Data 1
        /// </summary>
        public virtual Register MP3_READ1
        {
            get
            {
                return this.mp3Read1;
            }
        }

        /// <summary>
        /// Register MP4 Read Data 1
        /// </summary>
        public virtual Register MP4_READ1
        {
            get
            {
                return this.mp4Read1;
            }
        }

        /// <summary>
        /// Register MP5 Read Data 1
        /// </summary>
        public virtual Register MP5_READ1
        {
            get
            {
                return this.mp5Read1;
            }
        }

        /// <summary>
        /// Register MP6 Read Data 1
        /// </summary>
        public virtual Register MP6_READ1
        {
            get
            {
                return this.mp6Read1;
            }
        }

        /// <summary>
        /// Register MP7 Read Data 1
        /// </summary>
        public virtual Register MP7_READ1
        {
            get
            {
                return this.mp7Read1;
            }
        }

        /// <summary>
        /// Register MP8 Read Data 1
        /// </summary>
        public virtual Register MP8_READ1
        {
            get
            {
                return this.mp8Read1;
            }
        }

        /// <summary>
        /// Register MP9 Read Data 1
        /// </summary>
        public virtual Register MP9_READ1
        {
            get
            {
                return this.mp9Read1;
            }
        }

        /// <summary>
        /// Register MP10 Read Data 1
        /// </summary>
        public virtual Register MP10_READ1
        {
            get
            {
                return this.mp10Read1;
            }
        }

        /// <summary>
        /// Register MP11 Read Data 1
        /// </summary>
        public virtual Register MP11_READ1
        {
            get
            {
                return this.mp11Read1;
            }
        }

        /// <summary>
        /// Register Secondary I2C Specific Register
        /// </summary>
        public virtual Register SECONDARY_I2C
        {
            get
            {
                return this.secondaryI2c;
            }
        }

        /// <summary>
        /// Register BCLK_IN Pin Configuration 0
        /// </summary>
        public virtual Register BCLK_IN0_PIN
        {
            get
            {
                return this.bclkIn0Pin;
            }
        }

        /// <summary>
        /// Register BCLK_IN Pin Configuration 1
        /// </summary>
        public virtual Register BCLK_IN1_PIN
        {
            get
            {
                return this.bclkIn1Pin;
            }
        }

        /// <summary>
        /// Register BCLK_IN Pin Configuration 2
        /// </summary>
        public virtual Register BCLK_IN2_PIN
        {
            get
            {
                return this.bclkIn2Pin;
            }
        }

        /// <summary>
        /// Register BCLK_IN Pin Configuration 3
        /// </summary>
        public virtual Register BCLK_IN3_PIN
        {
            get
            {
                return this.bclkIn3Pin;
            }
        }

        /// <summary>
        /// Register BCLK_OUT Pin Configuration 0
        /// </summary>
        public virtual Register BCLK_OUT0_PIN
        {
            get
            {
                return this.bclkOut0Pin;
            }
        }

        /// <summary>
        /// Register BCLK_OUT Pin Configuration 1
        /// </summary>
        public virtual Register BCLK_OUT1_PIN
        {
            get
            {
                return this.bclkOut1Pin;
            }
        }

        /// <summary>
        /// Register BCLK_OUT Pin Configuration 2
        /// </summary>
        public virtual Register BCLK_OUT2_PIN
        {
            get
            {
                return this.bclkOut2Pin;
            }
        }

        /// <summary>
        /// Register BCLK_OUT Pin Configuration 3
        /// </summary>
        public virtual Register BCLK_OUT3_PIN
        {
            get
            {
                return this.bclkOut3Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_IN Pin Configuration 0
        /// </summary>
        public virtual Register LRCLK_IN0_PIN
        {
            get
            {
                return this.lrclkIn0Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_IN Pin Configuration 1
        /// </summary>
        public virtual Register LRCLK_IN1_PIN
        {
            get
            {
                return this.lrclkIn1Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_IN Pin Configuration 2
        /// </summary>
        public virtual Register LRCLK_IN2_PIN
        {
            get
            {
                return this.lrclkIn2Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_IN Pin Configuration 3
        /// </summary>
        public virtual Register LRCLK_IN3_PIN
        {
            get
            {
                return this.lrclkIn3Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_OUT Pin Configuration 0
        /// </summary>
        public virtual Register LRCLK_OUT0_PIN
        {
            get
            {
                return this.lrclkOut0Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_OUT Pin Configuration 1
        /// </summary>
        public virtual Register LRCLK_OUT1_PIN
        {
            get
            {
                return this.lrclkOut1Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_OUT Pin Configuration 2
        /// </summary>
        public virtual Register LRCLK_OUT2_PIN
        {
            get
            {
                return this.lrclkOut2Pin;
            }
        }

        /// <summary>
        /// Register LRCLK_OUT Pin Configuration 3
        /// </summary>
        public virtual Register LRCLK_OUT3_PIN
        {
            get
            {
                return this.lrclkOut3Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IN Pin Configuration 0
        /// </summary>
        public virtual Register SDATA_IN0_PIN
        {
            get
            {
                return this.sdataIn0Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IN Pin Configuration 1
        /// </summary>
        public virtual Register SDATA_IN1_PIN
        {
            get
            {
                return this.sdataIn1Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IN Pin Configuration 2
        /// </summary>
        public virtual Register SDATA_IN2_PIN
        {
            get
            {
                return this.sdataIn2Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IN Pin Configuration 3
        /// </summary>
        public virtual Register SDATA_IN3_PIN
        {
            get
            {
                return this.sdataIn3Pin;
            }
        }

        /// <summary>
        /// Register SDATA_OUT Pin Configuration 0
        /// </summary>
        public virtual Register SDATA_OUT0_PIN
        {
            get
            {
                return this.sdataOut0Pin;
            }
        }

        /// <summary>
        /// Register SDATA_OUT Pin Configuration 1
        /// </summary>
        public virtual Register SDATA_OUT1_PIN
        {
            get
            {
                return this.sdataOut1Pin;
            }
        }

        /// <summary>
        /// Register SDATA_OUT Pin Configuration 2
        /// </summary>
        public virtual Register SDATA_OUT2_PIN
        {
            get
            {
                return this.sdataOut2Pin;
            }
        }

        /// <summary>
        /// Register SDATA_OUT Pin Configuration 3
        /// </summary>
        public virtual Register SDATA_OUT3_PIN
        {
            get
            {
                return this.sdataOut3Pin;
            }
        }

        /// <summary>
        /// Register SPDIF_TX Pin Configuration
        /// </summary>
        public virtual Register SPDIF_TX_PIN
        {
            // SPDIF_TX_PIN configures the transmit pin. The transmit data source is chosen
            // separately through SPDIFTX_INPUT.
            get
            {
                return this.spdifTxPin;
            }
        }

        /// <summary>
        /// Register SCLK_SCL Pin Configuration
        /// </summary>
        public virtual Register SCLK_SCL_PIN
        {
            get
            {
                return this.sclkSclPin;
            }
        }

        /// <summary>
        /// Register MISO_SDA Pin Configuration
        /// </summary>
        public virtual Register MISO_SDA_PIN
        {
            get
            {
                return this.misoSdaPin;
            }
        }

        /// <summary>
        /// Register SS Pin Configuration
        /// </summary>
        public virtual Register SS_PIN
        {
            get
            {
                return this.ssPin;
            }
        }

        /// <summary>
        /// Register MOSI_ADDR1 Pin Configuration
        /// </summary>
        public virtual Register MOSI_ADDR1_PIN
        {
            get
            {
                return this.mosiAddr1Pin;
            }
        }

        /// <summary>
        /// Register SCLK_SCL_M Pin Configuration
        /// </summary>
        public virtual Register SCLK_SCL_M_PIN
        {
            get
            {
                return this.sclkSclMPin;
            }
        }

        /// <summary>
        /// Register MISO_SDA_M Pin Configuration
        /// </summary>
        public virtual Register MISO_SDA_M_PIN
        {
            get
            {
                return this.misoSdaMPin;
            }
        }

        /// <summary>
        /// Register SS_M Pin Configuration
        /// </summary>
        public virtual Register SS_M_PIN
        {
            get
            {
                return this.ssMPin;
            }
        }

        /// <summary>
        /// Register MOSI_M Pin Configuration
        /// </summary>
        public virtual Register MOSI_M_PIN
        {
            get
            {
                return this.mosiMPin;
            }
        }

        /// <summary>
        /// Register MP6 Pin Configuration
        /// </summary>
        public virtual Register MP6_PIN
        {
            // MP6_PIN and MP7_PIN are pin-configuration registers. They are separate from the
            // MP6/MP7 Mode, Write and Read registers above, even though they share the MP number.
            get
            {
                return this.mp6Pin;
            }
        }

        /// <summary>
        /// Register MP7 Pin Configuration
        /// </summary>
        public virtual Register MP7_PIN
        {
            get
            {
                return this.mp7Pin;
            }
        }

        /// <summary>
        /// Register CLKOUT Pin Configuration
        /// </summary>
        public virtual Register CLKOUT_PIN
        {
            get
            {
                return this.clkoutPin;
            }
        }

        /// <summary>
        /// Register MP14 Pin Configuration
        /// </summary>
        public virtual Register MP14_PIN
        {
            // Pin-configuration registers jump from MP15 to MP24. The numbers in between appear
            // here only as SDATA_IO0 to SDATA_IO7.
            get
            {
                return this.mp14Pin;
            }
        }

        /// <summary>
        /// Register MP15 Pin Configuration
        /// </summary>
        public virtual Register MP15_PIN
        {
            get
            {
                return this.mp15Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO0 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO0_PIN
        {
            get
            {
                return this.sdataIo0Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO1 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO1_PIN
        {
            get
            {
                return this.sdataIo1Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO2 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO2_PIN
        {
            get
            {
                return this.sdataIo2Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO3 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO3_PIN
        {
            get
            {
                return this.sdataIo3Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO4 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO4_PIN
        {
            get
            {
                return this.sdataIo4Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO5 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO5_PIN
        {
            get
            {
                return this.sdataIo5Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO6 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO6_PIN
        {
            get
            {
                return this.sdataIo6Pin;
            }
        }

        /// <summary>
        /// Register SDATA_IO7 Pin Configuration
        /// </summary>
        public virtual Register SDATA_IO7_PIN
        {
            get
            {
                return this.sdataIo7Pin;
            }
        }

        /// <summary>
        /// Register MP24 Pin Configuration
        /// </summary>
        public virtual Register MP24_PIN
        {
            get
            {
                return this.mp24Pin;
            }
        }

        /// <summary>
        /// Register MP25 Pin Configuration
        /// </summary>
        public virtual Register MP25_PIN
        {
            get
            {
                return this.mp25Pin;
            }
        }

        /// <summary>
        /// Register Power Enable Pin Configuration 0
        /// </summary>
        public virtual Register POWER_ENABLE0
        {
            get
            {
                return this.powerEnable0;
            }
        }

        /// <summary>
        /// Register Power Enable Pin Configuration 1
        /// </summary>
        public virtual Register POWER_ENABLE1
        {
            get
            {
                return this.powerEnable1;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 0-3
        /// </summary>
        public virtual Register ASRC_INPUT0
        {
            // Each ASRC input-select register covers four consecutive port pairs, so register n
            // covers pairs 4n through 4n+3. For example, ASRC_INPUT2 covers pairs 8 to 11 and
            // ASRC_INPUT7 covers 28 to 31. Keep this mapping in step with the summaries if
            // registers are added or renumbered.
            get
            {
                return this.asrcInput0;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 4-7
        /// </summary>
        public virtual Register ASRC_INPUT1
        {
            get
            {
                return this.asrcInput1;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 8-11
        /// </summary>
        public virtual Register ASRC_INPUT2
        {
            get
            {
                return this.asrcInput2;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 12-15
        /// </summary>
        public virtual Register ASRC_INPUT3
        {
            get
            {
                return this.asrcInput3;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 16-19
        /// </summary>
        public virtual Register ASRC_INPUT4
        {
            get
            {
                return this.asrcInput4;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 20-23
        /// </summary>
        public virtual Register ASRC_INPUT5
        {
            get
            {
                return this.asrcInput5;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 24-27
        /// </summary>
        public virtual Register ASRC_INPUT6
        {
            get
            {
                return this.asrcInput6;
            }
        }

        /// <summary>
        /// Register Input Select for ASRC Port Pairs 28-31
        /// </summary>
        public virtual Register ASRC_INPUT7
        {
            get
            {
                return this.asrcInput7;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 0-3
        /// </summary>
        public virtual Register ASRC_OUT_RATE0
        {
            // The output rate selectors follow the same grouping of four as the ASRC inputs:
            // selector n serves 4n through 4n+3. For example, ASRC_OUT_RATE5 serves 20 to 23.
            get
            {
                return this.asrcOutRate0;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 4-7
        /// </summary>
        public virtual Register ASRC_OUT_RATE1
        {
            get
            {
                return this.asrcOutRate1;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 8-11
        /// </summary>
        public virtual Register ASRC_OUT_RATE2
        {
            get
            {
                return this.asrcOutRate2;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 12-15
        /// </summary>
        public virtual Register ASRC_OUT_RATE3
        {
            get
            {
                return this.asrcOutRate3;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 16-19
        /// </summary>
        public virtual Register ASRC_OUT_RATE4
        {
            get
            {
                return this.asrcOutRate4;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 20-23
        /// </summary>
        public virtual Register ASRC_OUT_RATE5
        {
            get
            {
                return this.asrcOutRate5;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 24-27
        /// </summary>
        public virtual Register ASRC_OUT_RATE6
        {
            get
            {
                return this.asrcOutRate6;
            }
        }

        /// <summary>
        /// Register Output Rate Selector 28-31
        /// </summary>
        public virtual Register ASRC_OUT_RATE7
        {
            get
            {
                return this.asrcOutRate7;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB0
        /// </summary>
        public virtual Register SOUT_SOURCE0
        {
            // The output source selectors are numbered AEB0 to AEB23, one register per index.
            // SOUT_SOURCEn matches AEBn.
            get
            {
                return this.soutSource0;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB1
        /// </summary>
        public virtual Register SOUT_SOURCE1
        {
            get
            {
                return this.soutSource1;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB2
        /// </summary>
        public virtual Register SOUT_SOURCE2
        {
            get
            {
                return this.soutSource2;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB3
        /// </summary>
        public virtual Register SOUT_SOURCE3
        {
            get
            {
                return this.soutSource3;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB4
        /// </summary>
        public virtual Register SOUT_SOURCE4
        {
            get
            {
                return this.soutSource4;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB5
        /// </summary>
        public virtual Register SOUT_SOURCE5
        {
            get
            {
                return this.soutSource5;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB6
        /// </summary>
        public virtual Register SOUT_SOURCE6
        {
            get
            {
                return this.soutSource6;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB7
        /// </summary>
        public virtual Register SOUT_SOURCE7
        {
            get
            {
                return this.soutSource7;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB8
        /// </summary>
        public virtual Register SOUT_SOURCE8
        {
            get
            {
                return this.soutSource8;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB9
        /// </summary>
        public virtual Register SOUT_SOURCE9
        {
            get
            {
                return this.soutSource9;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB10
        /// </summary>
        public virtual Register SOUT_SOURCE10
        {
            get
            {
                return this.soutSource10;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB11
        /// </summary>
        public virtual Register SOUT_SOURCE11
        {
            get
            {
                return this.soutSource11;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB12
        /// </summary>
        public virtual Register SOUT_SOURCE12
        {
            get
            {
                return this.soutSource12;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB13
        /// </summary>
        public virtual Register SOUT_SOURCE13
        {
            get
            {
                return this.soutSource13;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB14
        /// </summary>
        public virtual Register SOUT_SOURCE14
        {
            get
            {
                return this.soutSource14;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB15
        /// </summary>
        public virtual Register SOUT_SOURCE15
        {
            get
            {
                return this.soutSource15;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB16
        /// </summary>
        public virtual Register SOUT_SOURCE16
        {
            get
            {
                return this.soutSource16;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB17
        /// </summary>
        public virtual Register SOUT_SOURCE17
        {
            get
            {
                return this.soutSource17;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB18
        /// </summary>
        public virtual Register SOUT_SOURCE18
        {
            get
            {
                return this.soutSource18;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB19
        /// </summary>
        public virtual Register SOUT_SOURCE19
        {
            get
            {
                return this.soutSource19;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB20
        /// </summary>
        public virtual Register SOUT_SOURCE20
        {
            get
            {
                return this.soutSource20;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB21
        /// </summary>
        public virtual Register SOUT_SOURCE21
        {
            get
            {
                return this.soutSource21;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB22
        /// </summary>
        public virtual Register SOUT_SOURCE22
        {
            get
            {
                return this.soutSource22;
            }
        }

        /// <summary>
        /// Register Output Source Selector AEB23
        /// </summary>
        public virtual Register SOUT_SOURCE23
        {
            get
            {
                return this.soutSource23;
            }
        }

        /// <summary>
        /// Register Input Selector for SPDIF
        /// </summary>
        public virtual Register SPDIFTX_INPUT
        {
            // This register selects what feeds the S/PDIF transmitter. It is separate from the
            // transmit pin configuration in SPDIF_TX_PIN.
            get
            {
                return this.spdiftxInput;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 0 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_0_0
        {
            // In the serial byte names, the first number is the byte index (0 to 7) and the second
            // is the channel. Suffix 0 is left and suffix 1 is right, so SERIAL_BYTE_3_1 is byte 3
            // of the right channel.
            get
            {
                return this.serialByte0_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 0 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_0_1
        {
            get
            {
                return this.serialByte0_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 1 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_1_0
        {
            get
            {
                return this.serialByte1_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 1 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_1_1
        {
            get
            {
                return this.serialByte1_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 2 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_2_0
        {
            get
            {
                return this.serialByte2_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 2 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_2_1
        {
            get
            {
                return this.serialByte2_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 3 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_3_0
        {
            get
            {
                return this.serialByte3_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 3 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_3_1
        {
            get
            {
                return this.serialByte3_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 4 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_4_0
        {
            get
            {
                return this.serialByte4_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 4 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_4_1
        {
            get
            {
                return this.serialByte4_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 5 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_5_0
        {
            get
            {
                return this.serialByte5_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 5 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_5_1
        {
            get
            {
                return this.serialByte5_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 6 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_6_0
        {
            get
            {
                return this.serialByte6_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 6 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_6_1
        {
            get
            {
                return this.serialByte6_1;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 7 - Channel Left
        /// </summary>
        public virtual Register SERIAL_BYTE_7_0
        {
            get
            {
                return this.serialByte7_0;
            }
        }

        /// <summary>
        /// Register Primary Serial Byte 7 - Channel Right
        /// </summary>
        public virtual Register SERIAL_BYTE_7_1
        {
            get
            {
                return this.serialByte7_1;
            }
        }

        /// <summary>
        /// Register SDATA 0 Route
        /// </summary>
        public virtual Register SDATA_0_ROUTE
        {
            // There are eight route registers, one per SDATA index from 0 to 7.
            get
            {
                return this.sdata0Route;
            }
        }

        /// <summary>
        /// Register SDATA 1 Route
        /// </summary>
        public virtual Register SDATA_1_ROUTE
        {
            get
            {
                return this.sdata1Route;
            }
        }

        /// <summary>
        /// Register SDATA 2 Route
        /// </summary>
        public virtual Register SDATA_2_ROUTE
        {
            get
            {
                return this.sdata2Route;
            }
        }

        /// <summary>
        /// Register SDATA 3 Route
        /// </summary>
        public virtual Register SDATA_3_ROUTE
        {
            get
            {
                return this.sdata3Route;
            }
        }

        /// <summary>
        /// Register SDATA 4 Route
        /// </summary>
        public virtual Register SDATA_4_ROUTE
        {
            get
            {
                return this.sdata4Route;
            }
        }

        /// <summary>
        /// Register SDATA 5 Route
        /// </summary>
        public virtual Register SDATA_5_ROUTE
        {
            get
            {
                return this.sdata5Route;
            }
        }

        /// <summary>
        /// Register SDATA 6 Route
        /// </summary>
        public virtual Register SDATA_6_ROUTE
        {
            get
            {
                return this.sdata6Route;
            }
        }

        /// <summary>
        /// Register SDATA 7 Route
        /// </summary>
        public virtual Register SDATA_7_ROUTE
        {
            get
            {
                return this.sdata7Route;
            }
        }

        /// <summary>
        /// Register SPDIF_LOCK_DETECT
        /// </summary>
        public virtual Register SPDIF_LOCK_DET
        {
            // The S/PDIF receive registers that follow are exposed only as individual registers
            // here. Each getter returns its own backing field with no checks.
            get
            {
                return this.spdifLockDet;
            }
        }

        /// <summary>
        /// Register SPDIF_CONTROL
        /// </summary>
        public virtual Register SPDIF_RX_CTRL
        {
            get
            {
                return this.spdifRxCtrl;
            }
        }

        /// <summary>
        /// Register SPDIF_RX_DECODE
        /// </summary>
        public virtual Register SPDIF_RX_DECODE
        {
            get
            {
                return this.spdifRxDecode;
            }
        }

        /// <summary>
        /// Register SPDIF Compression Mode
        /// </summary>
        public virtual Register SPDIF_RX_COMPRMODE
        {
            get
            {
                return this.spdifRxComprmode;
            }
        }

        /// <summary>
        /// Register SPDIF Restart Register
        /// </summary>
        public virtual Register SPDIF_RESTART
        {
            get
            {
                return this.spdifRestart;
            }
        }

        /// <summary>
        /// Register SPDIF LOCK LOSS
        /// </summary>
        public virtual Register SPDIF_LOSS_OF_LOCK
        {
            get
            {
                return this.spdifLossOfLock;
            }
        }

        /// <summary>
        /// Register SPDIF Receive MCLK Speed
        /// </summary>
        public virtual Register SPDIF_RX_MCLKSPEED
        {
            get
            {
                return this.spdifRxMclkspeed;
            }
        }

        /// <summary>
        /// Register SPDIF Transmit MCLK Speed
        /// </summary>
        public virtual Register SPDIF_TX_MCLKSPEED
        {
            get
            {
                return this.spdifTxMclkspeed;
            }
        }

        /// <summary>
        /// Register SPDIF AUX bit
        /// </summary>
        public virtual Register SPDIF_AUX_EN
        {
            get
            {
                return this.spdifAuxEn;
            }
        }

        /// <summary>
        /// Register SPDIF Receive AUX BIT data
        /// </summary>
        public virtual Register SPDIF_RX_AUXBIT_READY
        {
            get
            {
                return this.spdifRxAuxbitReady;
            }
        }
    }
}
