using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sigma300
{
    /// <summary>
    /// Variant of ADAU146XFrameWork whose safeload routine halts serial-port transmit interrupts
    /// around the parameter load. It always passes 0 as the third base-constructor argument.
    /// </summary>
    public class ADAU146XFrameWorkIRQWorkAroundB : ADAU146XFrameWork
    {
        /// <summary>
        /// maxSafeLoad is passed to the base unchanged; only the third argument is fixed here.
        /// </summary>
        public ADAU146XFrameWorkIRQWorkAroundB(CoreInformation coreinfo, int maxSafeLoad) :
              base(coreinfo, maxSafeLoad, 0)
        {
        }

        /// <summary>
        /// Returns a new list on each call, so callers may edit it without affecting later calls.
        /// The list order is program order: save the control state, spin until the clock bits are
        /// set, clear the transmit bits, mask interrupts, poll the ready flag, write the result
        /// signature, then restore and unmask.
        /// </summary>
        protected override List<string> DefaultSafeLoadCode()
        {
            // Each string is one assembly line, and the empty string stays as a blank line. The
            // loop at CoreControl2 exits only when (read AND 0x00880018) == 0x00880018. Because
            // all of those bits are then known to be set, XOR with 0x00080018 clears exactly those
            // three bits. R3 holds the saved ACCUM CONTROL until ReleaseIRQ, so no line in between
            // may write R3. UnityData + 1 ends as 1 on success or 0 on the failure path.
            return new List<string>{
               "// Make sure the core's clk is enabled so safeload works. ",
               "CoreControl:	R3 = ACCUM CONTROL, 		// H43 shadow",
               "                R15 = 0x2,",
               "                R7 = 0x04000000,",
               "                DM(CoreControl) = R15,",
               "//check to see if in IRQ or user code, check H26.d19 CLK enable. If it is not = 0x1, wait in a loop.",
                @"// if it is 0x1 continue the ADAU146x_SPORT0_TX_INT halt interrupts. H26 shadow (non sticky 0x1D)",
               "CoreControl2:",
               "               R1 = 0x00880018,	    ",                                      // CLK enabled. 600MHz is not considered a valid clk, changed to continue safeloads.
               "               R15 = DM(CoreControl2);",
               "               R4 = R1 AND R15;",
               "               R15 =  0x00880018,	    ",
               "               COMP(R4, R15);",
               "               IF EQ JUMP GoFurther;",
               "               JUMP CoreControl2;",
               "GoFurther:		NOP;",
               "// halt intr w/clk off			// CLKOP 600Mhz not stated but not considered a valid clk to continue safeloads.",
               "               R2 = 0x00080018,	    ",                                      // since clk is on, turn off sport0_tx 	
               "               R15 = DM(CoreControl2);",
               "               R15 = R15 XOR R2, ",
               "               DM(CoreControl2) = R15,",  // to allow safeload parameters
    // now check to see if ready to do parameters -SPORT is off. 
               "               DIS IRQ2; ",				// turn off  masking 19132   HALTS ALL input and Output
               "               ENA TIMER; ",				// use timer to wait until IRQ halt takes 
               "				DIS M_IIRQ; ",				// mask interrupts (out of IIRQ)
			                   // put in a timer so you don't loop forever 
               "               R1 = 0x60; ",	//	M05 does not matter for NOP
			                   // try for a 288usec timer
               "               R15 = B0005040; ",
               "               R2 = 0; ",
               "               R13 = DM(VarB0000000); ",			// check to see if ready for safeload; flag does not clear once valid
               "               COMP(R13,R2); ",	 				// CLK Enable >8 sec H:1008  L:
               "               if NE jump  HaveTheFlag  ; ",		// sets counter reg & RQ enablee;NO NOP 
               "               DM(R15) = R1; ",			// H:0009 L:0060
			                   // check for >8sec counter; >4044 counts FFFF
               "TheTimerCheck: R13 = DM(VarB0000000); ",
               "               COMP(R13,R2); ",
               "               if NE jump  HaveTheFlag  ; ",
               "               R13 = CNTR; ",
               "               DM(R15) = R13; ",			// H:FFFF L:E237    H, L order wrong
               "               COMP( R13, R2 ); ",
               "               if NE  jump  TheTimerCheck; ",	        	// counter expired falls through to FAIL
               "               R1 =0 ;				/* error siguature 0 */ ",
               "               DM(UnityData + 1) = R1; 	/* error location pointer */ ",
               "               JUMP ReleaseIRQ;",
               "HaveTheFlag: NOP; ",
//  clear R2 to disable safe-load
//  set both Sport counter interrupt s disables and TDM output halts
               "               R2 = 0 ;",
               "				DIS TIMER; ",
               "               DM(ADDR_DAT_TNP) = R2; ", // clear all changes in TNP
               "",
               "               ENA BIT_REV; ", // TNP safe-loaded
// reset TDM timing, SPORTS are disabled
               "				R0 = 0x3; ",
               "               DM(0xF7F1) = R0; ",	// enable counter
// release decoder from RESET (Both ADAU1466, ADAU1452)	
               "               PM(CLOCKSAFE) = R2; ",	// release core from reset
               "               R2 = 1 ;				/* success siguature */ ",
               "               DM(UnityData + 1) = R2; 	/* error location pointer not error location but for a PASS 1 */ ",
              "ReleaseIRQ:NOP; ",
               "               DM(CoreControl) = R3, ",// shadow back the accum's clk enable state
	           "               ENA M_IIRQ;" // unmask interrupts	
            };
        }
    }
}
