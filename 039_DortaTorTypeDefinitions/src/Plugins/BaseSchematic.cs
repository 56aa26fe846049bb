using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Base for schematic add-ins. It is editable and configurable but not downloadable, and it
    /// seeds a default size property.
    /// </summary>
    public abstract class BaseSchematic : BaseDiagramPlugin, ISchematic
    {
        /// <summary>
        /// The height field holds 1920 and the width field holds 1080, so the Size built below is
        /// 1080 wide by 1920 tall.
        /// </summary>
        private readonly double _height = 1920;
        private readonly double _width = 1080;

        public BaseSchematic()
        {
            // The size property is applied through Configure during construction, so the plug-in
            // has a size before the host configures it.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty { Name = PropertyInfo.SIZE, Value = new Size(_width, _height) });
            Configure(this, pluginPropertyChangedEventArgs);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Updates are applied only when at least one of them is owned by this plug-in's Uid;
            // otherwise none are applied.
            if (!args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                return;
            }

            // Once that check passes, every updated property whose name matches a known property
            // is applied, even one owned by another Uid.
            foreach (var property in args.UpdatedProperties)
            {
                // Only properties that already exist are updated, and names that are not known are
                // ignored.
                var ownedProperty = _pluginProperties.FirstOrDefault(t => t.Name == property.Name);
                if (ownedProperty != null)
                {
                    ownedProperty.Value = property.Value;
                }
            }
        }

        /// <summary>
        /// This function is called regularly by the SigmaStudio host framework. The add-in plug-ins
        /// need to return a compile result so that this can be used later during code compilation.
        /// </summary>
        /// <param name="algorithms"> List of algorithms that are listed in the memory tab that contain
        /// this Schematic plug-in. </param>
        /// <param name="algorithmMap"> A map containing the address and the Algorithm object. </param>
        /// <param name="links"> A map containing the source and target address lines and the link object. </param>
        /// <param name="memoryMap"> This list contains the address and sample size data from the previous
        /// build. This is required to maintain address state during a build. </param>
        /// <param name="isCleanBuild"> This indicates if a clean build is being performed. </param>
        /// <param name="projectInfo">Project hardware and other related information </param>
        /// <returns>A SchematicCompileResult containing the code and data sections responsible for this Schematic
        /// </returns>        
        public abstract SchematicCompileResult Compile(ICollection<IAlgorithm> algorithms, IDictionary<IAlgorithm, string> algorithmMap, IDictionary<ILinkModel, string> links, System.Collections.ArrayList memoryMap, bool isCleanBuild, ProjectInfo projectInfo);
        
        /// <summary>
        /// This function is called to initialize the add-in plug-in. This will be called once the download
        /// is complete.
        /// </summary>
        /// <param name="args"> An object containing the algorithm data and the dsp access memory </param>
        /// <param name="addressMap"> This map contains the root algorithms and their child parameter addresses </param>
        /// <returns> Collection of DataResult that contains the final values of the addresses </returns>
        public abstract ICollection<DataResult> Tune(ReadWriteEventArgs args, IDictionary<string, AddressInfo> addressMap, IDictionary<string, uint> coreMap);

        // Only the Playback plugin will need to implement this function.
        /// <summary>
        /// This function is called to program the Self-Boot E2PROM. The PlaybackSchematic plugin will call the
        /// host program with the following commands:
        ///     WriteRam(0x050, new[] {1})
        ///     WriteRam(0x051, new[] {5})
        /// /// These two calls set the first byte of the E2PROM Buffer to indicate that the results are valid
        /// So, the data will need to be written starting at location 0x052, then followed by the size of the
        /// data written here - if the byte to be written is not multiple of double words, then the extra bytes
        /// are added in the end to make for double word boundary. This ensures that the DSP can read the E2PROM
        /// memory correctly. Refer to the PlaybackSchematic's ProgramSelfbootE2Prom method to see how this can be
        /// done.
        /// </summary>
        /// <param name="sender">An object containing information about the active core of the DSP.</param>
        /// <param name="e">Contains information about the Algorithm Memory and the Dsp Register data.</param>
        /// <returns></returns>
        public virtual ICollection<DataResult> ProgramSelfbootE2Prom(object sender, ReadWriteEventArgs e)
        {
            // By default nothing is written; only add-ins that program the E2PROM override this.
            return new Collection<DataResult>();
        }

        /// <summary>
        /// Note: This method is not to be implemented by the plug-in developer
        /// This function returns the package to be written to EEPROM and contains the data computed before download
        /// This package contains the register and memory value of the last write to the DSP prior to writing data to EEPROM
        /// </summary>
        /// <returns></returns>
        public virtual TargetPackage GetEEPROMLastWritePack()
        {
            // The default is an empty package.
            return new TargetPackage();
        }
        
        /// <summary>
        /// This method is not to be implemented by the plug-in developer
        /// Checks if the memory/register write thorough DSP is success or not
        /// </summary>
        /// <returns></returns>
        public virtual bool CheckThroughDSP()
        {
            // The default reports that writes through the DSP succeeded.
            return true;
        }

        /// <summary>
        /// This function is called to check if the license is alive.
        /// </summary>
        /// <param name="licenseStatus"> Status of the license </param>
        /// <param name="defaultMessage"> The license error message </param>
        /// <returns>Returns the AdiError Object</returns>
        public virtual AdiError ValidateLicense(bool licenseStatus, string defaultMessage)
        {
            // The default returns a new AdiError regardless of the license status passed in.
            return new AdiError();
        }

        public override bool IsEditable => true;

        public override bool IsConfigurable => true;

        public override bool IsDownloadable => false;


        /// <summary>
        /// Each of these events is raised only through the protected helpers below, and only when a
        /// handler is attached.
        /// </summary>
        public event System.EventHandler<MessageEventArgs> OutputMessagesEvent;

        public event System.EventHandler<MemoryEventArgs> MemoryDetailsEvent;
        public event System.EventHandler<ParamEventArgs> ParamDetailsEvent;

        public abstract string Type { get; }


        protected void OutputMessageEventHandler(object sender, MessageEventArgs e)
        {
            OutputMessagesEvent?.Invoke(sender, e);
        }

        protected void MemoryDetailsEventHandler(object sender, MemoryEventArgs e)
        {
            MemoryDetailsEvent?.Invoke(sender, e);
        }

        protected void ParamDetailsEventHandler(object sender, ParamEventArgs e)
        {
            ParamDetailsEvent?.Invoke(sender, e);
        }
    }
}
