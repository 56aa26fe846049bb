/*
 * Two Sigma300 log-sweep burst algorithms are declared here: one builds on the linear sweep input
 * base and the other on the linear sweep switch base, and both also implement ISigma300Algorithm.
 * Each reports the Sigma300 processing type. Each returns its display texts and compute reference
 * as StringTable lookups by fixed number. Their Code getters build a list of table fragments,
 * splice in the base-provided Uid and pin names, and pass the list to ArrayListToString. The two
 * classes share most fragments and differ in their name and caption entries, in how many pins
 * their code refers to, and in a few entries of that list.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using Obfuscation.Strings;
using Obfuscation.Runtime;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// This is the input variant. Its Code getter reads pin definitions 0 and 1, so the base must
    /// have at least two pin definitions in place whenever Code is read.
    /// </summary>
    public sealed class Sigma300LogSweepBurstInput : LinearSweepInputAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// This is fixed to Sigma300 for every instance, and the switch class returns the same
        /// value.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        /// <summary>
        /// This uses the same table entry as the switch class's ComputeReference, so both variants
        /// report one shared reference.
        /// </summary>
        public override string ComputeReference
        {
            get { return StringTable.Get(464052); }
        }

        /// <summary>
        /// Name and Caption use table entries different from the switch class's, and these are what
        /// tell the two variants apart in their texts. Description and ComputeReference are shared.
        /// </summary>
        public override string Name
        {
            get
            {
                return StringTable.Get(464194);
            }
        }

        /// <summary>
        /// A new Version object is built on each read, and its value is always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Caption
        {
            get
            {
                return StringTable.Get(464348);
            }
        }

        /// <summary>
        /// This returns String.Empty directly instead of a table entry, unlike the other text
        /// properties of this class.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// This uses entry 464424, the same entry as the switch class's Description.
        /// </summary>
        public override string Description
        {
            get
            {
                return StringTable.Get(464424);
            }
        }
        /// <summary>
        /// This is an explicit interface member, so callers reach it only through an
        /// ISigma300Algorithm reference. It is rebuilt from the table on every read and reads Uid
        /// and _pinDefinitions at that moment, so a change to the Uid or to a pin name shows up in
        /// the next result.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Entries go to ArrayListToString in the order written, so moving an entry moves
                // its text in what it receives. Six entries bring in Uid. The first appends Uid to
                // a table string and uses the result as the format string with no arguments. The
                // next two join Uid with the names of pins 0 and 1. The fourth passes Uid as the
                // format argument. The entry after 461310 joins Uid with pin 0, and the
                // last-but-one joins Uid with pin 1. All other entries are plain lookups, and
                // several ids, such as 460520 and 409062, recur.
                return ArrayListToString(new System.Collections.ArrayList(){
                    String.Format(StringTable.Get(62476) + Uid),
                    StringTable.Get(460458) + Uid+_pinDefinitions[0].Name+ StringTable.Get(28056),
                    StringTable.Get(460458) + Uid + _pinDefinitions[1].Name + StringTable.Get(28056),
                    String.Format(StringTable.Get(22276), Uid) ,
                    StringTable.Get(460488),
                    StringTable.Get(460520),
                    StringTable.Get(460528),
                    StringTable.Get(460568),
                    StringTable.Get(409062),
                    StringTable.Get(460606),
                    StringTable.Get(460676),
                    StringTable.Get(460738),
                    StringTable.Get(460788),
                    StringTable.Get(460850),
                    StringTable.Get(460488),
                    StringTable.Get(460520),
                    StringTable.Get(460908),
                    StringTable.Get(460944),
                    StringTable.Get(409062),
                    StringTable.Get(460980),
                    StringTable.Get(461032),
                    StringTable.Get(461078),
                    StringTable.Get(461126),
                    StringTable.Get(461214),
                    StringTable.Get(461310),
                    StringTable.Get(411816) + Uid +_pinDefinitions[0].Name + StringTable.Get(62730),
                    StringTable.Get(461350),
                    StringTable.Get(461392),
                    StringTable.Get(461430),
                    StringTable.Get(461486),
                    StringTable.Get(461532),
                    StringTable.Get(461584),
                    StringTable.Get(411784),
                    StringTable.Get(461634),
                    StringTable.Get(461682),
                    StringTable.Get(62874),
                    StringTable.Get(461730),
                    StringTable.Get(461770),
                    StringTable.Get(461814),
                    StringTable.Get(460520),
                    StringTable.Get(461836),
                    StringTable.Get(461860),
                    StringTable.Get(461898),
                    StringTable.Get(409062),
                    StringTable.Get(461936),
                    StringTable.Get(461986),
                    StringTable.Get(462028),
                    StringTable.Get(462092),
                    StringTable.Get(462136),
                    StringTable.Get(462170),
                    StringTable.Get(462208),
                    StringTable.Get(462240),
                    StringTable.Get(460520),
                    StringTable.Get(462264),
                    StringTable.Get(409062),
                    StringTable.Get(462300),
                    StringTable.Get(462332),
                    StringTable.Get(464512),
                    StringTable.Get(461814),
                    StringTable.Get(460520),
                    StringTable.Get(464568),
                    StringTable.Get(462462),
                    StringTable.Get(461860),
                    StringTable.Get(409062),
                    StringTable.Get(462498),
                    StringTable.Get(462530),
                    StringTable.Get(462578),
                    StringTable.Get(462626),
                    StringTable.Get(462682),
                    StringTable.Get(462734),
                    StringTable.Get(62874),
                    StringTable.Get(462868),
                    StringTable.Get(462916),
                    StringTable.Get(462958),
                    StringTable.Get(463012),
                    StringTable.Get(62658),
                    StringTable.Get(463042),
                    StringTable.Get(463072),
                    StringTable.Get(463108),
                    StringTable.Get(463130),
                    StringTable.Get(463182),
                    StringTable.Get(463216),
                    StringTable.Get(463250),
                    StringTable.Get(463300),
                    StringTable.Get(463332),
                    StringTable.Get(462578),
                     StringTable.Get(63108) + Uid + _pinDefinitions[1].Name + StringTable.Get(412668),
                    StringTable.Get(2478)
                });
            }
        }

        /// <summary>
        /// This is always true for this class, and as an explicit interface member it is read only
        /// through ISigma300Algorithm.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The base constructor finishes before RuntimeInitializer.Initialize runs, so base state
        /// such as Uid and the pin definitions is already set up by then. Each new instance makes
        /// the call again.
        /// </summary>
        public Sigma300LogSweepBurstInput() : base()
        {
            RuntimeInitializer.Initialize();
        }
    }

    /// <summary>
    /// This is the switch variant. Its Code getter reads only pin definition 0, so a single pin
    /// definition is enough for it.
    /// </summary>
    public sealed class Sigma300LogSweepBurstSwitch : LinearSweepSwitchAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        /// <summary>
        /// This returns entry 464052, the same entry as the input class, so editing one without the
        /// other makes the variants report different references.
        /// </summary>
        public override string ComputeReference
        {
            get { return StringTable.Get(464052); }
        }

        /// <summary>
        /// Entries 464608 here and 464764 for Caption are the only text ids that differ from the
        /// input class.
        /// </summary>
        public override string Name
        {
            get
            {
                return StringTable.Get(464608);
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Caption
        {
            get
            {
                return StringTable.Get(464764);
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// This uses entry 464424, shared with the input class's Description.
        /// </summary>
        public override string Description
        {
            get
            {
                return StringTable.Get(464424);
            }
        }
        /// <summary>
        /// This has the same explicit interface shape as the input class and is rebuilt on every
        /// read from Uid and _pinDefinitions[0].
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // This list differs from the input list in four places. The entry joining Uid with
                // pin 1 near the top is dropped. An extra entry, 463506, follows 460738. The entry
                // after 461310 that joined Uid and pin 0 becomes the plain lookup 463552. The
                // last-but-one entry names pin 0 instead of pin 1. The other entries match one for
                // one, so an edit to a shared entry must be repeated in the other list to keep the
                // two in step.
                return ArrayListToString(new System.Collections.ArrayList(){
                    String.Format(StringTable.Get(62476) + Uid),
                    StringTable.Get(460458) + Uid+_pinDefinitions[0].Name+ StringTable.Get(28056),
                    String.Format(StringTable.Get(22276), Uid) ,
                    StringTable.Get(460488),
                    StringTable.Get(460520),
                    StringTable.Get(460528),
                    StringTable.Get(460568),
                    StringTable.Get(409062),
                    StringTable.Get(460606),
                    StringTable.Get(460676),
                    StringTable.Get(460738),
                    StringTable.Get(463506),
                    StringTable.Get(460788),
                    StringTable.Get(460850),
                    StringTable.Get(460488),
                    StringTable.Get(460520),
                    StringTable.Get(460908),
                    StringTable.Get(460944),
                    StringTable.Get(409062),
                    StringTable.Get(460980),
                    StringTable.Get(461032),
                    StringTable.Get(461078),
                    StringTable.Get(461126),
                    StringTable.Get(461214),
                    StringTable.Get(461310),
                    StringTable.Get(463552),
                    StringTable.Get(461350),
                    StringTable.Get(461392),
                    StringTable.Get(461430),
                    StringTable.Get(461486),
                    StringTable.Get(461532),
                    StringTable.Get(461584),
                    StringTable.Get(411784),
                    StringTable.Get(461634),
                    StringTable.Get(461682),
                    StringTable.Get(62874),
                    StringTable.Get(461730),
                    StringTable.Get(461770),
                    StringTable.Get(461814),
                    StringTable.Get(460520),
                    StringTable.Get(461836),
                    StringTable.Get(461860),
                    StringTable.Get(461898),
                    StringTable.Get(409062),
                    StringTable.Get(461936),
                    StringTable.Get(461986),
                    StringTable.Get(462028),
                    StringTable.Get(462092),
                    StringTable.Get(462136),
                    StringTable.Get(462170),
                    StringTable.Get(462208),
                    StringTable.Get(462240),
                    StringTable.Get(460520),
                    StringTable.Get(462264),
                    StringTable.Get(409062),
                    StringTable.Get(462300),
                    StringTable.Get(462332),
                    StringTable.Get(464512),
                    StringTable.Get(461814),
                    StringTable.Get(460520),
                    StringTable.Get(464568),
                    StringTable.Get(462462),
                    StringTable.Get(461860),
                    StringTable.Get(409062),
                    StringTable.Get(462498),
                    StringTable.Get(462530),
                    StringTable.Get(462578),
                    StringTable.Get(462626),
                    StringTable.Get(462682),
                    StringTable.Get(462734),
                    StringTable.Get(62874),
                    StringTable.Get(462868),
                    StringTable.Get(462916),
                    StringTable.Get(462958),
                    StringTable.Get(463012),
                    StringTable.Get(62658),
                    StringTable.Get(463042),
                    StringTable.Get(463072),
                    StringTable.Get(463108),
                    StringTable.Get(463130),
                    StringTable.Get(463182),
                    StringTable.Get(463216),
                    StringTable.Get(463250),
                    StringTable.Get(463300),
                    StringTable.Get(463332),
                    StringTable.Get(462578),
                     StringTable.Get(63108) + Uid + _pinDefinitions[0].Name + StringTable.Get(412668),
                    StringTable.Get(2478)
                });
            }
        }

        /// <summary>
        /// As in the input class, this always returns true.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// As in the input class, Initialize runs after the base constructor, once for each
        /// instance.
        /// </summary>
        public Sigma300LogSweepBurstSwitch() : base()
        {
            RuntimeInitializer.Initialize();
        }
    }
}
