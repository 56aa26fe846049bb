using System.Linq;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    public sealed class DesignerShape : BaseSigmaStudioControl
    {
        private Minimized theMinimizedView;

        /// <summary>
        /// Constructor
        /// </summary>
        public DesignerShape() : base()
        {
            this.theMinimizedView = new Minimized();
        }

        /// <summary>
        /// The theme is ignored; every call returns the same minimized view created in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return this.theMinimizedView;
        }


        public override string Name
        {
            get { return "DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin.DesignerShape"; }
        }

        /// <summary>
        /// Gets the version number of this instance.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version("1.0.0.0"); }
        }

        /// <summary>
        /// Applies the Visible setting to the minimized view: New properties carry the first value
        /// and Updated properties a later change. A boolean false or an empty or null value turns
        /// the view off, while any other value turns it on.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.Name == "Visible"))
            {
                // A boolean false turns the view off; any other value is read as text in the
                // current culture, so only emptiness matters and the text "False" still counts as on.
                if (false.Equals(args.NewProperties.First(t => t.Name == "Visible").Value) || string.IsNullOrEmpty(System.Convert.ToString(args.NewProperties.First(t => t.Name == "Visible").Value, System.Globalization.CultureInfo.CurrentCulture)))
                {
                    this.theMinimizedView.SetActive(false);
                }
                else
                {
                    this.theMinimizedView.SetActive(true);
                }
            }

            // Runs after the New block, so when one event carries Visible in both lists, the
            // Updated value decides the final state.
            if (args.UpdatedProperties.Any(t => t.Name == "Visible"))
            {
                if (false.Equals(args.UpdatedProperties.First(t => t.Name == "Visible").Value) || string.IsNullOrEmpty(System.Convert.ToString(args.UpdatedProperties.First(t => t.Name == "Visible").Value, System.Globalization.CultureInfo.CurrentCulture)))
                {
                    this.theMinimizedView.SetActive(false);
                    return;
                }

                this.theMinimizedView.SetActive(true);
            }
        }
    }
}
