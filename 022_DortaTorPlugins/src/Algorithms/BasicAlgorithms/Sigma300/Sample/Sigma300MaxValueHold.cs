/*
 * Implements a max value hold block whose target pins grow or shrink with RepCount and whose Code
 * property turns the current pins into Sigma300 code text. The constructor adds an "Integer Bits"
 * user setting through Configure. UpdatePins builds a PinChangedEventArgs listing repositioned,
 * new and deleted pins, applies it through Configure and then returns it. Code reads
 * _pinDefinitions as they stand, treating target pins as sources and all others as destinations,
 * and emits one LOAD, GT, LOAD group per extra source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Channels;
using System.Globalization;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.ConstCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300MaxValueHold : MaxValueHoldAlgorithm, TypeDefinitions.Plugins.ISigma300Algorithm
    {
        public Sigma300MaxValueHold()
            : base()
        {
            // The setting goes through the same PluginPropertyChangedEventArgs path as later
            // property changes, with a default of 1 and choices built by GenerateUIntCollection(1,
            // 20).
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(new PluginProperty() { Name = "Integer Bits", Value = 1, PropertyUsage = EPropertyUsage.UserSetting, Description = "Log2 of number of ADSP-21469| cores.", ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20) });
            this.Configure(this, e);
        }

        public override TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get { return TypeDefinitions.Plugins.EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Max Value Hold"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder buf = new StringBuilder();
                List<string> src = new List<string>();
                List<string> dst = new List<string>();

                buf.AppendLine(CONST_INDENT + UID_ALGORITHM + this.Uid);

                //Loop through pins
                string name = "";
                // Each pin name gets the Uid prefix and each pin gets one header line; targets go
                // to src and every other pin to dst.
                for (int k = 0; k < _pinDefinitions.Count; k++)
                {
                    name = this.Uid + _pinDefinitions[k].Name;
                    if (_pinDefinitions[k].IsTarget)
                    {
                        src.Add(name);
                        buf.AppendLine(CONST_INDENT + UID_INPUT + name + CONST_CLOSE);
                    }
                    else
                    {
                        dst.Add(name);
                        buf.AppendLine(CONST_INDENT + UID_INPUT + this.Uid + _pinDefinitions[k].Name + CONST_CLOSE);
                    }
                }
                buf.AppendLine(String.Format(NAME, this.Uid));
                buf.AppendLine("	{");
                // src[0] and dst[0] are indexed directly, so Code throws
                // ArgumentOutOfRangeException unless at least one target pin and one non-target
                // pin exist.
                buf.AppendLine("		MEM_INPUT(1,\"@Algorithm_Input" + src[0] + "\",TYPE_FIXP, NO_PIN)");
                buf.AppendLine("		LOAD(1, 0, 20394)			; x2 + x4");
                buf.AppendLine("		STIND(1, 0, 0)			; x2 + x4");
                // The loop starts at 1 because src[0] is already loaded above, and each further
                // source adds a LOAD, GT, LOAD group, so three sources emit two groups.
                for (int k = 1; k < src.Count; k++)
                {
                    buf.AppendLine("		LOAD(0, 1, " + src[k] + ")			; x2 + x4");
                    buf.AppendLine("		GT(0, 0)			; x2 + x4");
                    buf.AppendLine("		LOAD(2, 0, 20395)			; x2 + x4");
                }
                buf.AppendLine("		LDIND(2, 0, 0)			; x2 + x4");
                buf.AppendLine("		STORE(0, 1, @Algorithm_Output" + dst[0] + ")			; x2 + x4");
                buf.AppendLine(CONST_INDENT + CONST_CLOSE);
                return buf.ToString();
            }
        }

        public bool DebugVisible { get { return true; } }

        protected override PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs e = new PinChangedEventArgs();

            // Get # of current active pins
            Int32 numTargets = 0;
            Int32 numSources = 0;
            foreach (PinDefinition p in this._pinDefinitions)
            {
                if (p.IsTarget)
                    numTargets++;
                else
                    numSources++;
            }

            // One target pin per repetition plus one, and stepY spaces them evenly down the left
            // edge. For example, RepCount 2 gives 3 targets, stepY 0.25 and y positions 0.25, 0.5
            // and 0.75.
            Int32 desiredNumPins = this.RepCount + 1; //desiredTargets + combination output + desiredTarget
            double stepY = 1 / (desiredNumPins + 1.0);
            // pos remembers the last target found, so each search resumes after it instead of
            // rescanning from the start.
            Int32 pos = -1; //helps with condensing seek time

            //update existing pins that are within bounds of desired
            for (int i = 0; i < Math.Min(desiredNumPins, numTargets); i++)
            {
                // This finds the next target pin after pos. Only the first min(desiredNumPins,
                // numTargets) targets are repositioned and reported as updated.
                for (int j = pos + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        pos = j;
                        break;
                    }
                }

                this._pinDefinitions[pos].RelativePosition = new Position(0.0, (i + 1) * stepY);
                e.UpdatedPins.Add(this._pinDefinitions[pos]);
            }

            //if there are less pins than desired...add more
            pos = -1; //reset to avoid condensing
            // Adds the missing targets, counting up from the current number. Index 0 means the
            // block has no targets yet, so it also creates the single Output pin at the middle of
            // the right edge. Later indices are named Input0, Input1 and so on, so RepCount 2 from
            // an empty block adds Input, Output, Input0 and Input1.
            for (int i = numTargets; i < desiredNumPins; i++) //0-based
            {
                if (i == 0) //first pin, as if i'd want 2 of these
                {
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * stepY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, 0.5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    e.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input" + (i - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * stepY),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            //if there are too many pins, remove
            pos = this._pinDefinitions.Count;
            // Removes surplus targets from the end, each pass searching backward from the last
            // position found. With five targets and three desired, the last two targets are listed
            // for deletion. Non-target pins are never deleted here.
            for (; numTargets > desiredNumPins; numTargets--)
            {
                for (int i = pos - 1; i >= 0; i--)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        pos = i;
                        break;
                    }
                }
                e.DeletedPins.Add(this._pinDefinitions[pos]);
            }

            pos = this._pinDefinitions.Count;
            // The change set is applied through Configure and also returned to the caller.
            this.Configure(this, e);
            return e;
        }
    }
}
