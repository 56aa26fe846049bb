/*
 * Helper members of a schematic plugin. They keep its per-pin properties in step with lists of
 * pins, keep a name-to-number map as JSON in one property, publish output messages and look up
 * SPORT configurations. They also forward tool chain queries and split parameter bytes into 4-byte
 * DSP entries. Property changes travel as PluginPropertyChangedEventArgs. UpdatePinProperties
 * hands them to Configure and then to NotifyPropertyChanged, while SetPluginNameMap only notifies.
 * All members read shared state: _pluginProperties, the two SPORT configuration lists and
 * _enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using DortaTor.Plugins.Cores.Sharc;
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;

using Newtonsoft.Json;

namespace DortaTor.Plugins.Schematics
{
    public sealed partial class GriffinSchematics : TypeDefinitions.Plugins.BaseSchematic, TypeDefinitions.Events.INotifyPlugin
    {
        /// <summary>
        /// Works as a diff. Every existing property whose name contains one of the three prefixes
        /// starts out marked obsolete. Each listed pin then either clears its name from that set or
        /// gets a new property with a default value. Example: existing DAI_PIN_OUT1 and
        /// DAI_PIN_OUT2 with daiPins {"2","3"} keeps DAI_PIN_OUT2 untouched, adds DAI_PIN_OUT3 as
        /// DISABLED and deletes DAI_PIN_OUT1.
        /// </summary>
        void UpdatePinProperties(System.Collections.ArrayList daiPins, System.Collections.ArrayList dpiPins, System.Collections.ArrayList bufferPins)
        {
            Collection<string> obsoleteNames = new Collection<string>();

            // Contains matches the prefix anywhere in a name, not only at its start, so any such
            // name is a deletion candidate.
            _pluginProperties.Where(p => p.Name.Contains("DAI_PIN_OUT")).ToList().ForEach(p => obsoleteNames.Add(p.Name));
            _pluginProperties.Where(p => p.Name.Contains("DPI_PIN_OUT")).ToList().ForEach(p => obsoleteNames.Add(p.Name));
            _pluginProperties.Where(p => p.Name.Contains("PIN_BUFFER_CFG")).ToList().ForEach(p => obsoleteNames.Add(p.Name));

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            foreach (var op in daiPins)
            {
                // Each list element must be a string; any other element makes the cast throw
                // InvalidCastException.
                string ip = (string)op;

                if (_pluginProperties.Any(p => p.Name == "DAI_PIN_OUT" + ip))
                {
                    obsoleteNames.Remove("DAI_PIN_OUT" + ip);
                }
                else
                {
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = "DAI_PIN_OUT" + ip,
                        OwnerUid = Uid,
                        Value = "DISABLED"
                    });
                }
            }

            foreach (var sp in dpiPins)
            {
                string dp = (string)sp;

                if (_pluginProperties.Any(p => p.Name == "DPI_PIN_OUT" + dp))
                {
                    obsoleteNames.Remove("DPI_PIN_OUT" + dp);
                }
                else
                {
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = "DPI_PIN_OUT" + dp,
                        OwnerUid = Uid,
                        Value = "Enable"
                    });
                }
            }

            foreach (var clp in bufferPins)
            {
                string clpi = (string)clp;

                if (_pluginProperties.Any(p => p.Name == "PIN_BUFFER_CFG" + clpi))
                {
                    obsoleteNames.Remove("PIN_BUFFER_CFG" + clpi);
                }
                else
                {
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = "PIN_BUFFER_CFG" + clpi,
                        OwnerUid = Uid,
                        Value = "SPORT"
                    });
                }
            }

            // Remove from property tree
            foreach (string s1 in obsoleteNames)
            {
                // A deletion carries only the name and owner, which is enough to identify the
                // property.
                args.DeletedProperties.Add(new PluginProperty()
                {
                    Name = s1,
                    OwnerUid = Uid
                });
            }

            // The same args, holding additions and deletions, are applied to this plugin first and
            // then announced to listeners.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Rebuilds the map from the JSON object stored in the "Map Plugin Name" property. An empty
        /// Hashtable comes back when that property is absent. Example: a stored value of {"Core":3}
        /// yields the key "Core" mapped to the boxed uint 3.
        /// </summary>
        Hashtable GetPluginNameMap()
        {
            Hashtable map = new Hashtable();
            if (_pluginProperties.Any(p => p.Name == "Map Plugin Name"))
            {
                // The preceding Any check means FirstOrDefault finds the property here. The stored
                // text must be a JSON object whose values fit a uint, or deserialization throws.
                IDictionary<string, uint> entries = JsonConvert.DeserializeObject<Dictionary<string, uint>>(Convert.ToString(_pluginProperties.FirstOrDefault(p => p.Name == "Map Plugin Name").Value, CultureInfo.InvariantCulture));
                // DeserializeObject returns null when the stored JSON is the literal null, which
                // leaves the map empty.
                if (entries != null)
                {
                    foreach (KeyValuePair<string, uint> kp in entries)
                    {
                        map.Add(kp.Key, kp.Value);
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// The inverse of GetPluginNameMap. Keys become invariant strings and values become uint. A
        /// null map is stored as "{}". A negative or non-numeric value makes Convert.ToUInt32
        /// throw. Two keys with the same string form make Dictionary.Add throw. Unlike
        /// UpdatePinProperties, it only notifies and does not call Configure.
        /// </summary>
        void SetPluginNameMap(System.Collections.Hashtable map)
        {
            IDictionary<string, uint> entries = new Dictionary<string, uint>();

            if (map != null)
            {
                foreach (DictionaryEntry re in map)
                {
                    entries.Add(Convert.ToString(re.Key, CultureInfo.InvariantCulture), Convert.ToUInt32(re.Value, CultureInfo.InvariantCulture));
                }
            }

            string json = JsonConvert.SerializeObject(entries);
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = "Map Plugin Name",
                OwnerUid = Uid,
                Value = json,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        // Publish error messages
        void PublishError(string text)
        {
            // Identical to PublishMessage except for the Error message type.
            MessageEventArgs args = new MessageEventArgs(Uid);
            args.Messages.Add(new Message(text, EMessageType.Error));

            OutputMessageEventHandler(this, args);
        }

        // Publish messages
        void PublishMessage(string text)
        {
            MessageEventArgs args = new MessageEventArgs(Uid);
            args.Messages.Add(new Message(text, EMessageType.Information));

            OutputMessageEventHandler(this, args);
        }

        /// <summary>
        /// Searches the primary list first and falls back to the secondary list. The result is null
        /// when neither list matches. Peripheral 'A' means half 0; any other character, including
        /// lowercase 'a', means half 1. Example: port 2 with 'B' matches SportNumber 2, SportHalf
        /// 1.
        /// </summary>
        SportConfig FindSportConfig(int port, char peripheral)
        {
            SportConfig config = sportConfigurations.FirstOrDefault(sp => sp.SportNumber == port && sp.SportHalf == (peripheral == 'A' ? 0 : 1));

            if (config == null)
            {
                config = spSportConfigurations.FirstOrDefault(sp => sp.SportNumber == port && sp.SportHalf == (peripheral == 'A' ? 0 : 1));
            }

            return config;
        }

        /// <summary>
        /// Same matching as FindSportConfig, limited to the primary list, with no fallback.
        /// </summary>
        SportConfig FindPrimarySportConfig(int port, char peripheral)
        {
            return sportConfigurations.FirstOrDefault(sp => sp.SportNumber == port && sp.SportHalf == (peripheral == 'A' ? 0 : 1));
        }

        /// <summary>
        /// Same matching, limited to the secondary list.
        /// </summary>
        SportConfig FindSecondarySportConfig(int port, char peripheral)
        {
            return spSportConfigurations.FirstOrDefault(sp => sp.SportNumber == port && sp.SportHalf == (peripheral == 'A' ? 0 : 1));
        }

        /// <summary>
        /// Copies the enumeration's tool chain names into a list of object. The foreach cast
        /// requires every element to be a string.
        /// </summary>
        IList<object> GetToolChainList()
        {
            var toolChains = _enumeration.GetToolChainList();

            IList<object> items = new List<object>();

            foreach (string i in toolChains)
            {
                items.Add(i);
            }

            return items;
        }

        string GetDefaultToolChain()
        {
            string selection = _enumeration.GetDefaultSelection();
            return selection;
        }

        string GetToolChainPath(string toolChain)
        {
            string path = _enumeration.GetToolChainPath(toolChain);
            return path;
        }

        /// <summary>
        /// Stores one entry per 32-bit word at consecutive addresses, overwriting any existing key.
        /// A lone 4-byte word keeps the plain name. Example: 8 bytes named "Gain" at 0x100 give
        /// "Gain_Param0:" at 0x100 with bytes 0–3 and "Gain_Param1:" at 0x101 with bytes 4–7.
        /// Zero-length data adds nothing.
        /// </summary>
        void AddDspParameters(string paramName, string module, byte[] data, uint address, SortedDictionary<uint, DSPParameterInfo> parameters)
        {
            if (String.IsNullOrEmpty(paramName))
            {
                paramName = "Empty Param Name";
            }

            if (data.Length == 4)
            {
                DSPParameterInfo dp = new DSPParameterInfo()
                {
                    ParamName = paramName,
                    Module = module
                };

                foreach (byte b in data)
                {
                    dp.Data.Add(b);
                }

                parameters[address] = dp;
            }
            else
            {
                // Each step consumes four bytes, so the data length must be a multiple of four.
                for (int i = 0; i < data.Length; i += 4)
                {
                    DSPParameterInfo dp = new DSPParameterInfo()
                    {
                        ParamName = paramName + "_Param" + (i / 4).ToString() + ":",
                        Module = module
                    };

                    for (int j = i; j < (i + 4); j++)
                    {
                        dp.Data.Add(data[j]);
                    }

                    // The address advances by one per word, not per byte, because i counts bytes
                    // in steps of four.
                    parameters[address + (uint)i / 4] = dp;
                }
            }
        }

        byte[] GetParameterBytes(IParameter parameter)
        {
            // Parameter values are rendered in hexadecimal format before conversion, and ToArray
            // returns the bytes as a plain array.
            return ParameterConvert.GetBytes(parameter, EDataFormat.Hexadecimal).ToArray();
        }
    }
}
