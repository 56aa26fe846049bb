#if(SIGMA300)
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        private string BuildSlewProgram()
        {
            int repCount = RepCount;

            ArrayList arrayList = new ArrayList
            {
                string.Format("#define {0}_ADDR {1}", this.Name, base.Uid),
            };
            string param_addr = base.Uid + this._pinDefinitions[0].Name;
            arrayList.Add("");
            arrayList.Add("/* " + base.Uid + "_TABLE_SLEW */");
            arrayList.Add("/* " + base.Uid + "_CELLSLEW_ALG0_TARGET */");
            arrayList.Add("/* " + param_addr + " target_addr */");
            string m_att_addr = base.Uid + this._pinDefinitions[1].Name;
            arrayList.Add("");
            arrayList.Add("/* " + base.Uid + "_ALG0SLEW_ATT */");
            arrayList.Add("/* " + base.Uid + "_CELLSLEW_ALG0_ATT_TARGET */");
            arrayList.Add("/* " + m_att_addr + " target_addr */");
            arrayList.Add(string.Format("#define {0}_NUMBEROF_STAGES", base.Uid));
            arrayList.Add("\n/* Setup */\n");
            for (int i = 0; i < repCount; i++)
            {
                arrayList.Add(string.Format("RAM(1,1,{{0}}) core{0}_B0;", i));
                arrayList.Add(string.Format("RAM(1,1,{{0}}) core{0}_B1;", i));
                arrayList.Add(string.Format("RAM(1,1,{{0}}) core{0}_B2;", i));
                arrayList.Add(string.Format("RAM(1,1,{{0}}) core{0}_A1;", i));
                arrayList.Add(string.Format("RAM(1,1,{{0}}) core{0}_A2;\n", i));
            }
            arrayList.Add("\n");
            arrayList.Add("\n/* Coefficients for {id} */\n");
            for (int k = 0; k < repCount; k++)
            {
                arrayList.Add(string.Format("DATA(0, core{0}_B0) = 1;", k));
                arrayList.Add(string.Format("DATA(0, core{0}_B1) = 0;", k));
                arrayList.Add(string.Format("DATA(0, core{0}_B2) = 0;", k));
                arrayList.Add(string.Format("DATA(0, core{0}_A1) = 0;", k));
                arrayList.Add(string.Format("DATA(0, core{0}_A2) = 0;", k));
            }
            arrayList.Add("\n");
            arrayList.Add("\n/* Setup */\n");
            for (int l = 0; l < repCount; l++)
            {
                arrayList.Add(string.Format("MOD_BIQUAD_SLEW_ALG0_SETSLEWCOUNT core{0};", l));
            }
            arrayList.Add("\n");
            if (repCount > 1)
            {
                int num = 2 * (repCount - 1) + 1;
                arrayList.Add(string.Format("MOD_RESTART_count = {0};", num));
                arrayList.Add("MOD_RESTART;");
            }
            else
            {
                arrayList.Add("MOD_ADJSLEWMOD1_slewenable1 = 1; max_value(1) /* " + base.Uid + "_ALG0SLEW_ATT */");
            }
            arrayList.Add("\n");
            arrayList.Add("");
            arrayList.Add("/* The initial slew count need to be updated.\n */");
            arrayList.Add(string.Format("MOD_SAFELOADNP3_DATA {0};", repCount));
            arrayList.Add("MOD_SAFELOADNP3;");
            arrayList.Add("\n");
            arrayList.Add("");
            arrayList.Add("/* V Normal Slew */");
            arrayList.Add("");
            arrayList.Add("");
            arrayList.Add("");
            arrayList.Add("");
            arrayList.Add("");
            arrayList.Add("");
            arrayList.Add("\n");
            arrayList.Add("\n");
            arrayList.Add("MOD_INVCTRL1ALG2_TARGET " + base.Uid + "_FINALSLEWNUMBER;");
            arrayList.Add("MOD_BLSETSLEWNOISEDELAYC0;");
            arrayList.Add("/* delay time = system clock cycles / sampling frequency */");
            arrayList.Add("delay(125);");
            if (repCount == 1)
            {
                arrayList.Add("V_AUX_GROUP (1) /* {id}_ADJSLEWMOD1(normal_useMaxslew) */");
                arrayList.Add("V_AUX_GROUP (0) /* {id}_ADJSLEWMOD1(no_Slewing) */");
            }
            else
            {
                if (repCount > 3)
                {
                    bool flag = false;
                    if (repCount > 5)
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        arrayList.Add(string.Format("MOD_SAFELOADNP3_DATA {0};", repCount / 2 - 1));
                    }
                    arrayList.Add("MOD_SAFELOADNP6;");
                    arrayList.Add("MOD_SAFELOADNP5;");
                    arrayList.Add("MOD_SAFELOADNP4;");
                    arrayList.Add("MOD_SAFELOADNP1;");
                    if (flag)
                    {
                        arrayList.Add("MOD_BLSETSLEWNOISEDELAYC1;");
                    }
                }
                if (repCount % 2 != 0)
                {
                    arrayList.Add("MOD_A_NoSldaNewSlewCount = 1;");
                    arrayList.Add("MOD_SAFELOADNP5;");
                    arrayList.Add("MOD_" + base.Uid + "A_ADJSLEWMOD1_NewSlewCount = 1;");
                    arrayList.Add("MOD_SAFELOADNP7;");
                    arrayList.Add("MOD_SAFELOADNP3[4] = 1;");
                    arrayList.Add("V_AUX_GROUP (1) /* {id}_ADJSLEWMOD1(normal_useMaxslew) */");
                    arrayList.Add("MOD_INVCTRL1ALG3_TARGET " + m_att_addr + "1;");
                }
                else
                {
                    arrayList.Add("MOD_" + base.Uid + "A_ADJSLEWMOD1_NewSlewCount = 1;");
                    arrayList.Add("MOD_SAFELOADNP1;");
                    arrayList.Add("MOD_SAFELOADNP2;");
                    arrayList.Add("MOD_SAFELOADNP3[1] = 1;");
                    arrayList.Add("MOD_INVCTRL1ALG3_TARGET " + m_att_addr + "1;");
                }
            }
            arrayList.Add("\n");
            return BaseAlgorithm.ArrayListToString(arrayList);
        }
    }
}
#endif
