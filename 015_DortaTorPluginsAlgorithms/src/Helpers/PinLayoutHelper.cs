/*
 * Builds control pins on the audio channel and works out how a module's pin list should change to
 * reach a requested count. The result is returned as a PinChangedEventArgs. Existing pins that are
 * kept are moved in place by setting their RelativePosition and are listed as updated. Missing
 * pins are created and listed as new, and surplus pins are listed as deleted, but the list passed
 * in is never added to or shortened, so the caller has to apply the event. Target pins go at x = 0
 * and source pins at x = 1, with pin i at height (i + 1) / (n + 1).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Helpers
{
    internal class PinLayoutHelper
    {
        /// <summary>
        /// pos is the vertical fraction along the left edge, where x = 0 marks target pins.
        /// </summary>
        public PinDefinition CreateTargetPinDefinition(string pinName, double pos)
        {
            return new PinDefinition
            {
                Name = pinName,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, pos),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            };
        }

        /// <summary>
        /// Same as the target builder except that the pin is a source on the right edge, at x = 1.
        /// </summary>
        public PinDefinition CreateSourcePinDefinition(string pinName, double pos)
        {
            return new PinDefinition
            {
                Name = pinName,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, pos),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            };
        }

        /// <summary>
        /// Takes newNumOfTargetPins as the count for both sides. Every pin whose IsTarget is false
        /// is counted as a source, and the list reference is never reassigned even though it is
        /// passed by ref.
        /// </summary>
        public PinChangedEventArgs UpdateTargetPins(ref List<PinDefinition> pins, uint newNumOfTargetPins)
        {
            var eventArgs = new PinChangedEventArgs();
            var numOfTargetPins = 0;
            var numOfSourcePins = 0;
            foreach (var pin in pins)
            {
                if (pin.IsTarget)
                {
                    ++numOfTargetPins;
                }
                else
                {
                    ++numOfSourcePins;
                }
            }
            // Both steps use the target count because sources are kept in step with targets. For
            // example, 3 pins per side gives a step of 0.25 and heights of 0.25, 0.5 and 0.75.
            var ystepForTargetPins = 1.0 / (newNumOfTargetPins + 1.0);
            var ystepForSourcePins = 1.0 / (newNumOfTargetPins + 1.0);
            //updating pins
            var index = -1;
            // The first min(new, old) target pins are found in list order, and each search starts
            // just after the previous match.
            for (var i = 0; i < Math.Min(newNumOfTargetPins, numOfTargetPins); ++i)
            {
                for (var j = index + 1; j < pins.Count; ++j)
                {
                    if (pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                pins[index].RelativePosition = new Position(0, (i + 1) * ystepForTargetPins);
                eventArgs.UpdatedPins.Add(pins[index]);
            }
            index = -1;
            // The same walk is made over the source pins, which are also capped at the target
            // count.
            for (var i = 0; i < Math.Min(newNumOfTargetPins, numOfSourcePins); ++i)
            {
                for (var j = index + 1; j < pins.Count; ++j)
                {
                    if (!pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                pins[index].RelativePosition = new Position(1, (i + 1) * ystepForSourcePins);
                eventArgs.UpdatedPins.Add(pins[index]);
            }

            // Pairs are created only when the old target and source counts were equal. Otherwise
            // growing adds nothing. With 2 existing pairs and a new count of 4, the step is 0.2,
            // In2 and Out2 go at 0.6, and In3 and Out3 go at 0.8.
            if (numOfTargetPins == numOfSourcePins)
            {
                for (var i = numOfTargetPins; i < newNumOfTargetPins; ++i)
                {
                    // The indexes are zero-based and continue on from the existing count, so the
                    // new names follow the existing pins.
                    var indexString = i.ToString(CultureInfo.CurrentCulture);
                    eventArgs.NewPins.Add(CreateTargetPinDefinition("In" + indexString, ((i + 1) * ystepForTargetPins)));
                    eventArgs.NewPins.Add(CreateSourcePinDefinition("Out" + indexString, ((i + 1.0) * ystepForSourcePins)));
                }
            }

            // Surplus targets are taken from the end of the list backwards. numOfTargetPins serves
            // as the loop counter, so 4 targets with a new count of 2 lists the last two targets
            // as deleted.
            index = pins.Count;
            for (; numOfTargetPins > newNumOfTargetPins; --numOfTargetPins)
            {
                for (var j = index - 1; j >= 0; --j)
                {
                    if (pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(pins[index]);
            }
            // Surplus sources are trimmed from the end in the same way, against the same target
            // count.
            index = pins.Count;
            for (; numOfSourcePins > newNumOfTargetPins; --numOfSourcePins)
            {
                for (var j = index - 1; j >= 0; --j)
                {
                    if (!pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(pins[index]);
            }
            return eventArgs;
        }

        /// <summary>
        /// Changes only the source pins. Target pins are neither counted nor moved.
        /// </summary>
        public PinChangedEventArgs UpdateSourcePins(ref List<PinDefinition> pins, uint newNumOfSourcePins)
        {
            var eventArgs = new PinChangedEventArgs();
            var numOfSourcePins = 0;
            foreach (var pin in pins)
            {
                if (!pin.IsTarget)
                {
                    ++numOfSourcePins;
                }
            }
            // For example, a new count of 3 gives a step of 0.25, so the sources sit at 0.25, 0.5
            // and 0.75 on the right edge.
            var ystepForInternalSourcePins = 1.0 / (newNumOfSourcePins + 1.0);
            //updating pins  
            var index = -1;
            for (var i = 0; i < Math.Min(newNumOfSourcePins, numOfSourcePins); ++i)
            {
                for (var j = index + 1; j < pins.Count; ++j)
                {
                    if (!pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                pins[index].RelativePosition = new Position(1, (i + 1) * ystepForInternalSourcePins);
                eventArgs.UpdatedPins.Add(pins[index]);
            }
            // The new pins are built inline with the same fields CreateSourcePinDefinition would
            // set, and are named Out followed by their zero-based index.
            for (var i = numOfSourcePins; i < newNumOfSourcePins; ++i)
            {
                eventArgs.NewPins.Add(new PinDefinition
                {
                    Name = "Out" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    type = typeof(IChannel),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    RelativePosition = new Position(1, (i + 1) * ystepForInternalSourcePins)
                });
            }
            // The surplus is removed from the back, so the sources nearest the end of the list are
            // the ones listed as deleted.
            index = pins.Count;
            for (; numOfSourcePins > newNumOfSourcePins; --numOfSourcePins)
            {
                for (var j = index - 1; j >= 0; --j)
                {
                    if (!pins[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(pins[index]);
            }
            return eventArgs;
        }
    }
}
