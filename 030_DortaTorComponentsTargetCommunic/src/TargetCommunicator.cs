/*
 * Routes parameter reads and writes to target hardware through communication plugins found in a
 * diagram. Connect reuses or creates a plugin for each communication shape, connects it to the
 * devices its links lead to, and keeps it in a shared list that sending, receiving and raw reads
 * search by Uid. Send and Receive flatten data results or a compile-result tree into ordered
 * target packages. Each package is then routed to a plugin traced from its sender through shapes
 * and links, or to a named processing plugin. Progress is reported through PacketTransactionEvent,
 * and data-request replies are gathered into a parameter table raised through ParamDetailsEvent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.TargetCommunicatorInternals
{
    /// <summary>
    /// This class interacts with the Platform Plugins to fetch a appropriate CommunicationPlugin to read/write parameters using the platform
    /// </summary>
    public sealed class TargetCommunicator : ITargetCommunicator, IBaseComponent, ITargetCommProvider, IPackageTransactionEventSource, IParamDetailsEventSource
    {
        #region Private Members
        /// <summary>
        /// Source of plugin instances. Connect and IsDeviceConnected look up an existing instance
        /// by shape Uid, Connect creates missing ones by plugin name, and the send and receive
        /// paths look up processing plugins by the name a package carries.
        /// </summary>
        private IPluginManager pluginManager;
        /// <summary>
        /// Communication plugins connected by the latest Connect. Every routing path picks its
        /// plugin from here by matching Uid against a shape Uid found in the diagram, so a plugin
        /// not in this list is never used; Connect and Disconnect both clear it.
        /// </summary>
        private ICollection<ICommunication> requiredCommPlugins;
        private readonly ISsManager ssManager;
        /// <summary>
        /// Diagram passed to the latest Connect and null until then. All shape and link tracing
        /// reads it; while it is null SendPackages ignores ToBeSend packages and IsDeviceConnected
        /// reports false.
        /// </summary>
        private IBaseShapeModel diagram;
        /// <summary>
        /// Last processing plugin that ReceivePackages handed a package to. The asynchronous
        /// callback passes large read replies to it, so such replies are dropped unless a Receive
        /// has set it first.
        /// </summary>
        private IDiagramPlugin asyncDiagPlugin;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetCommunicator"/> class. 
        /// </summary>
        /// <param name="pluginManager">Plugin Manager instance.</param>
        /// <param name="ssManager">Project manager instance.</param>
        public TargetCommunicator(IPluginManager pluginManager, ISsManager ssManager)
        {
            // Starts empty, so routing before Connect finds no plugin to use.
            requiredCommPlugins = new Collection<ICommunication>();
            this.pluginManager = pluginManager;
            this.ssManager = ssManager;
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Packet transaction event
        /// </summary>
        public event EventHandler<CommunicationEventArgs> PacketTransactionEvent;

        /// <summary>
        /// Parameter details event
        /// </summary>
        public event EventHandler<ParamEventArgs> ParamDetailsEvent;

        #endregion

        /// <summary>
        /// This method uses Platform link to discover the communication plugin from diagram
        /// </summary>
        /// <param name="diagram">Diagram model</param>
        /// <param name="compileResult">Collection holds compile result model objects</param>
        /// <returns>Adi error</returns>
        public AdiError Connect(IBaseShapeModel diagram, ICollection<ICompileResult> compileResult)
        {
            // Errors from every device connect call are merged into this one object, so a failing
            // link does not stop the others; only an exception ends the walk early.
            var adiError = new AdiError();
            //Getting the shape models
            this.diagram = diagram;
            // Clearing here makes each Connect rebuild the plugin list from scratch instead of
            // appending to the previous connection's plugins.
            requiredCommPlugins.Clear();
            var shapes = diagram.GetShapes();
            try
            {
                // Only shapes whose InterfaceType string equals the full name of ICommunication
                // count as communication plugins; the same test is used wherever this class looks
                // for communication shapes.
                foreach (IShapeModel shape in shapes.Where(t => t.InterfaceType == typeof(ICommunication).ToString()))
                {
                    //Create a PluginPropertyChangedEventArgs instance
                    var eventArgs = new PluginPropertyChangedEventArgs(shape.GetPluginProperties(), null, null);

                    //Check whether the requested communication plugin already instantiated by some other target
                    var commPlugin = this.pluginManager.GetPluginInstance(shape.Uid) as ICommunication;
                    // An instance already registered under the shape Uid is reused as is. Only a
                    // newly created instance has its properties cleared, is configured with this
                    // object and the shape's plugin properties, and is then given the shape Uid so
                    // later lookups by Uid find it.
                    if (commPlugin == null)
                    {
                        //Create plugin instance
                        commPlugin = this.pluginManager.Create<ICommunication>(shape.PluginName);
                        commPlugin.ClearProperties();
                        commPlugin.Configure(this, eventArgs);
                        commPlugin.SetUniqueID(shape.Uid);
                    }

                    //Find out links for processor and platform
                    if (commPlugin != null)
                    {
                        //Find platform links
                        foreach (var link in diagram.GetLinks().Where(x => x.SourceUid == shape.Uid))
                        {
                            //Get compile result
                            IList<ICompileResult> compileResultList = GetCompileResults(compileResult, link);
                            // Each link leaving the communication shape is resolved to device
                            // compile results. GetCompileResults matches by quoted Uid in the
                            // target pin name, by I2C mux bypass, or by searching sub results;
                            // when it finds none, GetCompileResult falls back to the result whose
                            // Uid is the link's target shape.
                            if (compileResultList != null && compileResultList.Any())
                            {
                                foreach (var result in compileResultList)
                                {
                                    // The cast throws InvalidCastException for a result that is
                                    // not a platform child result; the catch below then records
                                    // the message and the remaining shapes are not processed.
                                    IPlatformChildCompileResult platform = (IPlatformChildCompileResult)result;
                                    EPartProtocol protocol = platform.CommunicationProtocol;
                                    int address = platform.DeviceAddress;
                                    string devUid = ((ICompileResult)platform).Uid;
                                    // The value passed is the link's source pin name, the same
                                    // kind of value that FindCommDLL and GetDLLShapeIDAndPin later
                                    // hand to the plugin's Send, Read, GetAddress and GetProtocol.
                                    string shapeUid = link.SourcePinName;
                                    adiError.CopyErrors(commPlugin.Connect(protocol, devUid, address, shapeUid));
                                }
                            }
                            else
                            {
                                //Check if a platform is selected by user
                                ICompileResult selectedResult = this.GetCompileResult(compileResult, link);
                                if (selectedResult != null)
                                {
                                    // Only the first sub result of the selected compile result is
                                    // used; if it is not a platform child result, this link
                                    // connects nothing.
                                    IPlatformChildCompileResult platform = selectedResult.SubCompileResults.FirstOrDefault() as IPlatformChildCompileResult;
                                    if (platform != null)
                                    {
                                        EPartProtocol protocol = platform.CommunicationProtocol;
                                        int address = platform.DeviceAddress;
                                        string devUid = ((ICompileResult)platform).Uid;
                                        string shapeUid = link.SourcePinName;
                                        adiError.CopyErrors(commPlugin.Connect(protocol, devUid, address, shapeUid));
                                    }
                                }
                            }
                        }

                        //subscribe for async IO events
                        var asyncOperation = commPlugin as IAsyncReadWriteSource;
                        // Plugins that deliver results asynchronously get ResetSubscriptions
                        // called before this object subscribes, and their read replies are then
                        // handled in CommPlugin_AsyncReadWriteEvent.
                        if (asyncOperation != null)
                        {
                            asyncOperation.ResetSubscriptions();
                            asyncOperation.AsyncReadWriteEvent += this.CommPlugin_AsyncReadWriteEvent;
                        }
                        // The plugin is kept even if none of its links connected a device.
                        requiredCommPlugins.Add(commPlugin);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception, including one from plugin creation or configuration, ends the
                // walk. Plugins already added stay in the list, and the message is returned as a
                // plugin exception error.
                adiError.AddError(ErrorConstants.PLUGIN_EXCEPTION_ERROR, exception.Message);
            }
            return adiError;
        }

        /// <summary>
        /// This method  disconnects from communication plugins
        /// </summary>
        /// <returns>Adi error</returns>
        public AdiError Disconnect()
        {
            // No errors are collected here, so the returned object is always empty.
            var adiError = new AdiError();
            foreach (var item in this.requiredCommPlugins)
            {
                item.Disconnect();
            }

            // The diagram is kept, so IsDeviceConnected still walks it and queries the plugin
            // manager after Disconnect.
            this.requiredCommPlugins.Clear();

            return adiError;
        }

        /// <summary>
        /// This method uses the communication plugin to send data to Target Platform
        /// </summary>
        /// <param name="results">Collection of data result</param>
        /// <returns>Adi error</returns>
        public AdiError Send(ICollection<DataResult> results)
        {
            // DataResult input goes through ConstructPackage with flag 0, so every result is
            // packaged regardless of its SpecialPackage property.
            ICollection<TargetPackage> packages = this.ConstructTargetPackage(results);
            return this.Send(packages);
        }

        /// <summary>
        /// Send a compile result.
        /// </summary>
        /// <param name="compileResult">Collection of compile results.</param>
        /// <returns>Adi error</returns>
        public AdiError Send(ICollection<ICompileResult> compileResult)
        {
            // The compile-result tree is flattened depth first into write order. Within each core
            // this is metadata, mute registers, registers, program, data and other buffers, unmute
            // registers, and then that core's schematic packages.
            ICollection<TargetPackage> packages = this.ConstructTargetPackage(compileResult);
            return this.Send(packages);
        }

        /// <summary>
        /// This method uses the communication plugin to send data to Target Platform
        /// </summary>
        /// <param name="packages">Packages to be sent</param>
        /// <returns>Adi error</returns>
        public AdiError Send(ICollection<TargetPackage> packages)
        {
            // All three Send overloads end here, so delay handling, routing and events are the
            // same for each input form.
            return this.SendPackages(packages);
        }

        /// <summary>
        /// This method uses the communication plugin to receive data from Target Platform
        /// </summary>
        /// <param name="readRequest">Package containing requested data.</param>
        /// <returns>Collection of packages</returns>
        public ICollection<TargetPackage> Receive(ICollection<DataResult> readRequest)
        {
            // Read requests are packaged the same way as writes; whether a package is actually
            // read depends on its status and sender type in ReceivePackages.
            ICollection<TargetPackage> packages = this.ConstructTargetPackage(readRequest);
            return this.Receive(packages);
        }

        /// <summary>
        /// This method uses the communication plugin to receive data from Target Platform
        /// </summary>
        /// <param name="packages">Packages containing requested data.</param>
        /// <returns>Collection of packages</returns>
        public ICollection<TargetPackage> Receive(ICollection<TargetPackage> packages)
        {
            // Only replies from synchronous plugins on the traced path are returned; other replies
            // are delivered through the events.
            return this.ReceivePackages(packages);
        }

        /// <summary>
        /// Raw data reading from the target device.
        /// </summary>
        /// <param name="package">Object consisting of every detail required for fetching the data from the target device</param>
        /// <returns>Response package.</returns>
        TargetPackage ITargetCommProvider.RawRead(TargetPackage package)
        {
            // Resolves the package sender to a plugin Uid and pin name by diagram tracing, then
            // reads on that pin directly, without the status, delay or event handling of
            // ReceivePackages.
            var selectedCommPluginID = this.GetCommDllMapping(package);
            ICommunication comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == selectedCommPluginID.Key);
            if (comPlugin != null)
            {
                return comPlugin.Read(package, selectedCommPluginID.Value);
            }
            // Null when the mapping finds no connected plugin, which includes every call before
            // Connect.
            return null;
        }

        /// <summary>
        /// Check whether device is connected or not.
        /// </summary>
        /// <returns>Reponse flag.</returns>
        bool ITargetCommProvider.IsDeviceConnected()
        {
            // With several communication shapes, the result is the IsConnected value of the last
            // shape that has a registered instance, because each one overwrites the previous
            // value. Shapes without an instance leave it unchanged, so it stays false when there
            // is no diagram or no instance.
            bool status = false;
            if (this.diagram != null)
            {
                foreach (IShapeModel shape in this.diagram.GetShapes().Where(t => t.InterfaceType == typeof(ICommunication).ToString()))
                {
                    //Create a PluginPropertyChangedEventArgs instance
                    var eventArgs = new PluginPropertyChangedEventArgs(shape.GetPluginProperties(), null, null);

                    //Check whether the requested communication plugin already instantiated by some other target
                    var commPlugin = this.pluginManager.GetPluginInstance(shape.Uid) as ICommunication;
                    if (commPlugin != null)
                    {
                        status = commPlugin.IsConnected;
                    }
                }
            }
            return status;
        }

        #region Private Methods
        /// <summary>
        /// This method finds the communication plugin instance and pin that serve the sender of the package.
        /// </summary>
        /// <param name="package">TargetPackage</param>
        /// <returns>returns the communication plugin instance id and the pin name</returns>
        private KeyValuePair<string, string> GetCommDllMapping(TargetPackage package)
        {
            // The sender Uid is the starting point: the plugin is found from the shape that holds
            // the sender.
            string senderID = package.PacketSender;
            string platformShapeUid = string.Empty, commDllShapeUid = string.Empty, commDllInstanceID = string.Empty, commDllPinName = string.Empty;

            // Each top-level shape is searched at any depth for the sender, and the first one
            // containing it becomes the platform shape. Among that shape's direct children, the
            // one that is or contains the sender becomes the shape Uid passed to GetPin.
            foreach (IShapeModel shape in (this.diagram != null) ? this.diagram.GetShapes() : new Collection<IShapeModel>())
            {
                if (CheckUIDExists(shape, senderID))
                {
                    platformShapeUid = shape.Uid;
                    foreach (IShapeModel innerShape in shape.GetShapes())
                    {
                        if (senderID == innerShape.Uid || CheckUIDExists(innerShape, senderID))
                        {
                            commDllShapeUid = innerShape.Uid;
                            break;
                        }
                    }
                    break;
                }
            }

            // First strategy: each connected plugin is asked for a pin for that shape, protocol
            // and device ID, and the first plugin returning a non-null pin wins. With no diagram
            // or no shape containing the sender, the shape Uid is empty and plugins are queried
            // with it.
            if (this.requiredCommPlugins.Any(t => t.GetPin(commDllShapeUid, package.Protocol, package.DeviceID) != null))
            {
                ICommunication commPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.GetPin(commDllShapeUid, package.Protocol, package.DeviceID) != null);
                commDllInstanceID = commPlugin.Uid;
                commDllPinName = commPlugin.GetPin(commDllShapeUid, package.Protocol, package.DeviceID);
            }
            else if (!string.IsNullOrEmpty(platformShapeUid) && !string.IsNullOrEmpty(commDllShapeUid))
            {
                // Fallback, used only when both Uids were found: links are traced backward from
                // the platform shape, and every upstream source that is a communication shape
                // becomes a candidate.
                var dllList = this.GetDLLShapeIDAndPin(platformShapeUid);
                var matchedList = new List<KeyValuePair<string, string>>();
                foreach (var dll in dllList)
                {
                    if (this.diagram.GetShapes().Any(t => t.Uid == dll.Key && t.InterfaceType == typeof(ICommunication).ToString()))
                    {
                        // The selection is overwritten for each candidate, so the last one in
                        // trace order stays selected unless the protocol rule below picks another.
                        commDllInstanceID = dll.Key;
                        commDllPinName = dll.Value;
                        matchedList.Add(new KeyValuePair<string, string>(commDllInstanceID, commDllPinName));
                    }
                }

                // With several candidates, the first whose pin name contains the protocol's enum
                // name is preferred. For candidates (c1, SPI0) and (c2, I2C0) with protocol I2C,
                // Convert.ToString yields "I2C", so c2 and I2C0 are chosen. If none contains it,
                // the last candidate stays selected.
                if (matchedList.Count > 1)
                {
                    if (matchedList.Any(x => x.Value.Contains(Convert.ToString(package.Protocol, CultureInfo.InvariantCulture))))
                    {
                        commDllInstanceID = matchedList.First(x => x.Value.Contains(Convert.ToString(package.Protocol, CultureInfo.InvariantCulture))).Key;
                        commDllPinName = matchedList.First(x => x.Value.Contains(Convert.ToString(package.Protocol, CultureInfo.InvariantCulture))).Value;
                    }
                }
            }
            // Both parts are empty strings when nothing matched, and callers then find no plugin
            // for that Uid.
            return new KeyValuePair<string, string>(commDllInstanceID, commDllPinName);
        }

        /// <summary>
        /// Returns the nearest communication shape upstream of a shape and the pin of its link, or
        /// empty strings when there is none. It follows GetDLLShapeIDAndPin's order, which lists
        /// each direct link source before the sources behind it. The send and receive paths use it
        /// to pair each platform shape with its plugin without tracing the package sender.
        /// </summary>
        private KeyValuePair<string, string> FindCommDLL(string senderID)
        {
            string commDllShapeUid = string.Empty, commDllPinName = string.Empty;
            foreach (var dll in this.GetDLLShapeIDAndPin(senderID))
            {
                if (this.diagram.GetShapes().Any(t => t.Uid == dll.Key && t.InterfaceType == typeof(ICommunication).ToString()))
                {
                    commDllShapeUid = dll.Key;
                    commDllPinName = dll.Value;
                    break;
                }
            }
            return new KeyValuePair<string, string>(commDllShapeUid, commDllPinName);
        }

        /// <summary>
        /// Recursively collects the source Uid and source pin name of every link ending at
        /// senderID, followed by those of the links ending at each of these sources. For links A to
        /// P on pin x and B to A on pin y, starting at P gives [(A, x), (B, y)]. The links upstream
        /// of senderID must not form a cycle, or the recursion never ends.
        /// </summary>
        private List<KeyValuePair<string, string>> GetDLLShapeIDAndPin(string senderID)
        {
            var commDllMapping = new List<KeyValuePair<string, string>>();
            var comPluginList = new List<KeyValuePair<string, string>>();
            if (this.diagram.GetLinks().Any(x => x.TargetUid == senderID))
            {
                this.diagram.GetLinks().Where(x => x.TargetUid == senderID).ToList().ForEach(x => comPluginList.Add(new KeyValuePair<string, string>(x.SourceUid, x.SourcePinName)));
                foreach (var comPlugin in comPluginList)
                {
                    commDllMapping.Add(comPlugin);
                    foreach (var linkPlugins in GetDLLShapeIDAndPin(comPlugin.Key))
                    {
                        commDllMapping.Add(linkPlugins);
                    }
                }
            }
            return commDllMapping;
        }

        /// <summary>
        /// Depth-first search of the shape's nested shapes only. The shape itself is never
        /// compared, so passing a shape's own Uid returns false unless that Uid also appears below
        /// it.
        /// </summary>
        private bool CheckUIDExists(IShapeModel shape, string uid)
        {
            bool status = false;
            foreach (IShapeModel innershape in shape.GetShapes())
            {
                if (innershape.Uid == uid)
                {
                    return true;
                }
                else
                {
                    status = CheckUIDExists(innershape, uid);
                    if (status)
                        return status;
                }
            }
            return status;
        }

        /// <summary>
        /// This method constructs a target package object
        /// </summary>
        /// <param name="compileResulst">List of compile result objects</param>
        /// <returns>Target package objects</returns>
        private ICollection<TargetPackage> ConstructTargetPackage(ICollection<ICompileResult> compileResulst)
        {
            // Packages are appended in input order, so the order of compileResulst is the order of
            // writes.
            var packages = new List<TargetPackage>();
            foreach (ICompileResult compileResult in compileResulst)
            {
                //Check whether this source already processed by any plugin
                if (compileResult.ProcessedByPlugIn)
                    continue;

                //Check for sending communication channel packages or not
                if (compileResult is CommChannelCompileResult)
                {
                    // Each type is expanded by its own builder, which descends the tree from
                    // channel to platform to processor to core to schematic. A type not listed
                    // here produces no packages, and a result marked ProcessedByPlugIn is skipped
                    // together with its whole subtree.
                    var tempPackage = this.ConstructCommunicationChannelPackage(compileResult);
                    tempPackage.ToList().ForEach(t => packages.Add(t));
                }
                //Check for platform packages
                else if (compileResult is PlatformCompileResult)
                {
                    var tempPackage = this.ConstructPlatformPackage(compileResult);
                    tempPackage.ToList().ForEach(t => packages.Add(t));
                }
                //Check for processor packages
                else if (compileResult is ProcessorCompileResult)
                {
                    var retTemp = this.ConstructProcessorPackage(compileResult);
                    retTemp.ToList().ForEach(t => packages.Add(t));
                }
                else if (compileResult is CoreCompileResult)
                {
                    var retTemp = this.ConstructCorePackage(compileResult);
                    retTemp.ToList().ForEach(t => packages.Add(t));
                }
                else if (compileResult is SchematicCompileResult)
                {
                    var retTemp = this.ConstructSchematicPackage(compileResult);
                    retTemp.ToList().ForEach(t => packages.Add(t));
                }
            }

            return packages;
        }

        private ICollection<TargetPackage> ConstructTargetPackage(ICollection<DataResult> results)
        {
            // Flag 0 turns off the SpecialPackage filter in ConstructPackage.
            return this.ConstructPackage(results, 0);
        }

        private AdiError SendPackages(ICollection<TargetPackage> packages)
        {
            // isSuccess stays true until a plugin Send returns false. After that, the &&
            // short-circuits, so no later package in this call reaches a plugin Send, though
            // transaction events are still raised.
            var adiData = new AdiError();
            bool isSuccess = true;
            foreach (TargetPackage package in packages)
            {
                // Delay and HWDelay (wake-up delay) packages are not sent. They are reported, and then the
                // thread waits for the delay they carry.
                if (package.Mode == EPackageMode.Delay || package.Mode == EPackageMode.HWDelay)
                {                    
                    // The delay package is reported before the wait, so listeners see it when the
                    // wait starts.
                    this.OnPacketTransaction(new CommunicationEventArgs(package));
                    // BitConverter.ToInt16 needs two bytes, so a single delay byte is padded with
                    // a trailing zero; this changes the package's own Values.
                    if (package.Values.Count == 1)
                        package.Values.Add(0);
                    // The last two bytes of Values, read in reverse, form the delay in
                    // milliseconds on a little-endian machine. For example, Values [0x01, 0xF4]
                    // reverse to [0xF4, 0x01], which reads as 0x01F4 = 500 ms, and the calling
                    // thread blocks for that long.
                    Thread.Sleep(BitConverter.ToInt16(package.Values.Reverse().ToArray(), 0));
                    continue;
                }
                // Only ToBeSend packages are routed, and only once a diagram exists; packages with
                // a status other than ToBeSend or Skip are passed over without any event.
                if (package.Status == EPackageState.ToBeSend && this.diagram != null)
                {
                    // Target-plugin packages are not traced from their sender. Instead, each
                    // platform shape in the diagram is tried with the first communication plugin
                    // upstream of it.
                    if(package.PackSenderType == ESenderType.TargetPlugin || package.PackSenderType == ESenderType.TargetPluginDataRequest)
                    {
                        foreach (IShapeModel shape in this.diagram.GetShapes().Where(t => t.InterfaceType == typeof(IPlatform).ToString()))
                        {
                            // The pair holds the plugin shape Uid and the source pin name of the
                            // link leading from it toward the platform.
                            KeyValuePair<string, string> comInstanceIDPinName = this.FindCommDLL(shape.Uid);
                            var comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == comInstanceIDPinName.Key);
                            if (comPlugin != null)
                            {
                                int packageDeviceID = package.DeviceID;
                                EPartProtocol portCom = comPlugin.GetProtocol(comInstanceIDPinName.Value);
                                // I2C mux bypass packages go to the first platform whose plugin is
                                // connected, with no address or protocol check.
                                if (package.Protocol == EPartProtocol.I2cMuxByPass)
                                {
                                    isSuccess = isSuccess && comPlugin.Send(package, comInstanceIDPinName.Value);
                                    this.OnPacketTransaction(new CommunicationEventArgs(package));
                                    break;//Break when its success
                                }
                                else
                                {
                                    // Other protocols need the pin's address to equal the package
                                    // device ID and the pin's protocol to equal the package
                                    // protocol. Each platform that fails this check adds a
                                    // device-address warning, even when a later platform matches.
                                    if (comPlugin.GetAddress(comInstanceIDPinName.Value) == packageDeviceID && portCom == package.Protocol)
                                    {
                                        isSuccess = isSuccess && comPlugin.Send(package, comInstanceIDPinName.Value);
                                        this.OnPacketTransaction(new CommunicationEventArgs(package));
                                        break;//Break when its success
                                    }
                                    else
                                    {
                                        adiData.AddError(ErrorConstants.WARNING_PLUGIN_ERROR, ErrorConstants.DEVICE_ADDRESS_NOT_MATCH_WARNING);
                                    }
                                }
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(package.ProcessingPlugin))
                    {
                        // Ordinary packages are traced from their sender, and the package's
                        // protocol is overwritten with the chosen pin's protocol before sending.
                        var comInstanceIDPinName = this.GetCommDllMapping(package);
                        var comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == comInstanceIDPinName.Key);
                        if (comPlugin != null)
                        {
                            package.Protocol = comPlugin.GetProtocol(comInstanceIDPinName.Value);
                            isSuccess = isSuccess && comPlugin.Send(package, comInstanceIDPinName.Value);
                        }
                        else
                        {
                            // A sender that maps to no connected plugin only produces a warning;
                            // the package is still reported below.
                            adiData.AddError(ErrorConstants.WARNING_PLUGIN_ERROR, ErrorConstants.PLUGIN_NOT_CONNECTED_WARNING);
                        }
                    }
                    else
                    {
                        // With ProcessingPlugin named, the package is handed by reference to that
                        // diagram plugin together with this object, and the plugin's errors are
                        // merged. If no instance has that name, nothing is sent and no error is
                        // added.
                        TargetPackage currentPack = package;
                        IDiagramPlugin processPlugin = this.pluginManager.GetPluginInstance(package.ProcessingPlugin) as IDiagramPlugin;
                        if (processPlugin != null)
                        {
                            AdiError adiProcessError = processPlugin.ProcessTargetPackage(this, ref currentPack);
                            adiData.CopyErrors(adiProcessError);
                        }
                    }
                    // Every routed ToBeSend package is reported here after routing, whichever
                    // branch ran and whether or not it reached a plugin.
                    this.OnPacketTransaction(new CommunicationEventArgs(package));
                }
                else if(package.Status == TypeDefinitions.Package.EPackageState.Skip)
                {
                    // Skip packages are only reported, so listeners still see writes that were
                    // suppressed, for example while the project is not connected.
                    this.OnPacketTransaction(new CommunicationEventArgs(package));
                }
            }
            // A failed send adds the generic send-failed warning only when no more specific
            // warning was recorded.
            if (!isSuccess && adiData.Errors.Count == 0)
                adiData.AddError(ErrorConstants.WARNING_PLUGIN_ERROR, ErrorConstants.SEND_FAILED);
            return adiData;
        }

        private ICollection<TargetPackage> ReceivePackages(ICollection<TargetPackage> packages)
        {
            // Holds the replies from synchronous plugins on the traced path; this is the method's
            // return value.
            ICollection<TargetPackage> targetPackages = new Collection<TargetPackage>();
            // Collects data-request replies, which feed the parameter table raised at the end.
            ICollection<TargetPackage> targetDataRequestPackages = new Collection<TargetPackage>();
            foreach (TargetPackage package in packages)
            {
                // Delays are honoured as in SendPackages, but without a transaction event or
                // single-byte padding, so Values needs at least two bytes here.
                if (package.Mode == EPackageMode.Delay || package.Mode == EPackageMode.HWDelay)
                {
                    Thread.Sleep(BitConverter.ToInt16(package.Values.Reverse().ToArray(), 0));
                    continue;
                }
                if (package.Status == EPackageState.ToBeSend)
                {
                    // Target-plugin reads try each platform shape, as SendPackages does; this
                    // branch reads this.diagram without a null check, so Connect must have run.
                    // Replies are not returned: data-request replies are gathered for the
                    // parameter table, and others are marked as double values and reported.
                    if (package.PackSenderType == ESenderType.TargetPlugin || package.PackSenderType == ESenderType.TargetPluginDataRequest)
                    {
                        foreach (IShapeModel shape in this.diagram.GetShapes().Where(t => t.InterfaceType == typeof(IPlatform).ToString()))
                        {
                            KeyValuePair<string, string> comInstanceIDPinName = this.FindCommDLL(shape.Uid);
                            var comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == comInstanceIDPinName.Key);
                            if (comPlugin != null)
                            {
                                int packageDeviceID = package.DeviceID;
                                int addr = comPlugin.GetAddress(comInstanceIDPinName.Value);
                                EPartProtocol port = comPlugin.GetProtocol(comInstanceIDPinName.Value);
                                // I2C mux bypass reads on the first platform with a connected
                                // plugin, as in SendPackages. Of the other protocols only I2C and
                                // SPI are read, and any other protocol gets no read in this
                                // branch.
                                if (package.Protocol == EPartProtocol.I2cMuxByPass)
                                {
                                    this.OnPacketTransaction(new CommunicationEventArgs(package));
                                    var receivedPackage = comPlugin.Read(package, comInstanceIDPinName.Value);
                                    receivedPackage.SkipCaptureWindowUpdate = package.SkipCaptureWindowUpdate;
                                    if (receivedPackage != null)
                                    {
                                        if (package.PackSenderType == ESenderType.TargetPluginDataRequest)
                                        {
                                            targetDataRequestPackages.Add(receivedPackage);
                                        }
                                        else
                                        {
                                            receivedPackage.PayloadType = EPayloadType.DoubleValues;
                                            this.OnPacketTransaction(new CommunicationEventArgs(receivedPackage));
                                        }
                                    }
                                    break;
                                }
                                else if (package.Protocol == EPartProtocol.I2C)
                                {
                                    // I2C reads need the pin's address and protocol to match the
                                    // package; on a mismatch the loop moves on to the next
                                    // platform.
                                    if (addr == packageDeviceID && port == package.Protocol)
                                    {
                                        this.OnPacketTransaction(new CommunicationEventArgs(package));
                                        var receivedPackage = comPlugin.Read(package, comInstanceIDPinName.Value);
                                        receivedPackage.SkipCaptureWindowUpdate = package.SkipCaptureWindowUpdate;
                                        if (receivedPackage != null)
                                        {
                                            if(package.PackSenderType == ESenderType.TargetPluginDataRequest)
                                            {                                                
                                                targetDataRequestPackages.Add(receivedPackage);
                                            }
                                            else
                                            {
                                                receivedPackage.PayloadType = EPayloadType.DoubleValues;
                                                this.OnPacketTransaction(new CommunicationEventArgs(receivedPackage));
                                            }
                                        }
                                        break; //Break when its success
                                    }
                                }
                                else if (package.Protocol == EPartProtocol.SPI)
                                {
                                    // SPI reads do not use the plugin's return value here. A
                                    // mismatched SPI platform makes the whole method return null
                                    // at once, so remaining packages are not read and no parameter
                                    // table is raised.
                                    if (addr == packageDeviceID && port == package.Protocol)
                                    {
                                        this.OnPacketTransaction(new CommunicationEventArgs(package));
                                        comPlugin.Read(package, comInstanceIDPinName.Value);
                                        break; //Break when its success
                                    } 
                                    else
                                    {
                                        return null;
                                    }
                                }
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(package.ProcessingPlugin))//Not process by any plugins so find plugins
                    {
                        // Ordinary reads are traced from the sender in the same way as ordinary
                        // sends.
                        var comInstanceIDPinName = this.GetCommDllMapping(package);
                        var comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == comInstanceIDPinName.Key);
                        if (comPlugin != null)
                        {
                            // For an asynchronous plugin only the request is reported here; the
                            // reply is handled by CommPlugin_AsyncReadWriteEvent, which converts
                            // and reports it.
                            if (comPlugin is IAsyncReadWriteSource) //async protocol
                            {
                                package.Protocol = comPlugin.GetProtocol(comInstanceIDPinName.Value);
                                this.OnPacketTransaction(new CommunicationEventArgs(package));
                                comPlugin.Read(package, comInstanceIDPinName.Value);
                            }
                            else
                            {
                                package.Protocol = comPlugin.GetProtocol(comInstanceIDPinName.Value);
                                // Synchronous replies are converted to doubles, returned, and
                                // reported after the request, so listeners see the request first
                                // and then the reply.
                                var receivedPackage = comPlugin.Read(package, comInstanceIDPinName.Value);
                                receivedPackage.SkipCaptureWindowUpdate = package.SkipCaptureWindowUpdate;
                                CopyParameterValuesAsDouble(receivedPackage);
                                targetPackages.Add(receivedPackage);
                                this.OnPacketTransaction(new CommunicationEventArgs(package));
                                this.OnPacketTransaction(new CommunicationEventArgs(receivedPackage));
                            }
                        }
                    }
                    else//find processing plugins and use plugin
                    {
                        TargetPackage currentPack = package;
                        IDiagramPlugin processPlugin = this.pluginManager.GetPluginInstance(package.ProcessingPlugin) as IDiagramPlugin;
                        if (processPlugin != null)
                        {
                            // Remembered so the asynchronous callback can pass large replies to
                            // the same processing plugin.
                            this.asyncDiagPlugin = processPlugin;
                            // currentPack and package are the same object, so clearing
                            // ProcessingPlugin here also clears it on package. This makes
                            // SendPackages send the request through the traced path instead of
                            // handing it back to this plugin.
                            currentPack.ProcessingPlugin = string.Empty;
                            this.SendPackages(new Collection<TargetPackage> { currentPack });

                            // The mapping is repeated only to learn whether the traced plugin is
                            // asynchronous; if no plugin is found, the synchronous path is taken.
                            var comInstanceIDPinName = this.GetCommDllMapping(package);
                            var comPlugin = this.requiredCommPlugins.FirstOrDefault(t => t.Uid == comInstanceIDPinName.Key);
                            if (comPlugin is IAsyncReadWriteSource) //async protocol
                            {
                                // For an asynchronous plugin the processing plugin runs now, and
                                // it runs again in the callback for replies larger than 500 bytes.
                                processPlugin.ProcessTargetPackageAsync(this, ref currentPack);
                            }
                            else
                            {
                                // Synchronous processing updates currentPack by reference, and the
                                // result is reported with the original capture-window flag.
                                processPlugin.ProcessTargetPackage(this, ref currentPack);
                                currentPack.SkipCaptureWindowUpdate = package.SkipCaptureWindowUpdate;
                                this.OnPacketTransaction(new CommunicationEventArgs(currentPack));
                            }
                        }
                    }
                }
            }
            // The parameter table is raised whenever any input package is a data request, even
            // when no reply was collected; in that case the Input table is empty.
            if (packages.Any(t=>t.PackSenderType == ESenderType.TargetPluginDataRequest))
            {
                DSPParameterTables tables = GetDSPParameterTable(targetDataRequestPackages);
                OnParamDetails(new ParamEventArgs(string.Empty, tables, true));
            }
            return targetPackages;
        }

        /// <summary>
        /// This method constructs an efficient data structure that builds the DSP memory map
        /// </summary>
        /// <param name="packages">Collection of Target Packages</param>
        /// <returns>DSPParameterTables</returns>
        private static DSPParameterTables GetDSPParameterTable(ICollection<TargetPackage> packages)
        {
            // Builds one table named Input, keyed by package address. SortedDictionary keeps the
            // addresses ascending, and a later package with the same address replaces an earlier
            // one. Each entry copies the package name, the sender and the byte values.
            var paramTable = new DSPParameterTables();
            var dspTable = new SortedDictionary<uint, DSPParameterInfo>();
            foreach (var package in packages)
            {
                var listVariable = new DSPParameterInfo
                {
                    ParamName = package.Name,
                    Module = package.PacketSender
                };
                foreach (var val in package.Values)
                {
                    listVariable.Data.Add(val);
                }

                dspTable[package.Address] = listVariable;
            }

            paramTable.DSPParameterTableCollection["Input"] = dspTable;
            // Both formats are always listed, in this order, whatever DataFormat the packages
            // carry.
            paramTable.DataFormats.Add(EDataFormat.FixPoint5d27);
            paramTable.DataFormats.Add(EDataFormat.Integer32);
            return paramTable;
        }

        /// <summary>
        /// Splits Values into registers of RegisterByteLength bytes, reverses each register's
        /// bytes, converts it with the package's DataFormat, and appends the result to
        /// DoubleValues. For RegisterByteLength 4 and 8 value bytes this adds two doubles after any
        /// that were already there. Values.Count must be a multiple of RegisterByteLength, or
        /// BlockCopy throws on the last chunk, and RegisterByteLength must be positive for the loop
        /// to advance.
        /// </summary>
        private static void CopyParameterValuesAsDouble(TargetPackage package)
        {
            package.PayloadType = EPayloadType.DoubleValues;
            if (package.DoubleValues == null)
                package.DoubleValues = new Collection<double>();

            for (int i = 0; i < package.Values.Count; i += package.RegisterByteLength)
            {
                byte[] tempBytes = new byte[package.RegisterByteLength];
                Buffer.BlockCopy(package.Values.ToArray(), i, tempBytes, 0, package.RegisterByteLength);
                Array.Reverse(tempBytes, 0, tempBytes.Length);
                var val = Convert.ToDouble(DataConvert.ConvertToValue(tempBytes, package.DataFormat), CultureInfo.CurrentCulture);
                package.DoubleValues.Add(val);
            }
        }

        /// <summary>
        /// Chooses the device compile results a link leads to, in three tiers. First, the result
        /// whose Uid appears in single quotes in the target pin name: a pin named Port 'dev7'
        /// selects the first result with Uid dev7, and only that one. Second, every I2C mux bypass
        /// platform child result when the pin name contains I2C0 or I2C1. Third, the same search in
        /// each result's sub results, stopping at the first subtree that yields anything.
        /// </summary>
        private IList<ICompileResult> GetCompileResults(ICollection<ICompileResult> compileResults, ILinkModel link)
        {
            List<ICompileResult> selectedResults = new List<ICompileResult>();
            if (compileResults != null)
            {
                if (compileResults.Any(t => t != null && link.TargetPinName.Contains("'" + t.Uid + "'")))//Has specified platform pin
                {
                    selectedResults.Add(compileResults.FirstOrDefault(t => link.TargetPinName.Contains("'" + t.Uid + "'")));
                }
                else if (compileResults.Any(t => (t != null && (t is IPlatformChildCompileResult) && (t as IPlatformChildCompileResult).CommunicationProtocol == EPartProtocol.I2cMuxByPass && (link.TargetPinName.Contains("I2C0") || link.TargetPinName.Contains("I2C1")))))
                {
                    compileResults.Where(t => ((t is IPlatformChildCompileResult) && ((t as IPlatformChildCompileResult).CommunicationProtocol == EPartProtocol.I2cMuxByPass && (link.TargetPinName.Contains("I2C0") || link.TargetPinName.Contains("I2C1"))))).ToList().ForEach(d => selectedResults.Add(d));
                }
                else
                {
                    foreach (ICompileResult result in compileResults)
                    {
                        if (result != null)
                        {
                            this.GetCompileResults(result.SubCompileResults, link).ToList().ForEach(d => selectedResults.Add(d));
                            if (selectedResults.Any())
                                break;
                        }
                    }
                }
            }
            return selectedResults;
        }

        /// <summary>
        /// Gets compile result.
        /// </summary>
        /// <param name="compileResults">collection of compile results</param>
        /// <param name="link">Link model</param>
        /// <returns>Compile result</returns>
        private ICompileResult GetCompileResult(ICollection<ICompileResult> compileResults, ILinkModel link)
        {
            // If the first result at this level is a platform compile result, the level is matched
            // by the link's target Uid. Otherwise each result's sub results are searched in order,
            // and the first match is returned. A null collection or an empty level gives null.
            ICompileResult selectedResult = null;
            if (compileResults != null)
            {
                if (compileResults.FirstOrDefault() is PlatformCompileResult) //Platform
                {
                    if (compileResults.Any(t => link.TargetUid == t.Uid))
                    {
                        selectedResult = compileResults.FirstOrDefault(t => link.TargetUid == t.Uid);
                    }
                }
                else
                {
                    foreach (ICompileResult result in compileResults)
                    {
                        selectedResult = this.GetCompileResult(result.SubCompileResults, link);
                        if (selectedResult != null)
                            break;
                    }
                }
            }
            return selectedResult;
        }

        /// <summary>
        /// This method constructs the packages required for sending
        /// </summary>
        /// <param name="results">List of results from the link between processor and communication</param>
        /// <param name="metadataFlag">Special package stage to select, 0 selects all</param>
        /// <returns>List of target packages</returns>
        private ICollection<TargetPackage> ConstructPackage(ICollection<DataResult> results, uint metadataFlag)
        {
            //Processor to Comm
            var packages = new List<TargetPackage>();
            // Selects results whose SpecialPackage property converts to metadataFlag, or every
            // result when the flag is 0. The property is converted even for flag 0, so a
            // SpecialPackage value that is not a number throws FormatException. For a nonzero
            // flag, results without the property are dropped.
            foreach (var item in results.Where(t => t.Properties.Any(k => k.Key == "SpecialPackage" && Convert.ToUInt32(k.Value, CultureInfo.InvariantCulture) == metadataFlag) || metadataFlag == 0))
            {
                //get all values
                if (item.PackSenderType != ESenderType.TargetPlugin)
                {
                    // Ordinary results become packages that are sent only if their payload type
                    // includes DoubleValues. An AddressByteLength of 0 is replaced by 2.
                    var packet = new TargetPackage
                    {
                        Mode = item.Mode,
                        Name = item.Name,
                        Address = item.Address,
                        Values = item.Data,
                        DoubleValues = item.Values,
                        SkipCaptureWindowUpdate = item.SkipCaptureDisplay,
                        RegisterByteLength = item.RegisterByteLength,
                        PacketSender = item.PacketSender,
                        Status = IsPackValueRequired(item.PayloadType, EPayloadType.DoubleValues) ? EPackageState.ToBeSend : EPackageState.Skip,
                        TimeStamp = DateTime.Now,
                        PayloadType = item.PayloadType,
                        Protocol = item.Protocol,
                        ProcessingPlugin = item.ProcessingPlugin,
                        AddressByteLength = item.AddressByteLength == 0 ? 2 : item.AddressByteLength,
                        DeviceID = Convert.ToInt32(item.DeviceID),
                        PackSenderType = item.PackSenderType,
                        DataAlignment = item.DataAlignment,
                        DataFormat = item.DataFormat,
                    };
                    // Commands and properties are copied item by item into the package's own
                    // collections.
                    packet.Command.Clear();
                    item.Command.ToList().ForEach(t => packet.Command.Add(t));
                    item.Properties.ToList().ForEach(t => packet.Properties.Add(t));
                    if (!item.ForceCommunication)//For writing memory in offline mode too. Since communication dll's are validating state, this check is required.
                    {
                        // Without ForceCommunication, a result from a project that is not
                        // Connected is downgraded to Skip, so SendPackages only reports it; with
                        // the flag, the status set above stands.
                        packet.Status = item.ProjectState != EProjectState.Connected ? EPackageState.Skip : packet.Status;
                    }
                    packages.Add(packet);
                }
                else
                {
                    // Target-plugin results carry no capture-window flag, and they end up ToBeSend
                    // whatever their payload type or project state, because the status is
                    // overridden below.
                    TargetPackage packet = new TargetPackage
                    {
                        Mode = item.Mode,
                        Name = item.Name,
                        Address = item.Address,
                        Values = item.Data,
                        DoubleValues = item.Values,
                        RegisterByteLength = item.RegisterByteLength,
                        PacketSender = item.PacketSender,
                        Status = IsPackValueRequired(item.PayloadType, EPayloadType.DoubleValues) ? EPackageState.ToBeSend : EPackageState.Skip,
                        TimeStamp = DateTime.Now,
                        PayloadType = item.PayloadType,
                        Protocol = item.Protocol,
                        ProcessingPlugin = item.ProcessingPlugin,
                        AddressByteLength = item.AddressByteLength == 0 ? 2 : item.AddressByteLength,
                        DeviceID = Convert.ToInt32(item.DeviceID),
                        PackSenderType = item.PackSenderType,
                        DataAlignment = item.DataAlignment,
                        DataFormat = item.DataFormat
                    };
                    if (packet.Protocol == EPartProtocol.I2cMuxByPass)
                    {
                        // For I2C mux bypass the device ID is shifted left one bit, so 0x34
                        // becomes 0x68; other protocols keep the ID unchanged.
                        packet.DeviceID = Convert.ToInt32(item.DeviceID) << 1;
                    }
                    packet.Command.Clear();
                    item.Command.ToList().ForEach(t => packet.Command.Add(t));
                    item.Properties.ToList().ForEach(t => packet.Properties.Add(t));
                    packet.Status = EPackageState.ToBeSend;
                    packages.Add(packet);
                }
            }
            return packages;
        }

        /// <summary>
        /// This method construct the packages for communication channel objects
        /// </summary>
        /// <param name="result">communication channel compile result</param>
        /// <returns>List of target packages</returns>
        private ICollection<TargetPackage> ConstructCommunicationChannelPackage(ICompileResult result)
        {
            // Only platform sub results not yet processed by a plugin are expanded; other sub
            // result types under a channel produce nothing.
            var packages = new List<TargetPackage>();
            foreach (ICompileResult subResult in result.SubCompileResults)
            {
                if (subResult is PlatformCompileResult && !subResult.ProcessedByPlugIn)
                {
                    this.ConstructPlatformPackage(subResult).ToList().ForEach(t => packages.Add(t));
                }
            }
            return packages;
        }

        /// <summary>
        /// This method construct the packages for communication platform objects
        /// </summary>
        /// <param name="result">platform compile result</param>
        /// <returns>List of target packages</returns>
        private ICollection<TargetPackage> ConstructPlatformPackage(ICompileResult result)
        {
            // Only processor sub results not yet processed by a plugin are expanded; other sub
            // result types under a platform produce nothing.
            var packages = new List<TargetPackage>();
            foreach (ICompileResult subResult in result.SubCompileResults)
            {
                if (subResult is ProcessorCompileResult && !subResult.ProcessedByPlugIn)
                {
                    //First add processing plugin related packets and rest
                    this.ConstructProcessorPackage(subResult).ToList().ForEach(t => packages.Add(t));
                }
            }
            return packages;
        }

        /// <summary>
        /// This method construct the packages for processor
        /// </summary>
        /// <param name="subResult">processor compile result</param>
        /// <returns>List of target packages</returns>
        private ICollection<TargetPackage> ConstructProcessorPackage(ICompileResult subResult)
        {
            // Each unprocessed sub result is expanded as a core. Each resulting package takes the
            // processor's device address in place of the ID from its data result, and takes the
            // processor's address byte length when that is positive.
            var packages = new List<TargetPackage>();
            var processor = subResult as ProcessorCompileResult;
            foreach (ICompileResult result in subResult.SubCompileResults)
            {
                if (!result.ProcessedByPlugIn)
                {
                    this.ConstructCorePackage(result).ToList().ForEach(t =>
                    {
                        if (processor.AddressByteLength > 0)
                            t.AddressByteLength = processor.AddressByteLength;
                        t.DeviceID = processor.DeviceAddress;
                        packages.Add(t);
                    });
                }
            }
            return packages;
        }

        /// <summary>
        /// Orders a core's writes: metadata buffers marked SpecialPackage 1 come first, then all
        /// mute registers, registers, program, data and other buffers, then unmute registers. The
        /// packages of each unprocessed schematic below the core follow last, and metadata buffers
        /// with any other SpecialPackage value are not included.
        /// </summary>
        private ICollection<TargetPackage> ConstructCorePackage(ICompileResult subResult)
        {
            var packages = new List<TargetPackage>();
            var core = subResult as CoreCompileResult;
            this.ConstructPackage(core.MetadataBuffers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(core.MuteRegisters, 0).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(core.Registers, 0).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(core.ProgramBuffers, 0).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(core.DataBuffers, 0).ToList().ForEach(t => packages.Add(t));            
            this.ConstructPackage(core.OtherBuffers, 0).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(core.UnmuteRegisters, 0).ToList().ForEach(t => packages.Add(t));
            foreach (ICompileResult result in subResult.SubCompileResults)
            {
                if (!result.ProcessedByPlugIn)
                {
                    this.ConstructSchematicPackage(result).ToList().ForEach(t => packages.Add(t));
                }
            }
            return packages;
        }

        /// <summary>
        /// This method construct the packages for schematic
        /// </summary>
        /// <param name="subResult">schematic compile result</param>
        /// <returns>List of target packages</returns>
        private ICollection<TargetPackage> ConstructSchematicPackage(ICompileResult subResult)
        {
            // Makes two passes over the same eight collections: first the results marked
            // SpecialPackage 1, then those marked 2. Each pass runs in the order metadata, mute,
            // registers, program, parameter, data, unmute, other. Results with any other value, or
            // without the property, are not packaged.
            var packages = new List<TargetPackage>();
            var schematic = subResult as SchematicCompileResult;

            //First add processing plugin related packets and rest
            this.ConstructPackage(schematic.MetadataBuffers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.MuteRegisters, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.Registers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.ProgramBuffers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.ParameterBuffers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.DataBuffers, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.UnmuteRegisters, 1).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.OtherBuffers, 1).ToList().ForEach(t => packages.Add(t));


            //Second add execution ordered packets
            this.ConstructPackage(schematic.MetadataBuffers, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.MuteRegisters, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.Registers, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.ProgramBuffers, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.ParameterBuffers, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.DataBuffers, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.UnmuteRegisters, 2).ToList().ForEach(t => packages.Add(t));
            this.ConstructPackage(schematic.OtherBuffers, 2).ToList().ForEach(t => packages.Add(t));
            return packages;
        }

        /// <summary>
        /// Flag test that is true when possibleValues shares any bit with value. A payload
        /// combining DoubleValues with another flag counts as requiring values, and one without the
        /// DoubleValues bit gives false.
        /// </summary>
        private static bool IsPackValueRequired(EPayloadType possibleValues, EPayloadType value)
        {
            if ((possibleValues & value) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// This method handles the asynchronous communication callback.
        /// </summary>
        /// <param name="sender">source of the callback</param>
        /// <param name="e">the asynchronous target packs</param>
        private void CommPlugin_AsyncReadWriteEvent(object sender, ReadWriteEventArgs e)
        {
            // Handles replies from asynchronous plugins; only ReadRequest packs are processed, and
            // all others are ignored.
            ICollection<TargetPackage> retPackets = new Collection<TargetPackage>();
            ICollection<TargetPackage> targetDataRequestPackages = new Collection<TargetPackage>();
            foreach (TargetPackage pack in e.AsyncPacks)
            {
                if (pack.Mode == EPackageMode.ReadRequest)
                {
                    // Replies with more than 500 bytes go to the processing plugin that
                    // ReceivePackages used last. With none set, or when its processing does not
                    // pass, the reply is neither reported nor added to the table.
                    if (pack.Values != null && pack.Values.Count > 500)
                    {
                        if (this.asyncDiagPlugin != null)
                        {
                            var currentPack = pack;
                            var adiData = this.asyncDiagPlugin.ProcessTargetPackageAsync(this, ref currentPack);

                            if (adiData.Passed)
                            {
                                retPackets.Add(currentPack);
                                targetDataRequestPackages.Add(currentPack);
                                this.OnPacketTransaction(new CommunicationEventArgs(currentPack));
                                // After each handled pack, the table is rebuilt from every pack
                                // handled so far in this event and raised again whenever any pack
                                // in the event is a data request, so listeners get one growing
                                // table per pack.
                                if (e.AsyncPacks.Any(t => t.PackSenderType == ESenderType.TargetPluginDataRequest))
                                {
                                    var tables = GetDSPParameterTable(targetDataRequestPackages);
                                    this.OnParamDetails(new ParamEventArgs(string.Empty, tables, true));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Smaller replies are converted from bytes to doubles per register before
                        // they are reported.
                        CopyParameterValuesAsDouble(pack);
                        retPackets.Add(pack);                        
                        targetDataRequestPackages.Add(pack);
                        this.OnPacketTransaction(new CommunicationEventArgs(pack));
                        if (e.AsyncPacks.Any(t=>t.PackSenderType == ESenderType.TargetPluginDataRequest)) 
                        {                            
                            var tables = GetDSPParameterTable(targetDataRequestPackages);
                            this.OnParamDetails(new ParamEventArgs(string.Empty, tables, true));
                        }
                    }
                }
            }
        }

        private void OnPacketTransaction(CommunicationEventArgs pack)
        {
            // With no subscribers the event is null and nothing happens; otherwise handlers run
            // synchronously on the calling thread before the send or receive loop continues.
            this.PacketTransactionEvent?.Invoke(this, pack);            
        }

        private void OnParamDetails(ParamEventArgs e)
        {
            // With no subscribers nothing happens; otherwise handlers run synchronously on the
            // calling thread.
            this.ParamDetailsEvent?.Invoke(this, e);
        }
        #endregion
    }
}
