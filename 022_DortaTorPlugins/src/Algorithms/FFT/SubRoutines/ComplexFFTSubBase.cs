/*
 * Generates the assembly-language source of a complex FFT subroutine as a list of text lines, with
 * the block size, the scaling choice and the memory space fixed when the object is built. The
 * constructor does all the work. It chooses the real and imaginary memory prefixes from mem, then
 * appends the header, the buffer declaration, the butterfly and stage loops, and the .ENDSUB line.
 * For block sizes of 64 and up it also appends a common section whose loop counts come from the
 * block size. Code returns the finished list and Name returns the resource-derived name; nothing
 * is regenerated later.
 */
using System.Collections;

namespace DortaTor.Plugins.Algorithms.FFT.SubRoutines
{
    /// <summary>
    /// Holds one generated subroutine listing. Any derived class that overrides Name or Code
    /// changes what callers see, but not the text the constructor has already produced.
    /// </summary>
    public class ComplexFFTSubBase
    {
        /// <summary>
        /// Public and writable. It is set once from the resource string, and both the .SUBROUTINE
        /// header line and the Name property use it. Reassigning it after construction changes Name
        /// but not the header text already stored in the list.
        /// </summary>
        public string SubroutineName;
        /// <summary>
        /// Each entry is one line of assembly text, in emission order; blank strings become empty
        /// lines in the listing. The Code property hands out this same instance, so changes a
        /// caller makes to the returned list are seen by every later reader.
        /// </summary>
        private ArrayList code;
        /// <summary>
        /// Read only while the constructor runs, to choose between the scaled and unscaled forms of
        /// the third stage. It is protected, so a subclass can read or set it, but setting it after
        /// construction does not rewrite the stored lines.
        /// </summary>
        protected bool ApplyScaling = true;

        /// <summary>
        /// Builds the full listing in one pass. defaultBlockSize drives the buffer length and the
        /// modify and counter values through integer division, so sizes that are not multiples of
        /// 16 are truncated (100 gives 100/16 = 6). mem selects the memory space.
        /// </summary>
        public ComplexFFTSubBase(uint defaultBlockSize, bool applyScaling, string mem)
        {
            // Taken from the localized resource strings, so the emitted label follows the current
            // resource set.
            SubroutineName = SubroutineName = Resources.strings.ComplexFFT;

            // Starts a fresh, empty list. Every later step only appends, so line order in the list
            // is exactly the order of the Add calls below.
            code = new ArrayList();

            // Stored before any text is generated, because the third-stage lines below test this
            // field rather than the parameter.
            ApplyScaling = applyScaling;

            //	Define the callable subroutine
            code.Clear();

            // Only the exact string "y" places the real part in y memory. Any other value,
            // including "x", null or an unexpected letter, puts the real part in x memory.
            string realmem = (mem == "y") ? "y" : "x";
            // Always the opposite space to realmem, so for mem "y" the imaginary prefix is "x",
            // and otherwise it is "y".
            string imagmem = (mem == "y") ? "x" : "y";

            // The header names the subroutine and tags it with the memory space that holds the
            // real data.
            code.Add(string.Format(".SUBROUTINE {0},{1};", SubroutineName, realmem));
            // Declares a circular input buffer of half the block size, placed in the raw mem space
            // rather than realmem. For example, 256 gives inbufR[128] and 255 gives inbufR[127].
            code.Add(string.Format(".VAR/CIRCULAR/{0}  inbufR[{1}];", mem, defaultBlockSize / 2));
            code.Add("");
            // Points index registers I0, I1 and I4 at the buffer with the real-memory prefix. The
            // modifiers are set up so that M0 holds still while M1 and M4 step by one.
            code.Add(string.Format(".MODIFY I0,I1,I4={0}inbufR, M0=0, M1=1, M4=1;", realmem));
            code.Add("");
            // Disable interrupts while the forward FFT runs
            code.Add("BIT CLR MODE1 IRPTEN;");
            code.Add("");
            //	Setup the base addresses of the post shuffler table
            code.Add("CJMP Size128;");
            code.Add("");
            // Loads the TABPM16C and TABPM16S table bases into I6, I2, I7, I3 and I4. The last
            // line jumps to Done_16 so that it skips the 128 block.
            code.Add("Size16:");

            code.Add("	  I6=TABPM16C;");
            code.Add("	  I2=TABPM16S;");
            code.Add("	  I7=TABPM16C;");
            code.Add("	  I3=TABPM16S;");
            code.Add("	  I4=TABPM16C; jump Done_16;");
            code.Add("");
            // Fills the same five registers as the Size16 block, but with the TABPM128 bases, so
            // code after Done_16 reads its tables through the same registers either way.
            code.Add("Size128:");
            code.Add("	  I6=TABPM128C;");
            code.Add("	  I2=TABPM128S;");
            code.Add("	  I7=TABPM128C;");
            code.Add("	  I3=TABPM128S;");
            code.Add("	  I4=TABPM128C; jump Done_16;");
            code.Add("");
            code.Add("Done_16:    CJMP size_normal;");
            code.Add("");
            //  Setup the modify registers for bit reversal
            code.Add("Size_normal: modify M5=-" + ((defaultBlockSize / 16).ToString()) + ", M13=" + ((defaultBlockSize / 16).ToString()) + ";");
            code.Add("");
            //  The following loop implements the butterflies in parallel with loading the source data from memory
            code.Add(string.Format("butterfly_4: CNTR=64; DO STAGE1_BUTTERFUKES UNTIL CE; I1=I4;MR=0 (SS), MX1={0}(UUDD),MY1={0}(LUDD);", realmem));
            code.Add(string.Format("	STAGE1_BUTTERFUKES: MR=MR-MX1*MY1(RND), MF=MR0+MX0*MY0(SS),MODIFY (I4,M4),MY0={0}(LSS), MX0={0}(LSS);", realmem));
            code.Add(string.Format("                        MR=MR+MX1*MY1(RND), MS=MR0+MX0*MY0(SS),MODIFY (I4,M4),MX1={0}(UUDD),MY1={0}(LUDD);", realmem));
            code.Add(string.Format("                        MR=MR-MX1*MY1(RND), MF=MR0+MX0*MY0(SS),MODIFY (I4,M4),MY0={0}(LSS), MX0={0}(LSS);", realmem));
            // The last body line also stores MF through I7 into the real memory space, so each
            // pass writes one result while the next operands are loaded.
            code.Add(string.Format("                        MR=MR+MX1*MY1(RND), MS=MR0+MX0*MY0(SS),MODIFY (I4,M4),MX1={0}(UUDD),MY1={0}(LUDD), DM({0}I7,M7)=MF;", realmem));

            code.Add("");

            code.Add("");

            // Opens an outer loop of 64 passes. It ends at the FirstPassDIFS label and first
            // resets i0 and i4 to the buffer base.
            code.Add(string.Format("FirstPassDIFF:  i0=inbufR, i4=i0;cntr=64; do FirstPassDIFS until ce; my0={0}(UUDD), mf=mx0*my0(SS), ms=mr0+mf(SS), mr=mr-mf(ss), mx0={0}(LUDD), my1=rnd i4(LUDD);", realmem));
            code.Add(string.Format("                                                                   my0={0}(UUDD), mf=mx0*my0(SS), ms=mr0+mf(RND), mr=mr-mf(ss), mx0={0}(LUDD);", realmem));
            // Opens an inner loop of 16 passes that ends at FirstPassDIFE. It is nested inside the
            // 64-pass loop opened at FirstPassDIFF.
            code.Add(string.Format("                                  i0=i0;cntr=16; do FirstPassDIFE until ce;my0={0}(UUDD), mf=mx0*my0(rnd), ms=rnd ms0(ss), mr=rnd mr0-mf(ss), mx0={0}(LUDD);", realmem));
            code.Add(string.Format("                        my0={0}(UUDD), mf=mx0*my0(SS), mx0=mr0, mr=rnd mr0+mf(SS), ms=rnd ms0(ss), i12=ar, ar=my1+my0;", realmem));
            code.Add(string.Format("                        {0}i4+I13,{0}I12=ar, my0={0}(LSS), mr=mr-mf(SS), i1=I5, i5=i5, my1=DM(I4,M5), ar=ms0-mr0;", realmem));
            code.Add(string.Format("                        i13=i13, mr=mr-mf(RND), i12=i12;", realmem));
            // Closes the inner loop: the AR result is stored in real memory at I7 offset by I13,
            // stepping by M13.
            code.Add(string.Format("FirstPassDIFE:  DM({0}I7+I13,M13)=ar, ms=rnd ms0(ss), mf=mr0, mr=mx0+my0*ms0(SS), ar=mr0+mf;", realmem));
            // Closes the outer loop with two stores through I5 and I6, both using the negative
            // stride M5.
            code.Add(string.Format("FirstPassDIFS:  DM({0}I5,M5)=ar, i4=i4, ar=i5+M5, dm({0}i6,m5)=mr1;", realmem));
            code.Add("");

            // Copies the table pointers I2 and I3 into I8 and I9 and makes L6 equal to L7. It then
            // loads the first MX0 and MY0 pair for the 16-point stage.
            code.Add(string.Format("				i8=I2, I9=I3, l6=l7; MX0={0}(UUDD), MY0={0}(UUDD);", realmem));
            code.Add("");

            code.Add("				cntr=4;");
            // Points I0, I1, I4 and I5 at the address held in I12 and sets a count of 4 for the
            // stage that follows.
            code.Add("DO_16_STAGE_FFT: IO=i12,I1=i12,I4=I12,I5=I12;MF=MX0*MY0(LSS),MR=MF0*MF|MF=MX0*MY1(LSS), CNTR=4;");
            code.Add("");
            code.Add(string.Format("DO_FIRST_STAGE: MX0={0}(UUDD),MR0=-MR1(RND),MF=MX0*MY0(SS),MODIFY(I4,M4),MS=MR0+MF,MR = MX0 * MY1 (SS),MODIFY(I5,M5),MX0={0}(UUDD);", realmem));
            code.Add(string.Format("	 MF=MR0+MF,MR=MX0*MY0(SS),MODIFY(I4,M4);"));
            code.Add("");
            code.Add(string.Format("	 MR0=-MR1,MY0=DM(i13,m5),MS=MR0+MF,MR=MX0*MY1(SS),MODIFY(I5,M5),MX0={0}(UUDD);", realmem));
            code.Add(string.Format("	 MR=MR0+MF,MF=MX0*MY0(SS),MODIFY(I4,M4);", realmem));
            code.Add(string.Format("	 MR0=-MR1,MY0=DM(i13,m5),MS=MR0+MF,MR=MX0*MY1(SS),MODIFY(I5,M5),MX0={0}(UUDD),MY1=DM(I9,M13);", realmem));
            code.Add(string.Format("	 MR=MR0+MF,MF=MX0*MY0(RND),MODIFY(I4,M4),MY0=DM(I8,M13), I12=I13;", realmem));
            code.Add(string.Format("	 MR=MR0-MF(RND), MS=MR0+MF;"));
            code.Add("");
            // The second stage interleaves multiply-accumulate steps with reads from real memory
            // and writes through I1. The writes use post-increments of 3 and then 5.
            code.Add(string.Format("do_second_stage: mx0={0}(LUDD), my1=DM(i4,M5);", realmem));
            code.Add(string.Format("mf=mr0*mx0 (SS), ms=rnd ms0, mrf=-mrf (ss), mr=mr+my0*my1 (SS), I1=I12, i5=i13,mry={0}DM(i0,m6);", realmem));
            code.Add(string.Format("mr=mr+ my1*mx0 (SS), dm(i1+=3) = mr0, mx0={0}(LUDD), my1=mry0 , I12 +=1;", realmem));
            code.Add(string.Format("mr=mrf0 + mf (SS), dm(i1+=5) = mr1, mx0={0}(LUDD), my1=DM(i5,M5) , mrf=-mrf ;", realmem));
            code.Add(string.Format("mr=mr+my0*my1 (SS), mf=mr0*mx0 (SS), i9=I13, mx0={0}(lUDD), my1=DM(i5,M5), mrf=-mrf ,DM(i0,M6)=MS1;", realmem));
            // Opens a loop of 16 passes ending at STAGE2. Inside it, another 16-pass loop ending
            // at STAGE2_SECOND is opened.
            code.Add(string.Format("mr=mr+my1*mx0 (SS), cntr=16, do STAGE2 until ce, mx0={0}(UUDD), mry1=mr0;", realmem));
            code.Add(string.Format("STAGE2: mr=mrf0 + mf (SS), mf=mr0*mx0 (SS), cntr=16, do STAGE2_SECOND until ce, mx0={0}(LUDD), my1=DM(i2,M7), DM(I9,M13) = mr1;", realmem));
            code.Add(string.Format("mr=mr+my0*my1 (SS), mx0={0}(LUDD), my1=DM(i3,M7), mrf=-mrf, mf=mr0*mx0 (SS), mx0={0}(LUDD), mry0=MS1;", realmem));
            code.Add(string.Format("STAGE2_SECOND: mr=mr+my1*mx0 (SS), DM(I8,M13) = mry0,mry1=mrf0, i12=I12;", realmem));
            code.Add("");

            // Sets up the third stage: it resets i0 and i4 from i12, makes l6 equal to l7, and
            // loads the first operands from real memory and the I6 table.
            code.Add(string.Format("		i0=i12,i4=i12,l6=l7;ax0={0}(UUDD),ax1={0}(UUDD);mx0=DM(I6,M1),I4+=1;", realmem));
            code.Add(string.Format("		my0={0}(LUDD),mr=ax0-mx0(ssu), i1=I1,l1=l7,I5=I12, I9+=2, my1=M13;", realmem));
            code.Add(string.Format("        Ax0={0}(UUDD),ax1=mr1,mx1=DM(I7,M13),mr=ax1+mx0(ssu),I5+=3,my0=DM(I0,M1);", realmem));
            code.Add("");

            // The scaled form lowers AR by one on each pass, while the unscaled form leaves AR as
            // it is. Both forms set AF to AR+1.
            if (ApplyScaling)
                code.Add("		do STAGE3 until ce, AR=AR-1 (SS), AF=AR+1 (SS);");
            else
                code.Add("		do STAGE3 until ce, AR=AR (SS), AF=AR+1 (SS);");

            code.Add("");
            // With scaling on, the stage uses an arithmetic right shift (ASR) and counts AR up
            // from AY0. With scaling off, it uses ASL and counts AR down. The two branches differ
            // only in these tokens.
            if (ApplyScaling)
            {
                code.Add("		mr=ax0-mx0(ssu), myr=AF,AY0=ASR 0;");
                code.Add(string.Format("STAGE3:  ax0={0}(LUDD),{0}I8+=I13,{0}M5=AR,AR=AY0+1,mx1=dm(I8,M5),mr=ax1+mx1(ssu),ax1=mrn0,AY0=ASR 1;", realmem));
            }
            else
            {
                code.Add("		mr=ax0-mx0(ssu), myr=AF,AY0=ASL 0;");
                code.Add(string.Format("STAGE3:  ax0={0}(LUDD),{0}I8+=I13,{0}M5=AR,AR=AY0-1,mx1=dm(I8,M5),mr=ax1+mx1(ssu),ax1=mrn0,AY0=ASL 1;", realmem));

            }

            code.Add("");
            // Reenable interrupts now
            code.Add("BIT SET MODE1 IRPTEN;");
            code.Add("");

            code.Add("");
            // The suffix text compares mem with "x", unlike realmem, which compares it with "y".
            // So only mem "x" gives "Real", and any other value gives "Imaginary". With 256 the
            // line ends "(RealFFT-256 subroutine)".
            code.Add(string.Format(".ENDSUB; ({0}FFT-{1} subroutine)", mem == "x" ? "Real" : "Imaginary", defaultBlockSize.ToString()));

            // -------------------------------------------------------
            // Common section
            // -------------------------------------------------------

            // Only do common sequences for full FFTs
            if (defaultBlockSize >= 64)
            {
                // The common section is appended after the .ENDSUB line in the same list. Block
                // sizes under 64 stop at .ENDSUB and get no common section.
                code.Add("");

                // Only sizes of 1024 and up get a second interrupt-disable line, both table-base
                // blocks and the stride setup. Here every register load is followed by its own
                // jump to Done_16.
                if (defaultBlockSize >= 1024)
                {
                    // Setup stuff specific to the 1024
                code.Add("BIT CLR MODE1 IRPTEN;");
                code.Add("");
                code.Add("CJMP Size128;");
                code.Add("");
                code.Add("Size16:");
                code.Add("	  I6=TABPM16C; jump Done_16;");
                code.Add("	  I2=TABPM16S; jump Done_16;");
                code.Add("	  I7=TABPM16C; jump Done_16;");
                code.Add("	  I3=TABPM16S; jump Done_16;");
                code.Add("	  I4=TABPM16C; jump Done_16;");
                code.Add("");
                code.Add("Size128:");
                code.Add("	  I6=TABPM128C; jump Done_16;");
                code.Add("	  I2=TABPM128S; jump Done_16;");
                code.Add("	  I7=TABPM128C; jump Done_16;");
                code.Add("	  I3=TABPM128S; jump Done_16;");
                code.Add("	  I4=TABPM128C; jump Done_16;");
                code.Add("");
                code.Add("Done_16:    CJMP size_normal;");
                code.Add("");
                // Uses the same stride formula as the earlier modify line. For 1024 it emits
                // "M5=-64, M13=64".
                code.Add("Size_normal: modify M5=-"+(defaultBlockSize/16).ToString()+", M13="+(defaultBlockSize/16).ToString()+";");
            }
            // One pass per four samples: 64 gives 16 passes, 256 gives 64 and 1024 gives 256. The
            // loop closes at the fft_stg1 label.
            code.Add(string.Format("CNTR = {0}; DO fft_stg1 UNTIL CE;", defaultBlockSize / 4));
            code.Add("            DM(I7 , M5) = AR;");
            code.Add("");
                code.Add("            AX0=SR1;mr=ax0-SI1, MODIFY(I0,M4);");
                code.Add("            DM(I3,M7) = ARF;");
                code.Add("");
            code.Add("            AX0=SI0;mr=ax0-SR0, DM(I7,M5) = MR1;");
                code.Add("            DM(I3,M7) = MP;");
                code.Add("");
    code.Add("            MGRSHIFT = DM(I4,M4);AX0=SI0;mr=ax0+SR0, MF=MX0*MY0(LSS);");
    code.Add("            AY1=SR0;MR=MF0*MF,MF=MX0*MY1(LSS);");
                code.Add("");
                code.Add("            I4 = I0;");
                // The brace text is an assembler comment inside the emitted line, not C# code.
                code.Add("fft_stg1:  I1 = I0; { last instruction of do loop }");
                code.Add("");
            code.Add("            J15 = J7; I14=I7;");
            code.Add("");
            // One pass per 16 samples, so 64 gives 4 and 1024 gives 64. This counter feeds the
            // fft_inner loop that ends at stage1.
            code.Add(string.Format("            cntr={0};", defaultBlockSize / 16));
            code.Add("fft_inner: do stage1 until ce;{ I1 = I0; M12=1;");
                code.Add("                  { MGRSHIFT = DM(I4,M4);AX0=SI0;mr=ax0+SR0; }");
                code.Add("                  { MGRSHIFT = DM(I4,M5);AX1=SR0;mr=mr-ax1(RND); }");
                code.Add("");
                code.Add("           DM(J14,J13) = MR;AY1=SR1;mr=ay1+SI1, i12=i1;   ");
                code.Add("           DM(J12,J13) = MR;ax0=SI0;mr=ax0-SR0, I13=I1;   ");
                code.Add("           DM(J15,J13) = MR;ay1=SR1;mr=mr-ay1(RND);       ");
                code.Add("stage1:    DM(J17,J13) = MR;AY1=SI0;mr=MR0+AY1, I4=I0;        ");
                code.Add("");

                // Resets I4 from I12 and runs the stage2 loop four times, stepping J6 through the
                // J8 and J9 offsets.
                code.Add("     CNTR=4; I4=I12;");
                code.Add("     J6=J14;");
                code.Add("     DO stage2 UNTIL CE;");
                code.Add("");
                code.Add("       MX0=DM(J6,J8); DM(I4,J9) = MR;AY1=MR1;MR=MX0+AY1, MF=MX0*MY0(LSS);");
                code.Add("       MY0=SR1;AR=SR0+MF;MR=MX0*MY1(LSS),MF=MX0*MY0(SS);");
                code.Add("       AY0=SR1,MY0=DM(J6,J9);AR=SI1-AR;MR=MR0+MF,MODIFY(I6,J9); ");
                code.Add("       mr=mr+ay0*my0 (ss), mf=mx0*my1 (ss), my0 = DM(i6,j10);");
                code.Add("       I6=J7; DM(I4,J10)=AR;AR=PASS MR0,AY0=SI1;");
                code.Add("       AF=AR+MF,AR=AR-MF;");
                code.Add("       DM(I4,J9)=AR,DM(I6,J9)=AF;");
                code.Add("       AR=MY0+1, I13 = I2, my1=dm(i6,j10);");
                code.Add("stage2: J6=AR, MY0=DM(I6,J9), DM(I6,J10)=AY0;");
                code.Add("       mr=mr+ay0*my0 (ss), mf=mx0*my1 (ss), my0 = DM(i6,j10);");
                // These lines prefix registers with the raw mem value and with imagmem. Which
                // register is tied to which space therefore follows the mem argument directly.
                code.Add("       "+mem+"i6=J7; "+imagmem+"i4=i15; DM(I6,J10)=AR;");
                code.Add("       mr=mr+ay0*my0 (ss), mx0 = DM(i13, m6), DM(i6, j9) = mr1, my0 = mrf0;");
                code.Add("       mr=mr+ay0*my0 (ss), mrf=mrf0+mf0, mf=mx0*my1 (ss), DM(i6, j10) = mr0;");
                code.Add("       "+mem+"mr=mrf0;");
                code.Add("       "+imagmem+"i4=i7;    { AF stays out there for next block }");
                code.Add("");
                code.Add("");
                code.Add("     I15=I11; I0=I14;");
                // The outer passj count is one pass per 64 samples from 256 up: 256 gives 4, 512
                // gives 8 and 1024 gives 16. Sizes 64 and 128 take the else branch and always get
                // 2.
                if (defaultBlockSize >= 256)
                {
                    // Common to 256 and 512 and 1024
                    code.Add("      J13 = I1; CNTR = "+(defaultBlockSize/64)+"; DO passj UNTIL CE;");
                }
                else
                {
                    // 64 or 128
                    code.Add("      J13 = I1; CNTR = 2; DO passj UNTIL CE;");
                }
                code.Add("");
                // Each passj pass runs eight pass2 passes, so a block of 1024 makes 16 × 8 = 128
                // pass2 bodies.
                code.Add("       CNTR=8; DO pass2 UNTIL CE;");
                code.Add("");
                code.Add("           I8 = I0; I9 = I1; I10 = I13; I11 = J7;");
                code.Add("           J8 = I4; MGRSHIFT = DM(I4,M14);");
                code.Add("");
                code.Add("           AF= SR0, MR = DM(I8,M13), AR = DM(I4,J11), I12 = I4;");
                code.Add("           mr1 = ar, AY1 = SI1, MY1 = DM(I4,J13);");
                code.Add("           dm(i12+=4) = mr1, MR = MR - DM(J4,J11), AY0 = AR;");
                code.Add("           AX1 = SR0, mr1 = mr0,  MY0 = DM(I4, J14);");
                code.Add("           MR = MR - AX1 * MY1, AY0 = AY0 - MR, AX0 = MR0;");
                code.Add("           AR = AY0 + AY1, AY0 = AY0 - AY1,  AX0=DM(I8, M9);");
                code.Add("           DM(J8, J13) = AY0, AR = AR + AX0;");
                // The clip step follows the sum and difference so that both stored results pass
                // through it before the next group is read.
                code.Add("           UTTCLIP AF=AF, ar = ar, DM(J4, J13)=AR, DM(J4,J10)=AF;");
                code.Add("");
                code.Add("");
                code.Add("           AX0 = SR1, AR = DM(I9, M13), MY0 = DM(I4,J10);");
                code.Add("           MR = MR+ AX0 * MY0, MR = MR + PASS  AY0, AY1 = DM(I4,J14);");
                code.Add("           AR = AR - MR, AY1 = AY1 - MR;   ");
                code.Add("           UTTCLIP AF=AF, ar = ar, AY0=DM(I8,M10);  ");
                code.Add("           DM(I4, M13) =  AR, AR = AY1 + AY0;");
                code.Add("           UTTCLIP AF=AF, ar = ar, AR = AR - AY0;  ");
                code.Add("           DM(I4, M13) =  AR, "+imagmem+"I4 = I7;");
                code.Add("");
                code.Add("           I4 = J4;");
                code.Add("");
                // Ends the pass2 loop with a load through I9 and I10. The load after it stores AX0
                // back through J13 before passj advances J13 by one.
                code.Add("pass2:     AX0=DM(I9,M5), AR=DM(I10,M6);");
                code.Add("           DM(I4,J13) = AX0;              ");
                code.Add("");
                code.Add("");
                code.Add("            I13 = J8;                  ");
                code.Add("passj:              J13 = J13 + 1;                    ");
                code.Add("");
                code.Add("   I4=I14;");
                code.Add("");
                // Resets I13 from I0 and M13 to 1 before the endloop block, replacing the
                // block-dependent stride set earlier.
                code.Add("   I13=I0; M13=1;");
                code.Add("   DO endloop UNTIL CE;");
                code.Add("");
                code.Add("");
                code.Add("    i0=i4; i8=i6,AX1=DM(I4,J15),mr=dm(i6,j7);");
                code.Add("    I1=I13;ar=ar-ax1 (rnd),ax0 = dm(i4,j14); ");
                code.Add("");
                code.Add("    my0=AR,AR=PASS mr0; ");
                // The I9 base depends on mem, while imagmem sets i9 from I15.
                code.Add("           "+mem+"I9=I4;");
                code.Add("           "+imagmem+"i9=I15;");
                code.Add("");
                code.Add("            mr=ar*my0 (ss), my1 = dm(i0,m14);");
                code.Add("");
                code.Add("            mr=mr+ar*my1 (ss), ax1 = dm(i0,m9);");
                code.Add("            dm(i9+=3) = mr0, mr = ax0;");
                code.Add("");
                code.Add("   dm(i9+=5) = mr0, j0=i8;");
                // Besides the stores, this line loads the literal 12345 into mx0 and adds the same
                // literal to ax1 with rounding.
                code.Add("   dm(i9)=mr1, mx0=12345, mr=ax1+12345 (rnd), axr=dm(i8,m10);");
                code.Add("   MY0=1, MY1=PASS 1, MX1=PASS 0,AR=PASS 0;");
                code.Add("");
                // The comment after the slashes is emitted as part of the assembly text. It says
                // pointer 'a' steps by m14 and pointer 'b' by j12.
                code.Add("   jcntr=8,do endloop until ce; // 'a' points inc by m14, 'b' points by j12=m9+m10");
                code.Add("");
                code.Add("           dm(J14,j13) = myr , MR = MR+MX0*MY0(RND),i11=I4;");
                code.Add("");
                // The count is emitted as the expression 32-1 rather than a computed number,
                // leaving it for the assembler to evaluate.
                code.Add("      cntr=32-1; MODIFY(I8,J9),I9=ax0 , my0 = AR;");
                code.Add("");
                // The braces mark instruction groups inside the emitted text. The block alternates
                // ASHIFT by AX1 with fixed shifts of 11 and 12.
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;}");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 11;}");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;}");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 12;} sine");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;dm(i9,J10)=ar}");
                code.Add("      my1 = dm(i11,j14);");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 11;");
                code.Add("                 MR = MR+MX0*MY1(RND);  MY0 =  AR, MR2=PASS MR0;    }");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;}");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 12;}");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;}");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 11;}");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;}");
                code.Add("                 {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 12;}");
                code.Add("                 {ASHIFT = AY0; ASHIFT = AY0 LSHIFT AX1;dm(i9,m13)=ar}");
                code.Add("      {ASHIFT = AY0 LSHIFT AX1; ASHIFT = AY0 LSHIFT 11;");
                code.Add("                 MR = MR-MX0*MY0(RND), MY0 = AR;     mod(i9 += j10)=mr1; }");
                // Stores my0 at J13 and then moves J13 forward by one.
                code.Add("                 dm(j13+=1)=my0; ");
                code.Add("");
                code.Add("            mr1=my0;");
                code.Add("                 {ainc=ar, ar=ar+my0; }");
                code.Add("                 {ashift=ay0 lshift ax1; }");
                code.Add("                 {ashift=ay0 lshift 11;}");
                code.Add("                 {ainc=ar, ar=ar+my0;dm(i9,J10)=mr1}");
                code.Add("                 {ashift=ay0 lshift ax1;mr=ar+mr0;my1=dm(i11,j14), ar=pass 0}");
                code.Add("                 {ashift=ay0 lshift 11;mr=mr+mr2 (rnd);}");
                code.Add("                 {mod(i9 += j10)=mr1; ainc=ar, ar=ar+my0;}");
                code.Add("                 {ashift=ay0 lshift ax1; ainc=ar, ar=ar+my0; dm(j13+=1)=my0; mr1=my0;}");
                code.Add("                 {ashift=ay0 lshift 11;}");
                code.Add("                 {ainc=ar, ar=ar+my0;}");
                code.Add("");
                code.Add("          dm(i9,M13)=AR;");
                code.Add("          my0=AR;");
                code.Add("          ar=ar+1;");
                // Stores the products through i9 with post-increments of 3 and then 5, the same
                // pattern used at the start of the endloop block.
                code.Add("cspn_i01: mr=ar*my0 (ss), my1 = dm(i0,m14);");
                code.Add("          mr=mr+ar*my1 (ss), ar=pass undef;");
                code.Add("          dm(i9+=3) = mr0, mr = ax0;");
                code.Add("          dm(i9+=5) = mr0, i8 = i6;");
                code.Add("          dm(i9) = mr1;");
                code.Add("stage3:   mr=mr0+ax1 (rnd), axr=dm(i8,j10);");
                code.Add("");
                code.Add("   i6 = j0;");
                code.Add("");
                // Points i0 at i15 and loads imask from i3 before the endhrev loop.
                code.Add("endloop:i0=i15;");
                code.Add("      imask = i3;");
                code.Add("      do endhrev until ce;");
                code.Add("         nop;");
                code.Add("");
                // The endhrev body reloads i2, i4, i7, i13, i15, i0 and i9 from data memory
                // through the m8 offsets. Each pass writes mr1 and then zeros through those
                // reloaded pointers.
                code.Add("          i2=dm(m8,i2), i10=dm(i3,m9);");
                code.Add("          dm(i2,j9)=mr1, av=pass mr0;");
                code.Add("          mr=0, mf=av*my0(ss), i4=dm(m8,i4), my0=dm(i4,m9);");
                code.Add("");
                code.Add("          mr=mr+af*my1 (ss), my1=dm(i8,m10);");
                code.Add("          j4=i2;");
                code.Add("          i7=dm(i0,m8);");
                code.Add("          dm(i12,m9)=mr1,ax1 = dm(i7,j9);");
                code.Add("          i13=dm(m8,i3), mr1=mr0;");
                code.Add("          dm(i13,j9)=mr1, mr = ax1, av=pass mr1;");
                code.Add("          i15=dm(m8,i12);");
                code.Add("          i0=dm(m8,i8), mf=av*my0(ss),my0=dm(i8,m10);");
                code.Add("          mr=mr+af*my1 (ss); i9=dm(m8,i9);");
                code.Add("");
                code.Add("          ax0=0, dm(i15,j9)=mr1;");
                code.Add("          dm(i10,j9)=ax0;");
                code.Add("endhrev:   mr=0, mf=av*my0(ss), my0=dm(i4,m9);");
                code.Add("");
                // After the loops it reads two values through i5 and i4, then stores their sum,
                // their difference and a zero through i5. It steps by m9 on each store.
                code.Add("       ay0 = dm(i5,m9);");
                code.Add("       ay1 = dm(i4,m9);");
                code.Add("       ar = ay0 + ay1;");
                code.Add("       ay0 = dm(i5,m9);");
                code.Add("       ay1 = dm(i4,m4);");
                code.Add("       ay0 = ay0 - ay1;");
                code.Add("       dm(i5,m9) = ar;");
                code.Add("       dm(i5,m9) = ay0;");
                // The text ends with an assembler comment and a .ENDLOOP directive, which closes
                // the common section in the listing.
                code.Add(string.Format("       dm(i5,m9) = 0;       /* write Nyquist bin value */ .ENDLOOP;"));
            }

        }

        /// <summary>
        /// Returns false for 0 and true for 1, since 1 is four to the power zero. Otherwise it
        /// divides by 4 until the value reaches 1. For 64 the steps are 16, 4, 1, so it returns
        /// true. For 32 the steps are 8, then 2, and 2 % 4 is not 0, so it returns false.
        /// </summary>
        private static bool IsPowerOfFour(uint value)
        {
            if (value == 0)
                return false;

            while (value != 1)
            {
                if (value % 4 != 0)
                    return false;
                value /= 4;
            }
            return true;
        }

        /// <summary>
        /// Always returns 0, whatever the block size or scaling.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Also always 0, independent of the generated text.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Virtual, so a derived class can report a different name than the one written into the
        /// .SUBROUTINE header.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return SubroutineName;
            }
        }

        /// <summary>
        /// Returns the field itself rather than a copy, as a non-generic ArrayList whose items are
        /// strings.
        /// </summary>
        public virtual System.Collections.ArrayList Code
        {
            get
            {
                return code;
            }
        }
    }
}
