/*
 * Declares a six-pin plugin block and produces its Sigma300 code listing as a string. The
 * constructor lays out three inputs and three outputs and registers properties through two
 * Configure calls. Code later reads those pins back by index 0 to 5 and reads the masked-cell
 * count from the plugin properties. As a result, the pin order set in the constructor decides
 * which name appears where in the listing. The listing is rebuilt on every read of Code and is not
 * cached.
 */
namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class Sigma300StandardRMSLowerRange : StandardRMS, ISigma300Algorithm
    {
        /// <summary>
        /// This is evaluated on every access, and Code reads it twice: once for the alias size and
        /// once for the switch. A null Value gives 0, because Convert.ToInt32 returns 0 for null. A
        /// collection of 53 doubles gives 53.
        /// </summary>
        private int MaskedCellCount
        {
            get
            {
                // Single throws if no property or more than one property has this name. A value
                // that is not an ICollection<double> is read as the count itself.
                object value = this._pluginProperties.Single<PluginProperty>(t => (t.Name == "Masked Cells")).Value;
                ICollection<double> cells = value as ICollection<double>;
                return cells != null ? cells.Count : Convert.ToInt32(value);
            }
        }

        public override string Caption
        {
            get
            {
                return "";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "";
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sample;
            }
        }

        public override string Name
        {
            get
            {
                return "";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        public Sigma300StandardRMSLowerRange()
        {
            // Inherited pin definitions are cleared before the six inserts. Inputs go at x 0.0 and
            // outputs at x 1.0, each at y 0.25, 0.5 and 0.75. Pins are registered by the first
            // Configure call, before the properties go through the second.
            this._pinDefinitions.Clear();

            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(base.InsertPin("", true, new Position(0.0, 0.25), EPinType.Analog, EDataType.Audio));
            pinArgs.NewPins.Add(base.InsertPin("", true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Audio));
            pinArgs.NewPins.Add(base.InsertPin("", true, new Position(0.0, 0.75), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(base.InsertPin("", false, new Position(1.0, 0.25), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(base.InsertPin("", false, new Position(1.0, 0.5), EPinType.Analog, EDataType.Audio));
            pinArgs.NewPins.Add(base.InsertPin("", false, new Position(1.0, 0.75), EPinType.Analog, EDataType.Audio));
            base.Configure(this, pinArgs);

            // One event argument carries three new and three updated properties. The boolean
            // parameter is added before the second Configure call.
            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(new PluginProperty { Name = "", Value = true, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.None });
            propertyArgs.NewProperties.Add(new PluginProperty { Name = "", Value = 20, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            propertyArgs.NewProperties.Add(new PluginProperty { Name = "", Value = -135, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            propertyArgs.UpdatedProperties.Add(new PluginProperty { Name = "", Value = 72.0, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            propertyArgs.UpdatedProperties.Add(new PluginProperty { Name = "", Value = 72.0, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            propertyArgs.UpdatedProperties.Add(new PluginProperty { Name = "", Value = 53, OwnerUid = base.Uid, PropertyUsage = EPropertyUsage.None });
            base.AddBooleanParam("", true, true);
            base.Configure(this, propertyArgs);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList code = new ArrayList();
                code.Add("" + base.Uid);

                // Each pin name is prefixed with the instance Uid. Indices 0 to 2 are the inputs
                // and 3 to 5 the outputs, in constructor insertion order.
                string inputPin0 = base.Uid + this._pinDefinitions[0].Name;
                string inputPin1 = base.Uid + this._pinDefinitions[1].Name;
                string inputPin2 = base.Uid + this._pinDefinitions[2].Name;
                string outputPin0 = base.Uid + this._pinDefinitions[3].Name;
                string outputPin1 = base.Uid + this._pinDefinitions[4].Name;
                string outputPin2 = base.Uid + this._pinDefinitions[5].Name;

                // Writes one declaration line per pin, inputs before outputs.
                foreach (string pin in new[] { inputPin0, inputPin1, inputPin2, outputPin0, outputPin1, outputPin2 })
                {
                    code.Add("" + pin + "[1];");
                }

                code.Add(string.Format("", base.Uid));
                // The alias size is one more than the masked-cell count: 27 gives "28:alias;" and
                // a count of 0 gives "1:alias;".
                code.Add("" + (this.MaskedCellCount + 1).ToString() + ":alias;");

                code.AddRange(new[]
                {
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", ""
                });
                code.Add("" + inputPin2 + ";");
                code.AddRange(new[]
                {
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", ""
                });

                // Only counts of 27, 53 and 105 add a line here. With no default case, any other
                // count adds nothing and the listing goes straight on to the fixed block below.
                switch (this.MaskedCellCount)
                {
                    case 27:
                        code.Add("");
                        break;

                    case 53:
                        code.Add("");
                        break;

                    case 105:
                        code.Add("");
                        break;
                }

                code.AddRange(new[]
                {
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", ""
                });

                // The closing pin references come in the order input 0, input 1, output 1, output
                // 2, output 0 rather than index order. Input 2 was already used earlier in the
                // listing.
                code.Add("" + inputPin0 + ";");
                code.Add("");
                code.Add("");
                code.Add("" + inputPin1 + ";");
                code.Add("" + outputPin1 + "");
                code.Add("");
                code.Add("");
                code.Add("");
                code.Add("" + outputPin2 + "");
                code.Add("" + outputPin0 + "");
                code.Add("");
                return BaseAlgorithm.ArrayListToString(code);
            }
        }
    }
}
