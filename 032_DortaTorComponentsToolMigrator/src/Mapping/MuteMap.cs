/*
 * Maps a set of volume and slew algorithm names onto the VolumeControl plugin, supplies default
 * zero-cross and slew settings and a list of user messages, and derives a Detection property for
 * SigmaDSP parts. A gain_value parameter is checked first: three exact values pick presets, and
 * any other value picks the custom setting plus a Mute.Gain value. Only when no gain_value key
 * exists does a key ending in mute_step yield the SigmaM_Inf detection. Non-SigmaDSP parts get no
 * generated properties.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
	public class MuteMap : BaseModuleMap
	{
		/// <summary>
		/// Every listed algorithm name resolves to the same VolumeControl target.
		/// </summary>
		private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
		{
			{"Algorithms.VOLUME_CONTROL", "VolumeControl"},
			{"Algorithms.SLEW_VOL_STEP_NOEXT", "VolumeControl"},
			{"Algorithms.VOL_SLEW", "VolumeControl"},
			{"Algorithms.VOLUME_SLEW_ALT", "VolumeControl"},
			{"Algorithms.SLEW_STEP_DB_POS1", "VolumeControl"},
			{"Algorithms.VOL_SLEW_SGL_STEP", "VolumeControl"},
			{"Algorithms.VOL_SLEW_SGL_STEP_NOEXT", "VolumeControl"},
			{"Algorithms.SLEW_STEP_NOEXT_POSDB", "VolumeControl"},
			{"Algorithms.VOL_SLEW_ALT1", "VolumeControl"},
			{"Algorithms.VOL_SLEW_ALT2", "VolumeControl"},
			{"Algorithms.VOL_SLEW_ALT3", "VolumeControl"}
		};

		/// <summary>
		/// Defaults are stored as strings, not booleans, so consumers receive the text true or
		/// false.
		/// </summary>
		private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
		{
			{"Gain.EnableZeroCross", "true"},
			{"Volume.EnableZeroCross", "true"},
			{"Volume.EnableSlew", "false"}
		};

		/// <summary>
		/// Here Mute.Gain keeps its own name in the target, while MultipleControlMuteMap renames it
		/// to Gain.Gain.
		/// </summary>
		private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
		{
			{ "Select.Detection", "Detection.Detection" },
			{ "Mute.Gain", "Mute.Gain" }
		};

		/// <summary>
		/// Exposed through the PluginMessages override rather than Messages.
		/// </summary>
		private readonly IList<string> pluginMessages = new List<string>
		{
			"Muting requires that the EnableZeroCross and EnableSlew propeties on both Volume and Gain are correctly set before use.",
			"The Active properties on the Volume and the Gain allow both sample values to persist randonly between 1 and 0.",
			"Application designs should read the active value, and implement a timer.  A value between 0.1 and 0.01 is recommended.",
			"Once the timer completes, at a minimum write the cache value back to the active variable.  For best results reset the gain or the volume to 0 before proceeding.",
			"After the zero value is applied to the destination word, write the cache value back to the Active variable and perform the read without any volume control."
		};

		public override IDictionary<string, string> PluginMap => pluginMap;

		public override IDictionary<string, object> DefaultProperties => defaultProperties;

		public override IDictionary<string, string> MappingProperties => mappingProperties;

		public override IList<string> PluginMessages => pluginMessages;

		public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber,
		  uint growthCount, uint growthBCount, uint inPins, uint outPins)
		{
			// Generate the multiplexor property for Sigmadsp only.
			if (partNumber.StartsWith(DSPFamilies.SigmaDSP, StringComparison.CurrentCulture))
			{
				if (moduleParameters.Any(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)))
				{
					// The first key ending in gain_value wins; the value is converted with the
					// current culture and compared exactly, so it must convert to exactly 8330.0,
					// 8325.0 or 8320.0 to hit a preset.
					var val = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
					if (val == 8330.0)
					{
						args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_40dB" });
						return;
					}
					if (val == 8325.0)
					{
						args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_45dB" });
						return;
					}
					if (val == 8320.0)
					{
						args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_50dB" });
						return;
					}

					args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaP_Custom" });
					args.UpdatedProperties.Add(new PluginProperty { Name = "Mute.Gain", Value = val });
					// This return stops a module that has both gain_value and mute_step from also
					// getting SigmaM_Inf.
					return;
				}

				// Only the key is tested; the mute_step value itself is not read.
				if (moduleParameters.Any(t => t.Key.EndsWith("mute_step", StringComparison.CurrentCulture)))
				{
					args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_Inf" });
				}
			}
		}
	}
}
