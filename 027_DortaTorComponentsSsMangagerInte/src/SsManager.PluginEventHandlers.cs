namespace DortaTor.Components.SsMangagerInternals {
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// The SsManager is responsible for packaging large amounts of data for the UI to consume and time consuming
    /// operations.
    /// </summary>
    public partial class SsManager : ISsManager {
        /// <summary>
        /// Forwards an inter-plugin message.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="i">
        /// The i.
        /// </param>
        private void ForwardInterPlugInMessage(object e, InterPlugInMessageEventArgs i) {
            this.SendInterPlugInMessage(i);
        }

        /// <summary>
        /// This callback is invoked when a property of a plugin is changed, for example the position.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="i">
        /// The i.
        /// </param>
        private void OnPluginPropertyChanged(object e, PluginPropertyChangedEventArgs i) {
            var updateablePlugin = e as IDiagramPlugin;
            // The uid is looked up as a shape first, then as a channel, then as a network. Only
            // the first match gets the change, and a uid that matches none of them is ignored.
            var shape = this.sprjManager.GetShape(updateablePlugin.Uid) as IShapeModel;
            if (shape != null) {
                this.RoutePropertyChange(shape, i);
                return;
            }

            var channel = this.sprjManager.GetChannel(updateablePlugin.Uid);
            if (channel != null) {
                this.RoutePropertyChange(channel, i);
                return;
            }

            var network = this.sprjManager.GetNetwork(updateablePlugin.Uid);
            if (network != null) {
                this.RoutePropertyChange(network, i);
            }
        }

        /// <summary>
        /// This event raised a notification event regarding information with ssmanager.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="i">
        /// The i.
        /// </param>
        private void OnMessageReceived(object e, MessageEventArgs i) {
            this.messageHandler?.Invoke(e, i);
        }

        /// <summary>
        /// This event notifies a listener that the components memory requirements have changed.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="i">
        /// The i.
        /// </param>
        private void OnMemoryChanged(object e, MemoryEventArgs i) {
            this.memoryDetailsHandler?.Invoke(e, i);
        }

        /// <summary>
        /// This event raised when an application operation is started
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="i">
        /// The i.
        /// </param>
        private void OnApplicationOperation(object e, ApplicationEventArgs i) {
            this.applicationHandler?.Invoke(e, i);
        }

        /// <summary>
        /// This method assumes a general framework format for sending numeric values between plugins. A dictionary is created which is
        /// keyed by the parameter name and the values are lists of doubles. All parameters are retrieved from the agorithm
        /// model and added to the dictionary before attempting to cast to the derived type and executing the algorithm computer method.
        /// After the compute method is complete the parameters are checked to see if they have been altered in the compute method.
        /// If they have the state of the parameter is updated and the parameter will be returned to its source.
        /// </summary>
        /// <param name="e">The invoking entity</param>
        /// <param name="i">The arguments containing the name of the calling plugin and the parameters to send to and from the plugin</param>
        private void OnCompute(object e, ComputeEventArgs i) {
            // Create a dictionary of parameter lists for the compute method
            IDictionary<string, object> parameters = new Dictionary<string, object>();
            // Names and data formats are recorded before Compute runs. After the call they are
            // compared with the live parameters to decide which ones the plugin changed.
            IDictionary<string, EDataFormat> dataFormat = new Dictionary<string, EDataFormat>();

            // Initialize all module parameters
            foreach (IParameter parameter in i.ModuleParameters) {
                var arrayParameter = parameter as NumericArrayParameter;
                if (arrayParameter != null) {
                    // ToList takes a separate copy of the values, so changes the plugin makes to
                    // Values during Compute do not alter this snapshot.
                    parameters[arrayParameter.Name] = arrayParameter.Values.ToList();
                    dataFormat[arrayParameter.Name] = arrayParameter.DataFormat;
                } else {
                    var numericParameter = parameter as NumericParameter;
                    // Parameters that are neither numeric nor numeric arrays are not recorded.
                    // Later they fail the ContainsKey check and keep the false flag set below.
                    if (numericParameter != null) {
                        parameters[numericParameter.Name] = numericParameter.Value;
                        dataFormat[numericParameter.Name] = numericParameter.DataFormat;
                    }
                }
            }

            // Reset all modified flags
            i.ModuleParameters.ToList().ForEach(p => p.IsModified = false);

            // Execute the compute method and pass a dictionary of all parameters in their abstracted form
            var pluginInstance = this.pluginManager.GetPlugin(i.ComputeName) as ICompute;
            // If no plugin is registered under ComputeName, or it does not implement ICompute,
            // nothing runs. The snapshot then equals the live values, so every flag stays false.
            pluginInstance?.Compute(i.AbstractedParameters, i.ModuleParameters);

            // Update any modified flags on the parameters
            foreach (var internalParameter in i.ModuleParameters) {
                // Only parameters in MemWrite or Input mode are re-flagged. Output parameters keep the
                // false flag from the reset above, whatever Compute wrote to them.
                if (internalParameter.Mode == EPackageMode.MemWrite || internalParameter.Mode == EPackageMode.Input) {
                    if (parameters.ContainsKey(internalParameter.Name)) {
                        var internalArrayParameter = internalParameter as NumericArrayParameter;
                        if (internalArrayParameter != null) {
                            var parameter = parameters[internalArrayParameter.Name] as ICollection<double>;
                            // An array counts as modified when its values or its data format
                            // differ from the snapshot.
                            internalArrayParameter.IsModified = ValuesDiffer(parameter, internalArrayParameter.Values) ||
                                (dataFormat[internalArrayParameter.Name] != internalArrayParameter.DataFormat);
                        } else {
                            var internalNumericParameter = internalParameter as NumericParameter;
                            if (internalNumericParameter != null) {
                                // Single scalar parameters that belong to a group that has multiple members may be dependent on other parameters within the group if any of the other parameters in the group are changed
                                if (internalNumericParameter.Mode == EPackageMode.Input && !string.IsNullOrEmpty(internalNumericParameter.Group)) {
                                    // A grouped scalar input is flagged when any member of its
                                    // group changed, not only itself. For example, if group G
                                    // holds a=1 and b=2 and Compute sets b to 3, both a and b are
                                    // flagged.
                                    bool isModified = false;
                                    // Parameters with a null Group never match the group. Each
                                    // numeric member of the group must also have been recorded in
                                    // the snapshot, since it is indexed directly.
                                    foreach (var belongs in i.ModuleParameters.Where(b => internalNumericParameter.Group.Equals(b.Group))) {
                                        var groupNumeric = belongs as NumericParameter;
                                        if (groupNumeric != null) {
                                            // The snapshot value is a double stored as object, so
                                            // it is converted before the comparison. The
                                            // comparison is exact, so 0.1+0.2 against 0.3 counts
                                            // as changed.
                                            isModified |= Convert.ToDouble(parameters[belongs.Name], CultureInfo.CurrentCulture) != groupNumeric.Value;
                                            isModified |= dataFormat[belongs.Name] != groupNumeric.DataFormat;
                                        } else {
                                            var groupArray = belongs as NumericArrayParameter;
                                            if (groupArray != null) {
                                                isModified |= ValuesDiffer(parameters[belongs.Name] as ICollection<double>, groupArray.Values);
                                                isModified |= dataFormat[belongs.Name] != groupArray.DataFormat;
                                            }
                                        }
                                    }

                                    internalParameter.IsModified = isModified;
                                } else {
                                    // This is a non-grouped scalar, or a grouped one in None mode.
                                    // It is flagged only on a change of its own value or data
                                    // format.
                                    internalParameter.IsModified = Convert.ToDouble(parameters[internalNumericParameter.Name], CultureInfo.CurrentCulture) != internalNumericParameter.Value;
                                    internalParameter.IsModified = internalParameter.IsModified | (dataFormat[internalNumericParameter.Name] != internalNumericParameter.DataFormat);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method fetches matlab commands to import into the workspace as variables.
        /// </summary>
        /// <param name="e">The sender.</param>
        /// <param name="i">The arguments</param>
        private void OnMatlabCommand(object e, CommandEventArgs i) {
            var pluginInstance = this.pluginManager.GetPlugin(i.ComputeName) as IMatlabCommand;
            pluginInstance?.FetchCommand(i.ComputeName, i.AbstractedParameters, i.CommandParameters);
        }

        /// <summary>
        /// This method checks if two arrays are different. Only ordinal comparison is performed.  The expressions are not evaluated for
        /// mathematical equivalence.
        /// </summary>
        /// <param name="a">Array parameter a</param>
        /// <param name="b">Array parameter b</param>
        /// <returns>True if the parameters differ</returns>
        private static bool ValuesDiffer(ICollection<double> a, ICollection<double> b) {
            // Collections of different length always differ, and this check also keeps the indexed
            // loop below within bounds.
            if (a.Count != b.Count) {
                return true;
            }

            // Both collections are copied into lists so they can be compared by position. For
            // example, {1,2,3} against {1,2,4} differs at index 2.
            var aList = a.ToList() as IList<double>;
            var bList = b.ToList() as IList<double>;
            for (int i = 0; i < a.Count; i++) {
                if (aList[i] != bList[i]) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method is called a transfer function is being compiled
        /// </summary>
        /// <param name="e">the caller</param>
        /// <param name="i">the args</param>
        private void OnTransferFunctionCalculated(object e, TransferFunctionEventArgs i) {
            var targetModuleUids = new Collection<string>();
            IDictionary<string, ICollection<object>> pluginTransferFunctionOutputPinsForNotInternal = new Dictionary<string, ICollection<object>>();

            // Update all algorithm transfer functions attached to the causal unit
            foreach (var pin in i.Pins) {
                // The parent shape depends only on ModuleId, so every pin resolves to the same
                // parent.
                var parent = this.sprjManager.GetParentShape(i.ModuleId) as IShapeModel;

                // The outgoing pins could be null wherein we should not attempt to pass any information on, as there is no connection
                foreach (var link in parent.GetLinks().Where(l => l.SourcePinName == pin.Name)) {
                    // If the target is an Algorithm
                    var algorithmPluginInstance = this.pluginManager.GetPluginInstance(link.TargetUid) as IAlgorithm;
                    if (algorithmPluginInstance != null) {
                        // Exactly one target pin must match TargetPinName; otherwise Single throws
                        // and the pass stops.
                        algorithmPluginInstance.PinDefinitions.Single(ip => ip.Name == link.TargetPinName).TransferFunction = pin.TransferFunction;
                    }

                    // If the target is a Source, Sink or Unit
                    var visualPlugin = this.pluginManager.GetPluginInstance(link.TargetUid) as IVisual;
                    if (visualPlugin != null) {
                        // A target that is both an IAlgorithm and an IVisual gets the transfer
                        // function written through both interfaces.
                        visualPlugin.PinDefinitions.Single(ip => ip.Name == link.TargetPinName).TransferFunction = pin.TransferFunction;
                    }

                    // Select all unique ids
                    if (!targetModuleUids.Contains(link.TargetUid)) {
                        targetModuleUids.Add(link.TargetUid);
                    }
                }
            }

            // Update the internals of all modules attached to the causal unit
            foreach (var targetUid in targetModuleUids) {
                // If the target is an Algorithm
                if (this.pluginManager.GetPluginInstance(targetUid) is IAlgorithm algorithmPluginInstance) {
                    // IAlgorithm is checked first. A target that implements both interfaces is
                    // recalculated only as an algorithm, and its outputs are not collected for the
                    // final event.
                    algorithmPluginInstance.CalculateTransferFunction();
                } else if (this.pluginManager.GetPluginInstance(targetUid) is IVisual visualPluginInstance) { // If the target is a source, sink or unit
                    visualPluginInstance.CalculateTransferFunction();
                    ICollection<object> receiveData = new Collection<object>();
                    // Only output pins are collected, and pins whose transfer function is null are
                    // included too.
                    foreach (var output in visualPluginInstance.PinDefinitions.Where(pin => pin.IsSource)) {
                        receiveData.Add(output.TransferFunction);
                    }

                    // Visual targets with no output pins are left out of the final dictionary.
                    if (receiveData.Any()) {
                        pluginTransferFunctionOutputPinsForNotInternal.Add(targetUid, receiveData);
                    }
                }

                // If the plugin that needs to receive data is an IModuleTransferFunction
                if (this.pluginManager.GetPluginInstance(targetUid) is IModuleTransferFunction plugin) {
                    // pluginTransferFunctionOutputPins is a dictionary containing an entry for each uid that will receive transfer function data
                    IDictionary<string, ICollection<object>> pluginTransferFunctionOutputPins = new Dictionary<string, ICollection<object>>();
                    ICollection<object> outputPins = new Collection<object>();

                    // Each entry in the pluginTransferFunctionOutputPins will contain a pair object that contains a pinname and its transfer function
                    IDictionary<string, object> pluginTransferFunctionOutputPin = new Dictionary<string, object>();
                    IDictionary<string, object> internalOutputPins = new Dictionary<string, object>();
                    var diagramPlugin = plugin as IDiagramPlugin;
                    foreach (var outputPin in diagramPlugin.PinDefinitions.Where(pin => pin.IsSource)) {
                        // Output pins without a transfer function are skipped, so a module whose
                        // outputs are all null raises no event.
                        if (outputPin.TransferFunction != null) {
                            pluginTransferFunctionOutputPin.Add(outputPin.Name, outputPin.TransferFunction);
                        }
                    }

                    // Data to update internals of a plugin
                    if (pluginTransferFunctionOutputPin.Any()) {
                        internalOutputPins.Clear();
                        outputPins.Add(pluginTransferFunctionOutputPin);
                        pluginTransferFunctionOutputPins.Add(diagramPlugin.Uid, outputPins);
                        // One event is raised for each such module, carrying a dictionary with
                        // only that module's uid. The entry maps pin names to transfer functions.
                        this.transferFunctionHandler?.Invoke(this, new TransferFunctionReceiveDataEventArgs(pluginTransferFunctionOutputPins));
                    }
                }
            }

            // Signal that the transfer function pass is complete and pass back a dictionary of uids that are not calling back into ss manager
            this.transferFunctionHandler?.Invoke(this, new TransferFunctionReceiveDataEventArgs(pluginTransferFunctionOutputPinsForNotInternal));
        }

        /// <summary>
        /// This method iterates all children to add and then all children to remove from a shape. The actual shape is obtained from the parent to allow for properties to be locked
        /// </summary>
        /// <param name="sender">The parent shape</param>
        /// <param name="e">The args that contain the information about the children</param>
        private void OnPluginChildChanged(object sender, PluginChildChangedEventArgs e) {
            // Each plugin contains a reference to the IDiagramPlugin interface and each shape contains a reference to its IDiagramPlugin
            // Convert the sender to an IDiagramPlugin object so we can locate it in a downstream tier
            var parentDiagram = sender as IDiagramPlugin;

            // Extract the plugin from the parent shape
            var parentShape = this.sprjManager.GetShape(parentDiagram.Uid) as IShapeModel;
            // Senders that are not shapes in the diagram are ignored, so no children are created
            // or removed for them.
            if (parentShape == null) {
                return;
            }

            // Add all children
            foreach (var newChild in e.NewChildren) {
                // Each new child gets a fresh plugin built from its declared type and name.
                var newPluginChild = this.pluginManager.Create(newChild.Type, newChild.Name) as IDiagramPlugin;

                // Apply all initial properties to the new child
                var property = new PluginPropertyChangedEventArgs();
                foreach (var propertyPair in newChild.UpdatedChildProperties) {
                    property.UpdatedProperties.Add(propertyPair);
                }

                // The initial properties are applied before the shape is created, so the caption
                // and state passed to CreateShape already reflect them.
                newPluginChild.Configure(this, property);

                // New child shapes always start at size 1x1. Their position is truncated toward
                // zero, so X=3.7 becomes 3 and X=-2.5 becomes -2.
                var childshape = this.sprjManager.CreateShape(newPluginChild.Caption, newPluginChild, newChild.Type.FullName, new Size(1, 1), new Position((int)newChild.Position.X, (int)newChild.Position.Y), parentShape);

                // Add the new shape to the parent and only if the parent has already been added to the diagram.
                if (this.sprjManager.AddShape(parentShape, childshape).Passed) {
                    // Get the newly created Plugin instance
                    var childPlugin = this.CreateShapePlugin(childshape, false);

                    // A null plugin means the shape was added to the parent, but it gets no
                    // relationship, no FinishUpdates and no event.
                    if (childPlugin != null) {
                        // Create a persistent reference between the new shape and the new model
                        this.pluginManager.AddPluginRelationship(childshape.Uid, childPlugin);

                        // finish the plugin updates such that the plugin is aware of previously added plugins such that warnings that might exist can be immediately reported.
                        childPlugin.FinishUpdates();

                        // The following signal notifies that a shape is successfully created in a compound shape
                        this.shapeModifiedHandler?.Invoke(parentShape, new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesAdded, new List<IShapeModel>() { childshape }));
                    }
                }
            }

            // Remove previous children in error free order
            foreach (var childToDelete in e.DeletedChildren) {
                // Children are matched by name. When names repeat, the most recently added child
                // is removed first, and names with no match are skipped.
                var shape = parentShape.GetShapes().LastOrDefault(s => s.Name.Equals(childToDelete.Name));
                if (shape != null) {
                    this.RemoveShape(parentShape, shape);
                }
            }
        }

        /// <summary>
        /// This method signals a pin changed event.
        /// </summary>
        /// <param name="e">sender</param>
        /// <param name="i">Pin changed args</param>
        private void OnPinChanged(object e, PinChangedEventArgs i) {
            this.pinChangedHandler?.Invoke(e, i);
        }

        /// <summary>
        /// This method updates the name of a shape in the diagram and its corresponding plugin.
        /// </summary>
        /// <param name="e">The shape to update</param>
        /// <param name="i">the new name of the shape</param>
        /// <returns>An error in a shape update</returns>
        private AdiError SetShapeLabel(IShapeModel e, string i) {
            // The plugin is relabelled and the NameChanged event is raised whatever result the
            // diagram update returns. The result is only passed back to the caller.
            var result = this.sprjManager.UpdateLabel(e, i);
            var plugin = this.pluginManager.GetPluginInstance(e.Uid) as IDiagramPlugin;
            plugin?.SetLabel(i);
            this.shapeModifiedHandler?.Invoke(e, new ShapeModifiedEventArgs(EShapeModifiedEventType.NameChanged));
            return result;
        }

        /// <summary>
        /// Updates the names of the shapes referenced by a shape.
        /// </summary>
        /// <param name="e">The shape whose references are renamed</param>
        /// <param name="i">new name of the shapes</param>
        /// <returns>All errors that occurred in a shape formatting</returns>
        private AdiError PropagateShapeLabel(IShapeModel e, string i) {
            var shape = e;
            AdiError error = new AdiError();

            var targetShapeUids = new Collection<string>();
            // Only the first plugin property holding a List<string> is used as the list of linked
            // shape uids.
            if (shape.GetPluginProperties().Any(p => p.Value is List<string>)) {
                var targetUids = shape.GetPluginProperties().FirstOrDefault(p => p.Value is List<string>).Value as List<string>;
                targetUids?.ForEach(targetShapeUids.Add);
            }

            // With exactly one linked shape, entries in that shape's list that equal this shape's
            // name are added to the targets as well.
            if(targetShapeUids.Count() == 1) {
                // The single linked uid must resolve to a shape, because the cast result is used
                // without a check.
                var label = (this.sprjManager.GetShape(targetShapeUids.First()) as IShapeModel).GetPluginProperties().FirstOrDefault(p => p.Value is List<string>).Value as List<string>;
                label?.Where(l => l.Equals(shape.Name)).ToList().ForEach(targetShapeUids.Add);
            }

            foreach (var targetShapeUid in targetShapeUids) {
                // Errors from every relabel are added to one AdiError, so a failure on one target
                // does not stop the others.
                error.CopyErrors(this.SetShapeLabel(this.sprjManager.GetShape(targetShapeUid) as IShapeModel, i));
            }

            return error;
        }
    }
}
