/*
 * Builds a 256 by 256, 32-bit placeholder bitmap in which every byte is 10, and passes it to
 * Configure as named plugin properties along with its size and position. The constructor registers
 * a "Refresh Image" action, derives the row stride and buffer size, fills the buffer, then
 * configures everything in one property-changed event. Invoking the action only sends a
 * "RefreshProcessedOutputs" intra-plugin message and does not touch the bitmap.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Plugins.Visuals
{
    public sealed class UserImage : BaseVisual, INonSchematicVisual
    {
        #region Private

        private int bitmapWidth;
        private int bitmapHeight;
        private double imageTop;
        private double imageLeft;
        private byte[] bitmapData;
        private readonly int BITS_PER_PIXEL;
        /// <summary>
        /// Bytes per bitmap row, fixed once the constructor has set the width and bit depth.
        /// </summary>
        private readonly int BYTES_STRIDE;
        private IDictionary<string, PluginActionHandlerArgs> _pluginActions;

        #endregion

        public UserImage()
        {
            bitmapWidth = 256;
            bitmapHeight = 256;
            imageLeft = 96;
            imageTop = 96;
            BITS_PER_PIXEL = 32;

            _pluginActions = new Dictionary<string, PluginActionHandlerArgs>();
            // Actions are keyed by their caption, and this one is wired to
            // OnRefreshPressedHandler.
            _pluginActions.Add("Refresh Image", new PluginActionHandlerArgs(true, new EventHandler(OnRefreshPressedHandler)));

            // Bits are rounded up to whole bytes per pixel: (32 + 7) / 8 = 4, so a row is 256 * 4
            // = 1024 bytes. This must run after BITS_PER_PIXEL is set, or the stride would be 0.
            BYTES_STRIDE = bitmapWidth * ((BITS_PER_PIXEL + 7)/8);

            // The buffer is 256 rows * 1024 bytes = 262144 bytes, so it depends on the stride
            // computed just above.
            bitmapData = new byte[bitmapHeight * BYTES_STRIDE];
            
            //Fill a placeholder image
            for (int i = 0; i < bitmapData.Length; i++) 
            {
                bitmapData[i] = 10;
            }

            //Configure the plugin            
            PluginPropertyChangedEventArgs data = new PluginPropertyChangedEventArgs();
            data.NewProperties.Add(new PluginProperty() { Name = "IsNeedUpdate", Value = false, OwnerUid = Uid });
            // The property's value is the bitmapData array filled above.
            data.NewProperties.Add(new PluginProperty() { Name = "UpdateBitmapData", Value = bitmapData, OwnerUid = Uid });
            data.NewProperties.Add(new PluginProperty() { Name = "BitmapHeight", Value = bitmapHeight, OwnerUid = Uid });
            data.NewProperties.Add(new PluginProperty() { Name = "BitmapWidth", Value = bitmapWidth, OwnerUid = Uid });
            data.NewProperties.Add(new PluginProperty() { Name = "ImageTop", Value = imageTop, OwnerUid = Uid });
            data.NewProperties.Add(new PluginProperty() { Name = "ImageLeft", Value = imageLeft, OwnerUid = Uid });
            // All six properties go out in a single event, each tagged with this plugin's Uid as
            // owner.
            Configure(this, data);
        }

        public override string Name { get { return "DortaTor.Plugins.Visuals.UserImage"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override string TreeHierarchy { get { return "Visuals"; } }
        public override string Caption { get { return "UserImage"; } }
        public override string UiReference { get { return ""; } }
        public override string Documentation { get { return @"GeneratedFiles\DortaTor.Plugins.Visuals\Help\Default.htm"; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string Description { get { return "Example of how to generate custom bitmaps."; } }

        public override bool MaintainAspectRatio { get { return false; } }

        public override System.Collections.Generic.IDictionary<string, PluginActionHandlerArgs> PluginActions { get { return _pluginActions; } }


        /// <summary>
        /// Sender and event arguments are ignored; the handler always sends the same message with
        /// the value true.
        /// </summary>
        private void OnRefreshPressedHandler(object sender, EventArgs eventArgs) 
        {
            IntraPluginMessageEventArgs newargs = new IntraPluginMessageEventArgs("RefreshProcessedOutputs", true);
            NotifyIntraPlugInMessage(newargs);
        }        
    }
}
