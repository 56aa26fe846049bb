/*
 * Extends SuperBassStereoAlgorithm and implements ISigma300Algorithm. The type reports block
 * processing, a fixed version and a display name, and its explicit ISigma300Algorithm.Code member
 * joins a long, fixed sequence of text entries into one string. Every literal piece of text, the
 * name included, is fetched from ProtectedStrings.Get by integer key. A few entries splice in the
 * instance's base Uid and the names of the first four pin definitions, so the Code output differs
 * between instances. The constructor calls ProtectionRuntime.Initialize, so that call has run
 * before any member of a constructed instance is read; no property caches its result.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Sealed, so the property overrides and the explicit interface member here are final. Pin
    /// layout, Uid and any signal processing come from SuperBassStereoAlgorithm or further up the
    /// chain.
    /// </summary>
    public sealed class Sigma300SuperBassStereo : SuperBassStereoAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// A constant answer; there is no per-sample mode to switch to in this type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Evaluated on every read, so the string lookup runs each time the name is requested
        /// rather than once at construction.
        /// </summary>
        public override string Name => ProtectedStrings.Get(960054);

        /// <summary>
        /// Expression-bodied, so each read allocates a new Version instance; compare it by value,
        /// not by reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Explicit implementation, so Code is reachable only through an ISigma300Algorithm
        /// reference, and the whole list is rebuilt and joined on every read. Entries are added in
        /// source order, and repeated keys add the same text again wherever they recur, so
        /// reordering, dropping or duplicating a line changes the output. Pin names are read by
        /// index 0 through 3, so _pinDefinitions must hold at least four entries or the read fails.
        /// In the first entry the concatenated text is itself the format string with no arguments;
        /// the seventh passes Uid as the format argument.
        /// </summary>
        string ISigma300Algorithm.Code => BaseAlgorithm.ArrayListToString(new System.Collections.ArrayList
        {
            string.Format(ProtectedStrings.Get(486590) + base.Uid),
            ProtectedStrings.Get(63348) + base.Uid + _pinDefinitions[0].Name + ProtectedStrings.Get(28056),
            ProtectedStrings.Get(63348) + base.Uid + _pinDefinitions[1].Name + ProtectedStrings.Get(28056),
            ProtectedStrings.Get(63348) + base.Uid + _pinDefinitions[2].Name + ProtectedStrings.Get(28056),
            ProtectedStrings.Get(63348) + base.Uid + _pinDefinitions[3].Name + ProtectedStrings.Get(28056),

            string.Format(ProtectedStrings.Get(22276), base.Uid),
            ProtectedStrings.Get(63626),

            ProtectedStrings.Get(960214),
            ProtectedStrings.Get(960258),
            ProtectedStrings.Get(960302),
            ProtectedStrings.Get(952278),
            ProtectedStrings.Get(952322),
            ProtectedStrings.Get(952366),
            ProtectedStrings.Get(952410),
            ProtectedStrings.Get(952454),
            ProtectedStrings.Get(952498),
            ProtectedStrings.Get(952542),
            ProtectedStrings.Get(952586),
            ProtectedStrings.Get(952630),
            ProtectedStrings.Get(63616),

            ProtectedStrings.Get(952674),
            ProtectedStrings.Get(952710),
            ProtectedStrings.Get(952740),
            ProtectedStrings.Get(952778),
            ProtectedStrings.Get(952804),
            ProtectedStrings.Get(952830),
            ProtectedStrings.Get(952858),
            ProtectedStrings.Get(952898),
            ProtectedStrings.Get(952938),
            ProtectedStrings.Get(952982),
            ProtectedStrings.Get(953012),
            ProtectedStrings.Get(953046),
            ProtectedStrings.Get(953082),
            ProtectedStrings.Get(953114),
            ProtectedStrings.Get(63616),

            ProtectedStrings.Get(63720),
            ProtectedStrings.Get(960346),
            ProtectedStrings.Get(960402),
            ProtectedStrings.Get(960458),
            ProtectedStrings.Get(960514),
            ProtectedStrings.Get(960570),
            ProtectedStrings.Get(953152),
            ProtectedStrings.Get(953208),
            ProtectedStrings.Get(953264),
            ProtectedStrings.Get(953320),
            ProtectedStrings.Get(953376),
            ProtectedStrings.Get(953432),
            ProtectedStrings.Get(953488),
            ProtectedStrings.Get(953544),
            ProtectedStrings.Get(953600),
            ProtectedStrings.Get(953656),
            ProtectedStrings.Get(953712),
            ProtectedStrings.Get(953768),
            ProtectedStrings.Get(953824),
            ProtectedStrings.Get(953880),
            ProtectedStrings.Get(953936),
            ProtectedStrings.Get(63616),

            ProtectedStrings.Get(406276),
            ProtectedStrings.Get(953992),
            ProtectedStrings.Get(954044),
            ProtectedStrings.Get(954106),
            ProtectedStrings.Get(954136),
            ProtectedStrings.Get(954172),
            ProtectedStrings.Get(954200),
            ProtectedStrings.Get(954226),
            ProtectedStrings.Get(954252),
            ProtectedStrings.Get(954278),
            ProtectedStrings.Get(63616),

            ProtectedStrings.Get(954310),
            ProtectedStrings.Get(960626),
            ProtectedStrings.Get(960698),
            ProtectedStrings.Get(954532),

            ProtectedStrings.Get(494790) + base.Uid + _pinDefinitions[0].Name + ProtectedStrings.Get(310214),
            ProtectedStrings.Get(486740) + base.Uid + _pinDefinitions[1].Name + ProtectedStrings.Get(310214),

            ProtectedStrings.Get(960772),
            ProtectedStrings.Get(954632),
            ProtectedStrings.Get(960840),
            ProtectedStrings.Get(954674),
            ProtectedStrings.Get(954824),
            ProtectedStrings.Get(955032),
            ProtectedStrings.Get(955160),
            ProtectedStrings.Get(955238),
            ProtectedStrings.Get(955350),
            ProtectedStrings.Get(955410),
            ProtectedStrings.Get(960882),
            ProtectedStrings.Get(955490),

            ProtectedStrings.Get(954674),
            ProtectedStrings.Get(954824),
            ProtectedStrings.Get(955032),
            ProtectedStrings.Get(955160),
            ProtectedStrings.Get(955238),
            ProtectedStrings.Get(955350),
            ProtectedStrings.Get(955410),
            ProtectedStrings.Get(954674),
            ProtectedStrings.Get(955490),
            ProtectedStrings.Get(954824),
            ProtectedStrings.Get(955032),
            ProtectedStrings.Get(955160),
            ProtectedStrings.Get(955238),
            ProtectedStrings.Get(955350),
            ProtectedStrings.Get(955410),
            ProtectedStrings.Get(955554),
            ProtectedStrings.Get(955696),
            ProtectedStrings.Get(955810),
            ProtectedStrings.Get(955856),
            ProtectedStrings.Get(955914),

            ProtectedStrings.Get(955952),
            ProtectedStrings.Get(956012),
            ProtectedStrings.Get(956060),
            ProtectedStrings.Get(956098),
            ProtectedStrings.Get(956138),
            ProtectedStrings.Get(956176),
            ProtectedStrings.Get(956222),
            ProtectedStrings.Get(956250),
            ProtectedStrings.Get(956294),
            ProtectedStrings.Get(476958),
            ProtectedStrings.Get(476982),
            ProtectedStrings.Get(956330),
            ProtectedStrings.Get(956400),
            ProtectedStrings.Get(956432),
            ProtectedStrings.Get(956478),
            ProtectedStrings.Get(956514),
            ProtectedStrings.Get(956548),
            ProtectedStrings.Get(956592),
            ProtectedStrings.Get(956618),
            ProtectedStrings.Get(956662),
            ProtectedStrings.Get(477102),
            ProtectedStrings.Get(477964),
            ProtectedStrings.Get(476982),
            ProtectedStrings.Get(956702),
            ProtectedStrings.Get(956734),
            ProtectedStrings.Get(956766),
            ProtectedStrings.Get(956592),
            ProtectedStrings.Get(956514),
            ProtectedStrings.Get(956812),
            ProtectedStrings.Get(956478),
            ProtectedStrings.Get(956854),
            ProtectedStrings.Get(477102),
            ProtectedStrings.Get(956896),
            ProtectedStrings.Get(956944),
            ProtectedStrings.Get(956996),
            ProtectedStrings.Get(957138),
            ProtectedStrings.Get(957174),
            ProtectedStrings.Get(957256),
            ProtectedStrings.Get(957386),
            ProtectedStrings.Get(955032),
            ProtectedStrings.Get(955160),
            ProtectedStrings.Get(957594),
            ProtectedStrings.Get(955350),
            ProtectedStrings.Get(957708),
            ProtectedStrings.Get(957826),
            ProtectedStrings.Get(957888),
            ProtectedStrings.Get(955490),
            ProtectedStrings.Get(957956),
            ProtectedStrings.Get(957982),
            ProtectedStrings.Get(958020),
            ProtectedStrings.Get(958078),
            ProtectedStrings.Get(958114),
            ProtectedStrings.Get(958142),
            ProtectedStrings.Get(958178),
            ProtectedStrings.Get(958214),
            ProtectedStrings.Get(958250),
            ProtectedStrings.Get(958288),
            ProtectedStrings.Get(958320),
            ProtectedStrings.Get(958350),
            ProtectedStrings.Get(958396),
            ProtectedStrings.Get(958434),
            ProtectedStrings.Get(958482),
            ProtectedStrings.Get(958536),
            ProtectedStrings.Get(958564),
            ProtectedStrings.Get(958606),
            ProtectedStrings.Get(958644),
            ProtectedStrings.Get(958670),
            ProtectedStrings.Get(958682),
            ProtectedStrings.Get(769820),
            ProtectedStrings.Get(958720),
            ProtectedStrings.Get(958754),
            ProtectedStrings.Get(958802),
            ProtectedStrings.Get(958844),
            ProtectedStrings.Get(958876),
            ProtectedStrings.Get(958910),
            ProtectedStrings.Get(958942),
            ProtectedStrings.Get(960962),
            ProtectedStrings.Get(961030),
            ProtectedStrings.Get(959074),
            ProtectedStrings.Get(961060),
            ProtectedStrings.Get(959148),
            ProtectedStrings.Get(959180),
            ProtectedStrings.Get(959212),
            ProtectedStrings.Get(959236),
            ProtectedStrings.Get(959266),
            ProtectedStrings.Get(959380),
            ProtectedStrings.Get(959488),
            ProtectedStrings.Get(959510),
            ProtectedStrings.Get(959542),

            ProtectedStrings.Get(491402) + base.Uid + _pinDefinitions[0].Name + ProtectedStrings.Get(310214),
            ProtectedStrings.Get(959636),
            ProtectedStrings.Get(491436) + base.Uid + _pinDefinitions[1].Name + ProtectedStrings.Get(310214),
            ProtectedStrings.Get(959678),
            ProtectedStrings.Get(961112),
            ProtectedStrings.Get(959710),
            ProtectedStrings.Get(959778),
            ProtectedStrings.Get(959800),
            ProtectedStrings.Get(959836),

            ProtectedStrings.Get(959904),
            ProtectedStrings.Get(959936),
            ProtectedStrings.Get(959968),
            ProtectedStrings.Get(959990),
            ProtectedStrings.Get(960026),

            ProtectedStrings.Get(454994) + base.Uid + _pinDefinitions[2].Name + ProtectedStrings.Get(486142),

            ProtectedStrings.Get(961144),

            ProtectedStrings.Get(959904),
            ProtectedStrings.Get(959990),

            ProtectedStrings.Get(961212),
            ProtectedStrings.Get(454994) + base.Uid + _pinDefinitions[3].Name + ProtectedStrings.Get(494404),
            ProtectedStrings.Get(2478)});

        /// <summary>
        /// Always true for this type, with no condition or instance state consulted.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Parameterless; any pin definitions and Uid used by Code must already be set up by the
        /// base constructors, which run before this body.
        /// </summary>
        public Sigma300SuperBassStereo()
        {
            // Runs once per constructed instance, before the caller can read Name or Code on it.
            ProtectionRuntime.Initialize();
        }
    }
}
