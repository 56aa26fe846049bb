/*
 * Labels an alias output from a list of partner names. The text is reset to "AliasOutput" first,
 * then the first entry containing "Alias" decides the label.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasOutputInternals
{
	/// <summary>
	/// Interaction logic for Minimized.xaml
	/// </summary>
	public partial class Minimized : UserControl
	{
		public Minimized()
		{
			InitializeComponent();
		}

		public void SetLabel(object partners)
		{
			this._aliasLabel.Text = "AliasOutput";
			var partnersList = partners as List<string>;
			if (partnersList != null)
			{
				foreach (var partner in partnersList)
				{
					if (!string.IsNullOrEmpty(partner) && partner.Contains("Alias"))
					{
						var parts = partner.Split('_');
						// A matching entry without "_" still ends the search and keeps the
						// default, while "Alias_Out" gives "Out".
						if (parts.Length > 1)
							this._aliasLabel.Text = parts[1];
						return;
					}
				}
			}
		}
	}
}
