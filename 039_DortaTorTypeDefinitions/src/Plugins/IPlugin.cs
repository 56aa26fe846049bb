/*
 * Every plugin exposes four change and message events, name and version data, a read-only property
 * collection, lifecycle calls from configuration through deletion, a string-keyed Execute, and
 * target package processing that reports back as AdiError.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IPlugin
    {
        #region Events
        event EventHandler<PluginPropertyChangedEventArgs> PropertyChangedEvent;
        event EventHandler<PluginChildChangedEventArgs> ChildChangedEvent;
        event EventHandler<InterPlugInMessageEventArgs> InterPlugInMessageEvent;
        event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent;
        #endregion

        #region Properties
        string Name { get; }
        Version VersionNumber { get; }
        string VersionInformation { get; }
        EPluginUpgradeType UpgradeType { get; }
        IReadOnlyCollection<PluginProperty> PluginProperties { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Configure has the EventHandler signature, so it can be subscribed directly to a
        /// PropertyChangedEvent of type EventHandler&lt;PluginPropertyChangedEventArgs&gt;.
        /// </summary>
        void Configure(object sender, PluginPropertyChangedEventArgs args);
        void ClearProperties();
        void FinishUpdates();
        void FinalizePlugin();
        void HandleDelete();
        AdiError Execute(string action);
        PluginPropertyChangedEventArgs GetPropertiesToBeUpdated();
        /// <summary>
        /// This matches the handler type of InterPlugInMessageEvent, so one plugin's receiver can
        /// be attached to another plugin's event; the intra-plugin receiver below takes only the
        /// args.
        /// </summary>
        void ReceiveInterPlugInMessage(object sender, InterPlugInMessageEventArgs args);
        void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args);
        /// <summary>
        /// inOutPack is passed by ref, so an implementation may replace the caller's package as
        /// well as read it.
        /// </summary>
        AdiError ProcessTargetPackage(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack);
        AdiError ProcessTargetPackageAsync(ITargetCommProvider targetCommProvider, ref TargetPackage inOutPack);
        #endregion
    }
}
