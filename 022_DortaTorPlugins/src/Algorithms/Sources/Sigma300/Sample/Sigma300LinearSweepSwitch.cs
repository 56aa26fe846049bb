/*
 * Produces the Sigma300 source text for a linear sweep switch sample and follows the same pattern
 * as the linear sweep input. Configure runs with an empty event at construction, and the explicit
 * Code getter rebuilds a mostly fixed line list on every read. Only the Uid and the first pin
 * definition's name vary between instances.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300LinearSweepSwitch : LinearSweepSwitchAlgorithm, ISigma300Algorithm
    {
        #region Overrides
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name => "LinearSweepSwitchSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Needs only _pinDefinitions[0], which supplies both the single Connect line and the
        /// library algorithm's name. Unlike the input variant, it declares no SOURCE signal of its
        /// own.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // The eight Analog_Out target declarations and both DC_input parameter sets match
                // the input variant line for line. The ALG_LIB block differs: its module uses its
                // own address range, and its sixth port is declared SOURCE instead of TARGET. With
                // Uid "A7" and pin "Sw", the algorithm is named AlgSwitchInputA7Sw, so instances
                // with different Uids get different algorithm names.
                return ArrayListToString(new ArrayList()
                {
                    string.Format("NEW ALGO " + Uid),
                    "Connect to sig:" + Uid + _pinDefinitions[0].Name + ";",

                    string.Format(Datatypes.Q1_31_FULLSCALE, Uid),
                    "",
            "/* Default parameter ",
                    "Use \"./Source/In_Ch0x08_Out_Alg_8_to_1_1_to_8.params\" ",
                    "to parameterize this sample. ",
                    "*/ ",
                    "SIGNAL Analog_Out07:MODTYPE TARGET;",
                    "SIGNAL Analog_Out06:MODTYPE TARGET;",
                    "SIGNAL Analog_Out05:MODTYPE TARGET;",

                    "",
                    "SIGNAL Analog_Out04:MODTYPE TARGET;",
                    "SIGNAL Analog_Out03:MODTYPE TARGET;",
                    "SIGNAL Analog_Out02:MODTYPE TARGET;",
                    "SIGNAL Analog_Out01:MODTYPE TARGET;",

                    "SIGNAL Analog_Out00:MODTYPE TARGET;",
                    "",
                    "",
                    "",
                    "ALG_PARAM DC_inputA(DC_V_nA_ = PARAM_REAL(0.000000, -1.000000, 1.000000), DC_V_nA_Attack_Coefficient_ = PARAM_HEX32(0x00000000, 0x00000000, 0x7fffffff), DC_V_nA_Decay_Coefficient_ = PARAM_HEX32(0x7fffffff, 0x00000000, 0x7fffffff), DC_V_nA_Control_ = PARAM_HEX32(0x0, 0x0, 0xffffffff), ADAU1452_Sigma300_Output_ = Analog_Out00, DC_V_nA_Out_ = PARAM_HEX32(0x0, 0x0, 0xffffffff));",
                    "",
                    string.Format("ALG_PARAM DC_inputB(DC_V_nA_ = PARAM_REAL(0.000000, -1.000000, 1.000000), DC_V_nA_Attack_Coefficient_ = PARAM_HEX32(0x0, 0x0, 0x7fffffff), DC_V_nA_Decay_Coefficient_ = PARAM_HEX32(0x7fffffff, 0x0, 0x7fffffff), DC_V_nA_Control_ = PARAM_HEX32(0x0, 0x0, 0xffffffff), ADAU1452_Sigma300_Output_ = Analog_Out01, DC_V_nA_Out_ = PARAM_HEX32(0x0, 0x0, 0xffffffff));"),
                    "",
                    @"ALG_LIB ALGORITHM AlgSwitchInput" + Uid + _pinDefinitions[0].Name + @"
{
// Start Parameter Section Description
// AIDE_START:AIDE_DO_NOT_MODIFY:Inputs_SRC
MODULE 0x00F00900 ACCUMULATOR ONC1STA21 67108869 ( INPUT 0x00F00900:>INPUT_AlgO1, INPUT 0x00F00901:>INPUT_AlgO2, INPUT 0x00F00902:>INPUT_AlgO3, INPUT 0x00F00903:>INPUT_AlgO4, CONTROL 0x00F00904:>CONTROL_DCS3, SOURCE 0x00F00905:>SOURCE_AlgNLoad );
SIGNAL = INPUT_AlgO1, INPUT_AlgO2, INPUT_AlgO3, INPUT_AlgO4, CONTROL_DCS3, SOURCE_AlgNLoad;
// AIDE_END

POST MOD_SETTING(PARAM_RAM,ADDR=0x00F00900, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=NO_UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00F00904, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x0, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x0, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00F00906, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x1, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x1, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00F00907, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x2, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x2, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00F00908, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x3, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x3, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00F0090A, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x5, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x5, VALUE2=0x0, COMMAND=UPDATE);
}
END;
",
                    ""});
            }
        }

        /// <summary>
        /// Always true, as in the other Sigma300 samples shown here.
        /// </summary>
        public bool DebugVisible { get => true; }
        #endregion

        /// <summary>
        /// Configure receives a freshly created event that carries no new properties.
        /// </summary>
        public Sigma300LinearSweepSwitch()
        {
            Configure(this, new PluginPropertyChangedEventArgs());
        }
    }
}
