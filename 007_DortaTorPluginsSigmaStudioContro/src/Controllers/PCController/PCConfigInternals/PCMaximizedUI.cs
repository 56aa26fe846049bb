/*
 * Plugin control that hosts a single Maximized view, created once in the constructor. GetView
 * returns that view whatever theme is passed, so every caller shares the same instance.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Controllers.PCController.PCConfigInternals
{
    public sealed class PCMaximizedUI : BaseSigmaStudioControl
    {
        private Maximized _maximizedView;

        public PCMaximizedUI()
        {
            _maximizedView = new Maximized();
        }
        public override string Name
        {
            get
            {
                return "PCMaximizedUI";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Only the base configuration runs; changed plugin properties are not mapped onto the
            // view.
            base.Configure(sender, args);            
        }

        public override object GetView(string theme)
        {
            return _maximizedView;
        }

        public override string Uid { get; set; }
    }
}
