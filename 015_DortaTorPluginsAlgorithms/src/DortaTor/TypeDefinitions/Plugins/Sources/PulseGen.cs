/*
 * An abstract pulse generator algorithm whose constructor builds its whole setup in a fixed order:
 * numeric and boolean parameters, then four memory-write control parameters at offsets 0 to 3,
 * then one output pin, then a batch of plugin properties. The pins and the properties are each
 * pushed through a Configure call. The Configure override below handles the property batch by
 * feeding the new properties, then the updated ones, through plugin-property, abstract-parameter
 * and module-parameter updates in that order, and it ends with ComputeAndTuneNotify.
 */
using System;
using System.Linq;
using System.Threading;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Plugins.Sources;

namespace DortaTor.TypeDefinitions.Plugins.Sources
{
    /// <summary>
    /// PulseGen
    /// </summary>
    [ModuleId("A05010")]
    public abstract class PulseGen : BaseAlgorithm
    {
        /// <summary>
        /// Signal generator - impulse
        /// </summary>
        public PulseGen()
        {
            // These names are matched by exact string in the module-parameter lookups and plugin
            // properties further down, so a rename has to be made in every place at once.
            AddNumericParam("Timeout (sec)", true, 2.08d, 100d, 0d);
            AddNumericParam("Period", true, 0, 24000, 0.01);

            AddNumericParam(
                "Frequency",
                true,
                0,
                2000000,
                48000);

            // Start and Stop are boolean parameters here, but they are also registered below as
            // numeric module parameters, so the control memory stores them as numbers.
            AddBooleanParam("Start", true, true);
            AddBooleanParam("Stop", true, false);

            // Soft control to module parameters
            // Stop
            AddNumericModuleParam("Stop", 0);
            // Single throws if _moduleParameters holds no parameter named "Stop" or more than one,
            // and the "as" cast yields null if it is not a NumericParameter, so the next line
            // would then throw.
            var parameterStop = _moduleParameters.Single(t => t.Name == "Stop") as NumericParameter;
            // Each control parameter gets its own slot: Stop 0, Period 1, Timeout 2, Start 3. Two
            // parameters sharing an offset would write to the same memory location.
            parameterStop.Offset = 0;
            parameterStop.Mode = EPackageMode.MemWrite;
            parameterStop.Group = ParameterHelper.ControlParamGroupName;


            // Period
            AddNumericModuleParam("Period", 0);
            var @param = _moduleParameters.Single(t => t.Name == "Period") as NumericParameter;
            @param.Offset = 1;
            @param.Mode = EPackageMode.MemWrite;
            @param.Group = ParameterHelper.ControlParamGroupName;


            // Timeout
            AddNumericModuleParam("Timeout (sec)", 0);
            var paramTimeout = _moduleParameters.Single(t => t.Name == "Timeout (sec)") as NumericParameter;
            paramTimeout.Offset = 2;
            paramTimeout.Mode = EPackageMode.MemWrite;
            paramTimeout.Group = ParameterHelper.ControlParamGroupName;


            // Start
            AddNumericModuleParam("Start", 1);
            // Start is the only module parameter registered with 1 rather than 0.
            var parameterStart = _moduleParameters.Single(t => t.Name == "Start") as NumericParameter;
            parameterStart.Offset = 3;
            parameterStart.Mode = EPackageMode.MemWrite;
            parameterStart.Group = ParameterHelper.ControlParamGroupName;

            // The pins are sent as a PinChangedEventArgs, so the Configure call below goes to a
            // base overload, not to the property override in this class.
            var eventArgs = new PinChangedEventArgs();

            // The single source pin sits at x = 1, the edge PinLayoutHelper also uses for sources,
            // and halfway down the shape.
            eventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // The pins have to be registered before the properties so that the later property
            // Configure call runs against a module that already has its output.
            Configure(this, eventArgs);

            // All eight properties are gathered first and applied in one Configure call, so
            // ComputeAndTuneNotify runs once for the batch rather than once per property.
            var pluginPropertyChangedEv = new PluginPropertyChangedEventArgs();

            // Timeout
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Timeout (sec)", 2.08d));

            // The two delay properties have no numeric or module parameter of their own and exist
            // only as plugin properties.
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Resource Ready Delay (samples)", 100));

            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("CallBeforeModuleUpdate Delay (samples)", 0));

            // Start
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Start", true));

            // Stop
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Stop", false));

            // Period
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Period", 500));

            // Frequency
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Frequency", 24000));

            // Amplitude
            pluginPropertyChangedEv.NewProperties.Add(AddPluginProperty("Amplitude", 0.5));

            // This call reaches the override below while the object is still being constructed,
            // before the body of any derived-class constructor has run.
            Configure(this, pluginPropertyChangedEv);
        }

        /// <summary>
        /// The executable that performs the computation for this module.
        /// </summary>
        public override string ComputeReference => @"pulse.exe";

        /// <summary>
        /// Determines which shape the canvas draws for the module.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The name shown on the canvas.
        /// </summary>
        public override string Caption => "Pulse Generator";

        /// <summary>
        /// The UI component file for the module.
        /// </summary>
        public override string UiReference => "PulseGen.pgen";

        /// <summary>
        /// Expanded version reference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Tree hierarchy
        /// </summary>
        public override string TreeHierarchy => @"Basic\Sources";

        public override string Documentation => @"http://wiki.analog.com/resources/tools-software/sigmastudio/toolbox/sources/pulsegen";

        /// <summary>
        /// Help text kept as an XML document in a verbatim string, which is why each quote inside
        /// it is doubled.
        /// </summary>
        public override string Description => @"<?xml version=""1.0""?>
    <Description>
       <Header testcase=""10"">Impulse Generator</Header>
       <Body>
          <p> Parameters:</p>
          <br />
          <p>
             <b> 1. Timeout (sec)</b>
          </p>
          <br />
          <p>This is a special feature that allows you to generate a finite number of pulses using the ""Start"" button.</p>
          <p>When the value is present:</p>
          <p>- when you press the button ""Start"" the pulse is generated.</p>
          <p>- when you click the ""Stop"" button, the signal generation stops.</p>
          <p>- if you do not press ""Stop"" then after the time specified </p>
          <p>in this field, the module itself ""presses"" the button ""Stop""</p>
          <p>The Pulse function period = duration + (timeout_sec x freq_hz)</p>
          <p>We can see that the duration of a pulse is a sum of two variables:
        'duration' and 'timeout_sec'. The command sets 'duration' in periods
        (or in samples). The command option sets 'timeout' variable in seconds. </p>
          <br />
          <p>
             <b> 2. Resource Ready Delay (samples)</b>
          </p>
          <br />
          <p>Module runs on target DSP core at constant frequency f_sample, DSP
            memory is accessible as a circular buffer by index.
            Each time the module runs it reads DSP clock counter and calculates
        the current sample index.
        </p>
          <br />
        <p> Examples:</p>
        <br/>
        <p> 1) Create a pulse for 1 second with a frequency of 441 kHz, the start of the pulse is permitted after 0.1 seconds.
          After 1 second pulse generation will stop automatically. To do this, show below how to make a command-line command to Control Tool</p>
        <br/>
        <p> pulse.exe -f 441000 101 441000 -i </p>
        <p> first option is frequency 441Khz </p>
        <p> 101 is the delay in the generation of the sample, 441000 = 1 sec + 441000 = 2 sec. After 2 seconds</p>
        <p> the generation will stop</p>
        <br/>

        If the value of the Resource Ready Delay (samples) is too small then at the
            time of tuning the pulse references to the previous block of memory,
        however, before the end of the generation of the current block will be
        received the tuning package that will update pulse parameters.
          </Body>
    </Description>";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handler runs first, so anything it sets up is already in place before the
            // three update steps below.
            base.Configure(sender, args);

            // Each update step is skipped when its collection is empty, and new properties are
            // always handled before updated ones.
            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            // Updated properties pass through the same three steps in the same order as new ones,
            // so a change to one handler affects both paths.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            // This runs on every call, even when both collections were empty and no update step
            // ran.
            ComputeAndTuneNotify();
        }
    }
}
