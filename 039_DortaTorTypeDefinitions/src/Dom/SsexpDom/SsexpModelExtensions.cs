/*
 * Builder helpers that assemble an Ssexp model tree. The Initialize methods create fresh model,
 * processor, core and schematic objects. The Add methods create modules, module parameters,
 * netlist links and abstract parameters, append each to its owner's list and return it so callers
 * can keep building. AddModuleParameter turns a generic IParameter into a SsexpModuleParameter,
 * packing its bytes into hex text through _formDataString. Parent back-links, where set, come from
 * as-casts to the concrete Ssexp classes, so they stay null for owners of other classes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Dom.SsexpDom.Internals;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    /// <summary>
    /// Extends the functionality of the Ssexp Model
    /// </summary>
    public static class SsexpModelExtensions
    {
        /// <summary>
        /// Adds a Module to the schematic
        /// </summary>
        /// <param name="schematic"></param>
        /// <param name="algoName"></param>
        /// <param name="detailedName"></param>
        /// <param name="description"></param>
        /// <param name="address"></param>
        /// <param name="computeReference"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        public static ISsexpModule AddModule(this ISsexpSchematic schematic, string algoName, string detailedName, string description, uint address, string computeReference, string caption)
        {
            // Parent is null if schematic is not a SsexpSchematic, and SampleRate keeps the module
            // constructor's default of 48000.
            ISsexpModule module = new SsexpModule
            {
                AlgoName = algoName,
                Description = description,
                DetailedName = detailedName,
                Address = address,
                Parent = schematic as SsexpSchematic,
                ParameterComputeName = computeReference,
                Caption = caption,
            };
            // The returned module is already in schematic.ModuleList; calling twice with the same
            // arguments adds two entries.
            schematic.ModuleList.Add(module);
            return module;
        }

        /// <summary>
        /// Crates a new IBuffer
        /// </summary>
        public static ISsexpDownloadBase CreateDownloadBuffer(this ISsexpSchematic schematic, string name, uint address, uint addrIncr, string data, ISsexpSchematic parent, uint index, uint size, EPackageMode mode)
        {
            // A null schematic gives null. Otherwise schematic is unused, because the buffer's
            // Parent comes from the separate parent argument, and the buffer is added to no list.
            if (schematic == null)
                return null;
            return new SsexpMetaBuffer
            {
                Name = name,
                Address = address,
                AddrIncr = addrIncr,
                Data = data,
                Parent = parent as SsexpSchematic,
                PacketIndex = index,
                Size = size,
                Mode = mode
            };
        }

        /// <summary>
        /// Creates a Module Parameter and appends it to the module
        /// </summary>
        /// <param name="module"></param>
        /// <param name="param"></param>
        /// <param name="addressInfo"></param>
        /// <returns></returns>
        public static ISsexpModuleParameter AddModuleParameter(this ISsexpModule module, IParameter param, AddressInfo addressInfo)
        {
            // Address starts as the module address plus the parameter's offset, for example 0x200
            // + 0x10 = 0x210. IsSafeLoad is true only for EPackageMode.Safeload.
            SsexpModuleParameter p = new SsexpModuleParameter
            {
                Name = param.Name,
                Address = module.Address + param.Offset,
                Offset = param.Offset,
                DataType = param.DataFormat.ToString(),
                IsSafeLoad = param.Mode == EPackageMode.Safeload,
                SafeLoadGroup = param.Group,
            };

            // An AddressInfo replaces the computed address and swaps in its own address properties
            // instead of merging them, while Offset keeps the parameter's own value.
            if (addressInfo != null)
            {
                p.Address = addressInfo.Address;
                p.AddressInfoProperties.Clear();
                foreach (var prop in addressInfo.AddressProperties)
                {
                    p.AddressInfoProperties.Add(prop);
                }
            }

            // A parameter matching none of the three type checks keeps Size 0, Value 0, IsTable
            // false, and null Data and Type.
            var numericParameter = param as NumericParameter;
            if (numericParameter != null)
            {
                // Only the numeric case sets Value. Size counts the bytes in Data, which also feed
                // the hex string.
                p.Size = (uint)numericParameter.Data.Count;
                p.Value = numericParameter.Value;
                p.Data = _formDataString(numericParameter.Data);
                p.IsTable = false;
                p.Type = "NumericParameter";
            }
            var numericArrayParameter = param as NumericArrayParameter;
            if (numericArrayParameter != null)
            {
                p.Size = (uint)numericArrayParameter.Data.Count;
                p.Data = _formDataString(numericArrayParameter.Data);
                p.IsTable = true;
                p.Type = "NumericArrayParameter";
            }
            var hexParameter = param as HexParameter;
            if (hexParameter != null)
            {
                // For hex parameters the bytes come from Value, so Size is its Length and Data is
                // those same bytes written as hex.
                p.Size = (uint)hexParameter.Value.Length;
                p.Data = _formDataString(hexParameter.Value);
                p.IsTable = true;
                p.Type = "HexParameter";
            }

            // The parameter joins the module only after every field is set, and it is returned so
            // the caller can adjust it further.
            module.ModuleParameter.Add(p);
            return p;
        }


        /// <summary>
        /// Adds a Ssexp NetList Link the modules
        /// </summary>
        /// <param name="module"></param>
        /// <param name="pinName"></param>
        /// <param name="pinDirection"></param>
        /// <param name="linkName"></param>
        /// <param name="linkId"></param>
        /// <returns></returns>
        public static ISsexpNetlistLink AddLink(this ISsexpModule module, string pinName, string pinDirection, string linkName, string linkId)
        {
            // The initializer sets no reference from the link back to module; only module's Link
            // list ties them together.
            ISsexpNetlistLink link = new SsexpNetlistLink
            {
                Pin = pinName,
                Direction = pinDirection,
                Link = linkName,
                LinkId = linkId
            };
            module.Link.Add(link);
            return link;
        }

        /// <summary>
        /// Adds a abstract parameter to the module
        /// </summary>
        /// <param name="module"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ISsexpAbstractParameter AddAbstractParameter(this ISsexpModule module, string name, string type, string value)
        {
            ISsexpAbstractParameter param = new SsexpAbstractParameter
            {
                Name = name,
                Type = type,
                Value = value,
                Parent = module as SsexpModule
            };
            module.AbstractParameter.Add(param);
            return param;
        }

        /// <summary>
        /// Initializes a new model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="processor"></param>
        /// <returns></returns>
        public static ISsexpModel InitializeModel(this ISsexpModel model, ISsexpProcessor processor)
        {
            // The incoming model is ignored and replaced, so callers must use the return value, as
            // in model = model.InitializeModel(p). This also works when model is null, since an
            // extension call on null is just a static call.
            model = new SsexpModel { Processor = processor };
            return model;
        }

        /// <summary>
        /// Initializes a new processor
        /// </summary>
        /// <param name="processor"></param>
        /// <param name="name"></param>
        /// <param name="partNumber"></param>
        /// <returns></returns>
        public static ISsexpProcessor InitializeProcessor(this ISsexpProcessor processor, string name, string partNumber)
        {
            // As with InitializeModel, the receiver is discarded and a new processor is returned.
            processor = new SsexpProcessor { Name = name, PartNumber = partNumber };
            return processor;
        }

        /// <summary>
        /// Initializes a new core
        /// </summary>
        /// <param name="core"></param>
        /// <param name="name"></param>
        /// <param name="coreID"></param>
        /// <returns></returns>
        public static ISsexpCore InitializeCore(this ISsexpCore core, string name, int coreID)
        {
            // Gives a fresh core whose schematic list is empty, so IsActive is false until
            // schematics are added.
            core = new SsexpCore { Name = name, CoreID = coreID };
            return core;
        }

        /// <summary>
        /// Initializes a new Schematic
        /// </summary>
        /// <param name="schematic"></param>
        /// <param name="name"></param>
        /// <param name="instanceID"></param>
        /// <returns></returns>
        public static ISsexpSchematic InitializeSchematic(this ISsexpSchematic schematic, string name, uint instanceID)
        {
            // The InstanceID set here is what SsexpAbstractParameter.InstanceID reads two Parent
            // steps up from a parameter.
            schematic = new SsexpSchematic { Name = name, InstanceID = instanceID };
            return schematic;
        }


        /// <summary>
        /// Writes bytes as lower-case two-digit hex in the invariant culture, joined by commas,
        /// with 0x only before the first: bytes 0A, FF, 01 give "0x0a,ff,01". An empty collection
        /// gives an empty string.
        /// </summary>
        private static string _formDataString(IReadOnlyCollection<byte> data)
        {
            var builder = new StringBuilder();
            foreach (var pack in data)
            {
                if (builder.Length != 0)
                    builder.Append("," + pack.ToString("x2", CultureInfo.InvariantCulture));
                else
                    builder.Append("0x" + pack.ToString("x2", CultureInfo.InvariantCulture));
            }
            return builder.ToString();
        }
    }
}
