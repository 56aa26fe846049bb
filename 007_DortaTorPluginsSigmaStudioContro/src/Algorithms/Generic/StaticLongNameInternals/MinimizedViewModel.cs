/*
 * Holds the display state of the Minimized control: a module name, an image source string, a
 * geometry and a channel count. It also exposes a list of channel choices built from a min and max
 * bound. NumChannels raises PropertyChanged when its value changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticLongNameInternals
{
	public class MinimizedViewModel : INotifyPropertyChanged
	{
		#region Private Variables

		private string moduleName;
		private string imageSource;
		private uint channelCount;
		private uint minChannels;
		private uint maxChannels;
		private Geometry imagePath;

		#endregion

		#region Public Properties

		public string ModuleName
		{
			get { return moduleName; }
			set
			{
				if (moduleName != value)
				{
					moduleName = value;
				}
			}
		}

		public string ImageSource
		{
			get { return imageSource; }
			set
			{
				if (imageSource != value)
				{
					imageSource = value;
				}
			}
		}

		public uint NumChannels
		{
			get { return channelCount; }
			set
			{
				if (channelCount != value)
				{
					channelCount = value;
					OnPropertyChanged("NumChannels");
				}
			}
		}

		public List<uint> ChannelList
		{
			get
			{
				// Built anew on each read, holding every value from minChannels to maxChannels
				// inclusive. With the defaults 1 and 20 it has 20 entries, and it is empty if min
				// exceeds max.
				List<uint> theList = new List<uint>();
				for (uint i = minChannels; i <= maxChannels; i++)
				{
					theList.Add(i);
				}
				return theList;
			}
		}

		public Geometry ImagePath
		{
			get { return imagePath; }
			internal set { imagePath = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Changes only the bounds ChannelList reads; NumChannels is not checked or clamped against
		/// them.
		/// </summary>
		public void SetChannelMinMax(uint minChannels, uint maxChannels)
		{
			this.minChannels = minChannels;
			this.maxChannels = maxChannels;
		}

		#endregion
		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		void OnPropertyChanged(string name)
		{
			// With no subscribers the event is null and nothing is raised.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion

		/// <summary>
		/// Defaults: empty strings, one channel, and a channel range of 1 to 20.
		/// </summary>
		public MinimizedViewModel()
		{
			moduleName = string.Empty;
			imageSource = string.Empty;
			channelCount = 1;
			minChannels = 1;
			maxChannels = 20;
		}
	}
}
