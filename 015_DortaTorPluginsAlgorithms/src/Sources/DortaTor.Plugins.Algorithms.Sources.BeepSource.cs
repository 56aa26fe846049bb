/*
 * Defines an abstract beep-source plugin algorithm. Its constructor registers user parameters,
 * memory-mapped module parameters, one audio output pin and four plugin properties. The other
 * members return fixed strings: a reference, a category, WPF panel markup, a tree path and two XML
 * documents. The constructor ends by passing the new properties through Configure, so the override
 * at the bottom runs during construction. That override pushes the properties into the plugin,
 * abstract and module parameter sets and then sends a compute-and-tune notification. Which module
 * parameters exist, and the data format of Start, depend on whether Name contains "RCV".
 */
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Sources
{
    // Module ID is a unique identifier for this plugin.
    [ModuleId("A05007")]
    public abstract class BeepSource : BaseAlgorithm
    {
        /// <summary>
        /// Within each block below, a module parameter must be added before the Single lookup
        /// fetches it by name. Single throws if _moduleParameters holds no entry or more than one
        /// entry with that name, so adding a second Gain, Enable or Start here would make
        /// construction fail.
        /// </summary>
        public BeepSource() : base()
        {
            // Add start control
            base.AddBooleanParam("Start", true);

            // Add beep frequency and output sample rate
            base.AddNumericParam("Frequency (Hz)", true, 0, 20000, 1000);
            // Frequency allows 0 to 20000 Hz with default 1000, and the sample rate allows 0 to
            // 200000 Hz with default 48000.
            base.AddNumericParam("Output Sample Rate (Hz)", true, 0, 200000, 48000);

            // Register module parameters and default values
            if (Name.Contains("RCV"))
            {
                // Both branches of this if/else set up Gain the same way: offset 0, 32-bit
                // integer, memory-write mode, group Channels. Only the Enable and Start blocks
                // below really depend on the name.
                base.AddNumericModuleParam("Gain", 0);
                // The 'as' cast yields null if the found entry is not a NumericParameter, and the
                // property assignments that follow would then throw NullReferenceException.
                NumericParameter gain1 = _moduleParameters.Single(t => t.Name == "Gain") as NumericParameter;
                gain1.Offset = 0;
                gain1.DataFormat = EDataFormat.Integer32;
                gain1.Mode = EPackageMode.MemWrite;
                gain1.Group = "Channels";
            }
            else
            {
                base.AddNumericModuleParam("Gain", 0);
                NumericParameter gain2 = _moduleParameters.Single(t => t.Name == "Gain") as NumericParameter;
                gain2.Offset = 0;
                gain2.DataFormat = EDataFormat.Integer32;
                gain2.Mode = EPackageMode.MemWrite;
                gain2.Group = "Channels";
            }
            // Enable exists only when Name lacks "RCV". An RCV-named instance therefore has module
            // parameters at offsets 0 and 2 only, while any other instance fills offsets 0, 1 and
            // 2.
            if (!Name.Contains("RCV"))
            {
                // Enable defaults to 1, whereas Gain and Start default to 0.
                base.AddNumericModuleParam("Enable", 1);
                NumericParameter enable1 = _moduleParameters.Single(t => t.Name == "Enable") as NumericParameter;
                enable1.Offset = 1;
                enable1.DataFormat = EDataFormat.Integer32;
                enable1.Mode = EPackageMode.MemWrite;
                enable1.Group = "Channels";
            }
            // Start sits at offset 2 in both branches and differs only in data format: Integer32
            // for RCV names, TargetDefined otherwise. Neither branch sets Mode or Group, so Start
            // keeps whatever AddNumericModuleParam assigns, unlike Gain and Enable.
            if (Name.Contains("RCV"))
            {
                base.AddNumericModuleParam("Start", 0);
                NumericParameter enable2 = _moduleParameters.Single(t => t.Name == "Start") as NumericParameter;
                enable2.Offset = 2;
                enable2.DataFormat = EDataFormat.Integer32;
            }
            else
            {
                base.AddNumericModuleParam("Start", 0);
                NumericParameter enable3 = _moduleParameters.Single(t => t.Name == "Start") as NumericParameter;
                enable3.Offset = 2;
                enable3.DataFormat = EDataFormat.TargetDefined;
            }

            // Register output port
            var pinChangedEventArgs = new PinChangedEventArgs();
            // Declares a single source-only audio pin named Output. Its channel name comes from
            // registering a fresh AudioChannel with PluginHelper, and its type field is the
            // IChannel interface rather than the concrete AudioChannel.
            pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Audio,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof( IChannel)
            });
            // The argument is a PinChangedEventArgs, so overload resolution picks a Configure
            // other than the PluginPropertyChangedEventArgs override defined below.
            Configure(this, pinChangedEventArgs);

            // Register plugin properties
            var pluginEventArgs = new PluginPropertyChangedEventArgs();
            // Each AddPluginProperty result is also collected in NewProperties, which is what lets
            // the Configure call below propagate all four properties.
            pluginEventArgs.NewProperties.Add(base.AddPluginProperty("Start", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginEventArgs.NewProperties.Add(base.AddPluginProperty("Frequency (Hz)", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // 20000 matches the upper bound given to the Frequency numeric parameter above.
            pluginEventArgs.NewProperties.Add(base.AddPluginProperty("Max Frequency (Hz)", 20000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The property starts at 0, while the numeric parameter of the same name defaults to
            // 48000.
            pluginEventArgs.NewProperties.Add(base.AddPluginProperty("Output Sample Rate (Hz)", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Configure is virtual and overridden below, so this constructor call runs the
            // override. With four entries in NewProperties, all three Update methods receive them,
            // and ComputeAndTuneNotify follows.
            Configure(this, pluginEventArgs);
        }

        // unique reference for each plugin.
        public override string ComputeReference { get { return "AD1939_BeepSource"; } }

        /// <summary>
        /// Reports the Processing shape category even though the block declares only an output pin
        /// and no input.
        /// </summary>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        // Caption to display on schematic.
        public override string Caption { get { return @"Beep Source"; } }

        /// <summary>
        /// Returns WPF XAML for the property panel as a string. Its bindings read Properties[...]
        /// and ModuleParameters[Gain], so the names registered in the constructor must match those
        /// paths exactly. Every binding is OneWay, so the editable frequency box never writes back,
        /// and the row labelled Enable displays the Start property. Converter and Converter2 must
        /// resolve in the AI_cores.Beep CLR namespace for the markup to load.
        /// </summary>
        public override string UiReference
        {
            get
            {
                // In this verbatim string each doubled quote ("") becomes a single quote
                // character, which keeps the XAML attribute quoting intact.
                return
@"<?xml version=""1.0"" encoding=""utf-8""?>
<UserControl xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" 
             xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" 
             xmlns:d=""http://schemas.microsoft.com/expression/blend/2008"" 
             xmlns:mc=""http://schemas.openxmlformats.org/markup-compatibility/2006"" 
             xmlns:local=""clr-namespace:AI_cores.Beep""
             mc:Ignorable=""d"" 
             d:DesignHeight=""270"" d:DesignWidth=""483"">
    <Grid>
        <Grid.RowDefinitions>
            <RowDefinition Height=""40"" />
            <RowDefinition Height=""160"" />
            <RowDefinition Height=""70"" />
        </Grid.RowDefinitions>

        <Grid Grid.Row=""0"" Margin=""5,5,5,5"">
            <Grid.ColumnDefinitions>
                <ColumnDefinition Width=""350"" />
                <ColumnDefinition Width=""150"" />
            </Grid.ColumnDefinitions>

            <TextBlock Grid.Column=""0"" VerticalAlignment=""Center"" HorizontalAlignment=""Left"" FontSize=""16"" FontWeight=""Normal""
                       Margin=""5,0,0,0"" TextWrapping=""Wrap"">
                <Bold>Beep Source online help awailable in Wiki</Bold>
            </TextBlock>
            <TextBlock Grid.Column=""1"" VerticalAlignment=""Center"" HorizontalAlignment = ""Center"">
                <Hyperlink NavigateUri=""https://wiki.vendor.example/beep"" RequestNavigate=""Hyperlink_RequestNavigate"">
                        Online Help
                </Hyperlink>
            </TextBlock>
        </Grid>

        <Grid Grid.Row=""1"" Margin=""5,5,5,5"">
        <Grid.RowDefinitions>
            <RowDefinition Height=""30"" />
            <RowDefinition Height=""30"" />
            <RowDefinition Height=""50"" />
            <RowDefinition Height=""30"" />
            <RowDefinition Height=""30"" />
        </Grid.RowDefinitions>
        <Grid.ColumnDefinitions>
            <ColumnDefinition Width=""300"" />
            <ColumnDefinition Width=""100"" />
            <ColumnDefinition Width=""60"" />
        </Grid.ColumnDefinitions>
        <Grid.Resources>
            <local:Converter x:Key=""doubleConverter"" />
            <Style TargetType=""{x:Type Grid}"" BasedOn=""{StaticResource {x:Type Grid}}"">
                <Setter Property=""Grid.IsSharedSizeScope"" Value=""True""/>
            </Style >
        </Grid.Resources>

        <TextBlock Grid.Row=""0"" Grid.Column=""0"" Height=""30""  Margin=""3"" VerticalAlignment=""Top"" HorizontalAlignment=""Left"" TextAlignment=""Left"" FontSize=""16"">
            Set Default Beep Frequency (Hz)
        </TextBlock>
        <TextBox Grid.Row=""0"" Grid.Column=""1"" IsReadOnly=""False"" Height=""30"" TextAlignment=""Left"" VerticalAlignment=""Center"" VerticalContentAlignment=""Center"" FontSize=""16"">
            <TextBox.Text>
                <Binding Path=""Properties[Frequency (Hz)]"" Mode=""OneWay"" NotifyOnTargetUpdated=""True"">
                    <Binding.Converter>
                        <local:Converter />   
                    </Binding.Converter>
                </Binding>
            </TextBox.Text>
        </TextBox>
        
        <TextBlock Grid.Row=""1"" Grid.Column=""0"" Height=""30"" Margin=""3"" VerticalAlignment=""Top"" HorizontalAlignment=""Left"" TextAlignment=""Left"" FontSize=""16"">
            Max Beep Frequency (Hz)
        </TextBlock>
        <TextBox Grid.Row=""1"" Grid.Column=""1"" IsReadOnly=""True"" Height=""30"" TextAlignment=""Left""  VerticalAlignment=""Center"" VerticalContentAlignment=""Center"" FontSize=""16"">
            <TextBox.Text>
                <Binding Path=""Properties[Max Frequency (Hz)]"" Mode=""OneWay"" NotifyOnTargetUpdated=""True"">
                    <Binding.Converter>
                        <local:Converter />   
                    </Binding.Converter>
                </Binding>
            </TextBox.Text>
        </TextBox>

        <TextBlock Grid.Row=""2"" Grid.Column=""0"" Height=""50"" Margin=""3"" VerticalAlignment=""Top"" HorizontalAlignment=""Left"" TextAlignment=""Left"" FontSize=""16"">
            Output Sample Rate (Hz) <LineBreak></LineBreak> (Read from Global Settings Panel)
        </TextBlock>
        <TextBox Grid.Row=""2"" Grid.Column=""1"" IsReadOnly=""True"" Height=""30"" TextAlignment=""Left"" VerticalAlignment=""Center"" VerticalContentAlignment=""Center"" FontSize=""16"">
            <TextBox.Text>
                <Binding Path=""Properties[Output Sample Rate (Hz)]"" Mode=""OneWay"" NotifyOnTargetUpdated=""True"">
                    <Binding.Converter>
                        <local:Converter />   
                    </Binding.Converter>
                </Binding>
            </TextBox.Text>
        </TextBox>
        
        <TextBlock Grid.Row=""3"" Grid.Column=""0"" Height=""30"" Margin=""3"" VerticalAlignment=""Top"" HorizontalAlignment=""Left"" TextAlignment=""Left"" FontSize=""16"">
            Gain
        </TextBlock>
        <TextBox Grid.Row=""3"" Grid.Column=""1"" IsReadOnly=""True"" Height=""30"" TextAlignment=""Left"" VerticalAlignment=""Center"" VerticalContentAlignment=""Center"" FontSize=""16"">
            <TextBox.Text>
                <Binding Path=""ModuleParameters[Gain]"" Mode=""OneWay"" NotifyOnTargetUpdated=""True"">
                    <Binding.Converter>
                        <local:Converter2 />   
                    </Binding.Converter>
                </Binding>
            </TextBox.Text>
        </TextBox>

        <TextBlock Grid.Row=""4"" Grid.Column=""0"" Height=""30"" Margin=""3"" VerticalAlignment=""Top"" HorizontalAlignment=""Left"" TextAlignment=""Left"" FontSize=""16"">
            Enable
        </TextBlock>
        <TextBox Grid.Row=""4"" Grid.Column=""1"" IsReadOnly=""True"" Height=""30"" TextAlignment=""Left"" VerticalAlignment=""Center"" VerticalContentAlignment=""Center"" FontSize=""16"">
            <TextBox.Text>
                <Binding Path=""Properties[Start]"" Mode=""OneWay"" NotifyOnTargetUpdated=""True"">
                    <Binding.Converter>
                        <local:Converter />   
                    </Binding.Converter>
                </Binding>
            </TextBox.Text>
        </TextBox>
        </Grid>

        <Grid Grid.Row=""2"" Margin=""5,5,5,5"">
            <!--<Grid.Background>
                <ImageBrush ImageSource=""pack://application:,,,/AI_cores;component/PC/phonePeak/resources/Background.png"" />
            </Grid.Background>-->
        </Grid>

    </Grid>

</UserControl>
";
            }
        }

        /// <summary>
        /// An empty string means no expanded panel markup is supplied.
        /// </summary>
        public override string DefaultExpandedUiReference { get { return string.Empty; } }

        /// <summary>
        /// A path of three slash-separated levels ending in BeepSource.
        /// </summary>
        public override string TreeHierarchy { get { return @"AI_Cores/Sources/BeepSource"; } }

        /// <summary>
        /// Both Documentation and Description return an XML doc with DocType, Name, FileName and
        /// BriefDescription elements. This one uses the name Beep Source and a FileName without an
        /// extension.
        /// </summary>
        public override string Documentation { get { return @"<?xml version=""1.0"" encoding=""utf-8""?>
<doc>
    <DocType>Algorithm</DocType>

    <!-- Put Algorithm name in Here -->
    <Name>Beep Source</Name>

    <!-- file will have .md extension by default, names must be unique within module -->
    <FileName>BeepSource</FileName>

    <!-- Optional - Points to a name in the Resources.resx file in the ssResources project-->
    <!-- <ResourceName>Resource_Name_From_Resx</ResourceName> -->
 
    <!-- This is read by the 'block diagram' popup is SigmaStudio / Workbench -->
    <!-- If doing localization, this section MUST also be localized -->

    <BriefDescription>
                This Tone Generator can ohm or beep each thermistor channel of every 8 channel card attached to the system. It depends on optional Mixer instantiation.
    </BriefDescription>

</doc>"; } }

        /// <summary>
        /// Same layout as Documentation, but with the name Tone Generator and a FileName of
        /// ToneGen.md that already includes the extension. The BriefDescription text is the same,
        /// split over two lines.
        /// </summary>
        public override string Description { get { return @"<?xml version=""1.0"" encoding=""utf-8""?>
<doc>
    <DocType>Algorithm</DocType>

    <!-- Put Algorithm name in Here -->
    <Name>Tone Generator</Name>

    <!-- file will have .md extension by default, names must be unique within module -->
    <FileName>ToneGen.md</FileName>

    <!-- Optional - Points to a name in the Resources.resx file in the ssResources project-->
    <!-- <ResourceName>Resource_Name_From_Resx</ResourceName> -->
 
    <!-- This is read by the 'block diagram' popup is SigmaStudio / Workbench -->
    <!-- If doing localization, this section MUST also be localized -->

    <BriefDescription>
        This Tone Generator can ohm or beep each thermistor channel of every 8 channel card attached to the system. 
        It depends on optional Mixer instantiation.
    </BriefDescription>

</doc>"; } }

        /// <summary>
        /// Handles property-change notifications. The base handler runs first. Then added
        /// properties and changed properties each pass through the same three updates in the same
        /// order: plugin properties, abstract parameters, module parameters. When both lists are
        /// non-empty, new properties are applied before updated ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // If SigmaStudio adds a plugin to the workspace need to update plugin, abstract, and module Parameters.
            if (args.NewProperties.Any())
            {
                // Any() throws ArgumentNullException if NewProperties is null. An empty list
                // simply skips this block.
                base.UpdatePluginProperties(args.NewProperties);
                base.UpdateAbstractParameters(args.NewProperties);
                base.UpdateModuleParameters(args.NewProperties);
            }

            // If SigmaStudio updates properties of a plugin need to update plugin, abstract, and module parameters.
            if (args.UpdatedProperties.Any())
            {
                // UpdatedProperties needs the same non-null precondition as NewProperties.
                base.UpdatePluginProperties(args.UpdatedProperties);
                base.UpdateAbstractParameters(args.UpdatedProperties);
                base.UpdateModuleParameters(args.UpdatedProperties);
            }

            // Runs on every call, even when both property lists are empty and nothing was updated.
            base.ComputeAndTuneNotify();
        }
    }
}
