/*
 * Upsampling plugin that holds an integer rate factor and scales the downstream block size and
 * sampling rate by it. The constructor registers the factor and in-place properties, the params,
 * module parameters at offsets 0 to 3, and one audio input pin and one audio output pin. It also
 * marks the output block size and rate properties as user settings. Configure handles every
 * property change. New properties seed the factor and the stored block size and rate. An owned
 * factor update re-reads those values and sends the scaled BLOCKSIZE_OUT and FS_OUT back through
 * Configure.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>
    /// Upsample plugin
    /// </summary>
    public abstract class UpSampler : BaseAlgorithm
    {
        #region Member variables

        /// <summary>
        /// One-element array handed to the COEFF module parameter.
        /// </summary>
        private readonly double[] _parameterArray;
        /// <summary>
        /// Backing value of Factor; it stays 1 until a FACTOR property is processed.
        /// </summary>
        private int _qSRC;
        /// <summary>
        /// Holds the unscaled value read from BLOCKSIZE_IN; UpdateBlockSizeOut applies the factor
        /// to it.
        /// </summary>
        private int _blockSizeOut;
        /// <summary>
        /// Holds the value read from the FS property; UpdateFSOut multiplies it by the factor.
        /// </summary>
        private int _fsOut;

        #endregion

        #region Constructor

        public UpSampler()
        {
            _parameterArray = new double[1];
            _qSRC = 1;
            _blockSizeOut = 64;
            _fsOut = 48000;
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(ModuleConstants.FACTOR,
                                                                               2,
                                                                               EPluginPropertyType.PluginSpecific,
                                                                               EPropertyUsage.None));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty(ModuleConstants.INPLACEPROCESSING,
                                                                               false,
                                                                               EPluginPropertyType.PluginSpecific,
                                                                               EPropertyUsage.None));

            // Sends the new properties through Configure. When they carry this plugin's Uid, the
            // bootstrap branch there can set Factor from the initial value of 2.
            Configure(this, pluginPropertyChangedEventArgs);

            AddNumericParam(ModuleConstants.FACTOR, true, 2, 32, 2);
            AddBooleanParam(ModuleConstants.INPLACEPROCESSING, true, false);
            AddNumericParam(ModuleConstants.FS, true, 1.0, 100000.0, 48000);
            // Module parameter offsets are 0 for in-place, 1 for sampling rate, 2 for the factor
            // and 3 for the coefficients. The factor starts at 2.0, matching its property.
            _moduleParameters.Add(new NumericParameter
            {
                Name = ModuleConstants.FACTOR,
                Value = 2.0,
                ModuleId = Uid,
                Offset = 2,
                Mode = EPackageMode.ReadRequest,
                DataFormat = EDataFormat.Integer32,
                Group = ModuleConstants.ContentGroup,
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = ModuleConstants.INPLACEPROCESSING,
                Value = 0.0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.ReadRequest,
                DataFormat = EDataFormat.Integer32,
                Group = ModuleConstants.ContentGroup
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = ModuleConstants.SAMPLINGRATE,
                Value = 0.0,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.ReadRequest,
                DataFormat = EDataFormat.Integer32,
                Group = ModuleConstants.ContentGroup
            });
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = ModuleConstants.COEFF,
                Values = _parameterArray,
                ModuleId = Uid,
                Offset = 3,
                Mode = EPackageMode.ReadRequest,
                Group = ModuleConstants.ContentGroup
            });

            var pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(InsertPin(ModuleConstants.INPUTPINCAP, true, new Position(0, 0.5), EPinType.Analog, EDataType.Audio));
            pinChangedEventArgs.NewPins.Add(InsertPin(ModuleConstants.OUTPUTPINCAP, false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio));
            Configure(this, pinChangedEventArgs);

            // If the base class has no BLOCKSIZE_OUT property, the lookup yields null and nothing
            // changes. The FS_OUT lookup below works the same way.
            var blockSizeOutProperty = _pluginProperties.Any(t => t.Name == CommonConstants.BLOCKSIZE_OUT) ? _pluginProperties.FirstOrDefault(t => t.Name == CommonConstants.BLOCKSIZE_OUT) : null;
            if (blockSizeOutProperty != null)
                blockSizeOutProperty.PropertyUsage = EPropertyUsage.UserSetting;

            var fsOutProperty = _pluginProperties.Any(t => t.Name == CommonConstants.FS_OUT) ? _pluginProperties.FirstOrDefault(t => t.Name == CommonConstants.FS_OUT) : null;
            if (fsOutProperty != null)
                fsOutProperty.PropertyUsage = EPropertyUsage.UserSetting;
        }

        #endregion

        #region Public properties

        public override string ComputeReference => DllConstants.UpSamplerGuid;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string LicenseCategory => DllConstants.DefaultLicenseCategory;
        public override string Caption => DllConstants.UpSamplerCaption;
        public override string UiReference => DllConstants.UpSamplerUiReference;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => DllConstants.TreeHierarchyPath_BaseAlgorithms;
        public override string Documentation => DllConstants.UpsamplerDoc;
        public override string Description => DllConstants.UpsamplerDescription;

        #endregion

        #region Abstract API

        /// <summary>
        /// Multiplier used by UpdateBlockSizeOut and UpdateFSOut.
        /// </summary>
        protected int Factor
        {
            get => _qSRC;
            set => _qSRC = value;
        }

        #endregion

        #region Public

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first. New and updated properties are then synced into the
            // abstract and module parameters before any values are read here.
            base.Configure(sender, args);

            //update parameters
            UpdateAbstractParameters(args.NewProperties);
            UpdateModuleParameters(args.NewProperties);

            //update associated module parameters and abstract parameters
            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);

            //Process new properties for initial bootstrapping
            if (args.NewProperties.Any(o => o.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties)
                {
                    if (p.Name.Contains(ModuleConstants.FACTOR))
                    {
                        Factor = Convert.ToInt32(p.Value, CultureInfo.InvariantCulture);
                    }
                    else if (p.Name.Contains(CommonConstants.BLOCKSIZE_IN))
                    {
                        // The value comes from the current BLOCKSIZE_IN entry in
                        // _pluginProperties, not from p.
                        _blockSizeOut = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == CommonConstants.BLOCKSIZE_IN).Value, CultureInfo.InvariantCulture);
                    }
                    else if (p.Name.Contains(ModuleConstants.FS))
                    {
                        _fsOut = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ModuleConstants.FS).Value, CultureInfo.InvariantCulture);
                    }
                }
            }

            //Process update properties for processing changes
            if (args.UpdatedProperties.Any(o => o.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(o => o.OwnerUid == Uid))
                {
                    if (p.Name.Contains(ModuleConstants.FACTOR))
                    {
                        Factor = Convert.ToInt32(p.Value, CultureInfo.InvariantCulture);
                        // When BLOCKSIZE_IN or FS is not found, the previously stored value is
                        // kept. For example, block 64 and FS 48000 at factor 2 yield BLOCKSIZE_OUT
                        // 128 and FS_OUT 96000.
                        _blockSizeOut = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == CommonConstants.BLOCKSIZE_IN)?.Value ?? _blockSizeOut, CultureInfo.InvariantCulture);
                        _fsOut = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == ModuleConstants.FS)?.Value ?? _fsOut, CultureInfo.InvariantCulture);
                        // These calls re-enter Configure with BLOCKSIZE_OUT and FS_OUT updates.
                        // Those updates reach this branch again only if their names contain
                        // FACTOR.
                        UpdateBlockSizeOut(_blockSizeOut);
                        UpdateFSOut(_fsOut);
                    }
                }
            }

            // Runs on every call, including the nested calls made from UpdateBlockSizeOut and
            // UpdateFSOut.
            ComputeAndTuneNotify();
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Publishes blockSize * Factor as BLOCKSIZE_OUT in two same-level entries, the second
        /// tagged as a user setting. It applies them through Configure and then raises the change
        /// notification with the same arguments.
        /// </summary>
        protected override void UpdateBlockSizeOut(int blockSize)
        {
            var blockSizeArgs = new PluginPropertyChangedEventArgs();
            blockSizeArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = CommonConstants.BLOCKSIZE_OUT,
                Value = blockSize * Factor,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            blockSizeArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = CommonConstants.BLOCKSIZE_OUT,
                Value = blockSize * Factor,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            Configure(this, blockSizeArgs);
            NotifyPropertyChanged(blockSizeArgs);
        }

        /// <summary>
        /// Follows the pattern of UpdateBlockSizeOut for FS_OUT: fs * Factor passes through
        /// Configure and then NotifyPropertyChanged, so 44100 at factor 4 becomes 176400.
        /// </summary>
        protected override void UpdateFSOut(int fs)
        {
            var fsArgs = new PluginPropertyChangedEventArgs();
            fsArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = CommonConstants.FS_OUT,
                Value = fs * Factor,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            fsArgs.UpdatedProperties.Add(new PluginProperty
            {
                Name = CommonConstants.FS_OUT,
                Value = fs * Factor,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            Configure(this, fsArgs);
            NotifyPropertyChanged(fsArgs);
        }
        #endregion
    }
}
