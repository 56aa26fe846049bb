/*
 * Holds one component's build settings: its name, whether its algorithm, compute and control parts
 * are generated, and custom plugin references for compute and control. The two IsCustom...Enabled
 * flags are computed from the Generate flags rather than stored. For that reason each Generate
 * setter also raises change notifications for the flags that depend on it, so bound views re-read
 * them.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class BuildEntry : ViewModelBase
    {
        private bool generateAlgorithm;

        private bool generateControl;
        private string name;

        private bool generateCompute;

        private string computePluginReference;

        private string controlPluginReference;

        public override string Header
        {
            get
            {
                return "Component Configuration";
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.SetProperty(ref this.name, value, "Name");
            }
        }

        public bool GenerateAlgorithm
        {
            get { return this.generateAlgorithm; }
            // Both custom-reference flags depend on GenerateAlgorithm, so both are re-announced
            // after it changes.
            set { this.SetProperty(ref this.generateAlgorithm, value, "GenerateAlgorithm"); this.NotifyPropertyChanged("IsCustomControlReferenceEnabled"); this.NotifyPropertyChanged("IsCustomComputeReferenceEnabled"); }
        }

        public bool GenerateCompute
        {
            get { return this.generateCompute; }
            // Only the compute flag reads GenerateCompute, so only that one is re-announced.
            set { this.SetProperty(ref this.generateCompute, value, "GenerateCompute"); this.NotifyPropertyChanged("IsCustomComputeReferenceEnabled"); }
        }

        // Compute custom implementation
        public string ComputePluginReference
        {
            get { return this.computePluginReference; }
            set { this.SetProperty(ref this.computePluginReference, value, "ComputePluginReference"); }
        }

        public bool GenerateControl
        {
            get { return this.generateControl; }
            // Only the control flag reads GenerateControl, so only that one is re-announced.
            set { this.SetProperty(ref this.generateControl, value, "GenerateControl"); this.NotifyPropertyChanged("IsCustomControlReferenceEnabled"); }
        }

        // Control custom implementation
        public string ControlPluginReference
        {
            get { return this.controlPluginReference; }
            set { this.SetProperty(ref this.controlPluginReference, value, "ControlPluginReference"); }
        }

        public bool IsCustomControlReferenceEnabled
        {
            get
            {
                // True only when the algorithm is generated and the control is not, e.g.
                // GenerateAlgorithm true with GenerateControl false gives true, and every other
                // combination gives false.
                return !this.GenerateControl && this.GenerateAlgorithm;
            }
        }

        public bool IsCustomComputeReferenceEnabled
        {
            get
            {
                // Same rule for compute: with GenerateAlgorithm false this is false whatever
                // GenerateCompute holds.
                return !this.GenerateCompute && this.GenerateAlgorithm;
            }
        }
    }
}
