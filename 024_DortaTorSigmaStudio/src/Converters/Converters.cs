/*
 * WPF binding converters for the studio views. They do the following: narrow a DataResult list to
 * data payloads, format a number as decimal or 0x-prefixed hex, and turn bound text back into
 * bool, string or numeric values. They also map a zoom factor to and from a log-base-1.1 scale,
 * look up whether a preset is active, and apply a case-insensitive search over a NodeEntry tree,
 * setting each entry's visibility and expansion. Only StringConverter and ZoomFactorConverter
 * convert back; the others throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.SigmaStudio.ViewModel;
using System.Windows.Data;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.SigmaStudio.Converters
{
    public class SequenceDetailsConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] is the result list and values[2] is the view type. When the view is Binary
            // or ASCII and at least one Data payload exists, only the Data entries are returned.
            // Otherwise the whole list comes back unchanged.
            var result = values[0] as ObservableCollection<DataResult>;
            var viewType = values[2] as string;
            if (viewType == "Binary")
            {
                if (result.Any(t => t.PayloadType == EPayloadType.Data))
                {
                    return result.Where(t => t.PayloadType == EPayloadType.Data);
                }
            }
            else if (viewType == "ASCII")
            {
                if (result.Any(t => t.PayloadType == EPayloadType.Data))
                {
                    return result.Where(t => t.PayloadType == EPayloadType.Data);
                }
            }

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class HexadecimalConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] is the number and values[1] is the prefix flag: 255 with true gives
            // "0xFF", and with false gives "255".
            var prefix = System.Convert.ToBoolean(values[1]);
            var uintVal = System.Convert.ToUInt32(values[0]);
            if (prefix)
                return "0x" + uintVal.ToString("X");
            return uintVal.ToString();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class StringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var strVal = value as string;
            object ret;
            switch (System.Type.GetTypeCode(targetType))
            {
                case TypeCode.Boolean:
                    ret = System.Convert.ToBoolean(strVal, CultureInfo.CurrentCulture);
                    break;
                case TypeCode.String:
                    ret = System.Convert.ToString(strVal, CultureInfo.CurrentCulture);
                    break;
                case TypeCode.Double:
                    // Null or empty text maps to 0 for the numeric types, so a cleared field binds
                    // back as zero. Non-empty text that does not parse still throws from Convert.
                    strVal = string.IsNullOrEmpty(strVal) ? "0" : strVal;
                    ret = System.Convert.ToDouble(strVal, CultureInfo.CurrentCulture);
                    break;
                case TypeCode.Int32:
                    strVal = string.IsNullOrEmpty(strVal) ? "0" : strVal;
                    ret = System.Convert.ToInt32(strVal, CultureInfo.CurrentCulture);
                    break;
                case TypeCode.UInt32:
                    strVal = string.IsNullOrEmpty(strVal) ? "0" : strVal;
                    ret = System.Convert.ToUInt32(strVal, CultureInfo.CurrentCulture);
                    break;
                // Any target type other than Boolean, String, Double, Int32 or UInt32 ends here.
                default:
                    throw new Exception("Unknown Type conversion");
            }
            return ret;
        }
    }

    public class ZoomFactorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Maps zoom to steps of 1.1: a factor of 1.0 gives 0, and 1.1^10 (about 2.594) gives
            // 10. ConvertBack reverses this. Both casts require boxed doubles.
            return Math.Log((double)value, 1.1);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Math.Pow(1.1, (double)value);
        }
    }

    public class PresetActiveConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value maps preset names to active flags, and parameter is the preset name. A missing
            // map or an absent key yields false.
            var presetHashSet = value as Dictionary<string, bool>;
            var presetName = parameter as string;
            if (presetHashSet != null)
            {
                if (presetHashSet.ContainsKey(presetName))
                {
                    return presetHashSet[presetName];
                }
                return false;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class SearchFilterConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var items = values[0] as ObservableCollection<NodeEntry>;

            // With no third value, no visibility is touched, and the result is filtered on
            // whatever visibility the entries already had.
            if (values.Length > 2)
            {
                string filterString = values[2] as string;
                foreach (NodeEntry item in items)
                {
                    // An empty filter resets entries to Normal. Otherwise, a match on Caption or
                    // on any AlternateCaption, compared in upper case under the current culture,
                    // makes the entry Visible.
                    if (string.IsNullOrWhiteSpace(filterString))
                    {
                        item.Visibility = ENodeEntryMode.Normal;
                    }
                    else if (item.Caption.ToUpper(CultureInfo.CurrentCulture).Contains(filterString.ToUpper(CultureInfo.CurrentCulture)))
                    {
                        item.Visibility = ENodeEntryMode.Visible;
                    }
                    else if (item.AlternateCaptions.Any(t => t.ToUpper(CultureInfo.CurrentCulture).Contains(filterString.ToUpper(CultureInfo.CurrentCulture))))
                    {
                        item.Visibility = ENodeEntryMode.Visible;
                    }
                    else
                    {
                        item.Visibility = ENodeEntryMode.FilteredOut;
                    }

                    // Must run after the entry's own visibility is set, because children of a
                    // Visible entry inherit Visible. This call may also promote the entry to
                    // Visible when a child matches.
                    SetSubItemsVisibility(item, filterString);
                }

            }

            // Only top-level entries are filtered here; sub-entries are just marked through their
            // Visibility.
            return items.Where(t => t.Visibility == ENodeEntryMode.Normal || t.Visibility == ENodeEntryMode.Visible);
        }

        void SetSubItemsVisibility(NodeEntry item, string filterString)
        {
            foreach (NodeEntry subItem in item.SubItems)
            {
                if (string.IsNullOrWhiteSpace(filterString))
                {
                    subItem.Visibility = ENodeEntryMode.Normal;
                }
                else if (subItem.Caption.ToUpper(CultureInfo.CurrentCulture).Contains(filterString.ToUpper(CultureInfo.CurrentCulture))
                    || item.Visibility == ENodeEntryMode.Visible)
                {
                    subItem.Visibility = ENodeEntryMode.Visible;
                }
                else if (subItem.AlternateCaptions.Any(t => t.ToUpper(CultureInfo.CurrentCulture).Contains(filterString.ToUpper(CultureInfo.CurrentCulture))))
                {
                    subItem.Visibility = ENodeEntryMode.Visible;
                }
                else
                {
                    subItem.Visibility = ENodeEntryMode.FilteredOut;
                }

                if (subItem.SubItems.Any())
                {
                    // Recursing before the parent check below lets a match deep in the tree make
                    // each ancestor Visible in turn.
                    SetSubItemsVisibility(subItem, filterString);
                }
            }

            // Mark the entry as collapsed when we have a filter query.
            if (!string.IsNullOrWhiteSpace(filterString))
                item.IsExpanded = false;

            // Example with filter "gain": parent "Dynamics" does not match and is FilteredOut,
            // while its child "Gain" matches and becomes Visible. This loop then turns the parent
            // Visible and expanded, and non-matching siblings stay FilteredOut.
            foreach (NodeEntry subItem in item.SubItems)
            {
                if (subItem.Visibility == ENodeEntryMode.Visible)
                {
                    item.Visibility = ENodeEntryMode.Visible;
                    item.IsExpanded = true;
                    break;
                }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
