/*
 * Shows an alias label: if the text contains both "Alias" and "_", it shows the second
 * underscore-separated segment, so "Alias_Main_1" shows "Main"; any other text shows "AliasInput".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasInputInternals
{
	/// <summary>
	///     Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl
	{
		public Minimized()
		{
			InitializeComponent();
		}

		public void SetLabel(string label)
		{
			if (!string.IsNullOrEmpty(label) && label.Contains("Alias") && label.Contains("_"))
				_aliasLabel.Text = label.Split('_')[1];
			else
				_aliasLabel.Text = "AliasInput";
		}
	}
}
