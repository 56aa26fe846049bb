/*
 * Emits Sigma300 text for a real-valued start block and registers the user-editable "stages"
 * setting it depends on. The constructor seeds "stages" with 8 through Configure, and
 * GetStageProperty reads it back. The Code getter maps that value to a scale value, which it
 * writes into two generated lines alongside BlockSize and the first pin's name.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Block
{
    public sealed class Sigma300DCInput : DCInputAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Unlike the complex variant, the name match here ignores case. Single still throws when
        /// no property, or more than one, is named "stages".
        /// </summary>
        private string GetStageProperty()
        {
            return
                Convert.ToString(
                    PluginProperties.ToList().Single(t => t.Name.Equals("stages", StringComparison.CurrentCultureIgnoreCase))
                        .Value,
                    CultureInfo.CurrentCulture);
        }

        public Sigma300DCInput()
        {
            // Registering the property in the constructor means it already exists when Code is
            // read, so the Single lookup in GetStageProperty can find it.
            this.Configure(this, new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty
                    {
                        OwnerUid = Uid,
                        Name = "stages",
                        Value = 8,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    }
                }
            });
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string UiReference => "stages";

        public override string Name => "Sigma300 Start Block";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var stringBuilder = new StringBuilder();

                stringBuilder.AppendLine("CONSTANTS " + Uid);
                var text = Uid + _pinDefinitions[0].Name;

                // Only the exact text "4" selects 4. Every other value, including the default 8,
                // yields 3.
                var val = GetStageProperty() == "4" ? "4" : "3";

                stringBuilder.AppendLine("INPUT " + text + ", SIGMA300_IN_TIME, SIGMA300_REG_ABGAIN_0_DB, _W.P_DWELL;");
                stringBuilder.AppendLine(string.Format("MODULE {0}(D MOD_IN);", Uid));
                stringBuilder.AppendLine("OUTPUT double nReal_out;");
                // BITS_BASE takes BlockSize unchanged, while the memory address line below uses
                // its truncated base-2 log, as in the complex block.
                stringBuilder.AppendLine(" BITS_SCALE = " + val + ", BITS_BASE = " + BlockSize + ";");
                stringBuilder.AppendLine("ALGORITHM_CALIB Composite;");
                stringBuilder.AppendLine(string.Format("LOCAL_Y_MEM_ADDRESSES {0};", (24 - (int) Math.Log(BlockSize, 2))));
                stringBuilder.AppendLine("NORMAL_SIGMA300_EXC_CONNECTIONS");
                stringBuilder.AppendLine("nReal_out := Composite.O;");
                // This writes the same mapped value as BITS_SCALE, not the raw stages text.
                stringBuilder.AppendLine("COMPOSITE_I_MEM_ADDRESS = " + val + ";");
                stringBuilder.AppendLine("CONNECTIONS");
                stringBuilder.AppendLine("Composite Composite.NRDS=" + text + ";");
                stringBuilder.AppendLine(";");

                return stringBuilder.ToString();
            }
        }

        public bool DebugVisible => true;
    }
}
