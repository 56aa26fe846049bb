/*
 * Defines a fixed, non-configurable board platform for the DortaTor designer. The constructor
 * registers a single JTAG control pin, and FormChildDetails supplies one processor child at the
 * origin. Compile wraps whatever compile results it is given into one platform result tagged with
 * this platform's Name and Uid.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Platforms
{
	public sealed class ADZS21489EZLITE : BasePlatform
	{
		private const string JtagName = "JTAG";

		public ADZS21489EZLITE()
		{
			// The pin is target-only, so it accepts connections but is never a source, and it is
			// typed to IChannel.
			_pinDefinitions.Add(new PinDefinition {PinType = EPinType.Control, IsSource = false, IsTarget = true, Name = JtagName, IsEnabled = true, RelativePosition = new TypeDefinitions.Position(0.0, 0.5), ChannelName = "JTAGChannel", type = typeof(IChannel)});
		}

		public override PlatformCompileResult Compile(ICollection<ICompileResult> results)
		{
			// Compile does no work of its own: results are added in enumeration order, and an
			// empty collection yields a result with no sub-results.
			var pcr = new PlatformCompileResult(Name, Uid);

			foreach (var icr in results)
			{
				pcr.SubCompileResults.Add(icr);
			}

			return pcr;
		}

		/// <summary>
		///     Name of the platform to display in the GUI designer
		/// </summary>
		public override string Caption => "ADZS21389EZ-LITE";

		/// <summary>
		///     Name that is reference for XAML files
		/// </summary>
		public override string UiReference => "EZKITBoard125z";

		public override string DefaultExpandedUiReference => "EZKITBoard2Ex";

		public override string TreeHierarchy => "DortaTor\\Official\\Off-the-Shelf EZ-BOARD Boards\\ADZS-21489-EZLITE";

		public override string Documentation => "http://www.analog.com/en/design-center/evaluation-hardware-and-software/evaluation-boards-kits/adzs-21489-ez-lite.html";

		/// <summary>
		///     Returns if the platform is configurable
		/// </summary>
		public override bool IsConfigurable => false;

		/// <summary>
		/// Name is the full type-style identifier, separate from the Caption shown in the GUI.
		/// </summary>
		public override string Name => "DortaTor.Plugins.Platforms.ADZS21489EZLITE";

		public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

		protected override List<PluginChild> FormChildDetails()
		{
			var x = new List<PluginChild>
			{
				new PluginChild
				{
					// The child processor is referenced by a name string rather than a type.
					Name = "DortaTor.Plugins.Processors.ADSP214xx_ADI_1.0.0.0",
					Position = new TypeDefinitions.Position(0.0,0.0),
					Type = typeof(IProcessor)
				}
			};

			return x;
		}
	}
}
