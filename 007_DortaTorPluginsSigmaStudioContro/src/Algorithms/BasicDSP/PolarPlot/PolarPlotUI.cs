using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.PolarPlot
{
    /// <summary>
    /// PolarPlotUI is a PluginComponent that binds to the SigmaStudio plugin 
    /// API and handles the communication between PluginComponents. 
    /// </summary>
    /// <remarks>
    /// REQUIREMENTS: In order for a plugin to be loaded and specifically, detected as a 
    /// plugin by SigmaStudio, the class MUST implement the IDspPlugin interface via 
    /// inheritance of the BaseSigmaStudioControl class.  If not, SigmaStudio will not 
    /// recognize and load plugins in it's start up.  Alternatively, recognized plugins
    /// can be loaded like any other user control in your currently loaded layout via the
    /// "Insert User Control" item under the "Layout" menu.
    /// </remarks>
    public sealed class PolarPlotUI : BaseSigmaStudioControl
    {
        private PolarPlot polarPlot;
        private string uid;
        public PolarPlotUI()
        {
            this.polarPlot = new PolarPlot();
            this.polarPlot.ViewModel.PropertyChanged += this.nodeViewModel_PropertyChanged;
        }
        
        public override string Uid
        {
            get { return this.uid; }
            set { this.uid = value; }
        }
        
        public override object GetView(string theme)
        {
            return this.polarPlot;
        }
        
        public override string Name { get { return "PolarPlotBeta"; } }
        
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Handlers are detached while properties are applied so that loading values does not echo
        /// them back as new property changes. "Downloaded" and "EvaluationFractionFromBackend" are
        /// skipped on load.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            this.polarPlot.ViewModel.PropertyChanged -= this.nodeViewModel_PropertyChanged;
            // Properties are applied only if at least one belongs to this control's Uid. When that
            // holds, the ones with this Uid are applied.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach(var property in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                    if(property.Name != "Downloaded" && property.Name != "EvaluationFractionFromBackend")
                    { 
                        this.polarPlot.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                    }
            }
            this.polarPlot.ViewModel.PropertyChanged += this.nodeViewModel_PropertyChanged;
        }

        /// <summary>
        /// Expects at most one message key containing "Magnitude"; Single throws if there are
        /// several. The first run of digits in the key selects the chart point.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            this.polarPlot.ViewModel.PropertyChanged -= this.nodeViewModel_PropertyChanged;
            if (args.Messages.Any(t => t.Key.Contains("Magnitude")))
            {
                var keyValuePair = args.Messages.Single(t => t.Key.Contains("Magnitude"));
                var key = keyValuePair.Key;
                var value = keyValuePair.Value;

                int nodeindex = Convert.ToInt32(Regex.Match(key, "\\d+").Value, CultureInfo.CurrentCulture);
                
                // Linear to dB: 20·log10. For example, 0.5 gives about -6.02 dB and 1 gives 0 dB.
                // Zero is mapped to -90 dB instead of negative infinity. A negative value gives
                // NaN.
                double linMagnitude = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                double logMagnitude;
                if (linMagnitude != 0)
                    logMagnitude = 20 * (Math.Log10(linMagnitude));
                else
                    logMagnitude = -90;
                
                // The point is replaced rather than edited so the collection raises a change
                // event. Its angle is kept, and the index must already exist in ChartDataSource.
                var argtitude = this.polarPlot.ViewModel.ChartDataSource[nodeindex].Argument;
                this.polarPlot.ViewModel.ChartDataSource.RemoveAt(nodeindex);
                this.polarPlot.ViewModel.ChartDataSource.Insert(nodeindex, new ChartDataHolder(logMagnitude, argtitude));
            }
            this.polarPlot.ViewModel.PropertyChanged += this.nodeViewModel_PropertyChanged;
        }
        
        /// <summary>
        /// Forwards a view-model property to the host only when a plugin property of the same name
        /// exists. Its value is read by reflection, so the view-model must expose a public property
        /// with that exact name.
        /// </summary>
        private void nodeViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs returnArgs = null;
            PluginProperty property = null;
            var model = sender as PolarPlotViewModel;
            if (model != null)
            {
                property = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    System.Reflection.PropertyInfo propertyInfo = model.GetType().GetProperty(e.PropertyName);
                    property.Value = propertyInfo.GetValue(model);
                    
                    PluginProperty newProperty = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid
                        
                    };
                    
                    returnArgs = new PluginPropertyChangedEventArgs();
                    returnArgs.UpdatedProperties.Add(newProperty);
                    
                    //setting to 'false' will avoid triggering an undo command i.e. it ignores the Configure() method
                    //See BaseSigmaStudioControl.OnPropertyChange(...) and UndoSigmaStudioCommand.Execute()            
                    if (e.PropertyName == "EvaluationFractionFromBackend") //dont want to do an undo 
                    {
                        // Back-end evaluation updates are pushed without creating an undo entry.
                        returnArgs.IsUndoRequired = false;
                    }
                    this.NotifyPropertyChanged(returnArgs);
                }
            }
        }
    }
}
