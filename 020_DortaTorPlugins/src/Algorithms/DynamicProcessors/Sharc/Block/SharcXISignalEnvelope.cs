/*
 * Describes a block-processing signal envelope algorithm for two target families that share one
 * assembly template. The constructor registers an output control pin and an inline buffer
 * property. The two explicit Code properties call GetCode, which appends resource fragments and
 * splices in BlockSize-derived numbers, the Uid and an optional pre-mask fragment. CSource
 * flattens a fixed parameter list from GetParameters. The remaining properties report fixed memory
 * sizes and identity values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Ch = DortaTor.Plugins.Channels;
using Concrete = DortaTor.TypeDefinitions.Plugins;

// ReSharper disable once CheckNamespace
namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    public sealed class SharcXISignalEnvelope : SignalEnvelopeAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXISignalEnvelope()
        {
            // The inherited target pin is defined first, so the source pin added below joins a pin
            // set that already holds it.
            DefineTargetPin( );

            // The pin and the property go through separate event-args objects and separate
            // Configure calls, pins before properties.
            var pinChangedEventArgs = new PinChangedEventArgs( );

            // The pin is declared source-only (IsSource true, IsTarget false), analog, carrying
            // control data, with its channel name taken from a freshly registered audio channel.
            pinChangedEventArgs.NewPins.Add( new PinDefinition
            {
                Name = "SOURCE_OUT",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position( 1,
                    0.5 ),
                ChannelName = PluginHelper.RegisterName( new Ch.AudioChannel( ) ),
                type = typeof ( IChannel )
            } );

            Configure( this,
                pinChangedEventArgs );

            // OwnerUid reads Uid while the constructor runs, so the property is tied to whatever
            // Uid holds at that moment.
            var propertyChangedEventArgs = new PluginPropertyChangedEventArgs( );

            propertyChangedEventArgs.NewProperties.Add( new PluginProperty
            {
                Name = "BufferType",
                OwnerUid = Uid,
                Value = "SIGMASTUDIOTYPE_INLINE_BUFFER"
            } );

            Configure( this,
                propertyChangedEventArgs );
        }

        /// <summary>
        /// Supplies SafeLoad2119 as the pre-mask, so it is spliced into the same four places where
        /// the 46x variant leaves the joins empty.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target passes a pre-mask fragment and the 46x target passes none; GetCode
                // does not read its alignment flag, so the pre-mask is the only difference.
                return GetCode( false,
                    Resources.SafeLoad2119 );
            }
        }
        /// <summary>
        /// Builds a new parameter list on every read and converts it to one string, so repeated
        /// reads give the same text.
        /// </summary>
        public string CSource
        {
            get
            {
                return Concrete.BaseAlgorithm.ArrayListToString( GetParameters( ) );
            }
        }

        /// <summary>
        /// Only the 32-bit state and parameter memory requests are non-zero, three units each;
        /// every other pool reports zero.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 3;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeParamMem
        {
            get
            {
                return 3;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Returns a new empty collection on each read, so anything a caller adds is not kept by
        /// the algorithm.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>( );
            }
        }

        /// <summary>
        /// Passes true with the default empty pre-mask, so wherever a pre-mask would go, the
        /// adjacent fragments are joined directly.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCode( true );
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "Block Signal Envelope";
            }
        }

        /// <summary>
        /// A new Version object is created on each read, always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version( 1,
                    0,
                    0,
                    0 );
            }
        }

        /// <summary>
        /// Builds the assembly text by appending resource fragments in a fixed order; the order is
        /// the program order, so fragments must not be reordered. BlockSize and the loop count are
        /// formatted with the current culture; the negative offsets are formatted with the
        /// invariant culture.
        /// </summary>
        private string GetCode( bool instructionAlignment,
            string preMask = "" )
        {
            // Each fragment goes on its own line via AppendLine, so a fragment that already ends
            // in a newline adds a blank line.
            var strFile = new StringBuilder( );

            strFile.AppendLine( Resources.SafeLoad2120 );
            strFile.AppendLine( Resources.SafeLoad2121 );

            // The pre-mask is inserted immediately before SafeLoad2123 here and at three later
            // places; with an empty pre-mask, SafeLoad2122 and SafeLoad2123 end up adjacent.
            strFile.AppendLine( Resources.SafeLoad2122 + preMask + Resources.SafeLoad2123 );
            strFile.AppendLine( Resources.SafeLoad2124 );

            strFile.AppendLine( Resources.SafeLoad2125 );
            strFile.AppendLine( Resources.SafeLoad2126 + preMask + Resources.SafeLoad2123 );
            strFile.AppendLine( Resources.SafeLoad2127 );

            strFile.AppendLine( Resources.SafeLoad2128 );
            strFile.AppendLine( Resources.SafeLoad2129 );
            strFile.AppendLine( Resources.SafeLoad2130 );
            // Splices in BlockSize minus one, then the Uid; for BlockSize 64 the number written is
            // 63.
            strFile.AppendLine( Resources.SafeLoad2132 + ( BlockSize - 1 ).ToString( CultureInfo.CurrentCulture ) + Resources.SafeLoad2133 + Uid + Resources.SafeLoad2134 );
            strFile.AppendLine( Resources.SafeLoad2135 );

            strFile.AppendLine( Resources.SafeLoad2136 );
            // The Uid starts this line with no leading fragment, unlike the other Uid splices,
            // which sit between fragments.
            strFile.AppendLine( Uid + Resources.SafeLoad2138 );
            strFile.AppendLine( Resources.SafeLoad2139 );
            strFile.AppendLine( Resources.SafeLoad2140 );
            strFile.AppendLine( Resources.SafeLoad2141 );
            // The two offsets are the negated BlockSize and the negated BlockSize plus one; for
            // BlockSize 64 they are written as -64 and -65, each followed by SafeLoad2143 and the
            // pre-mask.
            strFile.AppendLine( Resources.SafeLoad2142 + ( -1 * BlockSize ).ToString( CultureInfo.InvariantCulture ) + Resources.SafeLoad2143 + preMask + Resources.SafeLoad2123 );
            strFile.AppendLine( Resources.SafeLoad2144 + ( -1 * ( BlockSize + 1 ) ).ToString( CultureInfo.InvariantCulture ) + Resources.SafeLoad2143 + preMask + Resources.SafeLoad2123 );
            strFile.AppendLine( Resources.SafeLoad2145 );

            strFile.AppendLine( Resources.SafeLoad2146 );
            strFile.AppendLine( Resources.SafeLoad2149 );
            strFile.AppendLine( Resources.SafeLoad2150 + BlockSize.ToString( CultureInfo.CurrentCulture ) + Resources.SafeLoad2151 + Uid + Resources.SafeLoad2152 );
            strFile.AppendLine( Resources.SafeLoad2153 );
            strFile.AppendLine( Resources.SafeLoad2154 );
            strFile.AppendLine( Resources.SafeLoad2155 );
            strFile.AppendLine( Resources.SafeLoad2156 );
            strFile.AppendLine( Resources.SafeLoad2157 );
            strFile.AppendLine( Resources.SafeLoad2158 );

            // This is the last Uid splice; the two fragments after it close the text, which is
            // returned as one string.
            strFile.AppendLine( Uid + Resources.SafeLoad2160 );
            strFile.AppendLine( Resources.SafeLoad2161 );
            strFile.AppendLine( Resources.SafeLoad2162 );
            return strFile.ToString( );
        }

        /// <summary>
        /// Static and free of instance state, so the list is the same for every instance and does
        /// not depend on BlockSize or Uid.
        /// </summary>
        private static ArrayList GetParameters( )
        {
            // Several fragments appear more than once (for example SafeLoad2171 and SafeLoad2175).
            // Each occurrence is a separate entry, and the entries keep their listed order, which
            // is the order passed on through CSource.
            var parameters = new ArrayList
            {
                Resources.SafeLoad2112,
                Resources.SafeLoad2113,
                Resources.SafeLoad2114,
                Resources.SafeLoad2115,
                Resources.SafeLoad2116,
                Resources.SafeLoad2117,
                Resources.SafeLoad2118,
                Resources.SafeLoad2164,
                Resources.SafeLoad2165,
                Resources.SafeLoad2166,
                Resources.SafeLoad2167,
                Resources.SafeLoad2168,
                Resources.SafeLoad2169,
                Resources.SafeLoad2170,
                Resources.SafeLoad2171,
                Resources.SafeLoad2172,
                Resources.SafeLoad2173,
                Resources.SafeLoad2174,
                Resources.SafeLoad2175,
                Resources.SafeLoad2176,
                Resources.SafeLoad2171,
                Resources.SafeLoad2177,
                Resources.SafeLoad2173,
                Resources.SafeLoad2178,
                Resources.SafeLoad2175,
                Resources.SafeLoad2179,
                Resources.SafeLoad2180,
                Resources.SafeLoad2181,
                Resources.SafeLoad2168,
                Resources.SafeLoad2169,
                Resources.SafeLoad2182,
                Resources.SafeLoad2183,
                Resources.SafeLoad2184,
                Resources.SafeLoad2185,
                Resources.SafeLoad2186,
                Resources.SafeLoad2171,
                Resources.SafeLoad2187,
                Resources.SafeLoad2188,
                Resources.SafeLoad2175,
                Resources.SafeLoad2189,
                Resources.SafeLoad2171,
                Resources.SafeLoad2190,
                Resources.SafeLoad2191,
                Resources.SafeLoad2175,
                Resources.SafeLoad2192,
                Resources.SafeLoad2179,
                Resources.SafeLoad2193,
                Resources.SafeLoad2194,
                Resources.SafeLoad2195
            };
            // A fresh ArrayList is returned on each call, so a caller changing it does not affect
            // later calls.
            return parameters;
        }
    }
}
