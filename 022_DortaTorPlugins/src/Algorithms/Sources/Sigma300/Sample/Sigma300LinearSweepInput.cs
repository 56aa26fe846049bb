/*
 * Produces the Sigma300 source text for a linear sweep input sample. The constructor runs
 * Configure with an empty property event. The explicit ISigma300Algorithm.Code getter assembles a
 * fixed sequence of lines, mixing in only the Uid and the names of the first two pin definitions,
 * and hands the list to ArrayListToString to form the returned text.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300LinearSweepInput : LinearSweepInputAlgorithm, ISigma300Algorithm
    {
        #region Overrides
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name => "LinearSweepInputSigma300";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Needs at least two entries in _pinDefinitions. The first names the source signal and the
        /// second names the library algorithm, and both are connected with Connect lines before
        /// anything else is emitted.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Entries are emitted in list order. Analog_Out07 down to Analog_Out00 are
                // declared as targets under fixed names that do not involve Uid, and they come
                // before the DC_inputA and DC_inputB parameter sets that bind to Analog_Out00 and
                // Analog_Out01. The verbatim ALG_LIB block starts at column zero because any
                // indentation inside it would be copied into the output. Its name is
                // AlgSwitchInput followed by Uid and the second pin name, so Uid "A7" with pin
                // "Ctl" gives AlgSwitchInputA7Ctl.
                return ArrayListToString(new ArrayList()
                {
                    string.Format("NEW ALGO " + Uid),
                    "Connect to sig:" + Uid + _pinDefinitions[0].Name + ";",
                    "Connect to sig:" + Uid + _pinDefinitions[1].Name + ";",

                    string.Format(Datatypes.Q1_31_FULLSCALE, Uid),
                    "",
            "/* Discrete Input to Algorithms Parameterization ",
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
                    "SIGNAL " + Uid + _pinDefinitions[0].Name + @":MODTYPE SOURCE;",
                    "",
                    "ALG_PARAM DC_inputA(DC_V_nA_ = PARAM_REAL(0.000000, -1.000000, 1.000000), DC_V_nA_Attack_Coefficient_ = PARAM_HEX32(0x00000000, 0x00000000, 0x7fffffff), DC_V_nA_Decay_Coefficient_ = PARAM_HEX32(0x7fffffff, 0x00000000, 0x7fffffff), DC_V_nA_Control_ = PARAM_HEX32(0x0, 0x0, 0xffffffff), ADAU1452_Sigma300_Output_ = Analog_Out00, DC_V_nA_Out_ = PARAM_HEX32(0x0, 0x0, 0xffffffff));",
                    "",
                    string.Format("ALG_PARAM DC_inputB(DC_V_nA_ = PARAM_REAL(0.000000, -1.000000, 1.000000), DC_V_nA_Attack_Coefficient_ = PARAM_HEX32(0x0, 0x0, 0x7fffffff), DC_V_nA_Decay_Coefficient_ = PARAM_HEX32(0x7fffffff, 0x0, 0x7fffffff), DC_V_nA_Control_ = PARAM_HEX32(0x0, 0x0, 0xffffffff), ADAU1452_Sigma300_Output_ = Analog_Out01, DC_V_nA_Out_ = PARAM_HEX32(0x0, 0x0, 0xffffffff));"),
                    "",
                    @"ALG_LIB ALGORITHM AlgSwitchInput" + Uid + _pinDefinitions[1].Name + @"
{
// Start Parameter Section Description
// AIDE_START:AIDE_DO_NOT_MODIFY:Inputs_SRC
MODULE 0x00B00550 ACCUMULATOR ONC1STA21 67108873 ( INPUT 0x00B00550:>INPUT_AlgO1, INPUT 0x00B00551:>INPUT_AlgO2, INPUT 0x00B00552:>INPUT_AlgO3, INPUT 0x00B00553:>INPUT_AlgO4, CONTROL 0x00B00554:>CONTROL_DCS3, TARGET 0x00B00555:>TARGET_AlgNLoad );
SIGNAL = INPUT_AlgO1, INPUT_AlgO2, INPUT_AlgO3, INPUT_AlgO4, CONTROL_DCS3, TARGET_AlgNLoad;
// AIDE_END

POST MOD_SETTING(PARAM_RAM,ADDR=0x00B00550, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=NO_UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00B00554, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x0, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x0, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00B00556, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x1, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x1, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00B00557, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x2, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x2, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00B00558, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x3, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x3, VALUE2=0x0, COMMAND=UPDATE);
POST MOD_SETTING(PARAM_RAM,ADDR=0x00B0055A, VALUE1=0x00000000, VALUE2=0x00000000, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x5, VALUE2=0x8, COMMAND=UPDATE);
POST MOD_SETTING(EXT_REG,ADDR=0x0, VALUE1=0x5, VALUE2=0x0, COMMAND=UPDATE);
}
END;
",
                    ""});
            }
        }

        /// <summary>
        /// Always reports true, since the getter returns a constant.
        /// </summary>
        public bool DebugVisible { get => true; }
        #endregion

        /// <summary>
        /// Runs Configure once with no new properties, unlike the DC input class, which seeds a
        /// target-pin count.
        /// </summary>
        public Sigma300LinearSweepInput()
        {
            Configure(this, new PluginPropertyChangedEventArgs());
        }
    }
}
