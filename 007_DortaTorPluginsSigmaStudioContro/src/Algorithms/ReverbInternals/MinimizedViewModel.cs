/*
 * Holds three reverb values for a WPF view, starting at 0.875, 0.188 and -0.0625. PropertyChanged
 * is raised only when an assignment actually changes one of them. Setting GroupName derives three
 * names by adding a suffix; neither it nor the derived setters raise any notification.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ReverbInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _revtime;
        private double _revdamping;
        private double _revgain;
        private string _groupName;
        private string _groupNameTime;
        private string _groupNameDamping;
        private string _groupNameGain;


        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            // The fields are assigned directly, so these starting values raise no notification.
            this._revtime = 0.875;
            this._revdamping = 0.188;
            this._revgain = -0.0625;
        }

        public double RevTime
        {
            get{return _revtime;}
            set {
                // The comparison is exact: setting 0.875 again is ignored, but 0.8750001 notifies.
                if (value != this._revtime)
                {
                    this._revtime = value;
                    this._notifyPropertyChange("RevTime");
                }
                
            }
        }

        public double RevDamping
        {
            get { return _revdamping; }
            set
            {
                if (value != this._revdamping)
                {
                    this._revdamping = value;
                    this._notifyPropertyChange("RevDamping");
                }

            }
        }

        public double RevGain
        {
            get { return _revgain; }
            set
            {
                if (value != this._revgain)
                {
                    this._revgain = value;
                    this._notifyPropertyChange("RevGain");
                }

            }
        }

        public string GroupName
        {
            get { return _groupName; }
            set
            {
                // Setting "Rev1" yields "Rev1Time", "Rev1Damping" and "Rev1Gain", and setting
                // "Rev1" again does nothing. The field starts as null, so a first assignment of
                // null also does nothing.
                if (value != this._groupName)
                {
                    this._groupName = value;
                    // No PropertyChanged is raised here, so bindings that already read the derived
                    // names do not see a later change.
                    GroupName_Time = value + "Time";
                    GroupName_Damping = value + "Damping";
                    GroupName_Gain = value + "Gain";
                }

            }
        }

        public string GroupName_Time
        {
            get { return _groupNameTime; }
            set { this._groupNameTime = value; }
        }
        public string GroupName_Damping
        {
            get { return _groupNameDamping; }
            set { this._groupNameDamping = value; }
        }
        public string GroupName_Gain
        {
            get { return _groupNameGain; }
            set { this._groupNameGain = value; }
        }

        /// <summary>
        /// The name strings passed here must match the property names exactly for bindings to
        /// refresh.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
