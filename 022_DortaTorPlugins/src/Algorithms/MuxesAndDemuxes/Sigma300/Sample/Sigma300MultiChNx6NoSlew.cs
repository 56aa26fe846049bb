/*
 * Defines a six-channel no-slew multiplexer block for the Sigma300 target on top of
 * MultiChSwitchMuxNoSlew, using the inherited _abstractedParameters, _pinDefinitions, Uid and
 * RepCount. Configure adds a NumInputs parameter of 6 when none exists, then hands off to the
 * base. The Code getter builds the module text from the current pin definitions: a MODULE header,
 * a PIN line per pin, attribute lines, a port layout chosen by RepCount, and a closing ENDMOD. The
 * text is rebuilt on every read, so it follows any change to the pins or RepCount made beforehand.
 */
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Events;
    #endregion
    public sealed class Sigma300MultiChNx6NoSlew : MultiChSwitchMuxNoSlew, ISigma300Algorithm
    {
        #region Overriden Properties

        /// <summary>
        /// Fixed at six, the same count as the NumInputs default in Configure and the PORTS
        /// constant in Code.
        /// </summary>
        protected override int ChannelConfiguration { get { return 6; } }

        protected override int ChannelIndexFactor { get { return 6; } }

        /// <summary>
        /// The four-channel variant returns 20 here instead of 10.
        /// </summary>
        protected override uint MaxGrowth { get { return 10; } }

        /// <summary>
        /// Sigma300MultiChNx6NoSlew's specifies as an Control mode.
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Sigma300MultiChNx6NoSlew's name in Kit Builder.
        /// </summary>
        public override string Name { get { return "MUX6NS"; } }

        /// <summary>
        /// Each get builds a fresh Version instance.
        /// </summary>
        public override Version VersionNumber { get { return new Version("1.0.0.0"); } }

        /// <summary>
        /// Configure for Sigma300MultiChNx6NoSlew.
        /// </summary>
        /// <param name="sender">Object that launches the event.</param>
        /// <param name="args">Event arguments.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The NumInputs parameter is added only when missing, so a stored value survives.
            // Adding it before base.Configure lets the base work with it.
            if (!_abstractedParameters.Any(t => t.Name == "NumInputs"))
                _abstractedParameters.Add(new NumericParameter() { Name = "NumInputs", Value = 6 });

            // Proceed with formatting the provided parameters in the project file for this Mixer.
            base.Configure(sender, args);
        }

        /// <summary>
        /// Gets the Sigma300MultiChNx6NoSlew's caption.
        /// </summary>
        public override string Caption { get { return "Mux6 (Legacy)"; } }

        /// <summary>
        /// Gets the <see cref="ISigma300Algorithm.Code"/> that represnets this SigmaStudio block.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // Being an explicit interface implementation, Code can only be read through an
            // ISigma300Algorithm reference.
            get
            {
                var header = new StringBuilder();
                header.AppendLine("MODULE : " + Uid);
                var inputPins = new List<string>();
                var outputPins = new List<string>();
                string actPinList = "";
                for (int alpha = 0; alpha < _pinDefinitions.Count; ++alpha)
                    if (_pinDefinitions[alpha].IsTarget)
                    {
                        // Pin names combine the module Uid with the pin's Name, so the same pin
                        // name gives different full names in modules with different Uids.
                        string tempPinName = Uid + _pinDefinitions[alpha].Name;
                        header.AppendLine("PIN : " + tempPinName + ",TYPE=INPUT,CBOUND=NOCIRCLE,SBOUND=0,REPCNT=YES");
                        inputPins.Add(tempPinName);
                        // Names are appended with a leading comma, producing ",A,B,C"; the
                        // TrimStart below removes the first comma.
                        actPinList += ("," + tempPinName);
                    }
                    else
                    {
                        string tempPinName = Uid + _pinDefinitions[alpha].Name;
                        header.AppendLine("PIN : " + tempPinName + ",TYPE=INPUT,CBOUND=NOCIRCLE,SBOUND=0,REPCNT=YES");
                        outputPins.Add(tempPinName);
                    }
                
                // Remove first comma.
                actPinList = actPinList.TrimStart(new char[] { ',' });
                header.AppendLine(string.Format("ATTR: PTYPE={0},SIGMASTUDIOTYPE=Mixer", Uid));
                // The category tag here is C_6INPUT, where the four-channel variant writes
                // C_2INPUT.
                header.AppendLine("ATTR : EXCELCAT=C_6INPUT");
                // With RepCount equal to 2 every port is named explicitly and AUTOCONN=false is
                // written. The indexing below requires at least twelve target pins and six other
                // pins, or a List index throws ArgumentOutOfRangeException.
                if (RepCount == 2)
                {
                    header.AppendLine("ATTR : DOTCONJ=DOTCONJ");
                    header.AppendLine("ATTR : SIMULINKMODELNAME=Sigma300_MUX.slx");
                    header.AppendLine("ATTR : AUTOCONN=false , DEFAULTTAP=MUX_8TO1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[0] + ",0,1"); // LEFT INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[1] + ",0,1"); // RIGHT INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[2] + ",0,1"); // SW3 INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[3] + ",0,1"); // SW4 INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[4] + ",0,1"); // SW5 INPUT
                    // The sixth input of each group of six uses 17,24 in place of 0,1. The
                    // following ROW : 1 line begins the second group, inputs 6 to 11, which repeat
                    // the same pattern.
                    header.AppendLine("PORT : INPUT,0," + inputPins[5] + ",17,24"); // SW6 INPUT
                    header.AppendLine("ROW : 1,0, 1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[6] + ",0,1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[7] + ",0,1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[8] + ",0,1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[9] + ",0,1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[10] + ",0,1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[11] + ",17,24");
                    // After the first output at 0,1, each output repeats its own number, running
                    // 2,2 up to 6,6.
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[0] + ",0,1"); // LEFT OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[1] + ",2,2"); // RIGHT OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[2] + ",3,3"); // SW3 OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[3] + ",4,4"); // SW4 OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[4] + ",5,5"); // SW5 OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[5] + ",6,6"); // SW6 OUTPUT
                }
                else
                {
                    // For RepCount values other than 2, this writes a pin named by the number of
                    // target pins, for example "PIN : 6,..." when six were collected.
                    header.AppendLine(string.Format("PIN : {0},TYPE=INPUT,REPCNT=YES,CBOUND=NOCIRCLE,SBOUND=0", inputPins.Count, actPinList));
                    header.AppendLine("ATTR : DOTCONJ=DOTCONJ");
                    header.AppendLine("ATTR : SIMULINKMODELNAME=Sigma300_MUX.slx");
                    header.AppendLine("ATTR : AUTOCONN=true , DEFAULTTAP=MUX_8TO1");
                    header.AppendLine("ROW : 0,0, 1");
                    header.AppendLine("PORT : INPUT,0,REPCNT,0,1");
                    header.AppendLine("COLUMN : 0, 0");
                    const int PORTS = 6;
                    // Outputs 0 to 4 are each preceded by a ROW line numbered alpha + 1 and
                    // followed by a COLUMN line, while output 5 gets only its PORT line. For alpha
                    // = 4: "ROW : 5,0,1", the port for outputPins[4], then "COLUMN : 0, 0"; for
                    // alpha = 5 only the port is written.
                    for (int alpha = 0; alpha < PORTS; ++alpha)
                    {
                        if (alpha != (PORTS) - 1)// IF_NOT_LAST_ROW
                        {
                            int row = (alpha + 1);
                            header.AppendLine("ROW : " + row.ToString() + ",0,1");
                        }

                        header.AppendLine("PORT : OUTPUT,0," + outputPins[alpha] + ",0,1");

                        //  IF_NOT_LAST_ROW
                        if (alpha < (PORTS - 1))
                            header.AppendLine("COLUMN : 0, 0");
                    }
                }

                // ENDMOD ends the block started by the MODULE line before the accumulated text is
                // returned.
                header.AppendLine("ENDMOD");
                return header.ToString();
            }
        }

        /// <summary>
        /// Returns true in every case and, like Code, is exposed only through the interface.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible { get { return true; } }

        #endregion
    }
}
