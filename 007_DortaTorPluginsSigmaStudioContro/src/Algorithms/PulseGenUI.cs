/*
 * Bridges a pulse generator's Minimized view with the host's plugin properties and snaps user
 * edits to whole sample counts. Configure loads host values owned by this Uid into the view model
 * while the change handler is detached. OnPropertyChanged reads the sample rate from the plugin
 * property named pulseGenSampleRate and quantizes DutyCycle or Frequency against it. It writes the
 * snapped value back into the view model while detached, so the write does not recurse. It then
 * sends the affected properties to the host in one batch.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PulseGenInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PulseGenUI : BaseSigmaStudioControl
    {
        Minimized _minimized;
        /// <summary>
        /// A small nudge is added before Math.Round and Math.Ceiling. A duty ratio of exactly 2.5
        /// samples becomes 2.500001 and rounds to 3 instead of to the even 2. In the RoundCoeff
        /// case, 1000/8000 = 0.125 becomes 0.125001, so the ceiling of 1/x stays 8.
        /// </summary>
        double _halfSample = 0.000001;
        public PulseGenUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
        }

        private string uid;
        public override string Uid
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get
            {
                return "Pulse Generator";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // New properties are applied while OnPropertyChanged is unhooked, so
                    // loading them does not raise the handler or send values back to the host.
                    _minimized.ViewModel.ConfigureUIPropertiesFromPlugin(_minimized.ViewModel, i.Name, i.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPlugin(_minimized.ViewModel, i.Name, i.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
        }



        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // One batch collects every property touched by this change. The name checks below are
            // independent of each other, and the batch is sent even when none of them match.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName.Contains("DutyCycle"))
            {
                double pgsampleC;
                double pulsegenSamples;
                // pulsegenSamples is the fraction of a period that one sample covers, and
                // pgsampleC is the number of samples per period. With Frequency 1000 and a sample
                // rate of 8000, these are 0.125 and 8.
                pulsegenSamples = _minimized.ViewModel.Frequency / Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "pulseGenSampleRate").Value);
                pgsampleC = Math.Ceiling(1 / pulsegenSamples);
                double tempdutyCycle = (double)(_minimized.ViewModel.DutyCycle / 100);
                _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                // The duty cycle is converted to a whole number of samples and capped at one full
                // period. For example, 30% gives 0.3 / 0.125 = 2.4, which rounds to 2, so
                // DutyCycle becomes 100 * 2 / 8 = 25.
                tempdutyCycle = (Math.Round((tempdutyCycle / pulsegenSamples) + _halfSample));
                if (tempdutyCycle > pgsampleC)
                {
                    tempdutyCycle = pgsampleC;
                }
                _minimized.ViewModel.DutyCycle = 100 * tempdutyCycle / pgsampleC;
                _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                args.UpdatedProperties.Add(new PluginProperty() { Name = "DutyCycle", Value = _minimized.ViewModel.DutyCycle, OwnerUid = Uid });
            }

            if (e.PropertyName.Contains("Frequency"))
            {
                double pulsegenSamples;
                pulsegenSamples = _minimized.ViewModel.Frequency / Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "pulseGenSampleRate").Value);
                double pgsampleC = Math.Ceiling(1 / pulsegenSamples);
                _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                // Resolution is the step of one sample in percent, rounded to two decimals: 100 /
                // 8 = 12.5. The current duty cycle is then re-snapped to the new sample grid.
                _minimized.ViewModel.DutyCycle_Resolution = Math.Round((decimal)(100 / pgsampleC), 2);
                double tempdutyCycle = (double)(_minimized.ViewModel.DutyCycle / 100);
                tempdutyCycle = (Math.Round((tempdutyCycle / pulsegenSamples) + _halfSample));
                if (tempdutyCycle > pgsampleC)
                {
                    tempdutyCycle = pgsampleC;
                }
                _minimized.ViewModel.DutyCycle = 100 * tempdutyCycle / pgsampleC;
                _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                args.UpdatedProperties.Add(new PluginProperty() { Name = "Frequency", Value = _minimized.ViewModel.Frequency, OwnerUid = Uid });
                args.UpdatedProperties.Add(new PluginProperty() { Name = "DutyCycle", Value = _minimized.ViewModel.DutyCycle, OwnerUid = Uid });
            }

            if (e.PropertyName.Contains("ON"))
            {
                args.UpdatedProperties.Add(new PluginProperty() { Name = "ON", Value = _minimized.ViewModel.ON, OwnerUid = Uid });
            }
            if (e.PropertyName.Contains("RoundCoeff"))
            {
                int iVal = Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == "pulseGenSampleRate").Value);
                _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                double pgsampleC;
                // Frequency is snapped to the sample rate divided by a whole number of samples.
                // For example, 3000 / 8000 = 0.375 needs ceil(2.67) = 3 samples, so Frequency
                // becomes 8000 / 3 ≈ 2666.67.
                double pulsegenSamples = _minimized.ViewModel.Frequency / iVal + _halfSample;
                pgsampleC = Math.Ceiling(1 / pulsegenSamples);
                _minimized.ViewModel.Frequency = iVal / pgsampleC;
                _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                // The coefficient and the snapped frequency go to the host in the same batch.
                args.UpdatedProperties.Add(new PluginProperty() { Name = "RoundCeff", Value = _minimized.ViewModel.RoundCoeff, OwnerUid = Uid });
                args.UpdatedProperties.Add(new PluginProperty() { Name = "Frequency", Value = _minimized.ViewModel.Frequency, OwnerUid = Uid });
            }
            NotifyPropertyChanged(args);
        }
    }
}
