/*
 * Defines a block-processing plugin that sets up four control and audio pins and then emits, as
 * text, a program for the Sigma300 algorithm interface. The constructor first replaces the pin set
 * and then pushes default values for the table, gain, VU meter and response properties through
 * Configure and a change notification. The Code getter sorts the current pin definitions into four
 * roles by their target flag and data type. It builds parameter and register names from them, adds
 * fixed register setup and control-flow lines, and adds one detector/threshold pair per
 * repetition. The table size set in the constructor drives both the defaults and the generated
 * table and constant lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>
    /// Block-processing plugin whose emitted program depends on TableSize, the pin set and the base
    /// class's RepCount.
    /// </summary>
    public sealed class Sigma300ExtDetcNChanlPeakNoGain : PeakNoExtInputAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Caption => "Multirate Stereo";
        public override string TreeHierarchy => "Sample";
        public override string Name => "Multirate_Stereo_Peak_NoGain_ExtInput";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300ExtDetcNChanlPeakNoGain()
        {
            // 61 is used in several places: it sets the VU meter disable default (60), the
            // SFResponse length and the table directive (p62), and it picks the 61 case in the
            // constant switch of Code.
            TableSize = 61;
            AddBooleanParam("Instruction Per Sample", true, true);

            // Clearing first means exactly these four pins exist afterwards, two with the target
            // flag set and two without, each pair being one Control and one Audio pin.
            _pinDefinitions.Clear();
            PinChangedEventArgs pinChanged = new PinChangedEventArgs();
            pinChanged.NewPins.Add(InsertPin("Attack Slow Ratio Select", true, new Position(0, 0.33), EPinType.Analog, EDataType.Control));
            pinChanged.NewPins.Add(InsertPin("Detctr", true, new Position(0, 0.66), EPinType.Analog, EDataType.Audio));
            pinChanged.NewPins.Add(InsertPin("Attack Slow Ratio Select", false, new Position(1, 0.33), EPinType.Analog, EDataType.Control));
            pinChanged.NewPins.Add(InsertPin("Detctr", false, new Position(1, 0.66), EPinType.Analog, EDataType.Audio));
            Configure(this, pinChanged);

            // load plugin defaults
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The four min/max properties are matched by substring, so any property whose name
            // contains that text gets the value. VUMeter disableVal and SFResponse must match
            // exactly.
            foreach (PluginProperty p in _pluginProperties)
            {
                if (p.Name.Contains("Table Max Value"))
                {
                    // Table Max Value defaults to -140 and Table Min Value to 40; the gain pair
                    // below takes the opposite values.
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = -140 });
                }
                else if (p.Name.Contains("Table Min Value"))
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = 40 });
                }
                else if (p.Name.Contains("Gain Max Value"))
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = 40 });
                }
                else if (p.Name.Contains("Gain Min Value"))
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = -140 });
                }
                else if (p.Name == "VUMeter disableVal")
                {
                    // Defaults to the last table index, TableSize - 1, which is 60 for a 61-entry
                    // table.
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = TableSize - 1 });
                }
                else if (p.Name == "SFResponse")
                {
                    // Only a list shorter than TableSize is replaced, with TableSize entries of
                    // 1.0. A list that is already long enough, including one longer than the
                    // table, is passed on unchanged.
                    if (tableValues.Count < TableSize)
                    {
                        tableValues = new List<double>();
                        for (int i = 0; i < TableSize; i++)
                        {
                            tableValues.Add(1.0F);
                        }
                    }
                    args.UpdatedProperties.Add(new PluginProperty { Name = p.Name, OwnerUid = Uid, Value = tableValues });
                }
            }

            // When no property name matched, nothing is configured and no change event is raised.
            if (args.UpdatedProperties.Any())
            {
                Configure(this, args);
                NotifyPropertyChanged(args);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList codeAL = new ArrayList();
                codeAL.Add(string.Format("//{0}", Uid));
                List<string> VUTarget = new List<string>();
                List<string> ThresholdTarget = new List<string>();
                string attackCoefficient = "";
                string releaseCoefficient = "";
                string attackCoefficientParam8 = "param_Fs48k_";
                // Each pin lands in one role. A target Control pin becomes attackCoefficient, a
                // target Audio pin joins VUTarget, a non-target Control pin becomes
                // releaseCoefficient, and a non-target Audio pin joins ThresholdTarget. For the
                // single-name roles a later pin overwrites an earlier one.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (_pinDefinitions[i].DataType == EDataType.Control)
                        {
                            // Generated names are the plugin Uid with the pin name appended
                            // directly, so they differ between plugin instances.
                            var pinName = Uid + _pinDefinitions[i].Name;
                            attackCoefficient = pinName;
                            codeAL.Add("			param_Attack_Slow_" + pinName + "=param(Attack_Slow);");
                        }
                        else
                        {
                            var pinName = Uid + _pinDefinitions[i].Name;
                            VUTarget.Add(pinName);
                            codeAL.Add("			param_Attack_Slow_" + pinName + "=param(Attack_Slow);");
                        }
                    }
                    else
                    {
                        if (_pinDefinitions[i].DataType == EDataType.Control)
                        {
                            var pinName = Uid + _pinDefinitions[i].Name;
                            releaseCoefficient = pinName;
                            codeAL.Add("			param_Attack_Slow_" + pinName + "=param(Attack_Slow);");
                        }
                        else
                        {
                            var pinName = Uid + _pinDefinitions[i].Name;
                            ThresholdTarget.Add(pinName);
                            codeAL.Add("			param_Attack_Slow_" + pinName + "=param(Attack_Slow);");
                            // The first threshold name is appended bare and later ones after "*".
                            // For pins A and B this gives "param_Fs48k_" + Uid + "A*" + Uid + "B".
                            if (ThresholdTarget.Count == 1)
                            {
                                attackCoefficientParam8 += pinName;
                            }
                            else
                            {
                                attackCoefficientParam8 += $"*{pinName}";
                            }
                        }
                    }
                }

                // The VU disable parameter is also suffixed with Uid, so several instances can
                // emit code without name clashes.
                codeAL.Add(string.Format("			VU_disable_{0} = param(VU_disable);", Uid));
                // TableSize is one less than the table directive's number. For 61 the line reads
                // "Table(p62)".
                uint tableSizePlusOne = TableSize + 1;
                codeAL.Add($"			.sigmastudio Table(p{tableSizePlusOne});");
                codeAL.Add("			//Malloc");
                codeAL.Add("			.var reg_Temp;");
                codeAL.Add("			.var Reg_m3;             	// DecayMatrix: y(n-m);");
                codeAL.Add("			.var Reg_coef1;          	// DecayMatrix: Coefficient 1;");
                codeAL.Add("			.var Reg_coef2;          	// DecayMatrix: Coefficient 2;");
                codeAL.Add("			.var Reg_m1;");
                codeAL.Add("			.var Reg_m2;");
                codeAL.Add("");
                codeAL.Add("			.var Reg_coef;");
                // Uses the target Control pin name collected in the loop above.
                codeAL.Add("			m[Reg_m2] = m0*" + attackCoefficient + ";");
                codeAL.Add("			.var Const_05 = 10248258;");
                codeAL.Add("			//Code");
                codeAL.Add("				temp = max(param_exp64*param_fs*100.0, 1.0);");
                codeAL.Add("				temp = min(temp, 32767.0);");
                codeAL.Add("				param_temp_Attack_0 = 1.0/temp;");
                codeAL.Add("				param_temp_Attack_48 = param_temp_Attack_0/48000;");
                // Only table sizes 31, 61 and 121 emit a Ch1 constant line; any other size emits
                // none here.
                switch (TableSize)
                {
                    case 31:
                        codeAL.Add("				param_Attack_Slow_Ch1=fParam(0.000146230530459885,5,28);");
                        break;
                    case 61:
                        codeAL.Add("				param_Attack_Slow_Ch1=fParam(0.000148567424586734,7,26);");
                        break;
                    case 121:
                        codeAL.Add("				param_Attack_Slow_Ch1=fParam(0.000149328521509861,8,25);");
                        break;
                }
                codeAL.Add("");
                codeAL.Add("				param_exp_Attack_Slow=2**param_Attack_Slow_Ch1;");
                codeAL.Add("				param_exp_Attack_Slow = max(param_exp_Attack_Slow, 1.0);");
                codeAL.Add("				param_exp_Attack_Slow = min(param_exp_Attack_Slow, 32767.0);");
                codeAL.Add("				param_Attack_Slow=1.0/param_exp_Attack_Slow;");
                codeAL.Add("				param_Attack_Slow_fs = param_Attack_Slow/param_Fs48k;");
                codeAL.Add("				temp = max(param_def, 1.0);");
                codeAL.Add("				temp = min(temp, Const_05);");
                codeAL.Add("				param_temp_Release_0 = 1.0/temp;");
                codeAL.Add("				param_temp_Release_ms = param_temp_Release_0/param_Fs1000;");
                codeAL.Add("				temp = maketc(param_Attack_Slow_Ch1, param_temp_Attack_0, param_temp_Attack_48, param_temp_Attack_ms);");
                codeAL.Add("			m[Reg_m1] = r[Reg_m1];");
                codeAL.Add("");
                codeAL.Add("			m[Reg_coef] = 1.0;");
                codeAL.Add("			sigmastudio.mult();");
                codeAL.Add("			m[Reg_m3] = r[Reg_temp];");
                codeAL.Add("			m[Reg_coef1] = 2.0;");
                codeAL.Add("			m[Reg_coef2] = 1.0;");
                codeAL.Add("");
                codeAL.Add("			sigmastudio.cmpmult();");
                codeAL.Add("			m[Reg_temp] = r[Reg_temp] - m[Reg_m3];");
                codeAL.Add("			m[Reg_m1] = r[Reg_temp];");
                codeAL.Add("			SFInCh1_Gain = param_SFInCh1_Gain;");
                codeAL.Add("			mr= value_SFInCh1_Gain;");
                codeAL.Add("			//VUMeter");
                codeAL.Add("");
                // The emitted branch either copies m5 into m[0] and jumps to label_1, or, when not
                // equal, loads two constants and a subtraction into r1, m[1] and m[2].
                codeAL.Add("			if GT goto label_0;");
                codeAL.Add("				m0 = m5;");
                codeAL.Add("");
                codeAL.Add("				m[0] = m0;");
                codeAL.Add("				goto label_1;");
                codeAL.Add("			label_0:");
                codeAL.Add("			// control is equal to target, leave VU1 alone");
                codeAL.Add("			if EQ goto label_1;");
                codeAL.Add("				m0 = 1.99999999953434;");
                codeAL.Add("				m4 = -1.99999998544299;");
                codeAL.Add("				r0 = r[0];");
                codeAL.Add("");
                codeAL.Add("				a0 = a[0];");
                codeAL.Add("				if le rts; // Stop before we screw things up!");
                codeAL.Add("				r1 = m[0];");
                codeAL.Add("");
                codeAL.Add("				r1 = r0 - r1;");
                codeAL.Add("				m[1] = m0;");
                codeAL.Add("				m[2] = m4;");
                codeAL.Add("");
                // VUTarget and ThresholdTarget must each hold at least RepCount names, or indexing
                // throws ArgumentOutOfRangeException. The constructor's pins give one of each,
                // which fits RepCount 1.
                codeAL.Add("			mr0 = " + VUTarget[0] + ";");
                // Repetition rep pairs VUTarget[rep] with the threshold of the previous
                // repetition. With RepCount 2 this emits VUTarget[1] with ThresholdTarget[0], and
                // the final line below uses ThresholdTarget[1]. With RepCount 1 the loop body is
                // skipped.
                for (int rep = 1; rep < RepCount; rep++)
                {
                    codeAL.Add("			m1 = mr1;");
                    codeAL.Add("			mr0 = " + VUTarget[rep] + ";");
                    codeAL.Add(string.Format("			//Threshold_Slow({0})", ThresholdTarget[rep - 1]));
                }
                codeAL.Add("			m1 = mr1;");
                codeAL.Add("				mr1 = r1 * m1 (ssf), mx0=dm(i4, m0);");
                codeAL.Add("			r[0] = r0;");
                codeAL.Add(string.Format("			//Threshold_Slow({0})", ThresholdTarget[RepCount - 1]));
                // The further-gain name comes from the last non-target Control pin seen in the
                // loop.
                codeAL.Add(string.Format("			FurtherGain_{0} = value_2;", releaseCoefficient));
                codeAL.Add("				param_Attack_Slow_fs = param_Attack_Slow/param_Fs48k;");
                // The collected lines, starting with the Uid comment, are turned into one string
                // by the base-class helper.
                return BaseAlgorithm.ArrayListToString(codeAL);
            }
        }

        /// <summary>
        /// Always true for this algorithm.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
