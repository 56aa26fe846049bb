/*
 * Decodes target packages with one decoder that the synchronous and asynchronous paths create on
 * first use and then share. The synchronous path calls DecodeRead and always returns an empty
 * error. The asynchronous path calls Decode and flags results over 500 values.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Schematics
{
    public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
    {
        public override AdiError ProcessTargetPackage(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            if (_readDecode == null)
            {
                // Only the provider from the first call builds the decoder, and later calls reuse
                // it.
                _readDecode = new SHARCReadDecode(targetCommProvider);
            }
            inOutPack = _readDecode.DecodeRead(inOutPack);
            return new AdiError();
        }
        public override AdiError ProcessTargetPackageAsync(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack)
        {
            AdiError error = new AdiError();
            if (_readDecode == null)
            {
                _readDecode = new SHARCReadDecode(targetCommProvider);
            }
            inOutPack = _readDecode.Decode(inOutPack);

            // The package is already replaced here, so an oversized result is still returned along
            // with the error; 501 values trigger it, 500 do not.
            if (inOutPack.Values.Count > 500)
            {
                error.AddError("Reads larger than 500 are not supported on Target", "Use Read Decode");
            }
            return error;
        }
    }
}
