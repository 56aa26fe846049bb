/*
 * An abstract stereo reverb algorithm. Its constructor registers three numeric parameters (Wet
 * Level, Dry Level and Width), adds plugin properties carrying the same values and applies them,
 * and then defines left and right input and output pins. The Configure override passes the new and
 * updated properties to UpdateParameters and then calls ComputeAndTuneNotify.
 */
using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms
{
    /// <summary>
    /// Reverberation effect module
    /// </summary>
    public abstract class Reverb : BaseAlgorithm
    {
        public Reverb()
        {
            // The last argument of each call matches the value given to the plugin property of the
            // same name below, so the two have to be changed together.
            AddNumericParam("Wet Level", true, 0.0, 1.0, 0.829);
            AddNumericParam("Dry Level", true, 0.0, 1.0, 0.188);
            // Both range arguments for Width are non-positive, and -0.0625 lies between them.
            AddNumericParam("Width", true, -1.0, 0.0, -0.0625);

            // The properties are applied before the pins exist, so this first Configure call runs
            // with no pins defined.
            var eventArgs = new PluginPropertyChangedEventArgs();

            eventArgs.NewProperties.Add(AddPluginProperty("Wet Level", 0.829));
            eventArgs.NewProperties.Add(AddPluginProperty("Dry Level", 0.188));
            eventArgs.NewProperties.Add(AddPluginProperty("Width", -0.0625));
            // The override below runs here during construction, which triggers
            // ComputeAndTuneNotify before the constructor finishes.
            Configure(this, eventArgs);

            var pinChangedEvent = new PinChangedEventArgs();
            // Inputs sit at x = 0 and outputs at x = 1. Left is at height 0.35 and right at 0.7 on
            // both sides, so each channel lines up across the shape.
            pinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "InL",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.35),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // The right input mirrors the left input and differs only in name and height.
            pinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "InR",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.7),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // The outputs reuse the input heights and sit on the source edge.
            pinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "OutL",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.35),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // The right output is the last of the four pins and matches the height of InR.
            pinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "OutR",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.7),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // A PinChangedEventArgs argument goes to a base overload and not to the property
            // override in this class.
            Configure(this, pinChangedEvent);
        }

        /// <summary>
        /// program file name
        /// </summary>
        public override string ComputeReference => "Reverb.exe";

        /// <summary>
        /// Algorithm form for display on the canvas
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// License-related algorithm category
        /// </summary>
        public override string LicenseCategory => "Effects";

        /// <summary>
        /// Algorithm name displayed on the canvas
        /// </summary>
        public override string Caption => "Reverb";

        /// <summary>
        /// Name of algorithm user interface component
        /// </summary>
        public override string UiReference => "Reverb.algo";

        /// <summary>
        /// Documentation URL
        /// </summary>
        public override string Documentation => @"http://wiki.analog.com/resources/tools-software/sigmastudio/toolbox/effects/reverb";

        /// <summary>
        /// Organizes the documentation selection tree
        /// </summary>
        public override string TreeHierarchy => @"Basic\Effects";


        /// <summary>
        /// Expanded version reference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// the description of algorithm is placed here
        /// </summary>
        public override string Description => @"<?xml version=""1.0"" encoding=""utf-8""?>
    <?xml-stylesheet type=""text/xsl"" href=""AlgoDoc.xsl"" ?> 
    <Description type=""Algorithm"">
        <Header testcase=""60"">Reverb</Header>
        <Body>
            <p>
                <b>
                Module called reverb (abbreviation of reverberation - a sensation of added 
                duration caused by an aggregate of sound waves coming from as many as thousands  
                of reflections in a closed space) is based on Schroeder's idea of combining multiple 
                comb and allpass filters to get 'more' reverberation, and puts additional effort 
                in getting a spectral response as flat as possible in all lossless modes, combined
                with 10-20% spectral aberration in other modes. This spectral flatness highlights
                an important difference between reverberation and simple echoes, say from a delay
                algorithm.
                </b>
            </p>
            <p><image src='Algorithms Reverb_File0.jpg' /></p>
        </Body>
    </Description>";

        /// <summary>
        /// Unlike the pulse generator, this override has no emptiness checks and runs both update
        /// calls every time.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties are applied first, then updated ones.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            // Runs on every Configure call, including calls where both collections are empty.
            ComputeAndTuneNotify();
        }
    }
}
