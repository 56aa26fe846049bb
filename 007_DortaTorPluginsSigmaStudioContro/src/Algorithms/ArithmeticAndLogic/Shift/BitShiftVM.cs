/*
 * Holds the bit-shift block's bindable state: a shift amount kept within -32 to 32, and a
 * two-state value whose icon follows it. Each setter raises PropertyChanged, which BitShiftUI
 * forwards to the host. When plugin properties arrive,
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad sets these properties by name through
 * reflection.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.Shift
{
    public class BitShiftVM : INotifyPropertyChanged
    {
        private int m_shiftValue;
        private int m_stateValue;
        Geometry m_stateIcon;
        public int ShiftValue
        {
            get { return m_shiftValue; }
            set
            {
                // The change check compares the raw value before clamping. With 32 stored, writing
                // 40 passes the check, clamps back to 32 and still raises a notification, while
                // writing 32 again raises none.
                if (value != m_shiftValue)
                {
                    m_shiftValue = value;
                    // Values are clamped into the range -32 to 32, so -50 becomes -32.
                    if (m_shiftValue > 32)
                    {
                        m_shiftValue = 32;
                    }
                    else if (m_shiftValue < -32)
                    {
                        m_shiftValue = -32;
                    }
                    _notifyPropertyChange(nameof(BitShiftVM.ShiftValue));
                }
            }
        }
        public Geometry StateIcon
        {
            // A geometry that represents the shape of the path properties.
            get { return m_stateIcon; }
            set
            {
                // WPF way to set the new values.
                m_stateIcon = value;
                _notifyPropertyChange(nameof(BitShiftVM.StateIcon));
            }
        }
        public int StateValue
        {
            get { return m_stateValue; }
            set
            {
                // Unlike ShiftValue, this setter has no change check. The StateValue notification
                // is raised before the icon is updated, so listeners see StateValue and then
                // StateIcon.
                m_stateValue = value;
                _notifyPropertyChange(nameof(BitShiftVM.StateValue));
                UpdateImageToDisplay(m_stateValue);

            }
        }
        public ResourceDictionary iconResource;
        public void UpdateImageToDisplay(int stateValue)
        {
            // 0 selects the down image and 1 the up image; other values leave the current icon
            // unchanged. A missing key or a resource that is not a Path makes the cast null, and
            // reading Data then throws.
            switch (stateValue)
            {
                case 0:
                    StateIcon = (iconResource["ArrithmaticDown_Image"] as Path).Data;
                    break;
                case 1:
                    StateIcon = (iconResource["ArrithmaticUp_Image"] as Path).Data;
                    break;
            }
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Any public property can be set this way, including StateIcon; an unknown name is
            // ignored.
            PropertyInfo prop = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (prop != null)
            {
                if (prop.PropertyType == typeof(int))
                {
                    // Convert.ToInt32 accepts strings and other numbers. Doubles round to the
                    // nearest integer with halves going to even, so 2.5 becomes 2 and 3.5 becomes
                    // 4.
                    prop.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Values for properties that are not int are assigned unchanged, so a value of
                    // the wrong type makes SetValue throw.
                    prop.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #region event handlers

        /// <summary>
        /// Raise WPF property change events.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Helper method to raise the property change events.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        public BitShiftVM()
        {
            //Extracting the icons from resource file.
            iconResource = DictionaryExtensions.ResCommonDictionary;

        }


    }
}
