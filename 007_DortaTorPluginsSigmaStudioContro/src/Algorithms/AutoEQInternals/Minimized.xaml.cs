/*
 * A compact user control that owns an AutoEQViewModel: the constructor builds a fresh model for
 * the given band count, and LoadUISettings can replace it with one read from JSON. A button opens
 * an AutoEqPopup on the current model, and the popup's PostDataContextUpdate events are relayed to
 * this control's subscribers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public partial class Minimized : UserControl, DortaTor.TypeDefinitions.Plugins.IMinimizedViewActions
    {
        public event EventHandler<VMUpdateEventArgs> PostDataContextUpdate;
        /// <summary>
        /// Set by LoadUISettings or UpdateFlag; when set, a newly opened popup runs
        /// ProcessViewModel before it is shown.
        /// </summary>
        private bool isViewModelLoaded;
        private AutoEQViewModel viewModel;

        public AutoEQViewModel ViewModel
        {
            get => this.viewModel;
            set => this.viewModel = value;
        }

        private AutoEqPopup autoEqPopup;
        private readonly JsonSerializerSettings serializerSettings;

        public Minimized(int bands)
        {
            // TypeNameHandling.None means the JSON carries no .NET type names; the child types
            // come only from the declared property types.
            this.serializerSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None, Formatting = Formatting.Indented };
            this.InitializeComponent();
            this.ViewModel = new AutoEQViewModel();
            this.ViewModel.Initialize(bands);
            // DataContext starts with the model built here; a model loaded later is assigned to it.
            this.DataContext = this.ViewModel;
        }

        public void LoadUISettings(string serializedData)
        {
            // Empty or whitespace input leaves the constructor-built model and the flag unchanged.
            if (!string.IsNullOrWhiteSpace(serializedData))
            {
                this.ViewModel = JsonConvert.DeserializeObject<AutoEQViewModel>(serializedData, this.serializerSettings);
                this.DataContext = this.ViewModel;
                this.isViewModelLoaded = true;
            }
        }

        public void UpdateFlag(string serializedData)
        {
            this.isViewModelLoaded = true;
        }

        private void OnAutoEqButtonClick(object sender, RoutedEventArgs e)
        {
            // Only one popup at a time: a click while the last popup is still loaded does nothing.
            // After that popup closes, the next click builds a new one.
            if (this.autoEqPopup == null || !autoEqPopup.IsLoaded)
            {
                // The popup receives the model that is current at click time; a model loaded later
                // is not seen by a popup already open.
                this.autoEqPopup = new AutoEqPopup(this.ViewModel);
                // The handler is attached before ProcessViewModel, so events raised while the
                // model is processed are relayed too.
                this.autoEqPopup.PostDataContextUpdate += new EventHandler<VMUpdateEventArgs>(this.OnPopupPostDataContextUpdate);
                if (this.isViewModelLoaded) this.autoEqPopup.ProcessViewModel();
                this.autoEqPopup.Show();
            }
        }

        private void OnPopupPostDataContextUpdate(object sender, VMUpdateEventArgs e)
        {
            PostDataContextUpdate?.Invoke(sender, e);
        }

        public void CloseAllActivePopups()
        {
            if (this.autoEqPopup != null)
            {
                // Only the most recently opened popup is closed, and the field keeps pointing at
                // it afterwards.
                autoEqPopup.Close();
            }
        }
    }
}
