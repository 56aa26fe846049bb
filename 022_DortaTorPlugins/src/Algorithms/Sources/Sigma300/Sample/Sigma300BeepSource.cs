/*
 * Wraps BeepSource as a Sigma300 algorithm whose code is assembled from an ArrayList of text lines
 * and joined by BaseAlgorithm.ArrayListToString. The list holds a module header with a rate check,
 * a playing section bracketed by external module start and end markers, and a section that writes
 * to a port named after pin 0. ComputeReference, name, version and processing type are fixed
 * values. Only the Uid and pin 0's name change the emitted text.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Core;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300BeepSource : BeepSource, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Returned as the literal text "&lt;uid&gt;_Out". Nothing in this class replaces the
        /// placeholder.
        /// </summary>
        public override string ComputeReference
        {
            get { return "<uid>_Out"; }
        }

        public override string Name
        {
            get { return "Sigma300 Beep Source"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {

                // List order is the emitted order. Labels such as Beep_Playing,
                // Beep_NoSelectedRate and Beep_End must stay in the list for the jumps that name
                // them. These labels are fixed text without the Uid, unlike the pin label. Pin 0
                // is read, so at least one pin definition must exist.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                                                      {
                                                          string.Format(MethodNames.ModuleNameStart + this.Uid),
                                                          "ay0=1102601;",
                                                          "ena BeepMode;",
                                                          "ar=ax0-ay0;",
                                                          "if not eq jump Beep_NoSelectedRate;",
                                                          "if ne jump " + this.Uid + _pinDefinitions[0].Name + "_IsConnected;",
                                                          MethodNames.ExternalModuleEndTemplate,
                                                          "",
                                                          string.Format(MethodNames.ExternalModuleStartTemplate, this.Uid),
                                                          "Beep_Playing:",
                                                          "mr0 = dm(MR0i[I6]);",
                                                          "mr0 = mr0 - 1;",
                                                          "dm(MR0i[I6]) = mr0;",
                                                          MethodNames.ExternalModuleEndTemplate,
                                                          "",
                                                          "Beep_NoSelectedRate:",
                                                          "ax0=0x00;",
                                                          "F2 = pass 0;",
                                                          "F10 = F8 - F4;",
                                                          "writeport(" + this.Uid + _pinDefinitions[0].Name + "Data25);",
                                                          "if gt jump Beep_Playing;",
                                                          "jump Beep_End;",
                                                          "Beep_LcSet:",
                                                          "Beep_RcSet:",
                                                          "Beep_End:",
                                                          MethodNames.ExternalModuleEndTemplate
                                                      });
            }
        }

        /// <summary>
        /// Public, so it implements the interface member implicitly and is also visible on the
        /// class itself. It is always true.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }    
    }
}
