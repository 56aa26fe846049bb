using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    public sealed class Sigma300SingleControlSplitter : SingleControlSplitter, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// The type of processing used for the Algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.BlockSample; }
        }

        /// <summary>
        /// The name of the Algorithm.
        /// </summary>
        public override string Name
        {
            get { return "Single Control Splitter (SPT)"; }
        }

        /// <summary>
        /// The version number of the Algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #region ISigma300Algorithm

        /// <summary>
        /// The Code property will return the compiled code bits for the algorithm.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // The exact string "Mix per sample" chooses the per-sample generator; every other
            // value goes to GetCodeSIMD.
            get
            {
                // Slew processing mode?
                if (SelectedSlewType == "Mix per sample")
                {
                    return GetCodeArrayListDigital();
                }
                else
                {
                    return GetCodeSIMD();
                }
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Block variant. Besides what the per-sample variant writes, it declares mute,
        /// previousInput[4] and dSelect[4] state, and dSlew is two wide instead of one.
        /// </summary>
        private string GetCodeSIMD()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("#define BYPASS_MODE " + Uid);

            string targetPin = null;
            List<string> outputPins = new List<string>();
            // Only one target name is kept. If several pins are targets, the last one wins. If
            // none is, targetPin stays null, and the NAME= field further on is written empty
            // because concatenating null yields an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    targetPin = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + targetPin + "[1]; #PASS_FLOAT;");
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + name + "[1]; #PASS_FLOAT;");
                    outputPins.Add(name);
                }
            }

            sb.AppendLine(string.Format("float sumUid{0}[1];", Uid));
            sb.AppendLine("input float muteUid[1]; #PASS_FLOAT;");
            sb.AppendLine("input float previousInput[4]; #PASS_FLOAT;");
            sb.AppendLine("input float dSelect[4]; #PASS_FLOAT;");
            sb.AppendLine("");

            sb.AppendLine("input float controlInputTemp[1]; #PASS_FLOAT;");
            sb.AppendLine("input float dSlew[2]; #PASS_FLOAT;");

            // The two-wide input is bound by NAME to the target pin, and the paired outputF0 is
            // marked SIMD.
            sb.AppendLine("input float inputF[2]; #PASS_FLOAT; NAME=" + targetPin + ";");
            sb.AppendLine("");

            sb.AppendLine("output float outputF0[2]; #PASS_FLOAT; NAME=SIMD;");
            sb.AppendLine("#PRAGMA GLOBAL_HEADER_END;");

            foreach (string s in outputPins)
            {
                sb.AppendLine("output float " + s + "[1]; #PASS_FLOAT;");
            }

            sb.AppendLine("");

            return sb.ToString();
        }

        /// <summary>
        /// Per-sample variant with the same pin scan and output layout. Its control state is
        /// reduced to controlInputTemp and a one-wide dSlew, with no mute, previousInput or dSelect
        /// arrays.
        /// </summary>
        private string GetCodeArrayListDigital()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(string.Format("#define BYPASS_MODE " + Uid));

            string targetPin = null;
            List<string> outputPins = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    targetPin = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + targetPin + "[1]; #PASS_FLOAT;");
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("input float " + name + "[1]; #PASS_FLOAT;");
                    outputPins.Add(name);
                }
            }

            sb.AppendLine(string.Format("float sumUid{0}[1];", Uid));
            sb.AppendLine("input float controlInputTemp[1]; #PASS_FLOAT;");
            sb.AppendLine("input float dSlew[1]; #PASS_FLOAT;");

            sb.AppendLine("input float inputF[2]; #PASS_FLOAT; NAME=" + targetPin + ";");
            sb.AppendLine("output float outputF0[2]; #PASS_FLOAT; NAME=SIMD;");
            sb.AppendLine("#PRAGMA GLOBAL_HEADER_END;");

            // One output declaration per non-target pin, in the same order as their earlier input
            // declarations.
            foreach (string s in outputPins)
            {
                sb.AppendLine("output float " + s + "[1]; #PASS_FLOAT;");
            }

            sb.AppendLine("");

            return sb.ToString();
        }

        #endregion

        #endregion
    }
}
