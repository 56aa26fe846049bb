/*
 * Connects an RMS time-constant module's plugin properties to its Minimized view. Configure pushes
 * owned new and updated properties through ViewUpdater with the change handler detached.
 * ViewModelPropertyChanged reports user edits of IsDBps, RMSTC_Value and NumChannels through
 * NotifyPropertyChanged. Toggling IsDBps also converts the stored time constant before it is sent.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSWithTCInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class RMSWithTCUI:BaseSigmaStudioControl
    {
        private Minimized _view;
        private string _UID;
        public RMSWithTCUI()
        {
            _view = new Minimized();
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        /// <summary>
        /// Stored in this class's own field; every OwnerUid filter and outgoing PluginProperty
        /// reads it.
        /// </summary>
        public override string Uid { get { return _UID; } set { _UID = value; } }


        public override object GetView(string theme)
        {
            return _view;
        }

        public override string Name => "RMS Peak w/ TC";
         
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            {
                // Detached across both loops so that values applied from the host are not reported
                // back as edits.
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                foreach (PluginProperty t in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    ViewUpdater(t);
                }
                foreach (PluginProperty t in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    ViewUpdater(t);
                }
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;


            }
           
            

        }

       
        void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == nameof(MinimizedViewModel.IsDBps))
            {
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                // Converts the previous stored value with 20000 / (value × ln 10), rounded to the
                // nearest integer by Convert.ToInt32. For example, 100 gives 20000 / 230.26 ≈
                // 86.86, which becomes 87. Applying the formula twice lands back near the start
                // value. The handler is detached so that this write does not re-enter this method.
                _view.ViewModel.RMSTC_Value =
                    Convert.ToInt32(
                        20000d /
                        (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "RMSTC_Value").Value) *
                        Math.Log(10)));
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
				// Stores the converted value and adds it to args, so RMSTC_Value and IsDBps go out
				// in one notification.
				UpdatesTheRMSTCValue(ref args);

                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "IsDBps",
                    Value = _view.ViewModel.IsDBps,
                    OwnerUid = Uid

                });
            }

            // A direct edit of the time constant only stores and reports RMSTC_Value; the unit is
            // left unchanged.
            if (e.PropertyName == nameof(MinimizedViewModel.RMSTC_Value))
            {
                
				UpdatesTheRMSTCValue(ref args);

            }

            if (e.PropertyName == nameof(MinimizedViewModel.NumChannels))
            {
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "NumChannels",
                    Value = _view.ViewModel.NumChannels,
                    OwnerUid = Uid

                });
            }



            // Called for every change, so edits to other properties send args with no updated
            // properties.
            NotifyPropertyChanged(args);
 
            
        } 

        #region Utils
		/// <summary>
		/// Applies one host property to the view, matching names with Contains. An IsDBps value
		/// must be a boxed bool, because it is cast rather than converted.
		/// </summary>
		private void ViewUpdater(PluginProperty TheP)
		{
            if (TheP.Name.Contains("RMSTC_Value"))
            {
                _view.ViewModel.RMSTC_Value = Convert.ToInt32((TheP.Value));
            }

            if (TheP.Name.Contains("IsDBps"))
            {
                if ((bool) TheP.Value)
                {
                    _view.ViewModel.IsDBps = true;
                    _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDBPerSec;

                }
                else
                {
                    _view.ViewModel.IsDBps = false;
                    _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInMilliSec;

                }
            }
		}

		private void UpdatesTheRMSTCValue(ref PluginPropertyChangedEventArgs args)
		{
            _pluginProperties.SingleOrDefault(t => t.Name == "RMSTC_Value").Value = _view.ViewModel.RMSTC_Value;
			args.UpdatedProperties.Add(new PluginProperty
			{
				Name = "RMSTC_Value",
				Value = _view.ViewModel.RMSTC_Value,
				OwnerUid = Uid

			});
		} 
		#endregion
    }
}
