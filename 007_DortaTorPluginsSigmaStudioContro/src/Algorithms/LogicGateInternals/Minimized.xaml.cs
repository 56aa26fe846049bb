/*
 * View model and code-behind for a logic gate's minimized view that cycles through five gate
 * types. The view model loads five icon geometries from the shared resource dictionary once.
 * UpdateImageToDisplay then maps a state number from 0 to 4 onto a matching state value, icon and
 * gate name together. Each left click on the button advances the state by one and wraps around,
 * and the view model notifies the bound XAML.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Input;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LogicGateInternals
{
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The icon and name stay null, and the state stays 0, until UpdateImageToDisplay is first
        /// called; the constructor does not call it.
        /// </summary>
        private System.Windows.Media.Geometry _iconImage = null;
        private int _stateValue = 0;
        private readonly string _and_Str = "AND";
        private readonly string _or_Str = "OR";
        private readonly string _nand_Str = "NAND";
        private readonly string _nor_Str = "NOR";
        private readonly string _xor_Str = "XOR";

        //private members
        private string _logicName = null;
        private System.Windows.Media.Geometry _and_Icon = null;
        private System.Windows.Media.Geometry _or_Icon = null;
        private System.Windows.Media.Geometry _nand_Icon = null;
        private System.Windows.Media.Geometry _nor_Icon = null;
        private System.Windows.Media.Geometry _xor_Icon = null;

        public System.Windows.ResourceDictionary iconResource;



        /// <summary>
        /// iconResource must be assigned before InitializeStatus, because InitializeStatus reads
        /// the icon keys from it.
        /// </summary>
        public MinimizedViewModel()
        {
             iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;
            //Read Data associated to Icons
            InitializeStatus();
        }

        public System.Windows.Media.Geometry StateIcon
        {
            get
            {
                return _iconImage;
            }
            set
            {
                _iconImage = value;
                _notifyPropertyChange("StateIcon");
            }
        }

        public int StateValue
        {
            get
            {
                return _stateValue;
            }
            // Unlike LogicName, this setter and StateIcon raise PropertyChanged on every
            // assignment, even when the value is unchanged.
            set
            {
                _stateValue = value;
                _notifyPropertyChange("StateValue");
            }
        }

        public string LogicName
        {
            get
            {
                return _logicName;
            }
            set
            {
                if (value != _logicName)
                {
                    _logicName = value;
                    _notifyPropertyChange("LogicName");
                }
            }
        }
        //notifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The mapping is 0 AND, 1 NAND, 2 OR, 3 NOR, 4 XOR, which differs from the order of the
        /// string fields above. Any other number falls to default and leaves all three properties
        /// as they were.
        /// </summary>
        public void UpdateImageToDisplay(int stateValue)
        {
            switch (stateValue)
            {
                case 0:
                    this.StateValue = stateValue;
                    this.StateIcon = _and_Icon;
                    this.LogicName = _and_Str;
                    break;
                case 1:
                    this.StateValue = stateValue;
                    this.StateIcon = _nand_Icon;
                    this.LogicName = _nand_Str;
                    break;
                case 2:
                    this.StateValue = stateValue;
                    this.StateIcon = _or_Icon;
                    this.LogicName = _or_Str;
                    break;
                case 3:
                    this.StateValue = stateValue;
                    this.StateIcon = _nor_Icon;
                    this.LogicName = _nor_Str;
                    break;
                case 4:
                    this.StateValue = stateValue;
                    this.StateIcon = _xor_Icon;
                    this.LogicName = _xor_Str;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each key must name a Path in the dictionary. The Data geometry is taken once here and
        /// reused on every state change.
        /// </summary>
        private void InitializeStatus()
        {
            _and_Icon = ((System.Windows.Shapes.Path)iconResource["andSymbol"]).Data;
            _or_Icon = ((System.Windows.Shapes.Path)iconResource["orSymbol"]).Data;
            _nand_Icon = ((System.Windows.Shapes.Path)iconResource["nandSymbol"]).Data;
            _nor_Icon = ((System.Windows.Shapes.Path)iconResource["norSymbol"]).Data;
            _xor_Icon = ((System.Windows.Shapes.Path)iconResource["xorSymbol"]).Data;
        }

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        private int _currentState = 0;

        public Minimized()
        {
            InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// The next state comes from the view model's StateValue, so a click continues from
        /// whatever state the view model holds. For example, from 4 (XOR) the step is 4 + 1 = 5 and
        /// 5 % 5 = 0, so the gate returns to AND; from 1 (NAND) it moves to 2 (OR).
        /// </summary>
        private void ButtonCondition_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            int nextState = ViewModel.StateValue;

            nextState++;
            this._currentState = nextState % 5;

            ViewModel.UpdateImageToDisplay(_currentState);
        }
    }
}
