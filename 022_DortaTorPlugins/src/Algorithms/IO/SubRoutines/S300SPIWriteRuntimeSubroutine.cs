/*
 * Builds a list of semicolon-separated text records describing a subroutine, its signals, nodes,
 * plugin entries, control ports and links, with the caller's text and interface number placed into
 * chosen fields. The list and the ID sit in static fields that the static constructor creates
 * once, so every instance reads the same list and the same Guid. Each constructor call clears that
 * shared list and refills it, so Code always shows the records from the most recent construction.
 * Name and RecursiveInstructionCount return constants.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    public class S300SPIWriteRuntimeSubroutine
    {
        /// <summary>
        /// Shared by every instance. It is created once in the static constructor, and each
        /// instance constructor replaces its contents.
        /// </summary>
        private static ArrayList _code;
        /// <summary>
        /// Assigned once by the static constructor, so all instances return the same value through
        /// UniqueID.
        /// </summary>
        private static Guid _id;
        
        /// <summary>
        /// Fills the shared record list. The text argument becomes the subroutine's name and the
        /// last field of several Link records, and interfaceNum fills one Link record.
        /// </summary>
        public S300SPIWriteRuntimeSubroutine(string text, int interfaceNum)
        {
            // The list is static, so without this Clear the records from every earlier
            // construction would stay in front of the new ones.
            _code.Clear();
            // Records are added in a fixed order, each ending with a semicolon. text appears
            // quoted in the Subroutine record and unquoted in the SubroutineCall record and in
            // each Link record that closes a plugin group. For example, text "Main" and
            // interfaceNum 2 give "SubroutineCall;Subroutine;Main;", and the Link record for 0FA3
            // ends in ";2;". A semicolon inside text adds a field to each record it lands in. A
            // null text is concatenated as an empty string.
            _code.Add("Subroutine;Subroutine;\"" + text + "\";1;Subroutine;Subroutine;Subroutine;7;");			_code.Add("SubroutineCall;Subroutine;" + text + ";");			_code.Add("Signal;Internal_DSP_SS_OR_4:0F76_Signal;Voltage;Letters;2;");			_code.Add("Node;IN1;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN2;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN3;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN4;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Link;in1_in1;Signal;IN1;NI;IN1;");			_code.Add("Link;in2_in2;Signal;IN2;NI;IN2;");			_code.Add("Link;in3_in3;Signal;IN3;NI;IN3;");			_code.Add("Link;in4_in4;Signal;IN4;NI;IN4;");			_code.Add("GeneralPlugin;Internal_DSP_SS_OR_4:0F76_Signal;Piezo_Out_Sample;0F76;");			_code.Add("Sigma300Plugin_V0.0.1;Piezo_Out_Sample;Internal_DSP_SS_OR_4:0F76_Signal;In 3;");			_code.Add("Link;0F76;Piezo_Out_Sample;Internal_DSP_SS_OR_4:0F76_Signal;Internal_DSP_SS_OR_4:0F76_Signal;" + text + ";");			_code.Add("Signal;Internal_DSP_SS_OR_4:0F0C_Signal;Voltage;Letters;2;");			_code.Add("Node;IN1;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN2;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN3;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN4;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Link;in1_in1;Signal;IN1;NI;IN1;");			_code.Add("Link;in2_in2;Signal;IN2;NI;IN2;");			_code.Add("Link;in3_in3;Signal;IN3;NI;IN3;");			_code.Add("Link;in4_in4;Signal;IN4;NI;IN4;");			_code.Add("GeneralPlugin;Internal_DSP_SS_OR_4:0F0C_Signal;Piezo_Out_Sample;0F0C;");			_code.Add("Sigma300Plugin_V0.0.1;Piezo_Out_Sample;Internal_DSP_SS_OR_4:0F0C_Signal;In 3;");			_code.Add("Link;0F0C;Piezo_Out_Sample;Internal_DSP_SS_OR_4:0F0C_Signal;Internal_DSP_SS_OR_4:0F0C_Signal;" + text + ";");			_code.Add("Signal;Internal_DSP_SS_OR_2:0F04_Signal;Voltage;Letters;2;");			_code.Add("Node;IN1;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN2;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN3;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN4;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("GeneralPlugin;Internal_DSP_SS_OR_2:0F04_Signal;Piezo_Out_Sample;0F04;");			_code.Add("Sigma300Plugin_V0.0.1;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F04_Signal;In 3;");			_code.Add("ControlPort;<Enter_Symbol_Name_Here>;9024;Control port for TX+RX;");			_code.Add("Link;0F04;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F04_Signal;Internal_DSP_SS_OR_2:0F04_Signal;" + text + ";");			_code.Add("Signal;Internal_DSP_SS_OR_2:0F3A_Signal;Voltage;Letters;2;");			_code.Add("Node;IN1;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN2;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN3;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN4;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("GeneralPlugin;Internal_DSP_SS_OR_2:0F3A_Signal;Piezo_Out_Sample;0F3A;");			_code.Add("Sigma300Plugin_V0.0.1;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F3A_Signal;In 3;");			_code.Add("Link;0F3A;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F3A_Signal;Internal_DSP_SS_OR_2:0F3A_Signal;" + text + ";");			_code.Add("ControlProxy;Internal_DSP_SS_OR_2:0FA3_Signal;SigmaStudio_SPITransfer_AD1958;0FA3;");			_code.Add("ControlPort;<Enter_Symbol_Name_Here>;5000;Control port for scratch pad;");			_code.Add("ControlPort;<Enter_Symbol_Name_Here>;5004;Control port for TX only;");			_code.Add("Link;0FA3;SigmaStudio_SPITransfer_AD1958;Internal_DSP_SS_OR_2:0FA3_Signal;Internal_DSP_SS_OR_2:0FA3_Signal;" + interfaceNum.ToString() + ";");			_code.Add("Signal;SPI0_Data_47:32_Signal;Voltage;Letters;2;");			_code.Add("Node;Input_0;Output;Fixed_Value;0.0;SingleSig;");			_code.Add("Node;Input_0;Output;Data_Bits;16;SingleSig;");			_code.Add("ControlPort;<IO_SPI_data_47:32>;CONTROL_PORT(_SPI0_Data_47:32);Control port for h/w I/O;");			_code.Add("Link;spi0_47:32;ADC:Out Port;SPI0_Data_47:32_Signal;Buffer:In 1;");			_code.Add("Signal;Internal_DSP_SS_OR_2:0F6E_Signal;Voltage;Letters;2;");			_code.Add("Node;IN1;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN2;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN3;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("Node;IN4;Input;Counter;2 to Framerate/2 or below * 6 for values;SingleSig;");			_code.Add("GeneralPlugin;Internal_DSP_SS_OR_2:0F6E_Signal;Piezo_Out_Sample;0F6E;");			_code.Add("Sigma300Plugin_V0.0.1;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F6E_Signal;In 3;");			_code.Add("Link;0F6E;Piezo_Out_Sample;Internal_DSP_SS_OR_2:0F6E_Signal;Internal_DSP_SS_OR_2:0F6E_Signal;" + text + ";");		}

		public string Name
		{
			get
			{
				return "Sigma300 SPIWrite";
			}
		}

        /// <summary>
        /// Always 0, whatever the constructor received.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get 
            {
                return 0;
            }
        }
      
        /// <summary>
        /// Returns the shared list itself rather than a copy. Any change a caller makes is seen by
        /// all instances and is wiped by the next construction.
        /// </summary>
        public ArrayList Code
        {
            get { return _code; }
        }

        public Guid UniqueID
        {
            get { return _id; }
        }

        /// <summary>
        /// The runtime runs this before the first instance is built or a static member is used, so
        /// _code is never null when the instance constructor calls Clear.
        /// </summary>
        static S300SPIWriteRuntimeSubroutine()
        {            
            _code = new ArrayList();
            _id = Guid.NewGuid();
        }
    }
}
