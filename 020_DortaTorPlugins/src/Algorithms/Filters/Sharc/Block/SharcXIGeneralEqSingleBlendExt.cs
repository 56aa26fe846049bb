/*
 * Describes a block-processing plugin algorithm for the Sharc targets, with at most 20 channels
 * and 20 stages. The constructor limits the base precision list to two options and passes a
 * user-setting property, defaulting to the first option, through Configure. Each memory-size
 * getter and CSource re-reads the precision with GetAlgmPrecisionType and branches on whether it
 * equals the single option. Sizes are derived from the base RepCount, RepCount2 (exposed as
 * IOCount) and BlockSize.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using DortaTor.TypeDefinitions.Events;
	using DortaTor.TypeDefinitions.Plugins;

	public sealed class SharcXIGeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// Starts empty and is overwritten on every size or source read, so it holds only the
		/// latest lookup.
		/// </summary>
		private string _precisionType;
		private readonly Collection<string> _precisionOptions;
		public SharcXIGeneralEqSingleBlendExt()
		{
		    this._precisionType = string.Empty;
		    this._precisionOptions = new Collection<string>{"single/single_sfx", "double/single_dfx"};
		    // Clearing first ensures the base offers only these two options.
		    _precisionTypes.Clear();
		    _precisionTypes.AddRange( _precisionOptions);
		    PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
		    e.NewProperties.Add(new PluginProperty
		    {
		      Name = "algo_precision",
		      Value = _precisionOptions.ElementAt(0),
		      PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
		      PropertyType = EPluginPropertyType.PluginSpecific,
		      UpdateDirection = EPropertyUpdateDirection.Samelevel,
		      Description = null,
		      ItemSource = _precisionOptions.ToList<object>()
		    });
		    // The property's default comes from element 0, so a fresh instance starts in single
		    // mode.
		    this.Configure(this, e);
		}

		public int IOCount => base.RepCount2;

		string ISharc46xAlgorithm.Code => string.Empty;

		public long SizeState32Mem
		{
		    get
		    {
		        this._precisionType = this.GetAlgmPrecisionType();
		        // The comparison ignores case, and any other string, including empty, falls to the
		        // zero branch.
		        if (_precisionType.Equals("single/single_sfx", StringComparison.InvariantCultureIgnoreCase))
		        {
		            // With RepCount 3 and RepCount2 2, stateSize is 8 and the result is 8 * 2 + 1
		            // = 17.
		            long stateSize = 2 * base.RepCount + 2;
		            return stateSize * base.RepCount2 + 1;
		        }
		        return 0;
		    }
		}

		public long SizeState48Mem
		{
		    get
		    {
		        this._precisionType = this.GetAlgmPrecisionType();
		        // The mirror of SizeState32Mem: the non-single mode uses the same formula, so only
		        // one of the two memories is sized.
		        if (_precisionType.Equals("single/single_sfx", StringComparison.InvariantCultureIgnoreCase))
		        {
		            return 0;
		        }
		        else
		        {
		            long stateSize = 2 * base.RepCount + 2;
		            return stateSize * base.RepCount2 + 1;
		        }
		    }
		}

		/// <summary>
		/// With RepCount 4 this gives 41, whatever the precision.
		/// </summary>
		public long SizeParamMem => base.RepCount * 10 + 1;
		public long SizeCirc32Mem => 0;
		public long SizeCirc48Mem => 0;

		public long SizeScratchMem
		{
		    get
		    {
		        this._precisionType = this.GetAlgmPrecisionType();
		        if (_precisionType.Equals("single/single_sfx", StringComparison.InvariantCultureIgnoreCase))
		        {
		            return 0;
		        }
		        // In non-single mode a single IO needs no scratch, and any other count needs 2.
		        return IOCount == 1 ? 0 : 2;
		    }
		}

		public long SizeScratchExtPreMem
		{
		    get
		    {
		        this._precisionType = this.GetAlgmPrecisionType();
		        if (_precisionType.Equals("single/single_sfx", StringComparison.InvariantCultureIgnoreCase))
		        {
		            return 0;
		        }
		        // An odd IOCount, such as 3, reserves BlockSize, and an even one reserves nothing.
		        return IOCount % 2 == 0 ? 0 : base.BlockSize;
		    }
		}

		public long SizeSIMDCirc32Mem => 0;
		public long SizeScratchMemPM => 0;
		public long SizeTableMem => 0;
		public long SizeState32BMem => 0;
		public long SizeState32CMem => 0;

		string ISharcXIAlgorithm.Code => string.Empty;

		public string CSource
		{
		    get
		    {
		        this._precisionType = this.GetAlgmPrecisionType();
		        // Single mode takes the C source, and every other value takes the assembly path.
		        return _precisionType.Equals("single/single_sfx", StringComparison.InvariantCultureIgnoreCase) ? SharcXICCode() : SharcXIAssembly();
		    }
		}

		#region UI Only
		public EAlgorithmSource SourceType
		    => EAlgorithmSource.InternalC;

		public ICollection<string> Properties => new Collection<string>();
		#endregion

		public override EProcessingType ProcessingType => EProcessingType.Block;

		public override int MaxChannels => 20;

		public override int MaxStages => 20;

		public override string Name => "GeneralEqSingleBlendExt";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		/// <summary>
		/// Both this and SharcXICCode build their text from an empty ArrayList.
		/// </summary>
		private string SharcXIAssembly()
		{
		    return BaseAlgorithm.ArrayListToString(new ArrayList());
		}

		private static string SharcXICCode()
		{
		    return BaseAlgorithm.ArrayListToString(new ArrayList());
		}
	}
}
