/*
 * Turns editing calls on a plugin into events that subscribers apply. Each method builds a fresh
 * event-args object describing one change (a pin, memory sizes, source text, entry point, header,
 * library, project file or parameter) and raises the matching event synchronously. If nobody has
 * subscribed, the call does nothing. Apart from Uid, no state is kept between calls, so calls may
 * come in any order and each event stands alone.
 */
using System;
using System.Collections.Generic;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.TypeDefinitions.Parameters;
using EDataType = DortaTor.TypeDefinitions.Plugins.EDataType;
using EProcessingType = DortaTor.TypeDefinitions.Plugins.EProcessingType;
using EPinType = DortaTor.TypeDefinitions.Plugins.EPinType;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal
{
    public class PluginConfigurator : IPluginConfigurator
    {
        /// <summary>
        /// Set by the constructor and writable later; no method in this class reads it.
        /// </summary>
        public string Uid { get; set; }

        public event EventHandler UpdatePluginEvent;
        public event EventHandler<UpdatePinEventArgs> UpdatePinEvent; 
        public event EventHandler<UpdateMemorySizeEventArgs> UpdateMemorySizeEvent;
        public event EventHandler<UpdateSourceEventArgs> UpdateSourceEvent;
        public event EventHandler<UpdateParameterEventArgs> UpdateParameterEvent;
        public event EventHandler<UpdateProjectEventArgs> UpdateProjectEvent;

        public PluginConfigurator(string uid)
        {
            Uid = uid;
        }

        public void UpdatePlugin()
        {
            UpdatePluginEvent?.Invoke(this, new EventArgs());
        }

        public void AddPin(string name, EPinDirection direction, EDataType dataType, EPinType pinType)
        {
            var args = new UpdatePinEventArgs();
            // Any direction other than Input is treated as output. Control pins record the pin
            // type name instead of the data type. For example, a control input named "trigger" is
            // stored as ("trigger", "Control") whatever dataType is, while a data pin stores
            // dataType.ToString().
            if (direction == EPinDirection.Input)
            {
                if (pinType == EPinType.Control)
                    args.AddedInputPins.Add(name, pinType.ToString());
                else
                    args.AddedInputPins.Add(name, dataType.ToString());
            }
            else
            {
                if (pinType == EPinType.Control)
                    args.AddedOutputPins.Add(name, pinType.ToString());
                else
                    args.AddedOutputPins.Add(name, dataType.ToString());
            }

            UpdatePinEvent?.Invoke(this, args);
        }

        /// <summary>
        /// dataType is not used here. Pins are removed by name and direction only, and any
        /// non-Input direction goes to the output list.
        /// </summary>
        public void RemovePin(string name, EPinDirection direction, EDataType dataType)
        {
            var args = new UpdatePinEventArgs();
            if (direction == EPinDirection.Input)
            {
                args.RemovedInputPins.Add(name);
            }
            else
            {
                args.RemovedOutputPins.Add(name);
            }

            UpdatePinEvent?.Invoke(this, args);
        }

        public void UpdateMemorySize(IDictionary<string, int> memorySize)
        {
            var args = new UpdateMemorySizeEventArgs();
            // Entries are copied one by one into the new args object. A null dictionary throws
            // here before any event is raised, and an empty one still raises an event with no
            // sizes.
            foreach (var valuePair in memorySize)
            {
                args.MemorySizes.Add(valuePair.Key, valuePair.Value);
            }
            UpdateMemorySizeEvent?.Invoke(this, args);
        }

        public void UpdateSource(string source, bool isCSource)
        {
            // The same text is placed in both CSource and ASMSource, and the two flags show which
            // one changed; exactly one of them is true. For example, isCSource false marks an
            // assembly update.
            var args = new UpdateSourceEventArgs
            {
                CSource = source,
                ASMSource =  source,
                IsCSourceUpdate = isCSource,
                IsASMSourceUpdated = !isCSource
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void UpdateEntryPoint(string entryPoint, EProcessingType processingType)
        {
            // Only the entry-point fields and flag are set. The source, header and library fields
            // keep their defaults, so handlers need the flags to know which fields apply.
            var args = new UpdateSourceEventArgs
            {
                EntryPoint = entryPoint,
                ProcessingType = processingType,
                IsEntryPointUpdated = true
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void AddHeader(string headerName, string headerContent)
        {
            var args = new UpdateSourceEventArgs
            {
                IsHeaderAdded = true,
                HeaderName = headerName,
                HeaderContent = headerContent
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void RemoveHeader(string headerName)
        {
            // Removal carries only the name; HeaderContent keeps its default.
            var args = new UpdateSourceEventArgs
            {
                IsHeaderRemoved = true,
                HeaderName = headerName
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void AddLibrary(string libraryName, string libraryContent)
        {
            var args = new UpdateSourceEventArgs
            {
                IsLibraryAdded = true,
                LibraryName = libraryName,
                LibraryContent = libraryContent
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void RemoveLibrary(string libraryName)
        {
            var args = new UpdateSourceEventArgs
            {
                IsLibraryRemoved = true,
                LibraryName = libraryName
            };
            UpdateSourceEvent?.Invoke(this, args);
        }

        public void UpdateProject(string project)
        {
            var args = new UpdateProjectEventArgs
            {
                ProjectFile = project
            };
            UpdateProjectEvent?.Invoke(this, args);
        }

        public void AddParameter(IParameter parameter)
        {
            var args = new UpdateParameterEventArgs();
            // Each parameter event carries one entry in one of its three lists; the other two stay
            // as UpdateParameterEventArgs creates them.
            args.NewParameters.Add(parameter);
            UpdateParameterEvent?.Invoke(this, args);
        }

        public void RemoveParameter(string name)
        {
            var args = new UpdateParameterEventArgs();
            // Parameters are removed by name, while adds and updates pass the whole IParameter.
            args.DeletedParameters.Add(name);
            UpdateParameterEvent?.Invoke(this, args);
        }

        public void UpdateParameter(IParameter parameter)
        {
            var args = new UpdateParameterEventArgs();
            args.UpdatedParameters.Add(parameter);
            UpdateParameterEvent?.Invoke(this, args);
        }
    }
}
