/*
 * Builds, in its constructor, a fixed sequence of assembler source lines, labels and comments,
 * with the caller's Uid spliced into a single call target; nothing else in the text varies.
 * Callers read the finished lines through Code. Name, UniqueID and RecursiveInstructionCount
 * return values that do not depend on the constructor argument.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class ProgrammerWriteISRSubroutine
    {
        /// <summary>
        /// Held per instance, so each instance returns the code built by its own constructor.
        /// </summary>
        private ArrayList code = new ArrayList();
        /// <summary>
        /// Static, so one Guid is created for the type and every instance reports the same value;
        /// it differs from one process run to the next.
        /// </summary>
        private static Guid uniqueID = Guid.NewGuid();

        /// <summary>
        /// Static counterpart of Name, usable without an instance; both return the same literal.
        /// </summary>
        public static string name
        {
            get
            {
                return "ProgrammerWriteISRSubroutine";
            }
        }
        

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Lines are added in output order; the list is filled once here and this class never
        /// changes it afterwards.
        /// </summary>
        public ProgrammerWriteISRSubroutine( string Uid)
        {
            code.Clear();

            code.Add( "rti;" );
            code.Add( "" );
            code.Add( "" );
            code.Add( "// Do we have data available? Radb is the number of bytes in the SPI buffer" );
            code.Add( "read radb;" );
            code.Add( ".LABEL/PM ADSP_USBSPM_TransmitComplete;");
            code.Add( "r8=dm(Radb); r10=0;  //RadB = number of remaining bytes to process" );
            code.Add( "" );
            // String.Format inserts Uid exactly as given, so Uid "7" yields "call dlg7;" and a
            // null Uid yields "call dlg;".
            code.Add( String.Format("call dlg{0};", Uid ));
            code.Add( "" );
            code.Add( "");
            code.Add( "//Now we always want to do a burst write -- we have no flag to disable this" );
            code.Add( "read Wslv;" );
            code.Add( "ifeq r10=dm(selfbootcfg),ty=pm, jump ADSP_USBSPM_TransmitPmburstwrrdy;" );
            code.Add( "ifeq jump ADSP_USBSPM_TransmitDmburstwr;" );
            code.Add( "" );
            code.Add( ".LABEL/PM ADSP_USBSPM_TransmitPmburstwrrdy; ");
            code.Add( "r0=dm(Wphw);" );
            code.Add( "" );
            code.Add( "if ne jump ADSP_USBSPM_TransmitPmburstwrrdy;" );
            code.Add( "" );
            code.Add( "jump ADSP_USBSPM_Transmitsetupburstparams; ");
            code.Add( "" );
            code.Add( ".LABEL/PM ADSP_USBSPM_TransmitDmburstwr; ");
            code.Add( "read Wslv;" );
            code.Add( "r8=dm(Wphw);" );
            code.Add( "" );
            code.Add( "if eq jump ADSP_USBSPM_Transmitsetupburstparams;" );
            code.Add( "" );
            code.Add( "r8=dm(Wplw);" );
            code.Add( "jump ADSP_USBSPM_TransmitDmburstwr;" );
            code.Add( "" );
            code.Add( ".LABEL/PM ADSP_USBSPM_Transmitsetupburstparams;" );
            code.Add( "read mode1;" );
            code.Add( "ifbittst mode1<7> jump ADSP_USBSPM_Transmitsetupburstparams;" );
            code.Add( "r0=ior;" );
            code.Add( "i8=r0;" );
            code.Add( "m8=0x0;" );
            code.Add( "m9=0x1;" );
            code.Add( "l8=0x0;" );

            code.Add(".LABEL/PM ADSP_USBSPM_TransmitburstwrStart;");

            code.Add( "// Write out the number of remaining bytes until buffer is empty. Send volatile read for each byte" );
            code.Add(".LABEL/PM ADSP_USBSPM_TransmitburstwrRadb;");
            code.Add( "ifgtRows r10=dm(Radb), jump ADSP_USBSPM_TransmitburstwrRadb;" );
            code.Add( "" );
            code.Add( ".LABEL/PM ADSP_USBSPM_TransmitburstExit; ");
            code.Add( "jump ADSP_USBSPM_TransmitcompleteExit;" );
            code.Add( " ");
            code.Add(".LABEL/PM ADSP_USBSPM_TransmitcompleteExit;");

            code.Add( "" );
            // One list entry with an embedded CR LF, so it becomes two output lines when the list
            // is written out, closing the block with its end label.
            code.Add( ".\r\n.ADSP_USBSPM_TransmitComplete.end:" );
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so anything a caller adds or removes changes
        /// what later reads of Code return.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return code;
            }
        }

        public Guid UniqueID
        {
            get
            {
                return uniqueID;
            }
        }
    }
}
