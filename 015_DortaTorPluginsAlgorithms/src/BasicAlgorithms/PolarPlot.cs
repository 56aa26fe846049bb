/*
 * Reads a block of big-endian 32-bit floats from a target device and republishes them as numbered
 * Value properties, all driven by repeated calls to Configure. When a reply comes from an
 * ITargetCommunicator, the StreamIn parameter's Value decides how it is read. Zero means the reply
 * carries a start address as a float, and read requests of at most seven items are issued from it.
 * Nonzero means the reply carries one block of floats, which are published as Value messages at a
 * running offset. A ReadBuffer update sets StreamIn back to zero and sends a read with address and
 * value zero, which arms the next start cycle. Adding or changing FrequencyCount rebuilds the
 * numbered Value properties and sets the count that bounds both the requests and the publishing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Registers one input pin, a StreamIn read-request parameter and ten user-setting properties,
    /// and handles the read cycle in Configure.
    /// </summary>
    public abstract class PolarPlot : BaseAlgorithm
    {
        /// <summary>
        /// The same list object is given as the value of the theta property.
        /// </summary>
        private List<double> theta = new List<double>();
        /// <summary>
        /// Number of floats fetched per start cycle. It is set only in the FrequencyCount branch of
        /// Configure, and while it is zero no reads are issued and nothing is published.
        /// </summary>
        private int frequencyCount;
        /// <summary>
        /// Offset of the next read request within the block; it grows by 7 for each request.
        /// </summary>
        private int sampleCountColOffset;
        /// <summary>
        /// Count of floats already published in the current cycle. It names the next Value message
        /// and is reset to zero at each start cycle.
        /// </summary>
        private int publishOffset;
        /// <summary>
        /// Start address decoded from the start-cycle reply; it is added to sampleCountColOffset to
        /// form each request address.
        /// </summary>
        private double frequency;

        /******************************************************************************
         *
         * Constructors
         *
         *****************************************************************************/
        #region Constructors

        public PolarPlot()
        {
            // Registers the single input pin, typed as IChannel, before the parameter and
            // properties below are added.
            var sc = new PinChangedEventArgs();
            sc.NewPins.Add(new PinDefinition
            {
                Name = "Source", 
            PinType = EPinType.Analog, 
            DataType = EDataType.Control, 
            IsTarget = true, 
            IsSource = false, 
            IsEnabled = true, 
            RelativePosition = new TypeDefinitions.Position(0, .5), 
            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, sc);

            // StreamIn starts at zero, so the first reply from the target is decoded as a start
            // address. Configure later sets its Value to the size of each requested block.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "StreamIn",
                Value = 0.0,
                ModuleId = Uid,
                Mode = TypeDefinitions.Package.EPackageMode.ReadRequest
            });

            // All ten properties go through one Configure call at the end. Because FrequencyCount
            // is among the new properties, that call can fall through to the FrequencyCount branch
            // and build the Value properties from the default count.
            var pac = new PluginPropertyChangedEventArgs();
            pac.NewProperties.Add(new PluginProperty {
                OwnerUid = this.Uid,
                Name = "Continuous",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // The property holds a reference to the field's list, not a copy of its contents.
            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "theta",
                Value = this.theta,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "SampleCount",
                Value = 30,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Offset",
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "FrequencyStartIndex",
                Value = -90,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "FrequencyOrder",
                Value = 3,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "ForceComplex",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // This default sets how many Value properties exist and how many floats each start
            // cycle reads.
            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "FrequencyCount",
                Value = 64,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "ReadBuffer",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pac.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "LogLEvel",
                Value = 1000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            Configure(this, pac);
        }
        #endregion // Constructors

        /******************************************************************************
         *
         * Overrides
         *
         *****************************************************************************/
        #region Overrides

        public override string ComputeReference
        {
            get
            {
                return "";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string Caption
        {
            get
            {
                return "PolarPlot";
            }
        }

        public override string UiReference
        {
            get
            {
                return "L:ModulesPolarPlot component;component/Plugins/Algorithms/PolarPlot/PolarPlot.xaml";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return "";
            }
        }

        public override string Documentation
        {
            get
            {
                return "http://wiki.example/resources/tools-software/studio/plugins/algorithms/PolarPlot";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms/PolarPlot";
            }
        }

        public override string Description
        {
            get
            { return "This algorithm operates on a pull-mode basis.. It will poll streaming modules continuously or a single shot (when the continuous property is false). \r\n" + 
                     "\r\nThe module works by asserting an active low read_enable, and operates in continuous mode after acquisition. Once acquired, the method will read the fifo_count for data availability.\r\n" + 
                     "\r\n\r\n**General Instructions to Integrators**:\r\n* This module works with AD7768-1, lvdsDataReaderEx, SPIPacked\r\n* Clock this module at bit-clock to read a bit per machine cycle\r\n* Make sure PCLK > (bit clock + 4MHz)\r\n* Set threshold level to minimum required (1 data sample) if possible\r\n* Back to back read enables are required at the end of every 3-line sample"; }
        }

        /// <summary>
        /// Checks three kinds of update in order: a reply from the target, a ReadBuffer update, and
        /// a new or changed FrequencyCount. After any of them, every module parameter's ModuleId is
        /// set to this plugin's Uid.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (sender is TypeDefinitions.Components.ITargetCommunicator)
            {
                // Only the first updated property is read, and its Value is treated as the raw
                // reply bytes.
                PluginProperty theProperty = args.UpdatedProperties.FirstOrDefault();
                if (theProperty != null)
                {
                    // Need to read the data 
                    if ((_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).Value == 0) // start cycle
                    {
                        // Swaps the first four bytes in place so that BitConverter, which uses the
                        // machine's byte order, reads them as a big-endian float on a
                        // little-endian machine. The reply array itself is changed by this swap.
                        Array.Reverse(theProperty.Value as byte[], 0, 4);
                        this.frequency = BitConverter.ToSingle(theProperty.Value as byte[], 0);
                        this.sampleCountColOffset = 0;
                        this.publishOffset = 0;

                        // With frequencyCount 64, requests go out at offsets 0, 7, ..., 63: nine
                        // blocks of 7 and a final block of 1, so ten read events in all. Each
                        // address is the offset plus the decoded start, truncated to uint, so a
                        // start of 100.0 gives 100, 107, ..., 163.
                        while (this.sampleCountColOffset < this.frequencyCount)
                        {
                            (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).Value = Math.Min(7, this.frequencyCount - this.sampleCountColOffset);
                            (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).Address = (uint)(this.sampleCountColOffset + this.frequency);
                            (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).SkipCaptureDisplay = true;
                            // Once Value is nonzero, later replies take the publish branch below.
                            // If frequencyCount is zero the loop never runs and Value stays zero.
                            this.NotifyReadEvent(_moduleParameters);
                            // After the loop, sampleCountColOffset is at or past frequencyCount.
                            // The publish branch keeps its own base index for the value names
                            // it sends.
                            this.sampleCountColOffset = this.sampleCountColOffset + 7;
                        }

                    }
                    else // end cycle, publish spectrum
                    {
                        // The number of points to decode is the size of the block this reply
                        // answers, not the reply length. The reply must hold at least
                        // 4 * numPoints bytes, or the decode throws.
                        int numPoints = Math.Max(0, Math.Min(7, this.frequencyCount - this.publishOffset));
                        // numPoints is 7 for each full block. With frequencyCount 64 and
                        // publishOffset 63 it is 1, and at 64 or more it is 0, so such a reply
                        // publishes nothing and leaves the offset unchanged.
                        var spectrum = new double[numPoints];

                        for (int i = 0; i < numPoints; i++)
                        {
                            // Each float takes four bytes starting at 4 * i and is byte-swapped in
                            // place before decoding, as with the start address.
                            Array.Reverse(theProperty.Value as byte[], 4 * i, 4);
                            spectrum[i] = BitConverter.ToSingle(theProperty.Value as byte[], 4 * i);
                        }

                        // Floats are published in reverse order. With seven points, the last
                        // decoded float becomes Value(publishOffset) and the first becomes
                        // Value(publishOffset + 6).
                        for (int i = 0; i < numPoints; i++)
                            this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(
                                "Value" + (this.publishOffset + i).ToString(CultureInfo.CurrentCulture), spectrum[numPoints - 1 - i]));
                        // The next reply continues numbering where this one stopped, so each block
                        // is named by the order in which replies arrive, not by the address it was
                        // read from.
                        this.publishOffset += numPoints;
                    }
                }
            }
            else if (args.UpdatedProperties.Any(t => t.Name == "ReadBuffer"))
            {
                // clear the reply in the stream in parameter
                (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).Address = 0x00;
                (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).Value = 0;
                (_moduleParameters.Single(t => t.Name == "StreamIn") as NumericParameter).SkipCaptureDisplay = true;
                // With Value back at zero, the next reply from the target is decoded as a start
                // address, which begins a new cycle.
                this.NotifyReadEvent(_moduleParameters);
            }
            else if (args.NewProperties.Any(t => t.Name.Equals("FrequencyCount", StringComparison.InvariantCulture)) ||
                     args.UpdatedProperties.Any(t => t.Name.Equals("FrequencyCount", StringComparison.InvariantCulture)))
            {
                // frequencyCount has changed.. 
                // remove the properties containing value
                PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
                // Every property whose name contains Value anywhere is deleted, not only the
                // numbered ones.
                this.PluginProperties.ToList().FindAll(t => t.Name.Contains("Value")).ForEach(t => e.DeletedProperties.Add(t));
                // This nested call carries only deletions, so it does not enter the ReadBuffer or
                // FrequencyCount branches again.
                this.Configure(this, e);
                // The new count is then read back from PluginProperties with Single, so exactly
                // one FrequencyCount property must be present at that point.
                this.NotifyPropertyChanged(e);

                // now add new properties for frequencyCount 
                this.frequencyCount = Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name == "FrequencyCount").Value, CultureInfo.CurrentCulture);
                // The same event object is reused, so its deletions are cleared before it carries
                // the new properties.
                e.DeletedProperties.Clear();
                // Creates Value0 through Value(frequencyCount - 1), each starting at 0. A count of
                // zero or less creates none.
                for (int i = 0; i < this.frequencyCount; i++)
                    e.NewProperties.Add(new PluginProperty
                    {
                        OwnerUid = this.Uid,
                        Name = "Value" + i.ToString(),
                        Value = 0,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });

                // As with the deletions, the new properties are applied to this plugin first and
                // then announced.
                this.Configure(this, e);
                this.NotifyPropertyChanged(e);
            }

            // Update module uid
            foreach (IParameter p in this._moduleParameters)
                p.ModuleId = this.Uid;
        }
        #endregion // Overrides

    }
}
