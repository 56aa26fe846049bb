/*
 * Builds a block-processing Sigma300 module that takes the absolute maximum of one input and a
 * configurable number of repetition inputs. The constructor registers a Repetition Count setting
 * and passes it to Configure. UpdatePins matches the target pins to RepCount + 1: it repositions
 * existing ones, adds missing ones and lists extra ones for deletion, then applies that change set
 * through Configure. The Code getter reads the resulting pin list, so at least one target and one
 * source pin must exist before it runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
	public sealed class Sigma300AbsMaxValueHold : AbsMaxValueHoldAlgorithm, ISigma300Algorithm
	{
		public Sigma300AbsMaxValueHold() : base()
		{
			// The default is 1 repetition, selectable from 1 to 20.
			var e = new PluginPropertyChangedEventArgs();
			e.NewProperties.Add(new PluginProperty()
			{
				Name = "Repetition Count",
				Value = 1,
				PropertyUsage = EPropertyUsage.UserSetting,
				Description = "Set the number of outputs that this levelistor supports",
				ItemSource = GenerateUIntCollection(1, 20)
			});
			Configure(this, e);
		}
		
		public override EProcessingType ProcessingType => EProcessingType.Block;
		public override string Name => "Sigma300 Max Value Hold";
		public override Version VersionNumber => new Version(1, 0, 0, 0);

		string ISigma300Algorithm.Code
		{
			get
			{
				var codeBuilder = new StringBuilder();

				#region Module Code
				var targets = new List<string>();
				var sources = new List<string>();

				codeBuilder.AppendLine("MODULE " + Uid);
				var pinName = "";
				for (int i = 0; i < _pinDefinitions.Count; i++)
				{
					pinName = Uid + _pinDefinitions[i].Name;

					if (_pinDefinitions[i].IsTarget)
					{
						targets.Add(pinName);
						codeBuilder.AppendLine("   pin TARGET_" + pinName + "         # Pin name");
					}
					else
					{
						sources.Add(pinName);
						codeBuilder.AppendLine("   pin SOURCE_" + Uid + _pinDefinitions[i].Name + "         # Pin name");
					}
				}
				codeBuilder.AppendLine(string.Format(@"    #include ""{0}_CONFIG.h""", Uid));
				codeBuilder.AppendLine("   NOALLOC_Register");
				// The first target seeds the register as an absolute value; targets[0] and
				// sources[0] throw ArgumentOutOfRangeException if no target or no source pin
				// exists.
				codeBuilder.AppendLine("   MOD_Reg_NOALLOC " + targets[0] + ";");
				codeBuilder.AppendLine("   MOD_Reg_START()");
				codeBuilder.AppendLine("      MOD_Reg_ABS");

				// With three targets the loop runs twice, and each pass loads one more target,
				// takes its absolute value and keeps the MAX, so the stored result is the largest
				// magnitude of all three.
				for (int i = 1; i < targets.Count; i++)
				{
					codeBuilder.AppendLine("      MOD_Reg_NOALLOC_REP " + targets[i] + ";");
					codeBuilder.AppendLine("      MOD_Reg_ABS_REP");
					codeBuilder.AppendLine("      MOD_Reg_MAX");
					codeBuilder.AppendLine("      MOD_Reg_STORE");
				}

				codeBuilder.AppendLine("   MOD_Reg_END()");
				codeBuilder.AppendLine("   MOD_Reg_SOURCE " + sources[0] + ")");
				codeBuilder.AppendLine("END_MACRO");

				#endregion

				return codeBuilder.ToString();
			}
		}

		public bool DebugVisible => true;

		protected override PinChangedEventArgs UpdatePins()
		{
			var e = new PinChangedEventArgs();
			var existingTargetCount = 0;
			var existingSourceCount = 0;
			// One target for the main input plus one per repetition.
			var maxRepCount = RepCount + 1;

			foreach (var pin in _pinDefinitions)
			{
				if (pin.IsTarget)
				{
					existingTargetCount++;
				}
				else
				{
					existingSourceCount++;
				}
			}

			// With three targets step is 1/4, spacing them at y 0.25, 0.5 and 0.75 along the left
			// edge.
			var step = 1.0 / (maxRepCount + 1);

			// Update existing pins
			var found = -1;
			// Each pass resumes after the previous hit, so targets are repositioned in list order
			// and source pins are left alone.
			for (var i = 0; i < Math.Min(maxRepCount, existingTargetCount); i++)
			{
				for (var j = found + 1; j < _pinDefinitions.Count; j++)
				{
					if (_pinDefinitions[j].IsTarget)
					{
						found = j;
						break;
					}
				}
				_pinDefinitions[found].RelativePosition = new Position(0.0, (i + 1) * step);
				e.UpdatedPins.Add(_pinDefinitions[found]);
			}

			// Create additional pins
			found = -1;
			for (var i = existingTargetCount; i < maxRepCount; i++)
			{
				// A module with no targets yet gets the Input target plus the sole Output Current
				// source; later targets are repetitions, labelled from 0 at i = 1.
				if (i == 0)
				{
					e.NewPins.Add(new PinDefinition
					{
						Name = "Input",
						PinType = EPinType.Analog,
						DataType = EDataType.Control,
						IsTarget = true,
						IsSource = false,
						IsEnabled = true,
						RelativePosition = new Position(0.0, (i + 1) * step),
						ChannelName = TypeDefinitions.Plugins.PluginHelper.RegisterName(new Channels.AudioChannel()),
						type = typeof(IChannel)
					});
					e.NewPins.Add(new PinDefinition
					{
						Name = "Output Current",
						PinType = EPinType.Analog,
						DataType = EDataType.Control,
						IsTarget = false,
						IsSource = true,
						IsEnabled = true,
						RelativePosition = new Position(1.0, 0.5),
						ChannelName = TypeDefinitions.Plugins.PluginHelper.RegisterName(new Channels.AudioChannel()),
						type = typeof(IChannel)
					});
				}
				else
				{
					e.NewPins.Add(new PinDefinition
					{
						Name = "Repetition " + (i - 1).ToString(CultureInfo.CurrentCulture),
						PinType = EPinType.Analog,
						DataType = EDataType.Control,
						IsTarget = true,
						IsSource = false,
						IsEnabled = true,
						RelativePosition = new Position(0.0, (i + 1) * step),
						ChannelName = TypeDefinitions.Plugins.PluginHelper.RegisterName(new Channels.AudioChannel()),
						type = typeof(IChannel)
					});
				}
			}

			// Remove extra pins
			found = _pinDefinitions.Count;
			// Searches backward from the end, so the targets listed last go on DeletedPins,
			// existingTargetCount - maxRepCount of them.
			for (var i = existingTargetCount; i > maxRepCount; i--)
			{
				for (var j = found - 1; j >= 0; j--)
				{
					if (_pinDefinitions[j].IsTarget)
					{
						found = j;
						break;
					}
				}
				e.DeletedPins.Add(_pinDefinitions[found]);
			}

			Configure(this, e);

			return e;
		}
	}
}
