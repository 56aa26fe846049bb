/*
 * Declares an abstract plugin base that fixes its connection points: one input pin, IN, and two
 * output pins, EVENT and OUT. All three are control-typed analog pins tied to the registered name
 * of an AudioChannel. The constructor gathers them into one PinChangedEventArgs and registers them
 * through Configure. The remaining members return fixed metadata for this block.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    public abstract class MasterControlPortStatus : BaseAlgorithm
    {
        public MasterControlPortStatus() : base()
        {
            // All three pins go into one batch, so they are registered together by the single
            // Configure call at the end.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();

            // Relative positions place the target at x 0 (left edge, middle height) and both
            // sources at x 1, with EVENT at one third and OUT at two thirds of the height.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "IN",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0d, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // IsSource true and IsTarget false makes EVENT an output only; OUT below is set up the
            // same way and differs only in name and height.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "EVENT",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1d, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "OUT",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1d, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Passes pin definitions rather than property arguments to Configure, using a
            // different overload from the property path in MasterControlPortIO.
            this.Configure(this, pinArgs);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "MCP I/O";
        /// <summary>
        /// Uses the same pipe-separated three-part form as MasterControlPortIO's UiReference,
        /// differing only in the final xaml name.
        /// </summary>
        public override string UiReference => "MasterControlPortViews|MasterControlPortViewModels|MasterControlPortStatus.xaml";

        public override string DefaultExpandedUiReference => string.Empty;
        
        /// <summary>
        /// Files this block under a different tree branch from the MasterControlPortIO block, even
        /// though both share the MasterControlPort namespace.
        /// </summary>
        public override string TreeHierarchy => "Algorithms\\Custom";
        /// <summary>
        /// The text is HTML, using &lt;BR/&gt; for line breaks and &lt;B&gt;&lt;I&gt; for section
        /// titles, so any edit must keep the markup balanced.
        /// </summary>
        public override string Documentation => "<html><body>The Master Control Port I/O plugin is not supported on ADSP-2156x and ADSP-2157x processors.<BR/>Master Control Port I/O <BR/>In the Documentation for, Destikers tutorial or Topaz ADSP-21565 help files, the MCP block diagram shows how the function of the block diagram is determined by its toggle and drop-down configurable parameters. The data flow to and from digital IO inputs and outputs is through a data channel. Details of an exemplar, using blockChannel data transfer is seen in the MCP example.<BR/><B><I>Pulse Width Modulation</I></B><BR/>The Digital IO, DIO pin2 to pin 7, are configured as PWM pins using a MCP block diagram and PWM Type property being set to configured and selected from a PWM dialog box that pops up in the DSPs Hardware view. The PWM Type on page 13 of the contractors PDM dialog box shows two of the PWM types, the third, configured being determined by the respective DIO drop-down property on a user managed MCP block diagram. The PWM Period box, configured at 200 seems to be a useful selectable default. For the calculations shown in the guide, the number must be above about 200. The internal PWM clock prescaler set to 1 enables counting to high values. The PWM properties on the same dialog are set in accordance with the PDM guide shown, and include enabling interrupts. Screenshots taken from the dialog are included, showing (DSPs Hardware view) either the PWM colored digital pins for equalization, or tooltip that shows the digital pin the PWM or PDM signal is on.<BR/>The PWM is a 7bit counter with an internal prescaler with a selectable division rate or an external clock input. The DIO pins can be PWM outputs or digital IO inputs and outputs. A block diagram can configure DIO pin 3 as a digital input. The data channel is bidirectional data transfer. Enabling rising or falling edge interrupts are examples of how digital events can vary program flow.<BR/><B><I>MCP Explained. </I></B><BR/>To get to the MCP block diagram the DIO pins must be enabled on the appropriate ICs MCP block. See: DSP Hardware View(RHS), ADAU1761 click DIO pins to green to configure the MCP block. You can also matching DIO pins on the different colored ADAU1761s which are cascaded behind the ADSP-2156x top IC.<BR/></body></html>";

        public override string Description => "Master Control Port I/O";
    }
}
