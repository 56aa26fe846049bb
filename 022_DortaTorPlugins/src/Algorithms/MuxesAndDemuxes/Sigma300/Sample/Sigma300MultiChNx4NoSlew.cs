/*
 * Defines a four-channel no-slew multiplexer block for the Sigma300 target on top of
 * MultiChSwitchMuxNoSlew, using the inherited _abstractedParameters, _pinDefinitions, Uid and
 * RepCount. Configure adds a NumInputs parameter of 4 when none exists, then hands off to the
 * base. The Code getter turns the current pin definitions into module text: a MODULE header, one
 * PIN line per pin, attribute lines, a port layout chosen by RepCount, and ENDMOD. Nothing is
 * cached, so each read of Code reflects the pins and RepCount present at that moment.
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
    public sealed class Sigma300MultiChNx4NoSlew : MultiChSwitchMuxNoSlew, ISigma300Algorithm
    {
        #region Overriden Properties

        /// <summary>
        /// Fixed at four, the same count as the NumInputs default in Configure and the PORTS
        /// constant in Code.
        /// </summary>
        protected override int ChannelConfiguration { get { return 4; } }

        protected override int ChannelIndexFactor { get { return 4; } }

        /// <summary>
        /// The six-channel variant returns 10 here instead of 20.
        /// </summary>
        protected override uint MaxGrowth { get { return 20; } }

        /// <summary>
        /// Sigma300MultiChNx4NoSlew's specifies as an Control mode.
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Sigma300MultiChNx4NoSlew caption is Mux4
        /// </summary>
        public override string Caption { get { return "Mux4 (Legacy)"; } }

        /// <summary>
        /// Sigma300MultiChNx4NoSlew's name in Kit Builder
        /// </summary>
        public override string Name { get { return "MUX4NS"; } }

        /// <summary>
        /// A new Version instance is created on every get.
        /// </summary>
        public override Version VersionNumber { get { return new Version("1.0.0.0"); } }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Configure for Sigma300MultiChNx4NoSlew
        /// </summary>
        /// <param name="sender">Object that launches the event</param>
        /// <param name="args">Event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The parameter is only added if no parameter named NumInputs exists, so a value
            // already loaded is kept. It is added before base.Configure runs so the base sees it.
            if (!_abstractedParameters.Any(t => t.Name == "NumInputs"))
                _abstractedParameters.Add(new NumericParameter() { Name = "NumInputs", Value = 4 });

            // Proceed with formatting the provided parameters in the project file for this Mixer.
            base.Configure(sender, args);
        }

        /// <summary>
        /// Gets the <see cref="ISigma300Algorithm.Code"/> that represnets this SigmaStudio block.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // Code is an explicit interface implementation, so callers reach it only through an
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
                        // Each pin name is the module Uid with the pin's own Name appended, which
                        // keeps names distinct across modules with different Uids.
                        string tempPinName = Uid + _pinDefinitions[alpha].Name;
                        header.AppendLine("PIN : " + tempPinName + ",TYPE=INPUT,CBOUND=NOCIRCLE,SBOUND=0,REPCNT=YES");
                        inputPins.Add(tempPinName);
                        // Every name is added with a leading comma, giving ",A,B"; the TrimStart
                        // below turns this into "A,B".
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
                header.AppendLine("ATTR : EXCELCAT=C_2INPUT");
                // When RepCount is 2, every port is listed by name with AUTOCONN=false. This needs
                // at least eight target pins and four other pins, or the list indexing throws
                // ArgumentOutOfRangeException.
                if (RepCount == 2)
                {
                    header.AppendLine("ATTR : DOTCONJ=DOTCONJ");
                    header.AppendLine("ATTR : SIMULINKMODELNAME=Sigma300_MUX.slx");
                    header.AppendLine("ATTR : AUTOCONN=false , DEFAULTTAP=MUX_8TO1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[0] + ",0,1"); // LEFT INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[1] + ",0,1"); // RIGHT INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[2] + ",0,1"); // SW3 INPUT
                    // The fourth input of each group of four carries the fields 17,24 instead of
                    // 0,1. The ROW : 1 line that follows starts the second group, inputs 4 to 7.
                    header.AppendLine("PORT : INPUT,0," + inputPins[3] + ",17,24"); // SW4 INPUT
                    header.AppendLine("ROW : 1,0, 1");
                    header.AppendLine("PORT : INPUT,0," + inputPins[4] + ",0,1"); // SW5 INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[5] + ",0,1"); // SW6 INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[6] + ",0,1"); // SW7 INPUT
                    header.AppendLine("PORT : INPUT,0," + inputPins[7] + ",17,24"); // SW8 INPUT
                    // The first output uses 0,1 and each later output repeats its own number, 2,2
                    // through 4,4.
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[0] + ",0,1"); // LEFT OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[1] + ",2,2"); // RIGHT OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[2] + ",3,3"); // SW3 OUTPUT
                    header.AppendLine("PORT : OUTPUT,0," + outputPins[3] + ",4,4"); // SW4 OUTPUT
                }
                else
                {
                    // For any RepCount other than 2, this writes a pin named by the input count,
                    // for example "PIN : 4,..." when four target pins were found.
                    header.AppendLine(string.Format("PIN : {0},TYPE=INPUT,REPCNT=YES,CBOUND=NOCIRCLE,SBOUND=0", inputPins.Count, actPinList));
                    header.AppendLine("ATTR : DOTCONJ=DOTCONJ");
                    header.AppendLine("ATTR : SIMULINKMODELNAME=Sigma300_MUX.slx");
                    header.AppendLine("ATTR : AUTOCONN=true , DEFAULTTAP=MUX_8TO1");
                    header.AppendLine("ROW : 0,0, 1");
                    header.AppendLine("PORT : INPUT,0,REPCNT,0,1");
                    header.AppendLine("COLUMN : 0, 0");
                    const int PORTS = 4;
                    // Each of the first three outputs is wrapped in a ROW line before it and a
                    // COLUMN line after it; the last output gets only its PORT line. For alpha = 0
                    // the output is "ROW : 1,0,1", the port for outputPins[0], then "COLUMN : 0,
                    // 0".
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

                // ENDMOD closes the block opened by the MODULE line, and the whole text is
                // returned as one string.
                header.AppendLine("ENDMOD");
                return header.ToString();
            }
        }

        /// <summary>
        /// Always reports true, and like Code it is visible only through the interface.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible { get { return true; } }
        #endregion
    }
}
