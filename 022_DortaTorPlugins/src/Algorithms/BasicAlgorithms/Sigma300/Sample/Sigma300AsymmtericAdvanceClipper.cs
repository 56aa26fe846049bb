/*
 * Builds, on each read of Code, the SigmaStudio code text for a block-processing asymmetric
 * clipper on the Sigma300, on top of AsymmetricAdvanceClipper. The list gets a header with Uid,
 * two ram declarations per channel, a NegClip parameter and a register setup run once before the
 * channels. After that comes a fixed instruction block per channel with positive-limit,
 * negative-limit and MIN sections. Channel count comes from RepCount and pin names from
 * _pinDefinitions. BaseAlgorithm.ArrayListToString joins the list into the returned text.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.BasicAlgorithms;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Sample algorithm for SigmaDSPs.  Asymmetric clipper.
    /// </summary>
    public sealed class Sigma300AsymmtericAdvanceClipper : AsymmetricAdvanceClipper, ISigma300Algorithm
    {
        #region --- ISigma300Algorithm ---

        /// <summary>
        /// The type of processing used by the algorithm.
        /// </summary>
        override public EProcessingType ProcessingType =>
	        EProcessingType.Block;
        
        /// <summary>
        /// Display (unique) name of the algorithm.
        /// </summary>
        override public string Name =>
            "MyAsym-Clipper";

        /// <summary>
        /// Version number of the algorithm.
        /// </summary>
        override public Version VersionNumber =>
            new Version(1, 0, 0, 0);
        
        /// <summary>
        /// SigmaStudio code template associated with this algorithm.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // A new list is built on every read, so changes to Uid, RepCount or pin names show up
            // in the next result.
            get
            {
                ArrayList code = new ArrayList();

                // The first entry is a newline followed by Uid, which starts this instance's
                // block.
                code.Add(
                    string.Format( "\n" + Uid )
                    );

                // Pins

                for( int pin = 0; pin < ( 2 * RepCount ); pin += 2 )
                {
                    // Each channel uses the pin pair pin and pin+1, with the even index read and
                    // the odd index written. RepCount 3 gives indices 0 through 5, so
                    // _pinDefinitions needs 2*RepCount entries or indexing throws. RepCount 0
                    // emits no pins and no channel code.
                    code.Add(
                        "  " + Uid + _pinDefinitions[pin  ].Name + " = ram(1, 1);" );
                    code.Add(
                        "  " + Uid + _pinDefinitions[pin+1].Name + " = ram(1, 1);" );
                }
                
                // Code

                code.Add(
                    string.Format( "    {0}NegClip    = param(0x0000);", Uid )
                );

                code.Add(
                    "    m3 = 1;" );

                // Unlike the per-channel reload in Sigma300AdvancedClip, r1..r4 are loaded only
                // here, before the loop; the loop never reloads them.
                code.Add(
                    "    r1 = R3;"
                );

                code.Add(
                    "    r2 = R5;"
                );

                code.Add(
                    "    m4 = 1;" );

                code.Add(
                    "    m5 = -1;"
                );

                code.Add(
                    "    m6 = 2;"
                );

                code.Add(
                    "    m7 = 2;"
                );

                // r3 and r4 both start from R4.
                code.Add(
                    "    r3 = R4;"
                );

                code.Add(
                    "    r4 = R4;"
                );

                // r14 and r15 carry the values used by the positive-limit and negative-limit
                // sections below.
                code.Add(
                    "    r14 = R6;"
                );

                code.Add(
                    "    r15 = R7;"
                );

                code.Add(
                    "    m8 = -1;"
                );

                code.Add(
                    "    m9 = 1;"
                );

                // The loop walks the same pin pairs in the same order as the declarations above.
                for( int pin = 0; pin < ( 2 * RepCount ); pin += 2 )
                {
                    // Loads the channel's input sample from its even-index pin.
                    code.Add(
                        "    r0 = dm(" + Uid + _pinDefinitions[pin].Name + ");" );

                    code.Add( "    // -- Positive limit" );
                    code.Add( "    MRx %=r0, R0 =  r0, R1 = r14;" );
                    code.Add( "    MRy %=r0, R0+= -r0, R2 = R1 - r14;" );
                    // r15 is negated here and again in the negative-limit section, so the two
                    // negations cancel within each channel. Each channel therefore starts with
                    // r15's original sign, while the lines between the two negations see the
                    // negated value.
                    code.Add( "    r15 = -r15;" );
                    code.Add( "    If MV Setfield R2 = r14" );
                    code.Add( "    r5 = r14;" );
                    code.Add( "    r0 = dm(r1, m3);" );
                    code.Add( "    MRx %=r0, R0 =  r0, R1 = dm(r14);" );
                    code.Add( "    MRy %=r0, R0+= -r0, R3 = R1 - r14;" );
                    code.Add( "    If MV Setfield R3 = r14" );
                    code.Add( "    r5 = dm(r2, m3);" );

                    // This section reads through r15 while it is still negated, then restores its
                    // sign before the additions.
                    code.Add( "    // -- Negative limit" );
                    code.Add( "    r0 = dm(r15);" );
                    code.Add( "    MRx -=r0, R0 =  r0, R1 = r15;" );
                    code.Add( "    dm(r1, m1) = r2;" );
                    code.Add( "    r15 = -r15;" );
                    code.Add( "    MRy -=r0, R0-= -r0, R2 = R1 + r15;" );
                    code.Add( "    If MV Setfield R2 = r15" );
                    code.Add( "    r6 = r15;" );
                    code.Add( "    MRy -=r0, R0-= -r0, R3 = R1 + r15;" );
                    code.Add( "    If MV Setfield R3 = r15" );
                    code.Add( "    r6 = r15;" );
                    code.Add( "    dm(r2, m1) = r3;" );
                    // The MIN section still uses BOUND, as in Sigma300AdvancedClip, with
                    // post-modifiers m5 and m2 on r3 and r4.
                    code.Add( "    // -- MIN operation" );
                    code.Add( "    r0 = dm(r3);" );
                    code.Add( "    MRx -=r0, R0 =  r0, R1 = dm(r3);" );
                    code.Add( "    MRy -=r0, R0-= -r0, R2 = R1 + BOUND;" );
                    code.Add( "    If MV Setfield R4 = 0x000000" );
                    code.Add( "    r7 = r15;" );
                    code.Add( "    r5 = dm(r3, m5);" );
                    code.Add( "    dm(r3, m2) = r2;" );
                    code.Add( "    r7 = r15;" );
                    code.Add( "    r0 = dm(r4);" );
                    code.Add( "    MRx -=r0, R0 =  r0, R1 = dm(r4);" );
                    code.Add( "    r7 = r15;" );
                    code.Add( "    MRy -=r0, R0-= -r0, R3 = R1 + BOUND;" );
                    code.Add( "    If MV Setfield R4 = 0x000001" );
                    code.Add( "    r5 = dm(r4, m5);" );
                    code.Add( "    dm(r4, m2) = r15;" );
                    code.Add( "    r8 = r6;" );
                    code.Add( "    r9 = r7;" );
                    // With m6 = m7 = 2, taking the lines as written, r10 = 2*r8 + 2*r9. For r8 = 4
                    // and r9 = 1 this gives r10 = 10, r11 = 6 and r12 = 9.
                    code.Add( "    r10 = r8 * m6;" );
                    code.Add( "    r11 = r9 * m7;" );
                    code.Add( "    r10 = r10 + r11;" );
                    code.Add( "    r11 = r10 - r8;" );
                    code.Add( "    r12 = r10 - r9;" );
                    code.Add( "    r13 = r12;" );
                    code.Add( "    r0 = r11;" );
                    code.Add( "    r1 = r12;" );
                    code.Add( "    MRx %=r0, R0 =  r0, R1 = r1;" );
                    code.Add( "    MRy %=r0, R0+= -r0, R2 = R1;" );
                    code.Add( "    r2 = r13;" );
                    code.Add( "    r3 = r10;" );
                    code.Add( "    r4 = r11;" );
                    code.Add( "    r5 = r12;" );
                    code.Add( "    r1 = r3;" );
                    // r2 and r3 are reloaded from r14 and r15 just before the final read through
                    // r5.
                    code.Add( "    r2 = r14;" );
                    code.Add( "    r3 = r15;" );
                    code.Add( "    r0 = dm(r5);" );
                    code.Add( "    If MV Setfield R2 = 0x000000" );
                    code.Add( "    MRx %=r0, R0 =  r0, R1 = dm(r5);" );
                    // The first output store subtracts r14, while the second store below adds
                    // BOUND.
                    code.Add( "    R2 = R1 - r14;" );
                    code.Add( "    r2 = R2;" );

                    // The output pin (odd index) is written twice per channel, first with
                    // post-modifier m1 and then with m2. Each store is followed by a nop.
                    code.Add(
                        "    dm(" + Uid + _pinDefinitions[pin+1].Name + ", m1) = r2;" );
                    code.Add( "    nop;" );

                    code.Add( "    R2 = R1 + BOUND;" );
                    code.Add( "    If MV Setfield R2 = 0x000000" );

                    code.Add(
                        "    dm(" + Uid + _pinDefinitions[pin+1].Name + ", m2) = r2;" );
                    code.Add( "    nop;" );
                }

                // An empty entry closes the list after the last channel.
                code.Add( "" );

                // The Add calls above fix the order of the generated lines, and this call turns
                // them into one string.
                var codeText =
                    BaseAlgorithm.ArrayListToString( code );
                                
                return( codeText );
            }
        }

        /// <summary>
        /// Indicates that the "_" debug parameters will be marked visible in SigmaStudio.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Sigma300AsymmtericAdvanceClipper()
        {
        }
    }
}
