using System;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for SaveWarningPopup.xaml
    /// </summary>
    public partial class SaveWarningPopup : System.Windows.Controls.Primitives.Popup
    {
        public event EventHandler CloseSavePopup;

        /// <summary>
        /// Handlers receive the option's ToString() text, e.g. "DontSave", so renaming a member
        /// changes what subscribers see.
        /// </summary>
        public enum SaveOption { Save,DontSave,Cancel};

        private String _save;
        public String OptionSelected
        {
            get { return _save; }
            set
            {
                _save = value;
            }
        }

        /// <summary>Default constructor of SaveWarningpopup class</summary>
        public SaveWarningPopup()
        {
            InitializeComponent();

            // Empty until a button is clicked, so an empty value means no choice was made yet.
            OptionSelected = string.Empty;
        }

        /// <summary>
        /// To show the popup window
        /// </summary>
        public void ShowPopup()
        {
            this.IsOpen = true;
        }

        /// <summary>
        /// To hide the popup window
        /// </summary>
        public void HidePopup()
        {
            this.IsOpen = false;
        }

        /// <summary>
        /// Save button click function of Save warning popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClosingModifiedGraph_Save_button_Click(object sender, RoutedEventArgs e)
        {
            // The choice is stored before hiding and raising the event, so handlers reading
            // OptionSelected see the new value.
            OptionSelected = SaveOption.Save.ToString();
            HidePopup();
            // The selected option string is passed as the sender; event args are always null.
            CloseSavePopup?.Invoke(OptionSelected, null);
        }

        /// <summary>
        /// DontSave button click function of Save warning popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClosingModifiedGraph_DontSave_button_Click(object sender, RoutedEventArgs e)
        {
            OptionSelected = SaveOption.DontSave.ToString(); ;
            HidePopup();
            CloseSavePopup?.Invoke(OptionSelected, null);
        }

        /// <summary>
        /// Cancel button click function of Save warning popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClosingModifiedGraph_Cancel_button_Click(object sender, RoutedEventArgs e)
        {
            OptionSelected = SaveOption.Cancel.ToString(); ;
            HidePopup();
            CloseSavePopup?.Invoke(OptionSelected, null);
        }
    }
}
