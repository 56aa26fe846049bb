/*
 * Holds one channel's name, input type and enabled flag as a bindable model, and raises
 * PropertyChanged from each setter only when the stored value actually changes. InputTypeList
 * supplies a fixed set of input type choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.InputWithTypeInternals
{
    public class ChannelModel : INotifyPropertyChanged
    {
        private string name;
        private string inputType;
        private bool enabled;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string raises no
                // event.
                if (name != value)
                {
                    name = value;
                    NotifyPropertyChanged(nameof(this.Name));
                }
            }
        }

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    NotifyPropertyChanged(nameof(this.Enabled));
                }
            }
        }

        public string InputType
        {
            get
            {
                return inputType;
            }
            set
            {
                if (inputType != value)
                {
                    inputType = value;
                    NotifyPropertyChanged(nameof(this.InputType));
                }
            }
        }

        public List<string> InputTypeList
        {
            get
            {
                // A new list is built on every read, so edits to the returned list are not kept
                // and raise no change notification.
                return new List<string> { "Stereo Stream 1", "Analog Input", "Reserved" };
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            // With no subscribers the event is null, and this check keeps the setters from
            // throwing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public ChannelModel()
        {
            // Both strings start empty rather than null, while enabled keeps its default of false.
            name = String.Empty;
            inputType = String.Empty;
        }
    }
}
