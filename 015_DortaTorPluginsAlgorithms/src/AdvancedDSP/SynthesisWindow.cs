/*
 * Defines an abstract processing block with one input pin and one output pin. Its main data is an
 * alias-corrected, square-rooted Hann window whose length is the block size. The constructor
 * publishes the window, the block size and an overlap flag as plugin properties and passes them to
 * Configure. Configure turns those properties into abstracted parameters and a module parameter,
 * then calls ComputeAndTuneNotify. UpdateBlockSizeOut rebuilds the window when the block size
 * changes. ConfigureUpdatedProperties keeps the overlap flag and the window in step with related
 * properties whose names end in the block size, re-entering Configure and raising change
 * notifications as needed.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP

{
    /// <summary>
    /// Subclasses inherit the pins, properties and window handling set up below.
    /// </summary>
    public abstract class SynthesisWindow : BaseAlgorithm
    {
        public SynthesisWindow()
        {
            // Pins are registered before any properties, through a separate Configure overload
            // that takes pin arguments.
            var pinArgs = new PinChangedEventArgs();
            // Input pin on the left edge. Each pin registers the name of its own new AudioChannel
            // instance.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "Channel 1",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Output pin on the right edge, mirroring the input pin except that it is a source and
            // not a target.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "Channel 2",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, pinArgs);

            // These properties go through the Configure override below, so _window and
            // _isBlockOverlap become parameters as soon as the object is built.
            PluginPropertyChangedEventArgs rpArgs = new PluginPropertyChangedEventArgs();
            rpArgs.NewProperties.Add(new PluginProperty() { Name = "SynthesisWindow", Value = "SynthesisWindow", OwnerUid = Uid });
            rpArgs.NewProperties.Add(new PluginProperty() { Name = "_isADAP2Needed", Value = false, OwnerUid = Uid });
            rpArgs.NewProperties.Add(new PluginProperty() { Name = "_isSoftwareSimulation", Value = false, OwnerUid = Uid });
            rpArgs.NewProperties.Add(new PluginProperty
            {
                Name = "_blockSize",
                Value = BlockSize,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // The window is computed once here from BlockSize cast to int, so any fractional part
            // is dropped. UpdateBlockSizeOut replaces it later.
            rpArgs.NewProperties.Add(new PluginProperty
            {
                Name = "_window",
                Value = CalculateWindow((int)BlockSize),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Overlap starts off, so the module parameter built for _window is first named
            // "Window".
            rpArgs.NewProperties.Add(new PluginProperty
            {
                Name = "_isBlockOverlap",
                Value = false,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid
            });
            Configure(this, rpArgs);
        }

        /// <summary>
        /// Identifies the compute routine for this block as a plain string.
        /// </summary>
        public override string ComputeReference
        {
            get { return "SynthesisWindow.Compute"; }
        }

        #region PersistedProperties

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        #endregion

        /// <summary>
        /// Called with a new block size. It may first rewrite OutDimensions, then always recomputes
        /// the window and republishes _blockSize and _window.
        /// </summary>
        protected override void UpdateBlockSizeOut(int blockSize)
        {
            PluginPropertyChangedEventArgs rpArgs = new PluginPropertyChangedEventArgs() { IsUndoRequired = false };
            //Update Output Pins
            int doubleBlockSize = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "OutDimensions")?.Value, CultureInfo.InvariantCulture);
            if (doubleBlockSize != 2 * blockSize)
            {
                // For a block size of 512, the value written is 256.0.
                rpArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "OutDimensions",
                    Value = blockSize / 2.0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                rpArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "OutDimensions",
                    Value = blockSize / 2.0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                // Each batch is applied locally through Configure before listeners are notified,
                // so local parameters are updated first.
                Configure(this, rpArgs);
                NotifyPropertyChanged(rpArgs);
            }

            // Because it is built from the int argument, the window length always equals the new
            // block size.
            List<double> window = CalculateWindow(blockSize);

            PluginPropertyChangedEventArgs rpArgs2 = new PluginPropertyChangedEventArgs();
            rpArgs2.UpdatedProperties.Add(new PluginProperty() { Name = "_blockSize", Value = blockSize, OwnerUid = Uid });
            rpArgs2.UpdatedProperties.Add(new PluginProperty() { Name = "_window", Value = window, OwnerUid = Uid });

            Configure(this, rpArgs2);
            NotifyPropertyChanged(rpArgs2);
        }


        /// <summary>
        /// All property batches take this path: base handling first, then new properties, then
        /// updated ones. ComputeAndTuneNotify runs after every call, even when both lists are
        /// empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any())
            {
                ConfigureNewProperties(args);
            }

            if (args.UpdatedProperties.Any())
            {
                ConfigureUpdatedProperties(args);
            }
            ComputeAndTuneNotify();
        }


        #region Public Methods

        /// <summary>
        /// Fixed strings used for display, the UI resource and placement in the plugin tree.
        /// </summary>
        public override string Caption => "SynthesisWindow";

        public override string UiReference => "WindowWith%20FFT.uires";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Advanced Signal Processing/SynthesisWindow";

        public override string Documentation => "SynthesisWindow";

        public override string Description => "SynthesisWindow";

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Both parameter lists are rebuilt from properties, so they are emptied along with the
        /// base state.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates at most one abstracted parameter each for _window and _isBlockOverlap. The name
        /// checks make a repeated new property a no-op.
        /// </summary>
        private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name == "_window")
                {
                    if (!_abstractedParameters.Any(t => t.Name == "_window"))
                    {
                        // Values becomes null if the property value is not a List<double>.
                        _abstractedParameters.Add(new NumericArrayParameter()
                        {
                            Name = property.Name,
                            ModuleId = Uid,
                            Values = property.Value as List<double>
                        });

                        // The module parameter carries only a name. With overlap on and BlockSize
                        // 512 it is "OverlapWindow256". With overlap off it is "Window". Single
                        // throws unless exactly one _isBlockOverlap property exists.
                        _moduleParameters.Add(new NumericArrayParameter()
                        {
                            Name = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "_isBlockOverlap").Value, CultureInfo.CurrentCulture) ? "OverlapWindow" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) : "Window",
                            ModuleId = Uid
                        });
                    }
                }

                if (property.Name == "_isBlockOverlap")
                {
                    if (!_abstractedParameters.Any(t => t.Name == "_isBlockOverlap"))
                    {
                        // The direct cast throws if the value is not a boxed bool.
                        _abstractedParameters.Add(new BooleanParameter()
                        {
                            Name = property.Name,
                            Value = (bool)property.Value,
                            ModuleId = Uid
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Parameters are refreshed from the whole batch first. Each early return below then ends
        /// processing of the remaining properties in the batch, not just the current one.
        /// </summary>
        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name.Contains("_isBlockOverlap"))
                {
                    // Block-scoped names end in "_" plus the block size, for example
                    // "_isBlockOverlap_512". A suffix that differs from BlockSize stops the whole
                    // batch.
                    if (property.PropertyType == EPluginPropertyType.PluginSpecific && Convert.ToDouble(property.Name.Split('_').Last(), CultureInfo.InvariantCulture) != BlockSize)
                    {
                        return;
                    }
                    if (property.PropertyType == EPluginPropertyType.PluginSpecific && property.OwnerUid == Uid)
                    {
                        // Only one module parameter is kept. Its name switches between
                        // "OverlapWindow" plus half the block size and "Window", following the new
                        // flag value.
                        _moduleParameters.Clear();
                        _moduleParameters.Add(new NumericArrayParameter()
                        {
                            Name = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) ? "OverlapWindow" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) : "Window",
                            ModuleId = Uid
                        });
                        PluginPropertyChangedEventArgs pcp = new PluginPropertyChangedEventArgs();
                        // The flag is published under a module-scoped name that carries the block
                        // size, and is sent to listeners only, not back through Configure.
                        pcp.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "_window_Module_" + BlockSize.ToString(CultureInfo.CurrentCulture),
                            Value = property.Value,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                        NotifyPropertyChanged(pcp);
                    }
                    else if (property.PropertyType == EPluginPropertyType.PluginSpecific && property.Name.Contains("_window_Module_"))
                    {
                        // Returning when the flag already matches stops this update from bouncing
                        // back and forth between the local flag and the module-scoped property.
                        if ((_abstractedParameters.Single(t => t.Name == "_isBlockOverlap") as BooleanParameter).Value == (bool)property.Value)
                        {
                            return;
                        }
                        PluginPropertyChangedEventArgs pcp = new PluginPropertyChangedEventArgs();
                        pcp.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "_isBlockOverlap",
                            Value = property.Value,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        });
                        Configure(this, pcp);
                        NotifyPropertyChanged(pcp);
                    }
                }
                else if (property.Name.Contains("_window_Channel") && property.PropertyType == EPluginPropertyType.PluginSpecific && Convert.ToDouble(property.Name.Split('_').Last(), CultureInfo.InvariantCulture) == BlockSize)
                {
                    // Channel window updates are ignored while overlap is off.
                    if (!Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "_isBlockOverlap").Value, CultureInfo.CurrentCulture))
                    {
                        return;
                    }

                    List<double> oldWin = ((_abstractedParameters.Single(t => t.Name == "_window") as NumericArrayParameter).Values.ToList<double>());
                    List<double> newWin = ((property.Value as ICollection<double>).ToList<double>());
                    // The comparison is by set difference, so order and repeats are ignored. Old
                    // {0.1, 0.5} and new {0.5, 0.1} count as unchanged and return here.
                    var intersectLeft = oldWin.Except(newWin).ToList<double>();
                    var intersectRight = newWin.Except(oldWin).ToList<double>();
                    if (!intersectLeft.Any() && !intersectRight.Any())
                    {
                        return;
                    }

                    PluginPropertyChangedEventArgs pcp2 = new PluginPropertyChangedEventArgs();
                    pcp2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "_window",
                        Value = property.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                    // Applying the new _window through Configure reaches the "_window" branch
                    // below, which republishes it as OverlapWindow when overlap is on.
                    Configure(this, pcp2);
                    NotifyPropertyChanged(pcp2);
                }
                else if (property.Name.Equals("_window", StringComparison.InvariantCulture) && property.PropertyType == EPluginPropertyType.PluginSpecific)
                {
                    if (!Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "_isBlockOverlap").Value, CultureInfo.CurrentCulture))
                    {
                        return;
                    }
                    PluginPropertyChangedEventArgs pcp3 = new PluginPropertyChangedEventArgs();
                    // This name uses the full block size, so BlockSize 512 gives
                    // "OverlapWindow512", while the module parameter uses half of it.
                    pcp3.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "OverlapWindow" + BlockSize.ToString(CultureInfo.CurrentCulture),
                        Value = property.Value,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                    NotifyPropertyChanged(pcp3);
                }
            }
        }


        /// <summary>
        /// Builds a Hann window, subtracts half of an aliasing term, then takes square roots. For
        /// an even size N, the corrected values at k and k+N/2 add to exactly 1 before the root.
        /// For N=4, the Hann values 0, 0.75, 0.75, 0 become 0.125, 0.875, 0.875, 0.125 and then
        /// about 0.354, 0.935, 0.935, 0.354. A size of 0 returns an empty list.
        /// </summary>
        private static List<double> CalculateWindow(int i)
        {
            int winSize = i;
            double[] winData = new double[winSize];
            int j;

            for (j = 0; j < winSize; j++)
            {
                // Because the denominator is N−1, the window is symmetric, with w[j] equal to
                // w[N−1−j], and both ends equal 0.
                winData[j] = 0.5 * (1 - Math.Cos(2 * Math.PI * j / (winSize - 1)));
            }

            double[] alais = new double[winSize];
            int low = 0; int high = winSize / 2;
            while (low < winSize / 2)
            {
                // The aliasing term pairs each first-half sample with the sample half a window
                // later. With N=4, alais[0] = 0 + 0.75 − 1 = −0.25.
                alais[low] = winData[low] + winData[high] - 1;
                low++;
                high++;
            }
            int secondHalf = winSize / 2;
            int secondHalfReverse = winSize / 2 - 1;
            while (secondHalf < winSize)
            {
                // The first half is copied in mirrored order. For even N, symmetry makes each
                // value equal to alais at the index half a window earlier, so k and k+N/2 share
                // the same correction.
                alais[secondHalf] = alais[secondHalfReverse];
                secondHalf++;
                secondHalfReverse--;
            }
            for (int k = 0; k < winSize; k++)
            {
                winData[k] = winData[k] - (alais[k] / 2);
            }

            for (int l = 0; l < winSize; l++)
            {
                // After the square root, the squares of samples half a window apart add to 1.
                winData[l] = Math.Sqrt(winData[l]);
            }
            return winData.ToList<double>();
        }

        #endregion
    }
}
