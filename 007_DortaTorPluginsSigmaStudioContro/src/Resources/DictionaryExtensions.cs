/*
 * Lets XAML merge one of two shared resource dictionaries into a UserControl by setting an
 * attached property on it. Each property has a static dictionary loaded once from a pack URI in
 * the device assembly. Its change callback adds that same instance to the control's merged
 * dictionaries, so every control using it shares one set of resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Resources
{
    public class DictionaryExtensions
    {
        /// <summary>
        /// Created when the type is first used, and the one instance is merged into every control
        /// that sets the matching attached property, so changes to it reach all of them.
        /// </summary>
        public static ResourceDictionary ResContentBoxDictionary = new ResourceDictionary { Source = new Uri("/DortaTor.Plugins.SigmaStudioControls.Device;component/Resources/ContentBoxResource.xaml", UriKind.RelativeOrAbsolute) };
        /// <summary>
        /// Typed as Type, but the value is never read; only a change of value triggers the merge,
        /// and WPF skips the callback when the new value equals the old one.
        /// </summary>
        public static readonly DependencyProperty ResContentBoxDictionaryProperty = DependencyProperty.RegisterAttached("ResContentBoxDictionary", typeof(Type), typeof(UserControl), new UIPropertyMetadata(ResContentBoxDictionaryPropChanged));
        public static ResourceDictionary ResCommonDictionary = new ResourceDictionary { Source = new Uri("/DortaTor.Plugins.SigmaStudioControls.Device;component/Resources/CommonResource.xaml", UriKind.RelativeOrAbsolute) };
        public static readonly DependencyProperty ResCommonDictionaryProperty = DependencyProperty.RegisterAttached("ResCommonDictionary", typeof(Type), typeof(UserControl), new UIPropertyMetadata(ResCommonDictionaryPropChanged));

        public static Type GetResContentBoxDictionary(DependencyObject obj)
        {
            return (Type)obj.GetValue(ResContentBoxDictionaryProperty);
        }
        public static void SetResContentBoxDictionary(DependencyObject obj, Type value)
        {
            obj.SetValue(ResContentBoxDictionaryProperty, value);
        }

        public static Type GetResCommonDictionary(DependencyObject obj)
        {
            return (Type)obj.GetValue(ResCommonDictionaryProperty);
        }
        public static void SetResCommonDictionary(DependencyObject obj, Type value)
        {
            obj.SetValue(ResCommonDictionaryProperty, value);
        }

        /// <summary>
        /// Add ResourceDictionary to control
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private static void ResContentBoxDictionaryPropChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Targets that are not UserControls are left unchanged.
            if (obj is UserControl)
            {
                (obj as UserControl).Resources.MergedDictionaries.Add(ResContentBoxDictionary);
            }
        }

        /// <summary>
        /// Add ResourceDictionary to control
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        private static void ResCommonDictionaryPropChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // As with the content-box callback, each actual value change on a UserControl adds the
            // common dictionary again.
            if (obj is UserControl)
            {
                (obj as UserControl).Resources.MergedDictionaries.Add(ResCommonDictionary);
            }
        }
    }
}
