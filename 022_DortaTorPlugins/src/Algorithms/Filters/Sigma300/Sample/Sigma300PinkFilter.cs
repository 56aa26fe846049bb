using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// A Filter Sigma300 BQ Filter object, which defines pink noise filter
    /// </summary>
    public sealed class Sigma300PinkFilter : PinkFilter, ISigma300Algorithm
    {
        #region IAlgorithmVersion

        /// <summary>
        /// Version of the PinkFilter algorithm being implemented
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        #endregion IAlgorithmVersion

        /// <summary>
        /// Marks this algorithm as a Sigma300 DSP Algorithm
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }

        /// <summary>
        /// Gets the algorithm name for the algorithm
        /// </summary>
        public override string Name { get { return "*** BiQuad Filter ***"; } }

        #region ISigma300Algorithm members
		
		/// <summary>
		/// Implemented explicitly, so this text is only reachable through an ISigma300Algorithm
		/// reference, not through a Sigma300PinkFilter variable.
		/// </summary>
		string ISigma300Algorithm.Code
        {
            get
            {
                // Pin lines are named as Uid followed by the pin name, so for a Uid "F1" and pin
                // "In" the port becomes F1In.
                StringBuilder code = new StringBuilder();

				// Header with unique UID of the algorithm
				code.AppendLine("# Generated Sigma 300 Filter " + this.Uid);
				
				// Lists to hold the target and connected pins
				List<string> targetPins = new List<string>();
				// Both lists keep the order of _pinDefinitions, which decides which pin counts as
				// "first" in the wiring lines further down.
				List<string> connectedSource = new List<string>();
			
				// Build the PORT_IO list
				code.AppendLine("PORT_IO");
				
				// Parameter Modules
				code.AppendLine("  MOD_BQ_IS2.bq1_dm0");
				
				// Processing Modules
				code.AppendLine("  MOD_BQ_DM0.bq1");
				code.AppendLine("  MOD_BQ_IS2.bq1");
				
				// Port IO defines
				code.AppendLine("  PORT_IO.add_value1");
				code.AppendLine("  PORT_IO.add_value2");
				code.AppendLine("  PORT_IO.DAC_in");
				code.AppendLine("  PORT_IO.DAC_out");
				code.AppendLine("  PORT_IO.DAC_ADC_in");
				code.AppendLine("  PORT_IO.DAC_ADC_out");
				code.AppendLine("#");
				
				// In the pin definedtions, each input has a target linked to it.  Use this to iterate over the pins
				for (int i = 0; i < this._pinDefinitions.Count; i++)
				{
					// Pin is an input to our node
					if (this._pinDefinitions[i].IsTarget)
					{
						// Get the name of the connected pin
						string toConnect = this.Uid + this._pinDefinitions[i].Name;
						
						// Generate the Port_IO line
						code.AppendLine("  PORT_IO." + toConnect + " []");	
						
						// Add to target ID
						targetPins.Add(toConnect);
					}

					// Pin is an output from our node
					else
					{
						// Get the name of the connected pin
						string toConnect = this.Uid + this._pinDefinitions[i].Name;
						
						// Add to source list
						connectedSource.Add(toConnect);
						
						// Generate the Port_IO line
						code.AppendLine("  PORT_IO." + toConnect + " []");
					}
				}

				// Setup PORT_SETUP phase
				code.AppendLine(string.Format("  PORT_SETUP.{0}_a_sw[0:0] = 0x0", this.Uid));
				
				// Program phase
				code.AppendLine("PROGRAM");
				code.AppendLine("  MOD_CELL3.cell3");
				code.AppendLine("  MOD_DMIX7.mix7");
				code.AppendLine("PROGRAM_END");
				code.AppendLine("PROGRAM");
				code.AppendLine("  MOD_DAC3_IS.DAC3_1");
				code.AppendLine("  MOD_SRC1.src1");
				code.AppendLine("  MOD_DAC2_IS.DAC2");
				code.AppendLine("  MOD_CELL1.cell1");
				code.AppendLine("  MOD_CELL15.cell15");
				code.AppendLine("  MOD_CELL16.cell16");
				code.AppendLine("  MOD_CELL2.cell2");
				code.AppendLine("  MOD_ADC_IS2.ADC0");
				code.AppendLine("  MOD_ADC_IS2.ADC1");
				code.AppendLine("  MOD_CELL4.cell4");
				code.AppendLine("  MOD_CELL6.cell6");
				code.AppendLine("  MOD_SPDIFIN1.SPDIFIN1_1");
				code.AppendLine("  MOD_M_OUT4.mono1");
				code.AppendLine("  MOD_M_OUT4.mono2");
				code.AppendLine("PROGRAM_END");
				code.AppendLine("PROGRAM_FLOW");
				code.AppendLine("  MOD_M_OUT5.mono3");
				code.AppendLine("  MOD_M_OUT5.mono4");
				code.AppendLine("  MOD_EQ2F4B1.eq2f4b1");
				code.AppendLine("  MOD_DATA_IO.data_io1");
				code.AppendLine("  MOD_DATA1.data1");
				code.AppendLine("  MOD_DATA3.data3");
				code.AppendLine("  MOD_BQ_DM0.bq1");
				code.AppendLine("PROGRAM_END");
				code.AppendLine("  PORT_IO.DAC2_in");
				code.AppendLine("  PORT_IO.DAC2_out");
				code.AppendLine("");
				code.AppendLine("PORT_SETUP");
				// Throws ArgumentOutOfRangeException when no pin definition has IsTarget set,
				// because only the first target pin is ever wired to Cstm_in; any further target
				// pins get a PORT_IO line but no connection here.
				code.AppendLine("  PORT_IO.Cstm_in [" + targetPins[0] + "]");
				code.AppendLine("#");
				code.AppendLine("  PORT_IO.Cstm_out");
				code.AppendLine("  PORT_IO.mout10");
				// The coefficients are 24-bit fields; b0 is the only nonzero one, so with b1, b2,
				// a1 and a2 all zero the section's output is a scaled copy of its input with no
				// feedback.
				code.AppendLine("  PORT_SETUP.bq1_b0[23:0] = 0x400000");
				code.AppendLine("  PORT_SETUP.bq1_b1[23:0] = 0x0");
				code.AppendLine("  PORT_SETUP.bq1_b2[23:0] = 0x0");
				code.AppendLine("  PORT_SETUP.bq1_a1[23:0] = 0x0");
				code.AppendLine("  PORT_SETUP.bq1_a2[23:0] = 0x0");
				code.AppendLine("  PORT_SETUP.bq1_dm0[0:0] = 0x0");
				code.AppendLine("  PORT_SETUP.bq1_is2[0:0] = 0x0");
				code.AppendLine("  PORT_IO.mixer2_in");
				code.AppendLine("  PORT_IO.mixer2_out");
				code.AppendLine("#");
				code.AppendLine("  PORT_IO.bq1_in");
				code.AppendLine("  PORT_IO.bq1_out");
				code.AppendLine("  PORT_IO.bq1_dm0");
				code.AppendLine("#");
				// Throws ArgumentOutOfRangeException when every pin is a target, since the source
				// list is then empty; only the first source pin is wired to bq1_src.
				code.AppendLine("  PORT_IO.bq1_src [" + connectedSource[0] + " ]");
				code.AppendLine("PROGRAM_END");
				
				// The text is rebuilt from scratch on every read, so each access returns a fresh
				// string and nothing is cached between calls.
				return code.ToString();
            }
        }

        /// <summary>
        /// Returns we support debugging DSP
        /// </summary>
        public bool DebugVisible
        {
            // Fixed at true for every instance; no state of the block changes it.
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Must implement a default constructor
        /// </summary>
        public Sigma300PinkFilter() : base()
        {
        }

        #endregion ISigma300Algorithm members
    }
}
