using System;
using System.Linq;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Gain;

namespace DortaTor.Plugins.Algorithms
{
    public sealed class Sigma300PushButtonVolWithMute : PushButtonVolWithMute, ISigma300Algorithm
    {
        public override string Name
        {
            get => "Push Button Vol With Mute";
        }

        public override Version VersionNumber
        {
            get => new Version(1, 0, 0, 0);
        }

        public override string DefaultExpandedUiReference
        {
            get => String.Empty;
        }

        public override EProcessingType ProcessingType
        {
            get => EProcessingType.Sigma300;
        }
    
        public bool DebugVisible
        {
            get => true;
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                if (this.GetTypeDefinitionProperty() == "Alternative")
                {
                    return this.BuildAlternativeCode();
                }
                return this.BuildStandardCode();
            }
        }

        private string BuildStandardCode()
        {
            ArrayList al = new ArrayList();
            al.Add("#define INSTANCE_" + Uid);
            al.Add("// Generated File - Do not edit");
            al.Add("defparam " + Uid + _pinDefinitions[0].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[1].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[2].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[3].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[4].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[5].Name + ";");

            int j = 6;
            for (int i = 0; i < (RepCount - 1) * 2; i = i + 2)
            {
                al.Add("defparam " + Uid + _pinDefinitions[i + j].Name + ";");
                al.Add("defparam " + Uid + _pinDefinitions[i + 1 + j].Name + ";");
            }

            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add(String.Format("$$$$INSTANE_GAIN_ORDER       = `PUSH_ORDER_{0};", Uid));
            al.Add("#declareInstance HwControlRampingGain24Fro,.48,. BQD_Gain");
            al.Add("#instanceMacro BQD_Gain, Gain ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Gain, GPIO ,, !@>SIGMASTUDIOTYPE:Algorithm !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_MUX_2_1_REAL48, MUX ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("defparam LowCut.B0 = $$$Eq" + GetRepCountProperty().ToString() + ";");
            al.Add("#instanceMacro BQD_Biquad48, Eq2 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq3 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq4 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq5 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_EQ48_ORDER4, HighCut ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, LowShelf ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, HighShelf ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Mute_No_Ramp_Hub32, Mute ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_SafeloadGPIO32_48, VarCtl ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#define INSTANCE_HWRampingGain_2");
            al.Add("#define INSTANCE_HwControlRampingGain24From_4 VarCtl");
            al.Add("#define INSTANCE_Mux32_4 GPIO");
            al.Add("defparam DCRem.B0  =$$$$" + Uid + _pinDefinitions[0].Name + ";");
            al.Add("defparam DCRem.A1  =$$$$" + Uid + _pinDefinitions[1].Name + ";");
            al.Add("defparam DCRem.outSelect = 0;");
            al.Add("defparam LowCut.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_LowCut;");
            al.Add("defparam HighCut.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_HighCut;");
            al.Add("defparam Eq2.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq2;");
            al.Add("defparam Eq3.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq3;");
            al.Add("defparam Eq4.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq4;");
            al.Add("defparam Eq5.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq5;");

            if (GetUseDcrProperty())
            {
                al.Add("#instanceMacro BQD_VarDCRemoval48, DCRem ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            }
            else
            {
                al.Add("#instanceMacro BQD_MUX_2_1_REAL48, DCRem ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            }

            al.Add("defparam LowShelf.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_LowShelf;");
            al.Add("defparam HighShelf.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_HighShelf;");

            if (GetUseDcrProperty())
            {
                al.Add("defparam DCRem.A2 = $$$A2;");
            }
            else
            {
                al.Add("defparam DCRem.coeffHold1e24 = 0;");
            }

            if (GetUseDcrProperty())
            {
                al.Add("defparam DCRem.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_DCRem;");
                al.Add("defparam DCRem.myTypeDef = `tdef_instance_DCRem;");
                al.Add("defparam DCRem.myMod = `mod_chain;");
                al.Add("defparam DCRem.B0 = $$$B0;");
            }

            al.Add("defparam VarCtl.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_VarCtl;");
            al.Add("defparam MUX.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_MUX;");
            al.Add("defparam GPIO.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_GPIO;");
            al.Add("defparam Gain.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Gain;");
            al.Add("defparam LowCut.myTypeDef = `tdef_instance_LowCut;");
            al.Add("defparam HighCut.myTypeDef = `tdef_instance_HighCut;");
            al.Add("defparam Eq2.myTypeDef = `tdef_instance_Eq2;");
            al.Add("defparam Eq3.myTypeDef = `tdef_instance_Eq3;");
            al.Add("defparam Eq4.myTypeDef = `tdef_instance_Eq4;");
            al.Add("defparam Eq5.myTypeDef = `tdef_instance_Eq5;");
            al.Add("defparam LowShelf.myTypeDef = `tdef_instance_LowShelf;");
            al.Add("defparam HighShelf.myTypeDef = `tdef_instance_HighShelf;");
            al.Add("defparam Mute.myTypeDef = `tdef_instance_Mute;");
            al.Add("defparam VarCtl.myTypeDef = `tdef_instance_VarCtl;");
            al.Add("defparam MUX.myTypeDef = `tdef_instance_MUX;");
            al.Add("defparam GPIO.myTypeDef = `tdef_instance_GPIO;");
            al.Add("defparam Gain.myTypeDef = `tdef_instance_Gain;");
            al.Add("defparam LowCut.myMod = `mod_chain;");
            al.Add("defparam HighCut.myMod = `mod_chain;");
            al.Add("defparam Eq2.myMod = `mod_chain;");
            al.Add("defparam Eq3.myMod = `mod_chain;");
            al.Add("defparam Eq4.myMod = `mod_chain;");
            al.Add("defparam Eq5.myMod = `mod_chain;");
            al.Add("defparam LowShelf.myMod = `mod_chain;");
            al.Add("defparam HighShelf.myMod = `mod_chain;");
            al.Add("defparam Mute.myMod = `mod_chain;");
            al.Add("defparam VarCtl.myMod = `mod_chain;");
            al.Add("defparam MUX.myMod = `mod_chain;");
            al.Add("defparam GPIO.myMod = `mod_chain;");
            al.Add("defparam Gain.myMod = `mod_chain;");
            al.Add("defparam Gain.TARGET_LIN_VAL = $$$$" + Uid + _pinDefinitions[2].Name + ";");
            al.Add("defparam Gain.useStepGainControl = $$$$INSTANCE_USE_STEP_SIZE;");
            al.Add("defparam Gain.lpMode = $$$$INSTANCE_LPMODE;");
            al.Add("defparam Gain.modGainControlOption = 4;");
            al.Add("defparam Gain.AddSubVioMode = 1;");
            al.Add("defparam Mute.slewMode = 1;");
            al.Add("defparam LowCut.defaultType = EQ48_HPF24_HARD;");
            al.Add("defparam LowCut.defaultOmegaIndex = 2;");
            al.Add("defparam Eq2.defaultType = PEQ;");
            al.Add("defparam Eq2.defaultOmegaIndex = 2;");
            al.Add("$$$$" + Uid + _pinDefinitions[4].Name + "_OUT... = Gain.OUT...;");
            al.Add("defparam Eq3.defaultType = PEQ;");
            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add("defparam Eq3.defaultOmegaIndex = 3;");
            al.Add("defparam Eq4.defaultType = PEQ;");
            al.Add("defparam Eq4.defaultOmegaIndex = 4;");
            al.Add("defparam Eq5.defaultType = PEQ;");
            al.Add("defparam Eq5.defaultOmegaIndex = 5;");
            al.Add("defparam HighCut.defaultType = EQ48_LPF24_HARD;");
            al.Add("defparam HighCut.B0 = $$$" + Uid + _pinDefinitions[3].Name + ";");
            al.Add("defparam HighCut.defaultOmegaIndex = 2;");
            al.Add("defparam LowShelf.defaultType = LOW_SHELF;");
            al.Add("$$$$" + Uid + _pinDefinitions[5].Name + "_OUT...;");

            for (int i = 0; i < (RepCount - 1) * 2; i = i + 2)
            {
                al.Add("defparam HighCut.B0 = $$$" + Uid + _pinDefinitions[j + i].Name + ";");
                al.Add("defparam HighCut.defaultOmegaIndex = 2;");
                al.Add("defparam HighShelf.defaultType = HIGH_SHELF;");
                al.Add("$$$$" + Uid + _pinDefinitions[j + i + 1].Name + "_OUT...;");
            }

            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add("#undef INSTANCE_");

            return BaseAlgorithm.ArrayListToString(al);
        }

        private string BuildAlternativeCode()
        {
            ArrayList al = new ArrayList();
            al.Add("#define INSTANCE_" + Uid);
            al.Add("// Generated File - Do not edit");
            al.Add("defparam " + Uid + _pinDefinitions[0].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[1].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[2].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[3].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[4].Name + ";");
            al.Add("defparam " + Uid + _pinDefinitions[5].Name + ";");

            int j = 6;
            for (int i = 0; i < (RepCount - 1) * 2; i = i + 2)
            {
                al.Add("defparam " + Uid + _pinDefinitions[i + j].Name + ";");
                al.Add("defparam " + Uid + _pinDefinitions[i + 1 + j].Name + ";");
            }

            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add(String.Format("$$$$INSTANE_GAIN_ORDER       = `PUSH_ORDER_{0};", Uid));
            al.Add("#declareInstance HwControlRampingGain24Fro,.48,. BQD_Gain");
            al.Add("#instanceMacro BQD_Gain, Gain ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Gain, GPIO ,, !@>SIGMASTUDIOTYPE:Algorithm !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_MUX_2_1_REAL48, MUX ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("defparam LowCut.B0 = $$$Eq" + GetRepCountProperty().ToString() + ";");
            al.Add("#instanceMacro BQD_Biquad48, Eq2 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq3 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq4 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, Eq5 ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_EQ48_ORDER4, HighCut ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, LowShelf ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Biquad48, HighShelf ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_Mute_No_Ramp_Hub32, Mute ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#instanceMacro BQD_SafeloadGPIO32_48, VarCtl ,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            al.Add("#define INSTANCE_HWRampingGain_2");
            al.Add("#define INSTANCE_HwControlRampingGain24From_4 VarCtl");
            al.Add("#define INSTANCE_Mux32_4 GPIO");
            al.Add("defparam LowShelf.defaultOmegaIndex = 2;");
            al.Add("defparam DCRem.B0  =$$$$" + Uid + _pinDefinitions[0].Name + ";");
            al.Add("defparam DCRem.A1  =$$$$" + Uid + _pinDefinitions[1].Name + ";");
            al.Add("defparam DCRem.outSelect = 0;");
            al.Add("defparam LowCut.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_LowCut;");
            al.Add("defparam HighCut.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_HighCut;");
            al.Add("defparam Eq2.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq2;");
            al.Add("defparam Eq3.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq3;");
            al.Add("defparam Eq4.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq4;");
            al.Add("defparam Eq5.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Eq5;");

            if (GetUseDcrProperty())
            {
                al.Add("#instanceMacro BQD_VarDCRemoval48, DCRem,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:20 !@ !@");
            }
            else
            {
                al.Add("#instanceMacro BQD_MUX_2_1_REAL48, DCRem,, !@>SIGMASTUDIOTYPE:Algorithm !@>FIRSAFELOAD:0 !@>NAME_GLOBAL:4 !@ !@");
            }

            al.Add("defparam LowShelf.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_LowShelf;");
            al.Add("defparam HighShelf.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_HighShelf;");

            if (GetUseDcrProperty())
            {
                al.Add("defparam DCRem.A2 = $$$A2;");
            }
            else
            {
                al.Add("defparam DCRem.coeffHold1e24 = 0;");
            }

            if (GetUseDcrProperty())
            {
                al.Add("defparam DCRem.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_DCRem;");
                al.Add("defparam DCRem.myTypeDef = `tdef_instance_DCRem;");
                al.Add("defparam DCRem.myMod = `mod_chain;");
                al.Add("defparam DCRem.B0 = $$$B0;");
            }

            al.Add("defparam VarCtl.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_VarCtl;");
            al.Add("defparam MUX.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_MUX;");
            al.Add("defparam GPIO.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_GPIO;");
            al.Add("defparam Gain.assignOrder = $$$$INSTANCE_ASSIGN_ORDER_Gain;");
            al.Add("defparam LowCut.myTypeDef = `tdef_instance_LowCut;");
            al.Add("defparam HighCut.myTypeDef = `tdef_instance_HighCut;");
            al.Add("defparam Eq2.myTypeDef = `tdef_instance_Eq2;");
            al.Add("defparam Eq3.myTypeDef = `tdef_instance_Eq3;");
            al.Add("defparam Eq4.myTypeDef = `tdef_instance_Eq4;");
            al.Add("defparam Eq5.myTypeDef = `tdef_instance_Eq5;");
            al.Add("defparam LowShelf.myTypeDef = `tdef_instance_LowShelf;");
            al.Add("defparam HighShelf.myTypeDef = `tdef_instance_HighShelf;");
            al.Add("defparam Mute.myTypeDef = `tdef_instance_Mute;");
            al.Add("defparam VarCtl.myTypeDef = `tdef_instance_VarCtl;");
            al.Add("defparam MUX.myTypeDef = `tdef_instance_MUX;");
            al.Add("defparam GPIO.myTypeDef = `tdef_instance_GPIO;");
            al.Add("defparam HighShelf.defaultOmegaIndex = 2;");
            al.Add("defparam VarCtl.ADDR = `ADDR_VarCtl_GPIO;");
            al.Add("defparam VarCtl.DATA_1_ = `DATA_VarCtl_GPIO_dataIndex;");
            al.Add("defparam Eq3.myTypeDef = `tdef_instance_Eq3;");
            al.Add("defparam Eq4.myTypeDef = `tdef_instance_Eq4;");
            al.Add("defparam Eq4.myMod = `mod_chain;");
            al.Add("defparam Eq5.myMod = `mod_chain;");
            al.Add("defparam LowShelf.myMod = `mod_chain;");
            al.Add("defparam Gain.rampMode = 1;");
            al.Add("defparam Gain.modGainControlOption = 4; ");
            al.Add("defparam Gain.VOL_1_ = 1482458;");
            al.Add("defparam Gain.MOD_1_ = 1;");
            al.Add("defparam Gain.MOD_2_ = 1;");
            al.Add("defparam Gain.ZERO_CROSS_EN = 1;");
            al.Add("defparam Gain.ZERO_CROSS_TIMEOUT_SET = 1;");
            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add("defparam HighShelf.myMod = `mod_chain;");
            al.Add("defparam Gain.APPLY_MUTE = 0;");
            al.Add("defparam Gain.APPLY_MODULATION = 0;");
            al.Add("defparam MUX.myMod = `mod_chain;");
            al.Add("defparam GPIO.myMod = `mod_chain;");
            al.Add("defparam Gain.myMod = `mod_chain;");
            al.Add("defparam Gain.TARGET_LIN_VAL = $$$$" + Uid + _pinDefinitions[2].Name + ";");
            al.Add("defparam Gain.lpMode = `PUSH_LPMODE;");
            al.Add("defparam Gain.lpMode = $$$$INSTANCE_LPMODE;");
            al.Add("defparam Gain.modGainControlOption = 4;");
            al.Add("defparam Gain.AddSubVioMode = 1;");
            al.Add("defparam Mute.slewMode = 1;");
            al.Add("defparam LowCut.defaultType = EQ48_HPF24_HARD;");
            al.Add("defparam LowCut.defaultOmegaIndex = 2;");
            al.Add("$$$$" + Uid + _pinDefinitions[4].Name + "_OUT... = Gain.OUT...;");
            al.Add("defparam Gain.useStepGainControl = `PUSH_USE_STEP_SIZE;");
            al.Add("defparam Gain.TARGET_LIN_VAL = 1371128;");
            al.Add("defparam Gain.STEP = 1;");
            al.Add("defparam Eq2.defaultType = PEQ;");
            al.Add("defparam Eq2.defaultOmegaIndex = 2;");
            al.Add("defparam Eq4.defaultType = PEQ;");
            al.Add("defparam Eq3.defaultType = PEQ;");
            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add("defparam Eq3.defaultOmegaIndex = 3;");
            al.Add("defparam Eq4.defaultOmegaIndex = 4;");
            al.Add("defparam Eq5.defaultType = PEQ;");
            al.Add("defparam Eq5.defaultOmegaIndex = 5;");
            al.Add("defparam HighCut.defaultType = EQ48_LPF24_HARD;");
            al.Add("defparam HighCut.B0 = $$$" + Uid + _pinDefinitions[3].Name + ";");
            al.Add("defparam HighCut.defaultOmegaIndex = 2;");
            al.Add("defparam LowShelf.defaultType = PEQ;");
            al.Add("$$$$" + Uid + _pinDefinitions[5].Name + "_OUT...;");

            for (int i = 0; i < (RepCount - 1) * 2; i = i + 2)
            {
                al.Add("defparam HighCut.B0 = $$$" + Uid + _pinDefinitions[j + i].Name + ";");
                al.Add("defparam HighCut.defaultOmegaIndex = 2;");
                al.Add("defparam HighShelf.defaultType = HIGH_SHELF;");
                al.Add("$$$$" + Uid + _pinDefinitions[j + i + 1].Name + "_OUT...;");
            }

            al.Add("$$$$USING_GAIN_FR48 = 1 ;");
            al.Add("#undef INSTANCE_");

            return BaseAlgorithm.ArrayListToString(al);
        }

        private int GetRepCountProperty()
        {
            return Convert.ToInt32(this._pluginProperties.Single<PluginProperty>((PluginProperty t) => t.Name == "REP_COUNT").Value);
        }

        private bool GetUseDcrProperty()
        {
            return Convert.ToBoolean(this._pluginProperties.Single<PluginProperty>((PluginProperty t) => t.Name == "USE_DCR").Value);
        }

        private string GetTypeDefinitionProperty()
        {
            return Convert.ToString(this._pluginProperties.Single<PluginProperty>((PluginProperty t) => t.Name == "TypeDefinition").Value);
        }

    }
}
