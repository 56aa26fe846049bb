/*
 * Supplies fixed blocks of descriptive text for the register view model. Each private method
 * builds a fresh List<string> from a hard-coded string array and returns it, taking no parameters
 * and reading or writing no instance state. Several methods return identical text: three share a
 * six-entry processor summary, three share an eight-entry register-access description, eight share
 * a thirteen-entry block description, three share a shorter six-entry block description, and two
 * share a twenty-four-entry compiled-block description. Nothing here raises PropertyChanged; these
 * methods only return lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns the six-entry processor summary, the same content as GetAdau1452Comments and
        /// GetGenericComments. The three arrays are separate literals, so rewording one does not
        /// change the others; edit all three to keep them matching.
        /// </summary>
        private List<string> GetAdau1450Comments()
        {
            // A new list is created on every call, so a caller may add, remove or reorder entries
            // without affecting what any later call returns.
            List<string> rtrnData = new List<string>();

            // The array literal is rebuilt on each call, and its element order is the order the
            // entries appear in the returned list: four strings on the first row plus two on the
            // second give six entries.
            string[] rtrnList = 
            {
                "ADAU1452 Processor is supported in this plugin.", "The ADAU1452 Easy Setup block is preconfigured for:", "• Master mode (not adjustable via the Easy Setup block)", "• TDM8 mode (adjustable to I²S/TDM2/TDM4)",
                "• 48 kHz sample rate (adjustable to 96 kHz, 192 kHz)", "• MCLK = 12.288 MHz"
            };

            // AddRange copies the array's elements in order, so the list ends up holding exactly
            // these six strings and the local array is not kept once the method returns.
            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Builds the same six entries as GetAdau1450Comments from its own copy of the literal.
        /// Both methods return equal but distinct lists, so changing one returned list never shows
        /// up in the other.
        /// </summary>
        private List<string> GetAdau1452Comments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "ADAU1452 Processor is supported in this plugin.", "The ADAU1452 Easy Setup block is preconfigured for:", "• Master mode (not adjustable via the Easy Setup block)", "• TDM8 mode (adjustable to I²S/TDM2/TDM4)",
                "• 48 kHz sample rate (adjustable to 96 kHz, 192 kHz)", "• MCLK = 12.288 MHz"
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns thirteen entries: ten text lines followed by three empty strings. The empty
        /// strings are real list elements, so Count is 13, and anything that shows one row per
        /// entry shows three blank rows at the end. The same thirteen entries are returned by seven
        /// other methods in this class.
        /// </summary>
        private List<string> GetHighPerformanceRouteComments()
        {
            List<string> rtrnData = new List<string>();

            // Counting row by row: 3 + 2 + 2 + 1 + 2 gives ten text entries, and the final row
            // adds three "" entries, for thirteen in all.
            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Same thirteen entries as GetHighPerformanceRouteComments, including the three trailing
        /// empty strings, built from a separate copy of the literal.
        /// </summary>
        private List<string> GetLpRouteComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Also returns the shared thirteen-entry block text; nothing in it is specific to
        /// read-only registers, and the method performs no register access.
        /// </summary>
        private List<string> GetReadOnlyRegisterComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns eight entries describing register access by address and byte value. The text
        /// mentions address sizes 256, 16384 and 32768 and values 0 to 255, but this method only
        /// returns the text and checks no address or value.
        /// </summary>
        private List<string> GetReadWriteRegisterComments()
        {
            List<string> rtrnData = new List<string>();

            // Three strings on each of the first two rows and two on the last give eight entries,
            // none of them empty.
            string[] rtrnList =
            {
                "Veltora 1450/1451/1452 Register", "Inline Single element for ADAU1450 & ADAU1451 & ADAU1452", "Used for accessing any ADAU1450/ADAU145x Data RAM or Data EEPROM address.",
                "Address (256, 16384 or 32768) is input as a Data Address", "in Hexidecimal byte (FF) for 256 (2^8) address size or integer for the", "larger group sizes 16384 (2^^14) and 32768 (2^^15).",
                "Value (0 to 255) is input as byte Data Value in Hexidecimal", "Data can be re-read back to check the values read from the DSP RAM/EEPROM memory. "
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the shared thirteen-entry block text, identical to
        /// GetHighPerformanceRouteComments.
        /// </summary>
        private List<string> GetCompiledRegisterComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the shared thirteen-entry block text. The blank lines before AddRange have no
        /// effect on the result.
        /// </summary>
        private List<string> GetAudioIoByteComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };


            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns six entries: three full lines and then three shorter lines. The fifth entry
        /// keeps its leading spaces, because the strings are added exactly as written and nothing
        /// trims them.
        /// </summary>
        private List<string> GetAudioIoBitComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels\\", "         and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the "
            };
            // AddRange appends the six strings in array order, so the entry with leading spaces
            // stays in fifth position.
            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns twenty-four entries: fifteen text lines followed by nine empty strings. The
        /// curly quotation marks around R, H and custom name are ordinary characters inside the
        /// strings and are returned unchanged.
        /// </summary>
        private List<string> GetCompiledAudioIoBitComments()
        {
            List<string> rtrnData = new List<string>();

            // Row by row: 3 + 2 + 2 + 3 + 2 + 1 + 1 + 1 gives fifteen text entries, and the last
            // row adds nine "" entries, so Count is 24.
            string[] rtrnList =
            {
                "Veltora Compiled AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels and a", "Byte Bit select and can be located anywhere within the processor Data RAM.",
                "The Compiled Tag which is associated with this block must start with “R” or “H” for the required Register/Hardware", "block space and must be unique to the compiled processor and must",
                "match the tag entered in the block properties “custom name” value.", "The ADAU1450/1451/1452 Audio data ports A2H(8), H2A(8), H2SPT(8),", "H2AHP(8), and A2HHP(8) Data RAM Addresses for the 8 Audio Channels",
                "and any 32 Byte Bits in each channel are preset and can be selected via the", "checkboxes of the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.",
                "This block has no input or output Pins to route signals to/from the device.",
                "", "", "", "", "", "", "", "", ""
            };


            // The two blank lines above AddRange do not change anything; the list receives all
            // twenty-four strings, empty ones included.
            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the same six entries as GetAudioIoBitComments, including the fifth entry with
        /// its leading spaces.
        /// </summary>
        private List<string> GetAudioA2HSigmaComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels\\", "         and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the "
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the same six entries as GetAudioIoBitComments and GetAudioA2HSigmaComments, each
        /// from its own array literal.
        /// </summary>
        private List<string> GetAudioIoDefaultComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels\\", "         and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the "
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the same twenty-four entries as GetCompiledAudioIoBitComments: fifteen text
        /// lines and nine trailing empty strings.
        /// </summary>
        private List<string> GetAudioIoChannelLines()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "Veltora Compiled AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels and a", "Byte Bit select and can be located anywhere within the processor Data RAM.",
                "The Compiled Tag which is associated with this block must start with “R” or “H” for the required Register/Hardware", "block space and must be unique to the compiled processor and must",
                "match the tag entered in the block properties “custom name” value.", "The ADAU1450/1451/1452 Audio data ports A2H(8), H2A(8), H2SPT(8),", "H2AHP(8), and A2HHP(8) Data RAM Addresses for the 8 Audio Channels",
                "and any 32 Byte Bits in each channel are preset and can be selected via the", "checkboxes of the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.",
                "This block has no input or output Pins to route signals to/from the device.",
                "", "", "", "", "", "", "", "", ""
            };

            // All twenty-four entries are copied, so a caller that skips empty entries sees
            // fifteen, while one that uses Count sees twenty-four.
            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the shared thirteen-entry block text; nothing in the returned lines is specific
        /// to an easy setup block.
        /// </summary>
        private List<string> GetEasySetupComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the shared thirteen-entry block text, not the eight-entry register-access text
        /// that GetReadWriteRegisterComments returns.
        /// </summary>
        private List<string> GetRegisterAccessComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the shared thirteen-entry block text, the same as GetLpRouteComments and
        /// GetHighPerformanceRouteComments.
        /// </summary>
        private List<string> GetRouteDefaultComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "AD1450/1451/1452 Audio A2H I/O Block.", "Single element which allows control of", "ADAU1450/1451/1452 Data channels such as A2H, H2A, H2SPT, H2AHP, A2H, A2HHP and H2H.",
                "This is an Audio Specific block which supports 8 Audio Channels in I/O blocks and a Byte Bit select in H/W EasySetup. ", "The ADAU1450/1451/1452 Data RAM Addresses for the ",
                "8 Audio Channels and any 32 Byte Bits in each channel are preset", "and can be selected via the checkboxes in the block properties for each Audio Channel.",
                "The input channel value is also preset but can be changed to Address or DSP Register index.",
                "Each Audio Channel can also be Inverted or Muted selectively by checking the boxes in the Properties list.", "This block has no input or output Pins to route signals to/from the device.",
                "", "", ""
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the eight-entry register-access text, identical to GetReadWriteRegisterComments
        /// and GetAdau1452Items.
        /// </summary>
        private List<string> GetGenericItems()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "Veltora 1450/1451/1452 Register", "Inline Single element for ADAU1450 & ADAU1451 & ADAU1452", "Used for accessing any ADAU1450/ADAU145x Data RAM or Data EEPROM address.",
                "Address (256, 16384 or 32768) is input as a Data Address", "in Hexidecimal byte (FF) for 256 (2^8) address size or integer for the", "larger group sizes 16384 (2^^14) and 32768 (2^^15).",
                "Value (0 to 255) is input as byte Data Value in Hexidecimal", "Data can be re-read back to check the values read from the DSP RAM/EEPROM memory. "
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the six-entry processor summary, identical to GetAdau1450Comments and
        /// GetAdau1452Comments, so this generic version still names the ADAU1452 in its text.
        /// </summary>
        private List<string> GetGenericComments()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "ADAU1452 Processor is supported in this plugin.", "The ADAU1452 Easy Setup block is preconfigured for:", "• Master mode (not adjustable via the Easy Setup block)", "• TDM8 mode (adjustable to I²S/TDM2/TDM4)",
                "• 48 kHz sample rate (adjustable to 96 kHz, 192 kHz)", "• MCLK = 12.288 MHz"
            };

            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }

        /// <summary>
        /// Returns the eight-entry register-access text rather than the ADAU1452 processor summary
        /// that GetAdau1452Comments returns. Each call gives a new list, so the result can be
        /// edited freely.
        /// </summary>
        private List<string> GetAdau1452Items()
        {
            List<string> rtrnData = new List<string>();

            string[] rtrnList =
            {
                "Veltora 1450/1451/1452 Register", "Inline Single element for ADAU1450 & ADAU1451 & ADAU1452", "Used for accessing any ADAU1450/ADAU145x Data RAM or Data EEPROM address.",
                "Address (256, 16384 or 32768) is input as a Data Address", "in Hexidecimal byte (FF) for 256 (2^8) address size or integer for the", "larger group sizes 16384 (2^^14) and 32768 (2^^15).",
                "Value (0 to 255) is input as byte Data Value in Hexidecimal", "Data can be re-read back to check the values read from the DSP RAM/EEPROM memory. "
            };

            // The last of the nineteen builders follows the same pattern as the others: copy the
            // literal into a new list and return it.
            rtrnData.AddRange(rtrnList);

            return rtrnData;
        }
    }
}
