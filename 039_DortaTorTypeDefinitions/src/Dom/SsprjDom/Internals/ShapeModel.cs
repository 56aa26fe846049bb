/*
 * Represents a concrete shape: the plugin that provides it, its name and interface type, its
 * placement (angle, position, size) and label, plus everything inherited from BaseShapeModel,
 * including nested child shapes. Copy duplicates the scalar fields and then recursively copies
 * channels, links and child shapes into the new instance's own collections. Validate first
 * collects the base checks, which recurse into children, then adds this shape's own field checks,
 * so one call on a root shape reports problems across the whole tree.
 */
namespace DortaTor.TypeDefinitions.Dom.SsprjDom.Internals
{
    using System;
    using System.Linq;
    using System.Reflection;

    using Newtonsoft.Json;

    [Serializable]
    public sealed class ShapeModel : BaseShapeModel, IShapeModel
    {
        private string _pluginName;
        private string _name;
        private string _interfaceType;
        private double _angle;
        private Position _position;
        private Size _size;
        private string _label;

        /// <summary>
        /// Order -2 groups this with Uid ahead of the remaining properties in Json.NET output.
        /// </summary>
        [JsonProperty(Order = -2)]
        public string PluginName
        {
            get
            {
                return this._pluginName;
            }

            set
            {
                this._pluginName = value;
            }
        }

        [JsonProperty(Order = -2)]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        [JsonProperty(Order = -2)]
        public string InterfaceType
        {
            get
            {
                return this._interfaceType;
            }

            set
            {
                this._interfaceType = value;
            }
        }

        public double Angle
        {
            get
            {
                return this._angle;
            }

            set
            {
                this._angle = value;
            }
        }

        public Position Position
        {
            get
            {
                return this._position;
            }

            set
            {
                this._position = value;
            }
        }

        public Size Size
        {
            get
            {
                return this._size;
            }

            set
            {
                this._size = value;
            }
        }

        public string Label
        {
            get
            {
                return this._label;
            }

            set
            {
                this._label = value;
            }
        }

        public IShapeModel Copy()
        {
            var toReturn = new ShapeModel
                           {
                               Angle = this.Angle,
                               InterfaceType = this.InterfaceType,
                               Label = this.Label,
                               Name = this.Name,
                               PluginName = this.PluginName,
                               Position = this.Position,
                               Size = this.Size,
                               Uid = this.Uid
                           };
            // ToList snapshots each source collection and provides ForEach; each element's own
            // Copy is called, so child shapes copy their own children in turn. AltShapes and
            // PropertyPresets are not carried into the copy.
            this.WritableChannels.ToList().ForEach(t => { toReturn.WritableChannels.Add(t.Copy()); });
            // The casts turn the interface-typed Copy results back into the concrete types these
            // collections hold.
            this.WriteableLinks.ToList().ForEach(t => { toReturn.WriteableLinks.Add((t.Copy() as LinkModel)); });
            this.WritableShapes.ToList().ForEach(t => { toReturn.WritableShapes.Add((t.Copy() as ShapeModel)); });
            this.WritableProperties.ToList().ForEach(t => { toReturn.WritableProperties.Add(t.Key, t.Value); });
            return toReturn;
        }

        public override AdiError Validate(string prefix = "")
        {
            var toReturn = new AdiError();
            // Base errors are merged first, so the Uid problem and all child, link and channel
            // problems appear before this shape's own field errors.
            toReturn.CopyErrors(base.Validate(prefix));

            // Required strings are tested with IsNullOrEmpty, so a whitespace-only value such as "
            // " passes.
            if (string.IsNullOrEmpty(this.PluginName))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(IShapeModel).Name}", "Name is null/empty");
            }

            if (string.IsNullOrEmpty(this.Name))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(IValidateCapable).Name}", "BaseName is null/empty");
            }

            if (string.IsNullOrEmpty(this.InterfaceType))
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(IShapeModel).Name}", "InterfaceType is null/empty");
            }

            // Both dimensions must be strictly positive: width 10 with height 0 fails, as does a
            // negative width; a single error is added whichever side failed.
            if (this.Size.Width <= 0 || this.Size.Height <= 0)
            {
                toReturn.AddError($"{prefix}{Assembly.GetExecutingAssembly().GetName().Name}:{typeof(Position).Name}", "Size must be greater than 0");
            }

            return toReturn;
        }

        public ShapeModel()
        {
        }
    }
}
