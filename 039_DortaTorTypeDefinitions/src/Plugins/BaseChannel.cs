/*
 * Gives channel plugins default behaviour so that a subclass needs to supply only Compile. Tune
 * answers false, the scan and compile-result methods return a newly built AdiError, and
 * ProcessDataResult hands back its input. Messages reach subscribers of OutputMessagesEvent only
 * when a subclass routes them into OutputMessageEventHandler.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    ///     Defines an entity which facilitates access to an external interface.
    /// </summary>
    public abstract class BaseChannel : BaseDiagramPlugin, IChannel
    {
        #region Constructors

        protected BaseChannel()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        #endregion

        #region Events

        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Relays the original sender and arguments unchanged; the null-conditional call makes this
        /// do nothing when no handler has subscribed.
        /// </summary>
        protected void OutputMessageEventHandler(object sender, MessageEventArgs e)
        {
            OutputMessagesEvent?.Invoke(sender, e);
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Returns false without looking at paramResults; a subclass must override this for a
        /// channel to accept tuning.
        /// </summary>
        public virtual bool Tune(ICollection<DataResult> paramResults)
        {
            return false;
        }

        public virtual AdiError NetworkScanResult(NetworkScanEventArgs scanResults)
        {
            return new AdiError();
        }

        public virtual AdiError ProcessCompileResults(ITargetCommProvider targetCommProvider,
            ICompileResult compileResult)
        {
            return new AdiError();
        }

        public virtual AdiError ProcessCompileRefreshResult(ITargetCommProvider targetCommProvider,
            ICompileResult compileResult)
        {
            return new AdiError();
        }

        /// <summary>
        /// The default is a pass-through that returns the same collection instance it received, so
        /// callers get their own data back unaltered.
        /// </summary>
        public virtual ICollection<DataResult> ProcessDataResult(ICollection<DataResult> dataResults)
        {
            return dataResults;
        }

        #endregion

        #region Abstract Methods

        public abstract ChannelCompileResult Compile(ICollection<ILinkResult> linkResults,
            ICollection<ICompileResult> compileResults, string uid, IReadOnlyCollection<PluginProperty> pluginProperties);

        #endregion

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        /// <summary>
        /// The defaults differ: NetworkReference is null while ParentInterface is an empty string,
        /// so a check for absence written for one does not fit the other.
        /// </summary>
        public virtual string NetworkReference
        {
            get { return null; }
        }

        public virtual string ParentInterface
        {
            get { return string.Empty; }
        }

        #endregion
    }
}
