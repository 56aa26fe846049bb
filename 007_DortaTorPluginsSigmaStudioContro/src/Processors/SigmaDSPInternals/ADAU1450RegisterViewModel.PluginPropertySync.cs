/*
 * Moves values between host plugin properties and this view model's public properties, matching
 * them by name through reflection. Incoming values are converted according to the target
 * property's type. Booleans and integers can pass through m_equivalentRegisterFieldsMap, which
 * holds a list of key/value option pairs for each property, and two groups of doubles are
 * rescaled. ModifyEquivalentRegisterPluginProperty works in the other direction, writing the
 * current view-model value into a plugin property and turning booleans back into option keys.
 * GetPropertyName resolves a tab index and a register byte to a property name through that tab's
 * component map.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Matching is exact and case-sensitive on the public property name. The first match wins,
        /// and a name with no match leaves the view model unchanged.
        /// </summary>
        public void ConfigureUIFromPlugin(PluginProperty pluginProperty)
        {
            var properties = GetType().GetProperties();
            foreach (var propertyInfo in properties)
            {
                if (propertyInfo.Name == pluginProperty.Name)
                {
                    UpdatePropertyFromPlugin(pluginProperty, propertyInfo);
                    break;
                }
            }
        }

        public void UpdatePropertyFromPlugin(PluginProperty property, PropertyInfo pInfo)
        {
            // This changes the caller's PluginProperty: an InitializeOnce usage becomes
            // ControllableParameter before the value is applied.
            if (property.PropertyUsage == PropertyUsage.InitializeOnce)
            {
                property.PropertyUsage = PropertyUsage.ControllableParameter;
            }

            if (pInfo.PropertyType == typeof(bool))
            {
                // With an option map, the boolean becomes true when the plugin value, read as an
                // integer, equals the Value of any entry in that property's option list. Without a
                // map, the plugin value is parsed directly as a boolean.
                if (m_equivalentRegisterFieldsMap
                    .Any(x => x.Key.Equals(pInfo.Name,
                        StringComparison.CurrentCulture)))
                {
                    var selectedRegisterFieldEntry = m_equivalentRegisterFieldsMap[pInfo.Name];
                    pInfo.SetValue(this,
                        selectedRegisterFieldEntry
                            .Any(x => x.Value == Convert.ToInt32(property.Value, CultureInfo.CurrentCulture)));
                }
                else
                {
                    pInfo.SetValue(this, Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture));
                }
            }
            else if (pInfo.PropertyType == typeof(int))
            {
                var value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                if (m_equivalentRegisterFieldsMap
                    .Any(x => x.Key == pInfo.Name))
                {
                    var equivalentRegisterMap = m_equivalentRegisterFieldsMap[pInfo.Name];
                    // SingleOrDefault keeps the value when exactly one option carries it and
                    // throws if several do. When none does, it yields the Value of the default
                    // entry.
                    value = equivalentRegisterMap.SingleOrDefault(x => x.Value == value).Value;
                }

                // Negative results are dropped, so the property keeps its previous value.
                if (value >= 0)
                {
                    pInfo.SetValue(this, value);
                }
            }
            else if (pInfo.PropertyType == typeof(double))
            {
                var value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                if (pInfo.Name == "USBRefFreqKHz")
                {
                    // Example: a plugin value of 3000 gives -66.22 + 97.05 ≈ 30.83.
                    // ADAU145XRegisterConfig applies the inverse formula for the same property
                    // name when it sends the value back.
                    value = -66.22 + 0.03234978016609673 * value;
                }
                else if (pInfo.Name.StartsWith("SampleRateTxSdata", StringComparison.CurrentCulture) &&
                                     pInfo.Name.EndsWith("KHz", StringComparison.CurrentCulture))
                {
                    // This matches names such as SampleRateTxSdata…KHz. Example: 14894.5 /
                    // 310.30303 ≈ 48.0.
                    value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) / 310.303030303030;
                }

                pInfo.SetValue(this, value);
            }
            else
            {
                // Any other property type receives the plugin value unconverted, so the value must
                // already be assignable to that type or SetValue throws.
                pInfo.SetValue(this, property.Value);
            }
        }

        public string GetPropertyName(int tabIdx, byte regByte0)
        {
            // The dictionary is rebuilt on every call, and ToDictionary throws if two tuples share
            // a tab name.
            var tabNameToComponentMap = _propertyComponentListTuple.ToDictionary(x => x.Item1, x => x.Item2);
            var propertyTabName = AVAILABLE_TABS[tabIdx];
            var componentMap = tabNameToComponentMap[propertyTabName];
            // Only the component entry keyed 0xFF is used, indexed by regByte0. With no such
            // entry, the null-conditional makes the selected name null.
            var selectedComponent = componentMap.SingleOrDefault(x => x.Key == 0xFF)
                                        .Value?[regByte0];

            var properties = GetType().GetProperties();
            // Null if no property has the selected name, including when that name is null.
            var config = properties.SingleOrDefault(x => x.Name == selectedComponent)?.GetValue(this);
            // The caller gets the property name, not the property's value.
            return selectedComponent;
        }

        private void ModifyEquivalentRegisterPluginProperty(PluginProperty pluginProperty)
        {
            var properties = GetType().GetProperties();
            // A view-model property with the plugin property's name must exist. Otherwise property
            // is null and reading PropertyType throws.
            var property = properties.SingleOrDefault(x => x.Name == pluginProperty.Name);
            if (property.PropertyType == typeof(bool))
            {
                if (m_equivalentRegisterFieldsMap
                    .Any(x => x.Key == property.Name))
                {
                    var possibleValues = m_equivalentRegisterFieldsMap[property.Name];
                    // When the option list contains the value 1, true writes the key paired with 1
                    // and false writes the key paired with 0. Otherwise the mapping is reversed,
                    // and true takes the key paired with 0.
                    if (possibleValues.Any(x => x.Value == 1))
                    {
                        pluginProperty.Value = Convert.ToBoolean(property.GetValue(this))
                                                   ? possibleValues.FirstOrDefault(x => x.Value == 1).Key
                                                   : possibleValues.FirstOrDefault(x => x.Value == 0).Key;
                    }
                    else
                    {
                        pluginProperty.Value = Convert.ToBoolean(property.GetValue(this))
                                                   ? possibleValues.FirstOrDefault(x => x.Value == 0).Key
                                                   : possibleValues.FirstOrDefault(x => x.Value == 1).Key;
                    }
                }
                else
                {
                    pluginProperty.Value = property.GetValue(this);
                }
            }
            else
            {
                // Non-boolean values are copied as they are, with no rescaling of doubles.
                pluginProperty.Value = property.GetValue(this);
            }
        }
    }
}
