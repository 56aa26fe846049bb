/*
 * Wraps one pin of an algorithm for code generation. The constructor copies the pin's settings,
 * prefixes its name with the owning algorithm's uid and looks up the link attached to it. Most
 * properties stay settable afterwards, while the direction is fixed by whether the pin was a
 * target.
 */
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class SharcPinDefinition
    {
        private readonly bool _isTarget;

        private string _name;
        private EPinType _pinType;
        private EDataType _dataType;
        private readonly EPinSignal _signal;
        private bool _isActive;

        private DortaTor.TypeDefinitions.Position _relativePosition;

        private string _channelName;
        private ILinkModel _link;

        public string Name { get { return _name; } set { _name = value; } }
        public EPinType PinType { get { return _pinType; } set { _pinType = value; } }
        public EDataType DataType { get { return _dataType; } set { _dataType = value; } }

        /// <summary>
        /// Target pins read as inputs; every other pin reads as an output.
        /// </summary>
        public EPinDirection Direction
        {
            get
            {
                if (_isTarget)
                {
                    return EPinDirection.Input;
                }

                return EPinDirection.Output;
            }
        }

        public EPinSignal Signal => _signal;

        public bool Active { get { return _isActive; } set { _isActive = value; } }

        public DortaTor.TypeDefinitions.Position RelativePosition
        {
            get { return _relativePosition; }
            set { _relativePosition = value; }
        }

        public string ChannelName { get { return _channelName; } set { _channelName = value; } }

        public ILinkModel Link { get { return _link; } set { _link = value; } }

        public SharcPinDefinition(PinDefinition def, IDictionary<ILinkModel, string> links, IAlgorithm alg)
        {
            // alg must be a BaseDiagramPlugin, since otherwise the as-cast yields null and reading
            // Uid throws NullReferenceException.
            var uid = (alg as BaseDiagramPlugin).Uid;

            // With uid A1 and pin In, the name becomes A1_In.
            Name = uid + "_" + def.Name;
            PinType = def.PinType;
            DataType = def.DataType;

            _isTarget = def.IsTarget;

            RelativePosition = def.RelativePosition;

            Active = def.IsEnabled;
            ChannelName = def.ChannelName;

            // Because && binds tighter than ||, an entry matches when this pin is either its
            // source or its target endpoint. The matching entry's string value is taken as a link
            // uid and resolved to the link whose Uid equals it; if none does, the default pair's
            // null key is stored. With no match at all, Link stays null.
            foreach (var o in links)
            {
                if (o.Key.SourceUid == uid && o.Key.SourcePinName == def.Name ||
                    o.Key.TargetUid == uid && o.Key.TargetPinName == def.Name)
                {
                    Link = links.FirstOrDefault(t => t.Key.Uid == o.Value).Key;
                    break;
                }
            }
        }
    } // SharcPinDefinition
}
