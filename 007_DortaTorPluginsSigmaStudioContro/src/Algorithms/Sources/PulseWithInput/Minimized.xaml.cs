/*
 * Keeps the IsRounded flag bound by the pulse-with-input minimized WPF view, and hosts that view.
 * Plugin values arrive by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad and are
 * written by reflection, so the setter raises PropertyChanged as for an edit in the view.
 * Minimized creates the view model and makes it the data context.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.PulseWithInput
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool _IsRounded;

        public MinimizedViewModel()
        {
        }

        public bool IsRounded
        {
            get
            {
                return _IsRounded;
            }

            set
            {
                // No equality check: every assignment raises PropertyChanged, even with an
                // unchanged value.
                _IsRounded = value;
                NotifyPropertyChanged("IsRounded");
            }
        }

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Helper methods

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // A name matching no public property is ignored.
            PropertyInfo objectToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (objectToUpdate != null)
            {
                // Convert.ToBoolean turns a stored value such as the string "True" into a bool
                // before SetValue.
                if (objectToUpdate.Name.Equals("IsRounded", System.StringComparison.CurrentCulture))
                {
                    objectToUpdate.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
                else
                {
                    objectToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
