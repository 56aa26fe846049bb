/*
 * Builds the text of a Sigma300 GPIO up/down control block from the plugin's pins and properties.
 * The explicit ISigma300Algorithm.Code getter reads the "InputParameter" property and picks one of
 * two generators. Each generator writes a CELL header that lists pin names prefixed with Uid, then
 * a CONTROL section whose HEAD, EXEC and TAIL lines combine pins with @-variables. Those lines are
 * gated by a hold expression taken as-is from the "Wait" property. The text is rebuilt on every
 * read of Code, so property changes appear on the next read.
 */
using System;
using System.Linq;
using System.Text;


namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
	public sealed class Sigma300UpDownControlLUT : UpDownControlLUT, TypeDefinitions.Plugins.ISigma300Algorithm
	{
        public override TypeDefinitions.Plugins.EProcessingType ProcessingType => TypeDefinitions.Plugins.EProcessingType.Block;

        public override string Name => "Sigma300UpDownControlLUT";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

		/// <summary>
		/// Single throws if no property is named "Wait" or if more than one is. The value's text is
		/// spliced into the generated code as written.
		/// </summary>
		private String GetIfStatement()
		{
			return Convert.ToString(this._pluginProperties.Single(t => t.Name == "Wait").Value);
		}


		private String GetInputStatements()
		{
			return Convert.ToString(this._pluginProperties.Single(t => t.Name == "InputParameter").Value);

		}

		private String GenerateDynamicCode()
		{

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("CELL: Name=MODULE_" + this.Uid );
			sb.AppendLine("   Type=IM_BLOCK");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[0].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[1].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[2].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[3].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[4].Name + ";");
            sb.AppendLine();
            // Both {0} markers are replaced by Uid, so the control is named after this instance.
            sb.AppendLine(" CONTROL: '{0}_PIN_CONTROL'.Name = '{0}_PIN_CONTROL'".Replace("{0}", this.Uid));
            sb.AppendLine("  HEAD" );
			sb.AppendLine("  EXEC");
            sb.AppendLine("    @hold := " + GetIfStatement() + ";");
            sb.AppendLine("    @GPIOINP00 =  " + this.Uid + this._pinDefinitions[0].Name + " * (1 - @hold) + @GPIOINP00 * @hold ");
            sb.AppendLine("    !@GPIOINP00 =  " + this.Uid + this._pinDefinitions[1].Name + " * (1 - @hold) + @GPIOINP00 * @hold ");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("    @GPIOINP00 =  " + this.Uid + this._pinDefinitions[2].Name + ";");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("    " + this.Uid + this._pinDefinitions[4].Name + " =  @GPIOINP00;");
            sb.AppendLine("    TAIL");
            sb.AppendLine("    " + this.Uid + this._pinDefinitions[3].Name + " =  @GPIOINP00 ");
            sb.AppendLine();
            return sb.ToString();
        }


		private String GenerateDynamicCode2()
		{

			StringBuilder sb = new StringBuilder();

			sb.AppendLine("CELL: Name=MODULE_" + this.Uid );
			sb.AppendLine("   Type=IM_BLOCK");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[0].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[1].Name + ";");
			sb.AppendLine();
			sb.AppendLine("  PROPERTY");
            sb.AppendLine("    Phase1Instructions = LUTINDEXOFFSET," + this.Uid + ";");
            sb.AppendLine("    CALCULATE = RAM,GPIOINP00," + this.Uid + this._pinDefinitions[2].Name + ";");
			sb.AppendLine();
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[3].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[4].Name + ";");
            sb.AppendLine("   " + this.Uid + this._pinDefinitions[5].Name + ";");
			sb.AppendLine();
			sb.AppendLine(" CONTROL: '{0}_PIN_CONTROL'.Name = '{0}_PIN_CONTROL'".Replace("{0}", this.Uid));
            sb.AppendLine("  HEAD" );
            sb.AppendLine("    @hold := " + GetIfStatement() + ";");
			sb.AppendLine("  EXEC");
            sb.AppendLine("    @GPIOINP00 =  " + this.Uid + this._pinDefinitions[0].Name + " * (1 - @hold) + @GPIOINP00 * @hold ");
            sb.AppendLine("    !@GPIOINP00 =  " + this.Uid + this._pinDefinitions[1].Name + " * (1 - @hold) + @GPIOINP00 * @hold ");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("    @LowLimit =  " + this.Uid + this._pinDefinitions[2].Name + ";");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("    @GPIOINP00 =  " + this.Uid + this._pinDefinitions[3].Name + ";");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // Pin 5 takes @GPIOINP00 before the next line overwrites it with the held blend of pin
            // 2. Swapping these two lines would change what pin 5 receives.
            sb.AppendLine("    " + this.Uid + this._pinDefinitions[5].Name + " =  @GPIOINP00;");
			sb.AppendLine("    @GPIOINP00 =  " + this.Uid + this._pinDefinitions[2].Name + " * (1 - @hold) + @GPIOINP00 * @hold ");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
			sb.AppendLine("    TAIL");
            sb.AppendLine("    " + this.Uid + this._pinDefinitions[4].Name + " =  @GPIOINP00 ");
			sb.AppendLine();

			return sb.ToString();
		}

        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            get
            {
                // The match is exact and case-sensitive. Any other value, including a differently
                // cased one, falls through to GenerateDynamicCode.
                if (GetInputStatements() == "GPIOINP00")
                {
                    return GenerateDynamicCode2();
                }

                return GenerateDynamicCode();
            }
		}
		public Boolean DebugVisible
		{
			get
			{
				// The block never reports itself as debug-visible.
				return false;
			}
		}	
	}


}
