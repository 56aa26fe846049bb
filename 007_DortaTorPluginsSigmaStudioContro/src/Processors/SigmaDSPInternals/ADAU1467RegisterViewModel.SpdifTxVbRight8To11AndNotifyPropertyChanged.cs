/*
 * Exposes a group of numeric register fields as bindable double properties on a partial view
 * model, and loads values into them from plugin properties by reflection. Each setter stores the
 * value and raises PropertyChanged only when the value differs, so bound views refresh once per
 * real change. The ConfigureUIFromPlugin overloads find a public property by its exact name and
 * convert the incoming object according to that property's declared type, scaling certain doubles
 * on the way. The nullable-bool conversion and GetPossibleValues both read
 * possibleValuesByProperty, a map from property name to a text-to-integer table like those the
 * PossibleValues methods build.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The setter stores into the backing field and notifies only when the new value differs by
        /// !=. Assigning the same number again raises nothing, but NaN never equals itself, so
        /// assigning NaN raises the event on every set.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get { return _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min != value)
                {
                    _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Same store-then-notify pattern. The name passed to NotifyPropertyChanged comes from
        /// nameof, so renaming the property keeps the event name in step with the binding path.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get { return _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res != value)
                {
                    _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The field is written before the event fires, so a handler that reads this property
        /// during notification already sees the new value.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT
        {
            get { return _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT != value)
                {
                    _SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT));
                }
            }
        }

        /// <summary>
        /// The properties for fields 9 to 11 repeat the same pattern. A new one must copy both the
        /// inequality check and the nameof call, or bindings either miss updates or receive the
        /// wrong property name.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get { return _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max != value)
                {
                    _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get { return _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min != value)
                {
                    _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get { return _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res != value)
                {
                    _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT
        {
            get { return _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT != value)
                {
                    _SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get { return _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max != value)
                {
                    _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get { return _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min != value)
                {
                    _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get { return _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res != value)
                {
                    _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT
        {
            get { return _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT != value)
                {
                    _SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get { return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max != value)
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get { return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min != value)
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get { return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res != value)
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res));
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT
        {
            get { return _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT; }
            set
            {
                if (_SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT != value)
                {
                    _SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT = value;
                    this.NotifyPropertyChanged(nameof(SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT));
                }
            }
        }

        /// <summary>
        /// Applies a batch of plugin properties. Reflection reads this type's public properties
        /// once, then each plugin entry is matched by exact, case-sensitive name and passed to the
        /// private overload. Entries with no matching property are skipped silently. Entries are
        /// applied in the collection's order, so a name listed twice ends with its last value. A
        /// null collection throws at the foreach.
        /// </summary>
        public void ConfigureUIFromPlugin(ICollection<TypeDefinitions.Plugins.PluginProperty> pluginProperties)
        {
            // Fetched once outside the loop, so the reflection cost is paid a single time per
            // batch rather than once per entry.
            var props = this.GetType().GetProperties();
            foreach (var pluginProperty in pluginProperties)
            {
                // FirstOrDefault returns null when no public property has this name, and the next
                // check turns that into a skip.
                var prop = props.FirstOrDefault(e => e.Name == pluginProperty.Name);
                if (prop != null)
                {
                    ConfigureUIFromPlugin(prop, pluginProperty.Name, pluginProperty.Value);
                }
            }
        }

        /// <summary>
        /// Single-property variant for when only one value changes. GetProperty looks the name up
        /// among public properties and returns null for an unknown name; in that case nothing is
        /// assigned and no event is raised.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            var prop = this.GetType().GetProperty(objectNameToUpdate);
            if (prop != null)
            {
                ConfigureUIFromPlugin(prop, objectNameToUpdate, pluginPropertyObj);
            }
        }

        /// <summary>
        /// Converts the raw plugin object to the property's exact declared type and assigns it
        /// through reflection. This runs the property setter, so changed values raise
        /// PropertyChanged. Types are compared exactly, so a property of any type other than the
        /// five handled here, such as float or a non-nullable bool, is left untouched without
        /// error.
        /// </summary>
        private void ConfigureUIFromPlugin(PropertyInfo prop, String propName, Object pluginPropertyObj)
        {
            if (prop.PropertyType == typeof(string))
            {
                // Numbers are formatted with the current culture, so a double arrives in the
                // string property with the local decimal separator.
                prop.SetValue(this, Convert.ToString(pluginPropertyObj, System.Globalization.CultureInfo.CurrentCulture));
            }
            else if (prop.PropertyType == typeof(List<string>))
            {
                // The list-typed property is found again by name among all public properties, and
                // when found it receives a new list.
                var possibleValuesProp = this.GetType().GetProperties().SingleOrDefault(e => e.Name == propName);
                if (possibleValuesProp != null)
                {
                    // A value that is already a sequence of strings is copied into a fresh list.
                    // Any other value, including a single string (a sequence of chars, not of
                    // strings), becomes a one-element list of its culture-formatted text. For
                    // example, "abc" yields ["abc"], while a string array {"a","b"} yields
                    // ["a","b"].
                    possibleValuesProp.SetValue(this, (pluginPropertyObj as IEnumerable<string>)?.ToList() ?? new List<string> { Convert.ToString(pluginPropertyObj, System.Globalization.CultureInfo.CurrentCulture) });
                }
            }
            else if (prop.PropertyType == typeof(Nullable<bool>))
            {
                // Nullable-bool properties are driven by a per-property table that maps the
                // value's text to an integer. If there is no table, the table is null, or it has
                // no entry for the text, the property keeps its current value.
                if (possibleValuesByProperty.ContainsKey(propName))
                {
                    var PossibleValues = possibleValuesByProperty[propName];
                    if (PossibleValues != null)
                    {
                        // The lookup key is the object's ToString text, so an int 1 and the string
                        // "1" both match key "1". A null pluginPropertyObj would throw here.
                        if (PossibleValues.ContainsKey(pluginPropertyObj.ToString()))
                        {
                            // Only the mapped integer decides the result: 0 gives false and any
                            // other integer gives true. With a table like {"1",0},{"0",1}, an
                            // incoming 1 therefore sets false.
                            if (PossibleValues[pluginPropertyObj.ToString()] == 0)
                            {
                                prop.SetValue(this, false);
                            }
                            else
                            {
                                prop.SetValue(this, true);
                            }
                        }
                    }
                }
            }
            else if (prop.PropertyType == typeof(int))
            {
                // Convert.ToInt32 parses strings with the current culture and rounds fractional
                // numbers to the nearest integer, with ties going to the even one. So 2.5 becomes
                // 2 and 3.5 becomes 4, and out-of-range values throw OverflowException.
                prop.SetValue(this, Convert.ToInt32(pluginPropertyObj, System.Globalization.CultureInfo.CurrentCulture));
            }
            else if (prop.PropertyType == typeof(double))
            {
                // Converted with the current culture before any scaling, so a string such as "1,5"
                // is read according to the local decimal separator.
                var val = Convert.ToDouble(pluginPropertyObj, System.Globalization.CultureInfo.CurrentCulture);
                // One register has its own linear map from the raw plugin number to the displayed
                // value. The match is on the exact name, so other gain fields pass through
                // unscaled.
                if (propName == "DAC_POST_GAIN_reg_POST_GAIN_LEFT")
                {
                    // Worked example: a raw value of 100 gives -66.22 + 3.234978 = about -62.985,
                    // and a raw 0 gives -66.22.
                    val = -66.22 + 0.03234978016609673 * val;
                }
                else if (propName.StartsWith("Sigma") && propName.EndsWith("mathValue"))
                {
                    // Properties whose names start with "Sigma" and end with "mathValue" are
                    // multiplied by a fixed factor: 1000 becomes 3.22265625 and 0 stays 0. This
                    // check runs only when the gain name above did not match.
                    val = 0.00322265625 * val;
                }
                // Every double path ends here, so the setter's change check compares the scaled
                // value, not the raw one.
                prop.SetValue(this, val);
            }
        }

        /// <summary>
        /// GetPossibleValues - this function is return a dictionary that responsible for converting between
        /// string value to integer value for the property
        /// this is very useful for converting back values to send to plugin.
        /// for instance, the radio button will return string value as result
        /// but in plugin it is expecting a number as the index for the value from a possible values.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, int> GetPossibleValues(String propertyName)
        {
            // FirstOrDefault scans the map's pairs. For an unknown name it yields the default
            // pair, whose Value is null, so callers must handle a null result. The returned
            // dictionary is the same object held in possibleValuesByProperty, so a caller's
            // changes show up in later lookups and in the nullable-bool conversion.
            var possibleValues = possibleValuesByProperty.FirstOrDefault(e => e.Key == propertyName).Value;
            return possibleValues;
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Handlers are stored in the propertyChanged delegate field, which NotifyPropertyChanged
        /// invokes directly. Adding the same handler twice makes it run twice per change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        /// <summary>
        /// Raises PropertyChanged with the given name. The null check skips the call when no
        /// handler is attached, so setters work before any view binds.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max
        /// <summary>
        /// Each call builds a new dictionary, so callers can't alter the table seen by later calls.
        /// This table maps text "0" to 0 and "1" to 1, so under the nullable-bool conversion "1"
        /// means true and "0" means false.
        /// </summary>
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max
        /// <summary>
        /// Same straight "0"/"1" table as its neighbours. Each method builds its own dictionary, so
        /// editing one table leaves the others as they are.
        /// </summary>
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values For Property SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT
        private Dictionary<string, int> SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_PossibleValues()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values 17
        /// <summary>
        /// The numbered tables carry no property name in their method name. This one has the same
        /// straight mapping, "0" to 0 and "1" to 1.
        /// </summary>
        private Dictionary<string, int> PossibleValues17()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values 18
        private Dictionary<string, int> PossibleValues18()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values 19
        private Dictionary<string, int> PossibleValues19()
        {
            return new Dictionary<string, int>
            {
                { "0", 0},
                { "1", 1},
            };
        }
        #endregion

        #region Possible Values 20
        /// <summary>
        /// Inverted table: "1" maps to 0 and "0" maps to 1. Under the nullable-bool conversion, an
        /// incoming 1 sets false and an incoming 0 sets true.
        /// </summary>
        private Dictionary<string, int> PossibleValues20()
        {
            return new Dictionary<string, int>
            {
                { "1", 0},
                { "0", 1},
            };
        }
        #endregion

        #region Possible Values 21
        /// <summary>
        /// The list tables hold display texts only, with no integer attached to each entry. Entries
        /// keep the order written here.
        /// </summary>
        private List<string> PossibleValues21()
        {
            return new List<string>
            {
                "Option 1",
                "Option 2",
                "Option 3",
                "Option 4",
            };
        }
        #endregion

        #region Possible Values 22
        private List<string> PossibleValues22()
        {
            return new List<string>
            {
                "Option 5",
                "Option 6",
            };
        }
        #endregion

        #region Possible Values 23
        /// <summary>
        /// Inverted in the same way as PossibleValues20, so an incoming "1" resolves to 0 and reads
        /// as false.
        /// </summary>
        private Dictionary<string, int> PossibleValues23()
        {
            return new Dictionary<string, int>
            {
                { "1", 0},
                { "0", 1},
            };
        }
        #endregion

        #region Possible Values 24
        /// <summary>
        /// The keys here are option texts rather than digits. The dictionary uses the default
        /// ordinal comparer, so a lookup matches only the exact text, case included.
        /// </summary>
        private Dictionary<string, int> PossibleValues24()
        {
            return new Dictionary<string, int>
            {
                { "Option 7", 0},
                { "Option 8", 1},
            };
        }
        #endregion

        #region Possible Values 25
        /// <summary>
        /// Four-entry list in fixed order. A fresh list is returned on each call, so callers may
        /// modify it freely.
        /// </summary>
        private List<string> PossibleValues25()
        {
            return new List<string>
            {
                "Option 9",
                "Option 10",
                "Option 11",
                "Option 12",
            };
        }
        #endregion

        #region Possible Values 26
        private Dictionary<string, int> PossibleValues26()
        {
            return new Dictionary<string, int>
            {
                { "Option 13", 0},
                { "Option 14", 1},
            };
        }
        #endregion

        #region Possible Values 27
        private Dictionary<string, int> PossibleValues27()
        {
            return new Dictionary<string, int>
            {
                { "Option 15", 0},
                { "Option 16", 1},
            };
        }
        #endregion

        #region Possible Values 28
        private List<string> PossibleValues28()
        {
            return new List<string>
            {
                "Option 17",
                "Option 18",
            };
        }
        #endregion

        #region Possible Values 29
        /// <summary>
        /// The longest list, with fifteen texts kept in the order written.
        /// </summary>
        private List<string> PossibleValues29()
        {
            return new List<string>
            {
                "Option 19",
                "Option 20",
                "Option 21",
                "Option 22",
                "Option 23",
                "Option 24",
                "Option 25",
                "Option 26",
                "Option 27",
                "Option 28",
                "Option 29",
                "Option 30",
                "Option 31",
                "Option 32",
                "Option 33",
            };
        }
        #endregion

        #region Possible Values 30
        /// <summary>
        /// Mixed table: a text key maps to 0 while the digit "0" maps to 1. Under the nullable-bool
        /// conversion an incoming 0 therefore yields true, and the text key yields false.
        /// </summary>
        private Dictionary<string, int> PossibleValues30()
        {
            return new Dictionary<string, int>
            {
                { "Option 34", 0},
                { "0", 1},
            };
        }
        #endregion

        #region Possible Values 31
        /// <summary>
        /// Last two-entry table. As with the other text-keyed tables, incoming text must match a
        /// key exactly to be found.
        /// </summary>
        private Dictionary<string, int> PossibleValues31()
        {
            return new Dictionary<string, int>
            {
                { "Option 35", 0},
                { "Option 36", 1},
            };
        }
        #endregion
    }
}
