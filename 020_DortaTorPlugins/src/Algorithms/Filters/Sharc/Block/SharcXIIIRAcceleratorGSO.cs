/*
 * Describes a block-processing second-order filter algorithm to a designer. It reports its memory
 * needs, entry point and referenced libraries from two pieces of shared state: the processor name
 * and the instance index. Configure takes the processor name from property updates sent by other
 * plugins, then sets which instance indexes the user may pick. The instance index selects the
 * entry point. FinishUpdates and ReferencedDLBs broadcast a processor-name request under this
 * plugin's own Uid, and the replies from others refresh _processorName through Configure.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using TypeDefinitions.Events;
	using TypeDefinitions.Plugins;

	public sealed class SharcXIIIRAcceleratorGSO : GeneralSecondOrderAlgorithm, ISharcXIAlgorithm, ISharcDesigner
	{
		/// <summary>
		/// Processor names whose instance-index choices are limited to 0 through 3.
		/// </summary>
		private readonly IList<string> _fourInstanceProcessors = new List<string> { CsResStrings.Key_1, CsResStrings.Key_2, CsResStrings.Key_3, CsResStrings.Key_4 };

		/// <summary>
		/// Processor names whose instance-index choices are 0 through 7.
		/// </summary>
		private readonly IList<string> _eightInstanceProcessors = new List<string> { CsResStrings.Key_5, CsResStrings.Key_6, CsResStrings.Key_7, CsResStrings.Key_8, CsResStrings.Key_9 };

		private int _instanceIndex;

		/// <summary>
		/// Default processor name, used until Configure receives one from another plugin;
		/// SizeState32Mem and ReferencedDLBs both depend on it.
		/// </summary>
		private string _processorName = CsResStrings.Key_10;

		public int IOCount => RepCount2;

		public int FilterCount => RepCount;

		public SharcXIIIRAcceleratorGSO()
		{
			// Registers the instance-index property with its current value 0; Configure reads it
			// back through its NewProperties branch.
			PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs {NewProperties = {new PluginProperty {Name = CsResStrings.Key_11, Value = _instanceIndex, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput, Description = CsResStrings.Key_96}}};
			Configure(this, args);
		}

		public override string Description => CsResStrings.Key_97;

		public override string TreeHierarchy => CsResStrings.Key_980;

		public long SizeState32Mem
		{
			get
			{
				if (_processorName.StartsWith(CsResStrings.Key_44, StringComparison.InvariantCulture) || _processorName.StartsWith(CsResStrings.Key_45, StringComparison.InvariantCulture) || _processorName.StartsWith(CsResStrings.Key_46, StringComparison.InvariantCulture))
				{
					// These processor-name prefixes cost 16 words per IO instead of 13. For
					// example, with IOCount 2 and FilterCount 3 this gives 318 + 32 + 42 = 392,
					// while the other branch gives 386.
					return 318 + (IOCount * 16) + (IOCount * FilterCount * 7);
				}

				return 318 + (IOCount * 13) + (IOCount * FilterCount * 7);
			}
		}

		public override EProcessingType ProcessingType => EProcessingType.Block;

		/// <summary>
		/// Five parameter words per filter; for example, 4 filters take 20.
		/// </summary>
		public long SizeParamMem => RepCount * 5;

		/// <summary>
		/// This and the following memory regions are unused, so they report zero.
		/// </summary>
		public long SizeState48Mem => 0;

		public long SizeScratchMem => 0;

		public long SizeScratchExtPreMem => 0;

		public long SizeScratchMemPM => 0;

		public long SizeState32BMem => 0;

		public long SizeState32CMem => 0;

		public long SizeTableMem => 0;

		public long SizeSIMDCirc32Mem => 0;

		public long SizeCirc32Mem => 0;

		public long SizeCirc48Mem => 0;

		string ISharcXIAlgorithm.Code => string.Empty;

		public string CSource => string.Empty;

		public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

		public ICollection<string> Properties => new Collection<string> { CsResStrings.Key_98 };

		public override int MaxChannels => 20;

		public override int MaxStages => 20;

		public override string Name => CsResStrings.Key_99;

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

			// Reacts only to plugin-specific processor-name updates owned by another plugin, so
			// this instance's own broadcasts are skipped. Single throws if more than one update
			// carries that name.
			if (args.UpdatedProperties.Any(e => e.Name == CsResStrings.Key_23 && e.OwnerUid != Uid && e.PropertyType == EPluginPropertyType.PluginSpecific))
			{
				_processorName = args.UpdatedProperties.Single(t => t.Name == CsResStrings.Key_23).Value.ToString();
				if (_fourInstanceProcessors.Contains(_processorName))
				{
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).ItemSource = new List<object> { 0, 1, 2, 3 };
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).PropertyUsage = EPropertyUsage.UserSetting;
				}
				else if (_eightInstanceProcessors.Contains(_processorName))
				{
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).ItemSource = new List<object> { 0, 1, 2, 3, 4, 5, 6, 7 };
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).PropertyUsage = EPropertyUsage.UserSetting;
				}
				else
				{
					// Any other processor name resets the index to 0 and clears the choice list.
					_instanceIndex = 0;
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).ItemSource = null;
					_pluginProperties.FirstOrDefault(t => t.Name == CsResStrings.Key_11).PropertyUsage = EPropertyUsage.UserSetting;
				}
			}

			// An updated value takes priority over a newly registered one, and either is converted
			// using the current culture.
			if (args.UpdatedProperties.Any(e => e.Name == CsResStrings.Key_11))
			{
				_instanceIndex = Convert.ToInt32(args.UpdatedProperties.First(e => e.Name == CsResStrings.Key_11).Value, CultureInfo.CurrentCulture);
			}
			else if (args.NewProperties.Any(e => e.Name == CsResStrings.Key_11))
			{
				_instanceIndex = Convert.ToInt32(args.NewProperties.First(e => e.Name == CsResStrings.Key_11).Value, CultureInfo.CurrentCulture);
			}
		}

		public override void FinishUpdates()
		{
			// Asks the other plugins for the processor name; because it carries this plugin's Uid,
			// this plugin's own Configure ignores it.
			PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs {UpdatedProperties = {new PluginProperty {Name = CsResStrings.Key_23, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel}}};
			NotifyPropertyChanged(args);
		}

		/// <summary>
		/// Index 0 uses the base entry name, and any other index appends its number; for example,
		/// index 3 gives Key_100 followed by "3".
		/// </summary>
		public string EntryPoint => _instanceIndex != 0 ? CsResStrings.Key_100 + _instanceIndex : CsResStrings.Key_101;

		public ArrayList CHeader => new ArrayList();

		public ArrayList ReferencedDLBs
		{
			get
			{
				// Refreshes _processorName before choosing the libraries, so the result reflects
				// the latest processor.
				PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs {UpdatedProperties = {new PluginProperty {Name = CsResStrings.Key_23, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel}}};
				NotifyPropertyChanged(args);
				var aList = new ArrayList();

				// Matches on the name without its last character. Names that match no case yield
				// an empty list.
				switch (_processorName.Substring(0, _processorName.Length - 1))
				{
					case CsResStrings.Key_102:
					case CsResStrings.Key_103:
						aList.Add(CsResStrings.Key_104);
						break;

					case CsResStrings.Key_47:
					case CsResStrings.Key_48:
						aList.Add(CsResStrings.Key_105);
						break;

					case CsResStrings.Key_44:
						aList.Add(CsResStrings.Key_106);
						break;

					case CsResStrings.Key_45:
					case CsResStrings.Key_46:
						aList.Add(CsResStrings.Key_107);
						break;
				}

				return aList;
			}
		}

		/// <summary>
		/// The remaining designer metadata are fixed constants.
		/// </summary>
		public ArrayList EmbeddedDLBs => new ArrayList();

		public uint DesignerVersion => 3600;

		public string PlugInVersion => CsResStrings.Key_108;

		public long ExtModuleInitOffset => -1;
	}
}
