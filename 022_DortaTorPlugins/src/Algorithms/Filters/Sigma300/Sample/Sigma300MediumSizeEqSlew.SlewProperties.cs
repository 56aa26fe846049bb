/*
 * Generates the text script for a slew equalizer module and manages the per-pin slew properties.
 * MediumSizeEqSlew_stuff reads the pin definitions and sorts their parameter names into target and
 * post gain lists. It then writes, in order: cell declarations, coefficient and delay
 * hardware-config blocks split by even and odd repetition index, readback setup, and mute and
 * direction wiring for target chains grouped in pairs or a closing triple. The lines are collected
 * in an ArrayList and joined by BaseAlgorithm.ArrayListToString. The two property helpers fill a
 * PluginPropertyChangedEventArgs for three prefixed slew properties, pass it to the base Configure
 * and then raise NotifyPropertyChanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The output depends on Uid, RepCount, and the order and IsTarget flags of
        /// _pinDefinitions; the script lines appear in exactly the order of the Add calls below.
        /// </summary>
        private string MediumSizeEqSlew_stuff()
        {
            ArrayList main_script = new ArrayList();
            main_script.Add(string.Format("Module = " + Uid));

            // Both lists keep pin order, and later steps match them by position, so the k-th
            // target pin is paired with the k-th non-target pin.
            List<string> TargetGainCells = new List<string>();
            List<string> PostGainCells = new List<string>();

            // Declare parameters for pin connections
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Each parameter name is the module Uid followed by the pin name, so Uid "Eq1"
                    // and pin "In0" give "Eq1In0"; two pins with the same name would give the same
                    // parameter name.
                    string NewGainParamUid = Uid + _pinDefinitions[i].Name;
                    TargetGainCells.Add(NewGainParamUid);
                    main_script.Add("Param = " + NewGainParamUid + ";");
                }
                else
                {
                    string NewGainParamUid = Uid + _pinDefinitions[i].Name;
                    PostGainCells.Add(NewGainParamUid);
                    main_script.Add("Param = " + NewGainParamUid + ";");
                }
            }

            // The module's own parameter is declared only after every pin parameter.
            main_script.Add(string.Format("Param = {0};", Uid));

            List<string> Cells = new List<string>();
            // One cell is made per target pin, named _c_0, _c_1 and so on by its index in
            // TargetGainCells; the CellTarget lines further down refer to these names.
            for (int i = 0; i < TargetGainCells.Count; i++)
            {
                string CellUid = string.Format("_c_{0}", i);
                Cells.Add(CellUid);

                // Even-indexed targets get a Cell and odd-indexed ones a CellBypass; both use size
                // 2 + 2 * RepCount, which is 8 for RepCount 3.
                if ((i % 2) == 0)
                {
                    main_script.Add("Cell(0, 0);");
                    main_script.Add(string.Format("{0}, {1});", CellUid, 2 + 2 * RepCount));
                    main_script.Add(string.Format("_FIRST_Cell = {0};", i));
                }
                else
                {
                    main_script.Add("CellBypass(0, 0);");
                    main_script.Add(string.Format("{0}, {1});", CellUid, 2 + 2 * RepCount));
                    main_script.Add(string.Format("_FIRST_Cell = {0};", i));
                }
            }

            main_script.Add("BeginHardwareConfig();");

            // Coefficient setup is split by repetition parity, and this first block holds only
            // even repetitions 0, 2, 4 and so on, each with the same five functions; with RepCount
            // 0 the block is written empty.
            for (int i = 0; i < RepCount; i++)
            {
                if ((i % 2) == 0)
                {
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_A_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_B_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_A_2);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_B_2);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_A_2_OR_1);", i));
                }
            }

            main_script.Add("EndHardwareConfig();");


            // The odd-repetition block is written only when an odd index exists, which is exactly
            // when RepCount is 2 or more.
            if (RepCount > 1)
            {
                main_script.Add("BeginHardwareConfig();");
                for (int i = 0; i < RepCount; i++)
                {
                    if ((i % 2) != 0)
                    {
                        main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_A_1);", i));
                        main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_B_1);", i));
                        main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_A_2);", i));
                        main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_KADJUST_B_2);", i));
                        main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_A_2_OR_1);", i));
                    }
                }
                main_script.Add("EndHardwareConfig();");
            }

            // The delay functions use the same even and odd split, but here the odd block is
            // written unconditionally, so RepCount 1 yields an empty Begin/End pair.
            main_script.Add("DelayConfig();");
            main_script.Add("BeginHardwareConfig();");
            for (int i = 0; i < RepCount; i++)
            {
                if ((i % 2) == 0)
                {
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_SDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_UDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_LDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_SDELAY_2);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_UDELAY_2);", i));
                }
            }
            main_script.Add("EndHardwareConfig();");
            main_script.Add("BeginHardwareConfig();");
            for (int i = 0; i < RepCount; i++)
            {
                if ((i % 2) != 0)
                {
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_SDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_UDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_LDELAY_1);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_SDELAY_2);", i));
                    main_script.Add(string.Format("CellFcn(_ModUid_0_, {0}, EQS_SLEW_UDELAY_2);", i));
                }
            }
            main_script.Add("EndHardwareConfig();");

            // Now setup the read banks
            main_script.Add("BeginHardwareConfig();");
            main_script.Add("CellLocations(_ModUid_0_);");
            main_script.Add("_ReadbackModuleUid_0_ = _ModUid_0_;");
            main_script.Add("_ReadbackModuleUid_1_ = _ModUid_0_;");

            // The repetitions are divided into two readback chains, and the first one takes the
            // extra repetition when RepCount is odd: 5 gives 3 and 2, 4 gives 2 and 2, 1 gives 1
            // and 0.
            int FirstChainCount;
            int SecondChainCount;
            if (RepCount % 2 == 0)
            {
                FirstChainCount = RepCount / 2;
                SecondChainCount = RepCount / 2;
            }
            else
            {
                FirstChainCount = RepCount / 2 + 1;
                SecondChainCount = RepCount / 2;
            }

            // The first chain's readback uses cell indices 0 to 3, and its interval is the first
            // chain count.
            main_script.Add("BeginReadbackConfig();");
            main_script.Add(string.Format("_ReadbackInterval = {0};", FirstChainCount));
            main_script.Add("_ReadbackCell_0_ = 1;");
            main_script.Add("_ReadbackCell_1_ = 2;");
            main_script.Add("_ReadbackAddr_0_ = 0;");
            main_script.Add("_ReadbackAddr_1_ = _ReadbackAddr_0_ - 4;");
            main_script.Add("_ReadbackCell_2_ = 0;");
            main_script.Add("_ReadbackCell_3_ = 4;");
            main_script.Add("_ReadbackAddr_2_ = 0;");
            main_script.Add("_ReadbackAddr_3_ = 10;");
            main_script.Add("EndHardwareConfig();");

            // The second chain uses cell indices 4 to 7, and its interval is the second chain
            // count.
            main_script.Add("BeginHardwareConfig();");
            main_script.Add(string.Format("_ReadbackInterval = {0};", SecondChainCount));
            main_script.Add("_ReadbackCell_4_ = 1;");
            main_script.Add("_ReadbackCell_5_ = 2;");
            main_script.Add("_ReadbackAddr_2_ = 0;");
            main_script.Add("_ReadbackAddr_5_ = _ReadbackAddr_4_ - 4;");
            main_script.Add("_ReadbackCell_6_ = 0;");
            main_script.Add("_ReadbackCell_7_ = 4;");
            main_script.Add("_ReadbackAddr_2_ = 0;");
            main_script.Add("_ReadbackAddr_7_ = 10;");
            main_script.Add("EndHardwareConfig();");
            main_script.Add("CellLocations(_ModUid_0_);");
            // This uses integer division, so RepCount 4 and RepCount 5 both write 2.
            main_script.Add(string.Format("_ReadbackAddr_4_ = {0};", RepCount / 2));


            bool last_exists = false;
            // After the adjustment below, TotalChains is the number of targets handled by the pair
            // loop; targets from index TotalChains upward are left for the triple block.
            int TotalChains = TargetGainCells.Count;

            // With an odd number of target pins, the last three chains are split off and written
            // together as one triple block after the pair loop. For example, 5 target pins give
            // one pair (0 and 1) and then a triple (2, 3 and 4). A single chain forms no group.
            if (TotalChains == 1)
            {
                TotalChains = 0;
            }
            else if ((TotalChains % 2) != 0)
            {
                TotalChains -= 3;
                last_exists = true;
            }

            // Each pass wires the neighbouring targets i and i + 1. TotalChains is even here, so i
            // + 1 stays inside Cells and TargetGainCells. PostGainCells is read at the same
            // positions, so it must hold at least as many entries.
            for (int i = 0; i < TotalChains; i += 2)
            {
                main_script.Add("BeginHardwareConfig();");
                // With a single repetition, CellLocations is given an explicit 0; otherwise only
                // the module is passed.
                if (RepCount > 1)
                {
                    main_script.Add("CellLocations(_ModUid_0_);");
                }
                else
                {
                    main_script.Add("CellLocations(_ModUid_0_, 0);");
                }
                main_script.Add("CellTarget_1 = " + Cells[i] + ";");
                main_script.Add("CellTarget_2 = " + Cells[i + 1] + ";");
                main_script.Add("CellFcn(EQS_MUTE_C_1, " + TargetGainCells[i] + ");");
                // RepCount parity selects the EVEN or ODD repetition function and the sign of the
                // direction indices: even gives 1 and 2, odd gives -1 and -2.
                if ((RepCount % 2) == 0)
                {
                    main_script.Add("CellFcn(_ModUid_0_, EQS_REP_EVEN_2);");
                    main_script.Add("CellFcn(EQS_MUTE_C_2, " + TargetGainCells[i + 1] + ");");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[i] + ", 1);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[i + 1] + ", 2);");
                }
                else
                {
                    main_script.Add("CellFcn(_ModUid_0_, EQS_REP_ODD_2);");
                    main_script.Add("CellFcn(EQS_MUTE_C_2, " + TargetGainCells[i + 1] + ");");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[i] + ", -1);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[i + 1] + ", -2);");
                }
            }

            // The triple uses the same parity rule as the pairs, with direction indices 1 to 3 or
            // -1 to -3. Unlike the pair block, its repetition function is written between the
            // second and third mute rather than after the first.
            if (last_exists)
            {
                main_script.Add("BeginHardwareConfig();");
                if (RepCount > 1)
                {
                    main_script.Add("CellLocations(_ModUid_0_);");
                }
                else
                {
                    main_script.Add("CellLocations(_ModUid_0_, 0);");
                }
                main_script.Add("CellTarget_1 = " + Cells[TotalChains] + ";");
                main_script.Add("CellTarget_2 = " + Cells[TotalChains + 1] + ";");
                main_script.Add("CellTarget_3 = " + Cells[TotalChains + 2] + ";");

                main_script.Add("CellFcn(EQS_MUTE_C_1, " + TargetGainCells[TotalChains] + ");");
                if ((RepCount % 2) == 0)
                {
                    main_script.Add("CellFcn(EQS_MUTE_C_2, " + TargetGainCells[TotalChains + 1] + ");");
                    main_script.Add("CellFcn(_ModUid_0_, EQS_REP_EVEN_3);");
                    main_script.Add("CellFcn(EQS_MUTE_C_3, " + TargetGainCells[TotalChains + 2] + ");");

                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains] + ", 1);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains + 1] + ", 2);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains + 2] + ", 3);");
                }
                else
                {
                    main_script.Add("CellFcn(EQS_MUTE_C_2, " + TargetGainCells[TotalChains + 1] + ");");
                    main_script.Add("CellFcn(_ModUid_0_, EQS_REP_ODD_3);");
                    main_script.Add("CellFcn(EQS_MUTE_C_3, " + TargetGainCells[TotalChains + 2] + ");");

                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains] + ", -1);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains + 1] + ", -2);");
                    main_script.Add("CellFcn(EQS_DIR_C, " + PostGainCells[TotalChains + 2] + ", -3);");
                }
            }
            // A single closing EndHardwareConfig is written once, after all pair and triple
            // blocks.
            main_script.Add("EndHardwareConfig();");
            return BaseAlgorithm.ArrayListToString(main_script);
        }

        /// <summary>
        /// Registers three plugin-specific properties named from the prefix plus _SlewTarget,
        /// _SlewStep and _SlewEnable, with initial values 0, 0 and 1; prefix "In0" gives
        /// "In0_SlewTarget". Configure receives the args before NotifyPropertyChanged raises them.
        /// </summary>
        private void AddSlewProperties(string prefix)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty(prefix + "_SlewTarget", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.NewProperties.Add(AddPluginProperty(prefix + "_SlewStep", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.NewProperties.Add(AddPluginProperty(prefix + "_SlewEnable", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            ((BasePlugin)this).Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Uses the same three names and values as AddSlewProperties, and still builds each entry
        /// through AddPluginProperty, but places them in DeletedProperties instead of
        /// NewProperties.
        /// </summary>
        private void RemoveSlewProperties(string prefix)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.DeletedProperties.Add(AddPluginProperty(prefix + "_SlewTarget", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.DeletedProperties.Add(AddPluginProperty(prefix + "_SlewStep", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.DeletedProperties.Add(AddPluginProperty(prefix + "_SlewEnable", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            // Any guards the call to First, which throws when nothing matches; only the first
            // parameter whose Name equals the bare prefix is removed from each list.
            if (_moduleParameters.Any(parameter => parameter.Name == prefix))
            {
                _moduleParameters.Remove(_moduleParameters.First(parameter => parameter.Name == prefix));
            }
            if (_abstractedParameters.Any(parameter => parameter.Name == prefix))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(parameter => parameter.Name == prefix));
            }
            ((BasePlugin)this).Configure(this, args);
            NotifyPropertyChanged(args);
        }
    }
}
