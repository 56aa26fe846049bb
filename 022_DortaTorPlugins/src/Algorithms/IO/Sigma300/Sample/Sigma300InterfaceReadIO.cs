/*
 * Produces the text of a block-processing read element whose generated lines depend on a selected
 * item number. The Code property builds its lines from Uid, the first pin's name and
 * SelectedIRItem. SelectedIRItem parses the "impEnum" property.
 */
namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    
    public sealed class Sigma300InterfaceReadIO : InterfaceReadIO, ISigma300Algorithm 
    {
        public override string Name
        {
            get { return "<<<SigmaStudio<<<"; }
        }

        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // The property is read once, so both generated lines use the same parsed number.
                var irItemIndex = SelectedIRItem;
                ArrayList codeLines = new ArrayList()
                {
                   String.Format(@"store ({0})    {{ Data.ext[0].w:={1}; }}", Name, Uid),
                   (String.Format(@"target.register := {0}", Uid) + _pinDefinitions[0].Name + @") {"), 
                   (@"index := uint16 (" + irItemIndex.ToString() + @") ;"),
                   String.Format(@"data.ext[0].w := {0};", Uid),
                   (@"data.w := (uint32 (" + irItemIndex.ToString() + @") <<8) - 1;"),
                   (String.Format(@"target.register := {0}", Uid) + _pinDefinitions[0].Name + @";"),
                   ("}; }")
                  };

                return BaseAlgorithm.ArrayListToString(codeLines);
            }
        }

        public Boolean DebugVisible { get { return true; } }

        /// <summary>
        /// Skips the first four characters of the "impEnum" value and parses the rest as an
        /// integer, so "abcd12" gives 12. A value shorter than four characters makes Substring
        /// throw, and a non-numeric remainder makes Convert.ToInt32 throw.
        /// </summary>
        public Int32 SelectedIRItem
        {
            get
            {
                var property = _pluginProperties.Single(t => t.Name == "impEnum");
                return Convert.ToInt32(property.Value.ToString().Substring(4));
            }
        }

        /// <summary>
        /// Fixed at 48 for this element.
        /// </summary>
        protected override UInt32 MaxChannels
        {
            get
            {
                return 48;
            }
        }
    }
}
