/*
 * Builds PluginProperty objects stamped with the factory's current OwnerUid, so OwnerUid must be
 * set first for an owner check such as MultiplierAlgorithm's OwnerUid == Uid test to match them.
 * The methods differ mainly in PropertyUsage: abstraction, external-communication, allowed-values
 * and channel-count properties are user settings, module properties use ModuleSettings and
 * residual ones use None. Only the channel-count and allowed-values methods fill Description and
 * ItemSource, and only the channel-count method sets PropertyType and UpdateDirection.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Helpers
{
    internal class PluginPropertyFactory
    {
        private string _ownerUid;

        public string OwnerUid
        {
            get { return _ownerUid; }
            set { _ownerUid = value; }
        }

        /// <param name="channelCount">         The number of channels. </param>
        /// <param name="lowerLimit"> The lower limit of channels. </param>
        /// <param name="upperLimit"> The upper limit of channels. </param>
        /// <returns>The channel property.</returns>
        public PluginProperty CreateChannelCountProperty(uint channelCount, uint lowerLimit, uint upperLimit)
        {
            // Same name, type, update direction, usage and description as the NumChannels property
            // that MultiplierAlgorithm builds in its constructor; for example, (2, 1, 4) gives
            // value 2 with choices 1, 2, 3 and 4.
            return new PluginProperty
            {
                Name = "NumChannels",
                Value = channelCount,
                OwnerUid = OwnerUid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of channels",
                ItemSource = GenerateRange(lowerLimit, upperLimit)
            };
        }

        public PluginProperty CreateAbstractionProperty(string name, object value)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = OwnerUid,
                PropertyUsage = EPropertyUsage.UserSetting
            };
        }

        public PluginProperty CreateModuleProperty(string name, object value)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = OwnerUid,
                PropertyUsage = EPropertyUsage.ModuleSettings
            };
        }

        public PluginProperty CreateAllowedValuesProperty(string name, string value, ICollection<string> allowedValues, string description)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = OwnerUid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = description,
                ItemSource = allowedValues.ToList<object>()
            };
        }

        public PluginProperty CreateExternalCommunicationProperty(string name, object value)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = OwnerUid,
                PropertyUsage = EPropertyUsage.UserSetting
            };
        }

        public PluginProperty CreateInternalResidualProperty(string name, object value)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = OwnerUid,
                PropertyUsage = EPropertyUsage.None
            };
        }

        /// <summary>
        /// Returns each uint from lowerLimit to upperLimit inclusive, boxed as object for
        /// ItemSource; a lowerLimit above upperLimit gives an empty list, and equal limits give a
        /// single item.
        /// </summary>
        private static IList<object> GenerateRange(uint lowerLimit, uint upperLimit)
        {
            IList<object> s = new List<object>();
            for (uint t = lowerLimit; t <= upperLimit; t++)
            {
                s.Add(t);
            }

            return s;
        }
    }
}
