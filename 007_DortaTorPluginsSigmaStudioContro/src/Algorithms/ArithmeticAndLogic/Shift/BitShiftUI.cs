/*
 * Connects the bit-shift block's view to the host's plugin properties. Configure hands each
 * incoming property owned by this block to the view model by name, with the forwarding handler
 * detached meanwhile. ViewModelPropertyChanged sends later view-model changes back as
 * single-property updates. The handler is attached only at the end of Configure, so changes made
 * in the view before the first Configure are not forwarded.
 */
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.Shift
{
	public sealed class BitShiftUI : BaseSigmaStudioControl
	{
		private BitShift _parentControl;
		private string _uid;


		public BitShiftUI()
		{
			_parentControl = new BitShift();
			
        }

        public override string Uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		public override object GetView(string theme)
		{
			return _parentControl;
		}

		public override string Name
		{
			get { return "Bit_Shift"; }
		}

		public override Version VersionNumber
		{
			get { return new Version(1, 0, 0, 0); }
		}

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

			// Detaching keeps the values applied below from being reported back to the host as
			// fresh changes.
			_parentControl.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
			// Once any property in the batch belongs to this block, the properties in the batch
			// owned by this block are applied.
			if (args.NewProperties.Any(p => p.OwnerUid == Uid))
			{
				foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
				{
					// The view model matches names exactly and ignores names it has no property
					// for. Int properties are converted; others are assigned as given.
					_parentControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
				}
			}
			if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
			{
				foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
				{
					_parentControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
				}
			}
			_parentControl.ViewModel.PropertyChanged += ViewModelPropertyChanged;

		}

		private void ViewModelPropertyChanged(object sender_, PropertyChangedEventArgs args_)
		{
			PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
			PluginProperty effected = null;
			if (sender_ is BitShiftVM _sender)
			{
				// Only names that exactly match one registered plugin property are forwarded; a
				// duplicate name makes SingleOrDefault throw.
				effected = _pluginProperties.SingleOrDefault(t => t.Name == args_.PropertyName);
				if (effected != null)
				{
					PropertyInfo prop = _sender.GetType().GetProperty(args_.PropertyName);
					// The registered property is updated too, so it holds the value that the copy
					// below sends.
					effected.Value = prop.GetValue(_sender);
					var property = new PluginProperty()
					{
						Name = effected.Name,
						Value = effected.Value,
						OwnerUid = effected.OwnerUid,
						PropertyUsage = effected.PropertyUsage
					};

					pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
					pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
					NotifyPropertyChanged(pluginPropertyChangedEventArgs);
				}

			}

		}

	}

	
}
