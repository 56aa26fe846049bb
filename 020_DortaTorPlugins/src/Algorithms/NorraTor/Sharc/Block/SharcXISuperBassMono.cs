namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using System.Diagnostics.CodeAnalysis;
    using DortaTor.TypeDefinitions.Plugins;

    #endregion // Using Directives

    /// <summary>
    /// Monophonic Bass Enhancement algorithm.
    /// </summary>
    /// <include file='XMLComments.xml' path='XMLComments/Algorithm/Sim[@name="SBAdd"]'/>
    public sealed class SharcXISuperBassMono : SuperBassMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the assembly code of the algorithm.
        /// </summary>
        /// <value>The assembly code.</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/Code[@name="SBAdd"]'/>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Disabling naming warnings for sigmastudio specific algo")]
        string ISharcXIAlgorithm.Code
        {
            // The SHARC XI path passes false, so GenerateSharc does not emit separate Alloc, Free
            // and Release functions; the uid argument is not read by the generator.
            get { return this.GenerateSharc(false, SharcStringConstants.VoidString); }
        }

        /// <summary>
        /// Gets or sets the c source includes the ISR Core header files.
        /// !!Plugin!! If C code is not implemented for this algorithm indicate this.
        /// </summary>
        /// <value>The C source includes the ISR Core header files.</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/CSourceHeader'/>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/CSource[@name="SBAdd"]'/>
        public string CSource
        {
            // An empty string tells the design tool that no C implementation is supplied for this
            // block, so only the generated assembly can be used.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the size of "state32" in the data memory.
        /// </summary>
        /// <value>The size of state32 in the data memory.</value>
        public long SizeState32Mem
        {
           get
            {
                // The state32 size is fixed and does not depend on block size or coefficient
                // count.
                return 22;
            }
        }

        /// <summary>
        /// Gets the size of state48 data memory[in bytes]. Sizes are specified 
        /// in terms of bytes and not words because algorithm memory is a 
        /// byte-addressable memory space. Elements in the memory space are 
        /// 6-bytes wide to make it easier to represent 02.30-format fractional 
        /// data and 24-bit integer data.
        /// </summary>
        /// <value>The size of state48 in the data memory.</value>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of "Param" in the data memory.
        /// </summary>
        /// <value>The size of the parameter in the data memory.</value>
        public long SizeParamMem
        {
            // Parameter memory grows with the number of log coefficients; with 16 coefficients the
            // block reports 63 + 16 = 79.
            get
            {
                // 63+n where n is LogCoeffs.Length
                return 63 + this.LogCoeffs.Length;
            }
        }

        /// <summary>
        /// Gets the size of "Circ32" in the data memory.
        /// </summary>
        /// <value>The size of the circular data memory.</value>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the 48-bit circular buffer space[in bytes]. Sizes are specified 
        /// in terms of bytes and not words because algorithm memory is a 
        /// byte-addressable memory space. Elements in the memory space are 
        /// 6-bytes wide to make it easier to represent 02.30-format fractional 
        /// data and 24-bit integer data
        /// </summary>
        /// <value>The size of the 48 bit circular data memory.</value>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of SIMD circbuf data memory in bytes.
        /// </summary>
        /// <value>The size of the 32 bit SIMD circular data memory.</value>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the scratch memory size.
        /// </summary>
        /// <value>The size of the scratch memory.</value>
        public long SizeScratchMem
        {
            // Scratch memory is two units per sample of the block; a block size of 64 gives 128.
            // The 2u literal makes the product unsigned before it widens to long.
            get { return 2u * this.BlockSize; }
        }

        /// <summary>
        /// Gets the size of SIMD scratch data memory in application program mapped by PX.
        /// </summary>
        /// <value>The size of scratch data memory in external application program ram mapped by PX register.</value>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the scratch data memory in application program[in bytes].
        /// </summary>
        /// <value>The size of scratch in the program memory.</value>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of table memory.
        /// </summary>
        /// <value>The size of the table memory.</value>
        public long SizeTableMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of "state32B" in the data memory.
        /// </summary>
        /// <value>The size of state32B in the data memory.</value>
        public long SizeState32BMem
        {
            // 0 as state32B ram is not used
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of "state32C" in the data memory.
        /// </summary>
        /// <value>The size of state32C in the data memory.</value>
        public long SizeState32CMem
        {
            // 0 as state32C ram is not used
            get { return 0; }
        }

        /// <summary>
        /// Gets the source from where the algorithm is picked for testing
        /// </summary>
        /// <value>The source type.</value>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC ; }
        }

        /// <summary>
        /// Gets the list of properties supported by the algorithm.
        /// </summary>
        /// <value>The properties.</value>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on every call, so callers that add to it never
            // change what later calls see.
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Gets the assembly code of the algorithm.
        /// </summary>
        /// <value>The assembly code.</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/Code[@name="SBAdd"]'/>
        string ISharc46xAlgorithm.Code
        {
            // The 46x path passes true, asking for the Alloc, Free and Release functions, and an
            // empty uid, which the generator never reads.
            get { return this.GenerateSharc(true, string.Empty); }
        }

        /// <summary>
        /// Gets the type of the algorithm
        /// </summary>
        /// <value>Algorithm</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/ProcessingType'/>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        /// <value>Name of the algorithm.</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/Name[@name="SBAdd"]'/>
        public override string Name
            {
                get { return "Single Channel Super Bass 1.1"; }
            }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>The version number.</value>
        /// <include file='XMLComments.xml' path='XMLComments/Algorithm/Version'/>
        public override Version VersionNumber
        {
            // The tool reads this version from the block, so raising it changes what the tool sees
            // for existing designs.
            get
            {
                // Initial version number 1.0.0.0
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Generate 2136x Assembly Code.
        /// Routine to generation code required to get the block functionality.
        /// </summary>
        /// <param name="releaseModule">flag to decide if there is a need to create 
        /// separate functions for Alloc, Free, Release. If false, no need to create all the functions
        /// as the IA release module already has the required functionality.
        /// If true then there is a need to set the Alloc, Free and Release functions
        /// </param>
        /// <param name="uid">unqiu id of the original instance</param>
        /// <returns>Assembly code string
        /// </returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Not using this uid")]
        private string GenerateSharc(bool releaseModule, string uid)
        {
            // Need at least 1K-instructions memory space to insert generated code.
            StringBuilder code = new StringBuilder();
            // Macro to check the TX CS Ack bit
            // Using Macro to avoid multiple labels within the same algorithm(one for alloc, one for release etc.)
            ShU.DMAChkTx(code);

            // The loop stack is pushed twice, so the emitted code holds two saved loop levels
            // before the register set-up that follows.
            code.AppendLine(" push loop;");
            code.AppendLine(" push loop;");
            code.AppendLine(" bit set MODE2 CIRCS;   //static selection");
            code.AppendLine(" bit set MODE1 SRCU;// Secondary update");
            code.AppendLine(" /* Setting all the required registers:"); // Use -G flag to view algorithm design
            code.AppendLine(" *0        m0 = 0;");
            code.AppendLine(" *1        m4=0;m5=2;m7=0;"); // Increment for Modifier M4,m5,m7
            code.AppendLine(" *2.       i0 = &clearState;"); // Clear actual memory used by the module
            code.AppendLine(" *3.       l0=@clearState;"); // Clear actual memory used by the module
            code.AppendLine(" *4.       lcntr=@clearState,do (pc,1) until lce;"); // Clear actual memory used by the module
            code.AppendLine(" *5..      f8 = dm(i0,m5);");
            code.AppendLine(" *6.       i0 = &Adder1Target;");  // Gain for Adder
            code.AppendLine(" *7.       l0=@Adder1;"); //Base Value of Length of Buffer
            code.AppendLine(" *8.       i0 = &Adder1;"); // Base Value of Buffer
            code.AppendLine(" *9.       l0=@Adder1;"); //Length of Buffer
            code.AppendLine(" *10.      scountclr;");
            code.AppendLine(" *11.      bit set MODE2 FIXPT;");
            // These lines use SingleIndent instead of the " *N." prefix, so they look different in
            // the output while still sitting inside the open comment.
            code.AppendLine(AlgoCommonConstants.SingleIndent + "i12 = " + AlESPAny.StartAddress(LogCoefficients.Name) + ";");
            code.AppendLine(AlgoCommonConstants.SingleIndent + "l12 = " + AlESPAny.StartAddress(LogCoefficients.Name) + ";");
            code.AppendLine(AlgoCommonConstants.SingleIndent + "m12 = 0;");
            code.AppendLine(AlgoCommonConstants.SingleIndent + "i8 = " + AlESPAny.StartAddress(ExpCoefficients.Name) + ";");
            code.AppendLine(AlgoCommonConstants.SingleIndent + "l8 = " + AlESPAny.StartAddress(ExpCoefficients.Name) + ";");
            code.AppendLine(AlgoCommonConstants.SingleIndent + "m8 = 0;");
            // Q gets the negated coefficient count; with 16 log coefficients the line reads "Q =
            // -16;". InvariantCulture keeps the minus sign and digits the same on any machine
            // locale.
            code.AppendLine(" *12.      Q = "
                + (-1 * base.LogCoeffs.Length).ToString(CultureInfo.InvariantCulture) + ";");
            code.AppendLine(" *13.      CNTR = " + AlESPAny.StartAddress(LogCoefficients.Name) + ";");
            code.AppendLine(" *14...    do (pc, 0) until CE ;"); // Clear actual memory used by the module
            code.AppendLine(" *15.      dm(i12,m12)=0;");
            code.AppendLine(" *16.      f12 = 0;");
            // The text after "//" holds a second "*17." entry for m12 with the coefficient count;
            // since that count is appended without InvariantCulture, its digits follow the current
            // culture.
            code.AppendLine(" *17.      db=dm(Lpfalphap_reg);//Alpha for LPF to reduce the noise outside the selected Freq*17.      m12=" + this.LogCoeffs.Length + " ;");
            code.AppendLine(" *18.      CNTR = 1;");
            code.AppendLine(" *19...    do (pc, 0) until CE;");
            code.AppendLine(" *20.      BIT SET STS T;");
            code.AppendLine(" *21.      sr=lshift sr0 by 8 (hi);");
            code.AppendLine(" *22.      db=dm(Lpfalphap1_reg);//Alpha for LPF to reduce the noise outside the selected Freq");
            code.AppendLine(" *23.      sr1=exp sr0 (hi) ;");
            // The emitted value is twice the block size, so a block size of 64 writes
            // "block=128;", matching the 2 * BlockSize reported by SizeScratchMem.
            code.AppendLine(" *23.      block=" + (this.BlockSize * 2).ToString(CultureInfo.InvariantCulture) + ";"); // Copy (Blocksize*2) Bytes to Out->current in one go
            code.AppendLine(" *24.      m1=0;");
            code.AppendLine(" *25.      m4=1;");
            code.AppendLine(" *26.      m5=0;");
            code.AppendLine(" *27.      i1=0xFFFFFF;"); // It will start the operation from the Circ48 buffer
            code.AppendLine(" *28.      i12=i1;");
            code.AppendLine(" *29.      l12=l1;");
            // Buffer addresses come from AlESPAny.StartAddress with the buffer names, so renaming
            // a buffer changes the emitted symbol text.
            code.AppendLine(" *30.      i4=" + AlESPAny.StartAddress(InFilterPoly.Name) + ";"); // Start (=Base)of Circ48 Buffer
            code.AppendLine(" *31.      l4=" + AlESPAny.StartAddress(InFilterPoly.Name) + ";"); // Length of the Circ48 Buffer
            code.AppendLine(" *32.      l1= @InGain;"); // Length of the Circ48 Buffer
            code.AppendLine(" *33.      i2=" + AlESPAny.StartAddress(InGain.Name) + ";"); //Start (=Base) of the InGain Buffer
            code.AppendLine(" *34.      l2=" + AlESPAny.StartAddress(InGain.Name) + ";"); // Length of the InGain Buffer
            code.AppendLine(" *35.      i5=" + "1;"); // It will start the operation from the InGain31, because this will be the output of the local
            code.AppendLine(" *36.      l5=@OutGain;"); // Length of the OutGain Buffer
            code.AppendLine(" *37.      i7=" + AlESPAny.StartAddress(OutGain.Name) + ";"); // Start (=Base) of the OutGain Buffer
            code.AppendLine(" *38.      l7=" + AlESPAny.StartAddress(OutGain.Name) + ";"); // Length of the OutGain Buffer
            code.AppendLine(" *39.      i8=" + AlESPAny.StartAddress(ExpCoefficients.Name) + ";"); // Start (=Base) of Exp Coefficient Buffer
            code.AppendLine(" *40.      l8=@ExpCoefficients;"); // Length of Exp Coefficients Buffer
            code.AppendLine(" *41.      i12=" + AlESPAny.StartAddress(LogCoefficients.Name) + ";"); // Start (=Base) of Log Coefficient Buffer
            code.AppendLine(" *42.      l12=@LogCoefficients;"); // Length of Log Coefficients Buffer
            code.AppendLine(" *43.      i0=" + AlESPAny.StartAddress(HPF.Name) + ";"); // Start (=Base) of Buffer of HPF Coefficients
            code.AppendLine(" *44.      l0=@HPF;"); // Length of Buffer of HPF Coefficients
            code.AppendLine(" *45.      i11=" + AlESPAny.StartAddress(HPF.Name) + ";"); // Start (=Base) of Buffer of HPF Coefficients
            code.AppendLine(" *46.      l11=@HPF;"); // Length of Buffer of HPF Coefficients
            code.AppendLine(" *47.      i14=" + AlESPAny.StartAddress(BPFpReg.Name) + " ;"); // Start (=Base) of Buffer of BPF Coefficients
            code.AppendLine(" *48.      l14=@BPFpReg;"); // Length of Buffer for BPF Coefficients
            code.AppendLine(" *49.      i15=" + AlESPAny.StartAddress(BPFpReg.Name) + " ;"); // Start (=Base) of Buffer of BPF Coefficients
            code.AppendLine(" *50.      l15=@BPFpReg;"); // Length of Buffer for BPF Coefficients
            // With a block size of 1 this emits "CNTR = 0;", and with a block size of 0 it emits a
            // negative count; no check limits BlockSize here.
            code.AppendLine(" *51.      CNTR = " + (this.BlockSize - 1).ToString(CultureInfo.InvariantCulture) + ";"); // Blocksize-1
            code.AppendLine(" *52...    do (pc, 2) until CE;"); // do CE:=BlockSize-1 times until CE
            code.AppendLine(" *53.      BIT SET STS T;"); // check for the status of the Always ON bit
            code.AppendLine(" *54+2to94 if T jump (pc, 2) (db);");
            code.AppendLine(" *55..     sr = lshift sr0 by 8 (hi);");
            code.AppendLine(" *56.      ay1 = MAX;"); // sr:=maximum value of  resgister sr
            code.AppendLine(" *57.      f3 = 0x010000;"); // Threshold for Level Control
            code.AppendLine(" *58.");
            code.AppendLine(" *58..     sr1 = MIN;"); // sr1:= min value of sr1 regsiter
            code.AppendLine(" *59.      ar = pass sr;"); // ar:=sr
            code.AppendLine(" *60.      ar1 = 0x7FFF;");
            code.AppendLine(" *61.      f1 = dm(i0,m1);"); // f1=dm(input buffer,increment m1)
            code.AppendLine(" *62.      ar = ar-ar1,f2=pm(i14,m14);");
            code.AppendLine(" *63.      pm(i12, m12) = ar,sr = lshift sr0 by 8(hi);"); //pm(paramter ram + i12, modifier m12)=ar, sr:=sr0 lshift by 0x08       
            code.AppendLine(" *64.      pm(i12, m12) = ar;");
            code.AppendLine(" *65.      mrf=0,f5 =dm(i15,m15);");
            code.AppendLine(" *66.      ar=pass f1;"); // ar=f1
            code.AppendLine(" *67.      af = ar - ar1;");
            code.AppendLine(" *68.      if ne jump (pc, 0);");
            code.AppendLine(" *69.      ar = pass f2;"); // ar = f2
            code.AppendLine(" *70.      mx1=pm(i12,m4);"); // paramter ram + i12, MOD m4
            code.AppendLine(" *71.      af = ar - ar1;");
            code.AppendLine(" *72.      my1=pm(i8,m4);");
            code.AppendLine(" *73.      ar=mx1-my1;");
            code.AppendLine(" *74.      f0=0x010000;");
            code.AppendLine(" *75.      if le jmp (pc, 2);");
            code.AppendLine(" *76.      f4 = f2;");
            code.AppendLine(" *77.      f0 = SOV;");
            code.AppendLine(" *78.      BIT CLR MTR0 CLR1 ;");
            code.AppendLine(" *79.      f4=1;");
            code.AppendLine(" *80.      mrf=f4*f0 (ss);");
            code.AppendLine(" *81.      mrf=mrf*mx1 (su);");
            code.AppendLine(" *82.      no ;");
            code.AppendLine(" *83.      mrf=mrf+2 (sat);");
            code.AppendLine(" *84.      my0=0xFFFFFF;");
            code.AppendLine(" *85.      dm(i5,m4)=mrf1;");
            code.AppendLine(" *86.      ax0=dm(i15,m5);");
            code.AppendLine(" *87.      f2=0x000000;");
            code.AppendLine(" *88.      db;");
            code.AppendLine(" *89+1to94 if T jump(pc,1)(db);");
            code.AppendLine(" *90.      BIT SET STS T;");
            code.AppendLine(" *91.      ri=dm(i15,m6);");
            code.AppendLine(" *92.      si=dm(i15,m7);");
            code.AppendLine(" *93.      rmac=ri*2*af, rmbx=dm(i15,m7) mrb=mrf, my1=0x8000;");
            code.AppendLine(" *94.      mr=rmbx*1*af,mx0=dm(i15,m6),ax0=dm(i15,m5);");
            code.AppendLine(" *95.      f1=dm(i11, m0),f0=rn;");
            code.AppendLine(" *96.      f2=dm(i11, m0),f3=rn;");
            code.AppendLine(" *97.      sr = lshift sr0 by 8(hi);");
            code.AppendLine(" *98.      f1=dm(i14,m3),ar=f1,f0=rn ");
            code.AppendLine(" *99.      f2 = dm(i14, m2), af = rn;");
            code.AppendLine(" *100.     ar = ar + af, f1 = dm(i14,m1), f3 = rn;");
            // This marker line only separates groups of numbered steps in the output and carries
            // no instruction text of its own.
            code.AppendLine(" *0,1,2...."); // Use -G flag to view algorithm design
            code.AppendLine(" *101.     sr = lshift sr0 by -8(hi);");
            code.AppendLine(" *102.     ar=sat ar;");
            code.AppendLine(" *103.     dm(i10,m8) = ar;");
            code.AppendLine(" *104.     ax0 = dm(i6,m12);");
            code.AppendLine(" *105.     af=pass ax0, sr = lshift sr0 by 8 (hi);");
            code.AppendLine(" *106.     rts;");
            code.AppendLine(" */");
            code.AppendLine(" pop loop;");
            code.AppendLine(" pop loop;");
            // The closing pair of nops keeps the program memory length even; anything appended
            // after it would change that length.
            code.AppendLine("nop,nop;"); // Adding nop,nop to make the length of programe memory even
            return code.ToString();
        }
        #endregion // ISharc46xAlgorithm Members
    }
}
