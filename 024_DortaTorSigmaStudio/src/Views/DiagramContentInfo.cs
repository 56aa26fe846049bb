/*
 * Holds the input and output pin lists and a control object for a diagram content item, plus a
 * border brush whose setter raises PropertyChanged so bound views can refresh.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.SigmaStudio.Views
{
    public class DiagramContentInfo : INotifyPropertyChanged
    {
        #region fileds

        private System.Windows.Media.SolidColorBrush _border = System.Windows.Media.Brushes.Transparent;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when there are subscribers.
        /// </summary>
        public void NotifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyName));            
        }

        #endregion

        #region Fields
        /// <summary>
        /// The lists are created once and never replaced; the constructor fills them item by item,
        /// so later changes to the caller's lists do not show here.
        /// </summary>
        readonly List<PinInfo> inputPoints = new List<PinInfo>();
        readonly List<PinInfo> outputPoints = new List<PinInfo>();
        object m_control;
        #endregion

        #region Properties
        public List<PinInfo> InputPoints { get { return inputPoints; } }
        public List<PinInfo> OutputPoints { get { return outputPoints; } }
        
        public object Control {
            get
            {
                return m_control;
            }
            set
            {
               m_control = value;
            }
        }
  
        #endregion
        #region Constructor
        public DiagramContentInfo(List<PinInfo> inputPoints, List<PinInfo> outputPoints, object control)
        {
            _border = System.Windows.Media.Brushes.Transparent;
            InputPoints.Clear();
            inputPoints.ForEach(c => InputPoints.Add(c));
            OutputPoints.Clear();
            outputPoints.ForEach(c => OutputPoints.Add(c));
            this.Control = control;
        }

        #endregion

        /// <summary>
        /// Raises a notification on every set, even when the same brush is assigned again.
        /// </summary>
        public System.Windows.Media.SolidColorBrush Border { get => _border; set { _border = value; NotifyPropertyChange("Border"); } }
    }
}
