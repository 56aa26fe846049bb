/*
 * Builds, on each read of Code, the SigmaStudio code text for a block-processing clipper on the
 * Sigma300. The getter collects lines in a list in a fixed order: a header with Uid, two ram
 * declarations per channel, a NegClip parameter, one shared register setup, then a fixed
 * instruction block per channel. That block reads the channel's input pin and writes its output
 * pin twice. Channel count comes from RepCount and pin names from _pinDefinitions, both inherited
 * from AdvancedClip. Every generated symbol is prefixed with Uid, and
 * BaseAlgorithm.ArrayListToString turns the list into the returned text.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.BasicAlgorithms;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    /// <summary>
    /// Sample algorithm for use on the ADAU1452 (Sigma300).
    /// </summary>
    public sealed class Sigma300AdvancedClip : AdvancedClip, ISigma300Algorithm
    {
        #region --- ISigma300Algorithm ---

        /// <summary>
        /// The type of processing used by the algorithm.
        /// </summary>
        override public EProcessingType ProcessingType => EProcessingType.Block;
        
        /// <summary>
        /// Display (unique) name of the algorithm.
        /// </summary>
        override public string Name =>
            "MyAdvancedClip Clipper";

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
            // A new list is built on every read, so the text always reflects the current Uid,
            // RepCount and pin names; nothing is cached.
            get
            {
                ArrayList codeInstructions = new ArrayList();

                // The first entry is a newline followed by Uid, which opens the block for this
                // instance.
                codeInstructions.Add(
                    string.Format( "\n" + Uid )
                    );

                // Pins

                for( int pin = 0; pin < ( 2 * RepCount ); pin += 2 )
                {
                    // Pins come in pairs, where index pin is the channel's input and pin+1 its
                    // output. For example, RepCount 2 gives indices 0,1 then 2,3, so
                    // _pinDefinitions needs at least 2*RepCount entries or indexing throws.
                    // RepCount 0 declares no pins and emits no channel code.
                    codeInstructions.Add(
                        "  " + Uid + _pinDefinitions[pin  ].Name + " = ram(1, 1);" );
                    // The output pin gets the same one-word ram slot as the input.
                    codeInstructions.Add(
                        "  " + Uid + _pinDefinitions[pin+1].Name + " = ram(1, 1);" );
                }
                
                // Code

                codeInstructions.Add(
                    string.Format( "    {0}NegClip    = param(0x0000);", Uid )
                    );

                // The register setup below is emitted once, outside the channel loop. The channel
                // code overwrites r1 and r2, so the loop takes them again from R3 and R5 before each
                // later channel.
                codeInstructions.Add(
                    "    m0 = min;"
                    );
                
                codeInstructions.Add(
                    "    m1 = max;"
                    );
                
                codeInstructions.Add(
                    "    m2 = 1;"
                    );

                codeInstructions.Add(
                    "    m3 = 1;" );

                // These two loads serve the first channel only; the loop repeats exactly these two
                // lines before each later channel.
                codeInstructions.Add(
                    "    r1 = R3;"
                    );

                codeInstructions.Add(
                    "    r2 = R5;"
                    );

                codeInstructions.Add(
                    "    m4 = 1;" );
                
                codeInstructions.Add(
                    "    m5 = -1;"
                    );
                
                // m6 and m7 are the factors used in the r10 and r11 products of every channel
                // block.
                codeInstructions.Add(
                    "    m6 = 2;"
                    );
                
                codeInstructions.Add(
                    "    m7 = 2;"
                    );

                // A second pass over the same pin pairs, in the same order as the declarations,
                // emits one instruction block per channel.
                for( int pin = 0; pin < ( 2 * RepCount ); pin += 2 )
                {
                    // Skipped for the first channel, which relies on the setup lines emitted above
                    // the loop.
                    if( pin > 0 )
                    {
                        codeInstructions.Add( "    r1 = R3;" );
                        codeInstructions.Add( "    r2 = R5;" );
                    }

                    // Loads the channel's input sample from its even-index pin into r0.
                    codeInstructions.Add(
                        "    r0 = dm(" + Uid + _pinDefinitions[pin].Name + ");" );

                    // From here on the strings are fixed text, identical for every channel; only
                    // the pin read and the two output writes carry Uid and pin names.
                    codeInstructions.Add( "    // -- MAX operation" );
                    codeInstructions.Add( "    MRx %=r0, R0 =  r0, R1 = dm(r1);" );
                    codeInstructions.Add( "    MRy %=r0, R0+= -r0, R2 = R1 - BOUND;" );
                    codeInstructions.Add( "    If MV Setfield R3 = 0x000000" );
                    codeInstructions.Add( "    r5 = dm(r1, m3);" );
                    // The MAX section addresses dm through r1 and r2, using post-modifiers m3 and
                    // m1.
                    codeInstructions.Add( "    dm(r1, m1) = r2;" );
                    codeInstructions.Add( "    r0 = dm(r2);" );
                    codeInstructions.Add( "    MRx %=r0, R0 =  r0, R1 = dm(r2);" );
                    codeInstructions.Add( "    r6 = r0;" );
                    codeInstructions.Add( "    MRy %=r0, R0+= -r0, R3 = R1 - BOUND;" );
                    codeInstructions.Add( "    If MV Setfield R3 = 0x000001" );
                    codeInstructions.Add( "    r6 = r0;" );
                    codeInstructions.Add( "    r5 = dm(r2, m3);" );
                    codeInstructions.Add( "    dm(r2, m1) = r3;" );

                    // The MIN section mirrors the MAX section, addressing dm through r3 and r4
                    // with post-modifiers m5 and m2.
                    codeInstructions.Add( "    // -- MIN operation" );
                    codeInstructions.Add( "    r0 = dm(r3);" );
                    codeInstructions.Add( "    MRx -=r0, R0 =  r0, R1 = dm(r3);" );
                    codeInstructions.Add( "    MRy -=r0, R0-= -r0, R2 = R1 + BOUND;" );
                    codeInstructions.Add( "    If MV Setfield R4 = 0x000000" );
                    codeInstructions.Add( "    r7 = r0;" );
                    codeInstructions.Add( "    r5 = dm(r3, m5);" );
                    codeInstructions.Add( "    dm(r3, m2) = r2;" );
                    codeInstructions.Add( "    r7 = r0;" );
                    codeInstructions.Add( "    r0 = dm(r4);" );
                    codeInstructions.Add( "    MRx -=r0, R0 =  r0, R1 = dm(r4);" );
                    codeInstructions.Add( "    r7 = r0;" );
                    codeInstructions.Add( "    MRy -=r0, R0-= -r0, R3 = R1 + BOUND;" );
                    codeInstructions.Add( "    If MV Setfield R4 = 0x000001" );
                    codeInstructions.Add( "    r5 = dm(r4, m5);" );
                    codeInstructions.Add( "    dm(r4, m2) = r3;" );
                    // Taking the lines as written, r6 and r7 from the two sections are copied to
                    // r8 and r9. With m6 = m7 = 2, r10 = 2*r8 + 2*r9, r11 = r10 - r8 and r12 = r10
                    // - r9. For r8 = 3 and r9 = 1 this gives r10 = 8, r11 = 5 and r12 = 7.
                    codeInstructions.Add( "    r8 = r6;" );
                    codeInstructions.Add( "    r9 = r7;" );
                    codeInstructions.Add( "    r10 = r8 * m6;" );
                    codeInstructions.Add( "    r11 = r9 * m7;" );
                    codeInstructions.Add( "    r10 = r10 + r11;" );
                    codeInstructions.Add( "    r11 = r10 - r8;" );
                    codeInstructions.Add( "    r12 = r10 - r9;" );
                    codeInstructions.Add( "    r13 = r12;" );
                    codeInstructions.Add( "    r0 = r11;" );
                    codeInstructions.Add( "    r1 = r12;" );
                    codeInstructions.Add( "    MRx %=r0, R0 =  r0, R1 = r1;" );
                    codeInstructions.Add( "    MRy %=r0, R0+= -r0, R2 = R1;" );
                    // The shuffle first sets r2..r5 to r13, r10, r11 and r12, then sets r0..r3 to
                    // r2..r5. That leaves r5 holding r12's value as the address for the next dm
                    // read.
                    codeInstructions.Add( "    r2 = r13;" );
                    codeInstructions.Add( "    r3 = r10;" );
                    codeInstructions.Add( "    r4 = r11;" );
                    codeInstructions.Add( "    r5 = r12;" );
                    codeInstructions.Add( "    r0 = r2;" );
                    codeInstructions.Add( "    r1 = r3;" );
                    codeInstructions.Add( "    r2 = r4;" );
                    codeInstructions.Add( "    r3 = r5;" );
                    codeInstructions.Add( "    r0 = dm(r5);" );
                    codeInstructions.Add( "    If MV Setfield R2 = 0x000000" );
                    codeInstructions.Add( "    MRx %=r0, R0 =  r0, R1 = dm(r5);" );
                    codeInstructions.Add( "    R2 = R1 - BOUND;" );
                    codeInstructions.Add( "    r2 = R2;" );

                    // The output pin is written twice per channel. The first store follows the
                    // BOUND subtraction with post-modifier m1, and the second follows the BOUND
                    // addition with m2. Each store is followed by a nop.
                    codeInstructions.Add(
                        "    dm(" + Uid + _pinDefinitions[pin+1].Name + ", m1) = r2;" );
                    codeInstructions.Add( "    nop;" );

                    codeInstructions.Add( "    R2 = R1 + BOUND;" );
                    codeInstructions.Add( "    If MV Setfield R2 = 0x000000" );

                    codeInstructions.Add(
                        "    dm(" + Uid + _pinDefinitions[pin+1].Name + ", m2) = r2;" );
                    codeInstructions.Add( "    nop;" );
                }

                // An empty entry closes the list after the last channel's lines.
                codeInstructions.Add( "" );

                // The collected lines become one string here; the order of Add calls above is the
                // order of the generated code.
                var codeText =
                    BaseAlgorithm.ArrayListToString( codeInstructions );
                                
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
        public Sigma300AdvancedClip()
        {
        }
    }
}
