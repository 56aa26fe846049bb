/*
 * Maintains the pin layout of an algorithm whose size is set by one user property, the number of
 * audio signals. Each signal gets one input pin on the left edge and two output pins on the right
 * edge. The constructor seeds that property with 1 and sends it through Configure. Configure
 * records new properties, copies updated values into the shared _pluginProperties list and,
 * whenever the count arrives, stores it in _numAudioOut and calls UpdatePluginView.
 * UpdatePluginView moves existing pins into even spacing, adds pins for new signals, marks surplus
 * pins for deletion, hands the change to the base Configure and returns it for NotifyPinChange.
 * RepCount reads the same property back from _pluginProperties.
 */
using JetBrains.Annotations;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// --------------------------------------------------------------------------------
    /// <summary>
    /// This algorithm unpacks numAudioOut audio signals from a bit interleaved bit stream. The total
    /// available bits 16*numAudioOut. Thus, if numAudioOut = 2 then the bit stream is from 0 to 31 bits.
    /// The output is in 24bit format.
    /// </summary>
    /// --------------------------------------------------------------------------------
    public abstract class Unpack16bitAudioAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Number of audio signals; UpdatePluginView sizes the layout from it as this many input
        /// pins and twice as many output pins.
        /// </summary>
        private int _numAudioOut;

        #region Constructors and Destructors

        /// <summary>
        /// Routing the seeded property through Configure as a new property triggers the first
        /// UpdatePluginView, so the pin layout is built for one signal before any user change.
        /// </summary>
        public Unpack16bitAudioAlgorithm()
        {         
            _numAudioOut = 1;

            var ppce = new PluginPropertyChangedEventArgs();
            // OwnerUid is set to this instance's Uid so the ownership filter in Configure accepts
            // the property.
            ppce.NewProperties.Add(new PluginProperty
            {
                Name = nameof(Properties.Resources.NrAudioOut),
                Value = _numAudioOut,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });

            // call algo (not plugin) method!!! there is also one in base plugin
            Configure(this, ppce);
        }
      
        #endregion

        #region Public Properties

        [UsedImplicitly]
        public override string ComputeReference => null;

        /// <summary>
        /// Reads the count back from the shared property list rather than from _numAudioOut,
        /// converting with the invariant culture; it is 0 while no property with that name is
        /// listed, and a non-numeric value throws.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == nameof(Properties.Resources.NrAudioOut))
                                                    ? Convert.ToInt32(
                                                                      _pluginProperties.FirstOrDefault(
                                                                                                       t => t.Name
                                                                                                            == nameof(
                                                                                                                   Properties
                                                                                                                      .Resources
                                                                                                                      .NrAudioOut))
                                                                                       .Value,
                                                                      CultureInfo.InvariantCulture)
                                                    : 0;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// These members return resource key identifiers produced by nameof, not the localized
        /// resource text.
        /// </summary>
        public override string Caption => nameof(Properties.Resources.Unpack_16bit_audio);

        public override string UiReference => nameof(Unpack16bitAudioAlgorithm);

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => nameof(Properties.Resources.AlgorithmUnpack16bitAudioDocs);

        public override string TreeHierarchy => nameof(Properties.Resources.PluginTreeHierarchyIO);

        public override string Description => nameof(Properties.Resources.AlgorithmUnpack16bitAudio);

        #endregion

        #region Public Methods

        public override void Configure([NotNull] object sender, [NotNull] PluginPropertyChangedEventArgs args)
        {
            // The base runs first; the Single calls below need exactly one NrAudioOut entry in
            // _pluginProperties afterwards, or they throw InvalidOperationException.
            base.Configure(sender, args);

            // Only properties owned by this instance's Uid are handled here; arguments for other
            // plugins go no further than the base.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ListUpPluginProperties(args);
                _pluginProperties.Single(t => t.Name == nameof(Properties.Resources.NrAudioOut)).Description = nameof(Properties.Resources.NrOutputsDescription);
                _pluginProperties.Single(t => t.Name == nameof(Properties.Resources.NrAudioOut)).ItemSource = GenerateUIntCollection(1, 7);
            }

            // Updated properties are handled after new ones, so when one argument object carries
            // both, the updated value is applied last.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleUpdatedProperties(args);
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only a new property named NrAudioOut, matched case-insensitively, changes state; its
        /// value is converted with the current culture, so a non-numeric value throws
        /// FormatException before the pin layout is touched.
        /// </summary>
        private void ListUpPluginProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var p in i.NewProperties)
            {
                if (p.Name.Equals(nameof(Properties.Resources.NrAudioOut), StringComparison.CurrentCultureIgnoreCase))
                {
                    _numAudioOut = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    var pce = UpdatePluginView();
                    NotifyPinChange(pce); // Imposes value from algo view to its algo
                }
            }
        }

        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var p in i.UpdatedProperties)
            {
                // The incoming value is copied onto the stored property with the same exact name;
                // names that are not already listed are not added here.
                if (_pluginProperties.Any(t => t.Name == p.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == p.Name).Value = p.Value;
                }

                // A changed count takes the same path as a new one: rebuild the pin layout, then
                // raise the pin change.
                if (p.Name.Equals(nameof(Properties.Resources.NrAudioOut), StringComparison.CurrentCultureIgnoreCase))
                {
                    _numAudioOut = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    var pce = UpdatePluginView();
                    NotifyPinChange(pce);
                }
            }
        }

        /// <summary>
        /// Update plugin view - relative location of pin elements
        /// </summary>
        /// <returns></returns>
        private PinChangedEventArgs UpdatePluginView()
        {
            // Target pins are inputs placed at x = 0 and source pins are outputs placed at x = 1;
            // the counts below reflect the layout before this change.
            var pce = new PinChangedEventArgs();

            var leftPinCount = 0;
            var rightPinCount = 0;

            var ni = _numAudioOut;
            var no = _numAudioOut * 2;
            foreach (var pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                {
                    leftPinCount++;
                }
                else
                {
                    rightPinCount++;
                }
            }

            // Pins are spaced at (index + 1) * offset so none sit on an edge: with two signals, ni
            // = 2 and no = 4 give offsets of 1/3 and 1/5, placing inputs at 1/3 and 2/3 and
            // outputs at 0.2, 0.4, 0.6 and 0.8.
            var leftOffset = 1.0 / (ni + 1);
            var rightOffset = 1.0 / (no + 1);

            // k holds the index of the last input placed, so each scan resumes after it and the
            // i-th target pin in list order gets the i-th slot; only the first min(ni,
            // leftPinCount) inputs are moved, because any surplus ones are marked for deletion
            // further down.
            var k = -1;
            for (var i = 0; i < Math.Min(ni, leftPinCount); i++)
            {
                for (var j = k + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(0, (i + 1) * leftOffset);
                pce.UpdatedPins.Add(_pinDefinitions[k]);
            }

            // Same walk for output pins, limited to min(no, rightPinCount).
            k = -1;
            for (var i = 0; i < Math.Min(no, rightPinCount); i++)
            {
                for (var j = k + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        k = j;
                        break;
                    }
                }

                _pinDefinitions[k].RelativePosition = new Position(1, (i + 1) * rightOffset);
                pce.UpdatedPins.Add(_pinDefinitions[k]);
            }

            // Adds one input and two outputs for each missing signal, counting from the current
            // number of inputs. Growing from one signal to two adds input Pin_1 at y 2/3, and
            // outputs Pin_2 at 0.6 and Pin_3 at 0.8. Each new pin registers its own AudioChannel
            // name.
            for (var i = leftPinCount; i < _numAudioOut; i++)
            {
                pce.NewPins.Add(new PinDefinition
                {
                    Name = "Pin_" + i.ToString(CultureInfo.CurrentCulture),
                                PinType = EPinType.Analog,
                                DataType = EDataType.Control,
                                IsTarget = true,
                                IsSource = false,
                                IsEnabled = true,
                                RelativePosition = new Position(0, (i + 1) * leftOffset),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                type = typeof(IChannel)
                });

                // add pin for left and right - this only works for 24bit mode
                pce.NewPins.Add(new PinDefinition
                {
                    Name = "Pin_" + (i*2).ToString(CultureInfo.CurrentCulture),
                                PinType = EPinType.Analog,
                                DataType = EDataType.Control,
                                IsTarget = false,
                                IsSource = true,
                                IsEnabled = true,
                                RelativePosition = new Position(1, (i * 2 + 1) * rightOffset),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                type = typeof(IChannel)
                });
                pce.NewPins.Add(new PinDefinition
                {
                    Name = "Pin_" + (i * 2 + 1).ToString(CultureInfo.CurrentCulture),
                                PinType = EPinType.Analog,
                                DataType = EDataType.Control,
                                IsTarget = false,
                                IsSource = true,
                                IsEnabled = true,
                                RelativePosition = new Position(1, (i * 2 + 2) * rightOffset),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                type = typeof(IChannel)
                });
            }

            // Surplus inputs are taken from the end of the list: l starts past the last index and
            // each backward scan starts just below the previous hit. Shrinking from three signals
            // to one therefore marks the last two target pins. They are only listed in
            // DeletedPins; _pinDefinitions itself is not changed in this loop.
            var l = _pinDefinitions.Count;
            while (leftPinCount > ni)
            {
                for (var j = l - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        l = j;
                        break;
                    }
                }

                pce.DeletedPins.Add(_pinDefinitions[l]);
                --leftPinCount;
            }

            // Same for outputs, so shrinking from three signals to one marks the last four source
            // pins.
            l = _pinDefinitions.Count;
            while (rightPinCount > no)
            {
                for (var j = l - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        l = j;
                        break;
                    }
                }

                pce.DeletedPins.Add(_pinDefinitions[l]);
                --rightPinCount;
            }
            // Additions, moves and deletions go to the base Configure before returning, so the
            // callers' NotifyPinChange runs after this algorithm has been given them.
            base.Configure(this, pce); // Don't notify GUI

            return pce;
        }
        #endregion
    }
}
