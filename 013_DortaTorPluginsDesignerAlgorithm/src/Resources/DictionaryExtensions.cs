using System;
using System.Windows;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Resources
{
    /// <summary>
    /// Attached properties that merge shared style dictionaries into a UserControl's resources when
    /// set in XAML.
    /// </summary>
    public static class DictionaryExtensions
    {
        #region ContentBoxResourceDictionary

        /// <summary>
        /// One static instance shared by every control that sets the property; the relative Source
        /// is resolved when this class is first used.
        /// </summary>
        private readonly static ResourceDictionary contentBoxRD = new ResourceDictionary()
        {
            Source = new Uri("ContentBoxDictionary.xaml", UriKind.RelativeOrAbsolute)
        };

        public static ResourceDictionary ContentBoxResourceDictionary
        {
            get
            {
                return contentBoxRD;
            }
        }

        /// <summary>
        /// Property to own the prior created ResourceDictionary.
        /// </summary>
        /// <remarks>
        /// No references existing too, so no initialising required.
        /// </remarks>
        public static readonly DependencyProperty ContentBoxResourceDictionaryProperty =
            DependencyProperty.RegisterAttached(
                "ContentBoxResourceDictionary",      //Name of Extension
                typeof(Type),                        //Type of Owners reference
                typeof(DependencyObject),            //Type of Extended Objects
                new UIPropertyMetadata(new PropertyChangedCallback(OnContentBoxResourceDictionaryChanged)));

        /// <summary>
        /// Get-Access-Function
        /// </summary>
        public static Type GetContentBoxResourceDictionary(DependencyObject depObject)
        {
            // The property is registered and read as Type; the value itself
            // is never used, only the change callback.
            return (Type)depObject.GetValue(ContentBoxResourceDictionaryProperty);
        }

        /// <summary>
        /// Set-Access-Function
        /// </summary>
        /// <remarks>
        /// Implicit called, when the ResourceDictionary should be added to the owners 
        /// merged dictionaries
        /// </remarks>
        public static void SetContentBoxResourceDictionary(DependencyObject depObject, Type value)
        {
            depObject.SetValue(ContentBoxResourceDictionaryProperty, value);
        }

        private static void OnContentBoxResourceDictionaryChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            // Controls other than UserControl are ignored. Each value change adds the dictionary
            // again, so repeated sets merge duplicates.
            if (target is System.Windows.Controls.UserControl)
            {
                (target as System.Windows.Controls.UserControl).Resources.MergedDictionaries.Add(ContentBoxResourceDictionary);
            }
        }
        #endregion

        #region DesignerResourceDictionary

        /// <summary>
        /// Shared static instance, like the content box dictionary; every UserControl setting the
        /// property merges this same object.
        /// </summary>
        private readonly static ResourceDictionary designerRD = new ResourceDictionary()
        {
            Source = new Uri("DesignerDictionary.xaml", UriKind.RelativeOrAbsolute)
        };

        public static ResourceDictionary DesignerResourceDictionary
        {
            get
            {
                return designerRD;
            }
        }

        /// <summary>
        /// Property to own the prior created ResourceDictionary.
        /// </summary>
        /// <remarks>
        /// No references existing too, so no initialising required.
        /// </remarks>
        public static readonly DependencyProperty DesignerResourceDictionaryProperty =
            DependencyProperty.RegisterAttached(
                "DesignerResourceDictionary",        //Name of Extension
                typeof(Type),                           //Type of Owners reference
                typeof(DependencyObject),            //Type of Extended Objects
                new UIPropertyMetadata(new PropertyChangedCallback(OnDesignerResourceDictionaryChanged)));

        /// <summary>
        /// Get-Access-Function
        /// </summary>
        public static Type GetDesignerResourceDictionary(DependencyObject depObject)
        {
            return (Type)depObject.GetValue(DesignerResourceDictionaryProperty);
        }

        /// <summary>
        /// Set-Access-Function
        /// </summary>
        /// <remarks>
        /// Implicit called, when the ResourceDictionary should be added to the owners 
        /// merged dictionaries
        /// </remarks>
        public static void SetDesignerResourceDictionary(DependencyObject depObject, Type value)
        {
            depObject.SetValue(DesignerResourceDictionaryProperty, value);
        }

        /// <summary>
        /// Fires only when the value changes, so setting the same value twice does not merge it a
        /// second time.
        /// </summary>
        private static void OnDesignerResourceDictionaryChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (target is System.Windows.Controls.UserControl)
            {
                (target as System.Windows.Controls.UserControl).Resources.MergedDictionaries.Add(DictionaryExtensions.DesignerResourceDictionary);
            }
        }
        #endregion

        #region CommonResourceDictionary

        /// <summary>
        /// Shared static instance for the common styles, loaded once per application domain.
        /// </summary>
        private readonly static ResourceDictionary commonRD = new ResourceDictionary()
        {
            Source = new Uri("CommonDictionary.xaml", UriKind.RelativeOrAbsolute)
        };

        public static ResourceDictionary CommonResourceDictionary
        {
            get
            {
                return commonRD;
            }
        }

        /// <summary>
        /// Property to own the prior created ResourceDictionary.
        /// </summary>
        /// <remarks>
        /// No references existing too, so no initialising required.
        /// </remarks>
        public static readonly DependencyProperty CommonResourceDictionaryProperty =
            DependencyProperty.RegisterAttached(
                "CommonResourceDictionary",          //Name of Extension
                typeof(Type),                            //Type of Owners reference
                typeof(DependencyObject),            //Type of Extended Objects
                new UIPropertyMetadata(new PropertyChangedCallback(OnCommonResourceDictionaryChanged)));

        /// <summary>
        /// Get-Access-Function
        /// </summary>
        public static Type GetCommonResourceDictionary(DependencyObject depObject)
        {
            return (Type)depObject.GetValue(CommonResourceDictionaryProperty);
        }

        /// <summary>
        /// Set-Access-Function
        /// </summary>
        /// <remarks>
        /// Implicit called, when the ResourceDictionary should be added to the owners 
        /// merged dictionaries
        /// </remarks>
        public static void SetCommonResourceDictionary(DependencyObject depObject, Type value)
        {
            depObject.SetValue(CommonResourceDictionaryProperty, value);
        }

        /// <summary>
        /// Only UserControl targets receive the merge; the new property value is not inspected.
        /// </summary>
        private static void OnCommonResourceDictionaryChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (target is System.Windows.Controls.UserControl)
            {
                (target as System.Windows.Controls.UserControl).Resources.MergedDictionaries.Add(CommonResourceDictionary);
            }
        }
        #endregion
    }
}
