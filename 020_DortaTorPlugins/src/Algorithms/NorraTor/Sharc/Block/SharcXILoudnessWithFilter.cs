/*
 * Describes a block-processing loudness algorithm for two SHARC target interfaces through fixed
 * memory sizes, metadata and an embedded C source text. Every member is a read-only getter that
 * builds its value on each access, so the class holds no fields of its own. Only SizeState32Mem
 * depends on inherited state, through RepCount. CSource assembles its C text from an ordered list
 * of string fragments. That text declares a parameter descriptor, a routine that walks a slot
 * table to record a base address and a slot count, and an initialisation function whose body
 * declares a single unused local.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block {
    /// <summary>
    /// Implements both SHARC interfaces on top of LoudnessWithFilterAlgorithm, so one instance can
    /// be handed to either target family.
    /// </summary>
    public sealed class SharcXILoudnessWithFilter : LoudnessWithFilterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm {
        #region ISharc46xAlgorithm 成员
        /// <summary>
        /// This is an explicit implementation, reachable only through an ISharc46xAlgorithm
        /// reference, and it returns an empty string.
        /// </summary>
        string ISharc46xAlgorithm.Code {
            get { return string.Empty; }
        }
        #endregion
        #region ISharcXIAlgorithm 成员
        /// <summary>
        /// Scales with the inherited RepCount at four units per repetition; for example, a RepCount
        /// of 3 gives 12.
        /// </summary>
        public long SizeState32Mem {
            get { return 4 * RepCount; }
        }
        /// <summary>
        /// This getter and the other size getters below, apart from SizeParamMem, report zero for
        /// their memory kinds.
        /// </summary>
        public long SizeState48Mem {
            get { return 0; }
        }
        /// <summary>
        /// Five matches the five-entry layout in the C text, which sets gainXLength=5 and lists
        /// five state groups: sma reset, peak track, rms track, rms and the SMA counter.
        /// </summary>
        public long SizeParamMem {
            get { return 5; }
        }
        public long SizeCirc32Mem {
            get { return 0; }
        }
        public long SizeCirc48Mem {
            get { return 0; }
        }
        public long SizeScratchMem {
            get { return 0; }
        }
        public long SizeSIMDCirc32Mem {
            get { return 0; }
        }
        public long SizeScratchExtPreMem {
            get { return 0; }
        }
        public long SizeScratchMemPM {
            get { return 0; }
        }
        public long SizeTableMem {
            get { return 0; }
        }
        public long SizeState32BMem {
            get { return 0; }
        }
        public long SizeState32CMem {
            get { return 0; }
        }
        /// <summary>
        /// Marks the algorithm as backed by internal C code, which is the text returned by CSource.
        /// </summary>
        public EAlgorithmSource SourceType {
            get { return EAlgorithmSource.InternalC; }
        }
        /// <summary>
        /// Returns a new empty collection on every read, so items a caller adds are not seen by
        /// later reads.
        /// </summary>
        public ICollection<string> Properties {
            get { return new Collection<string>(); }
        }
        /// <summary>
        /// The list is rebuilt and handed to ArrayListToString on every read, so its entry order is
        /// the order of the emitted text. In the emitted Loudness_get_mmr_addr, the walk starts at
        /// mmrBaseAddr viewed as a Slot and stops at SLOT_TERMINATE. Each slot that is not of type
        /// SLOT_AD_LOUDNESS_WITH_FILTER increments i and steps to the next slot by sizeof(Slot).
        /// The first matching slot's address is written to *plugin_mmr_base_addr. NumberofSlots
        /// then holds the number of slots skipped; for example, two other slots ahead of the
        /// loudness slot give 2. If the terminator comes first, the output address is left
        /// unwritten.
        /// </summary>
        public string CSource {
            get { return BaseAlgorithm.ArrayListToString(new ArrayList {
                "\r\n",
                "\r\n",
                "#include<include/AudioChannel.h>\r\n",
                "#include<include/AudioControlParameter32.h>\r\n",
                "#include<algorithms\\Loudness\\SharcXILoudness\\pub\\img\\Loudness.h>\r\n",
                "#include <services/stdlib/math.h>\r\n",
                "#include<math.h>\r\n",
                "#include<stddef.h>\r\n",
                "\r\n",
                "#pragma file_attr(\"ProcessorType=SHARC_XI\")\r\n",
                "#pragma file_attr(\"prefix(_\")\r\n",
                "\r\n",
                "\r\n",
                "/* filter structure of this channel, defined in .c */\r\n",
                "extern tParameterFilter tParameterFilterParam[];\r\n",
                "\r\n",
                "\r\n",
                "/* Parameter structure used by the Algorithm */\r\n",
                "#pragma retain_name\r\n",
                "AudioControlParameter32_Descriptor tParameterStructForChannel = {\r\n",
                "\tt,   r\r\n",
                "\tetentionState32,",                
			    "\t\t\t\t\t\r\n",				    
			    "amic, 1,   1, Both, Write,   0,   0, 7, 11, 0, 0, 0, 0xFFFFFF, 1,\r\n",
                "\txLength:",
			    "\r\n",
                "\tyLength:",
			    "\r\n",
                "\tconstXLength:",                
			    "\r\n",				    
			    "\tconstYLength:",                
			    "\r\n",
                "\tdelayXLength:0,\r\n",
                "\tdelayYLength:0,\r\n",
                "\tpDescriptorAddrX:&tParameterStructForChannel.parameterDataStateX.x[0],\r\n",
                "\tpDescriptorAddrY:&tParameterStructForChannel.parameterDataStateY.y[0],\r\n",
                "\tpParameterInConstX:NULL,\r\n",
                "\tpParameterInConstY:NULL,\r\n",
                "\r\n",
                "\t/* Parameter Data Struct is Initialized with i.e., One Delay Line*/\r\n",
                "\t.parameterDataStateX={\r\n",
                "\t\t.filterX = {\r\n",
                "\t\t{\r\n",
                "\t\t\t.delayLineX={},\r\n",
                "\t\t\t.delayXLength=0,\r\n",
                "\t\t\t.gainXLength=5,\r\n",
                "\t\t\t.x={\r\n",
                "\t\t\t//Put State Here\r\n",
			    "\t\t\t\t//SMA reset,Hold Time , Attack Rate , Release rate, sma\r\n",
			    "\t\t\t\t//peak track,Hold Time , Attack Rate , Release rate, peak\r\n",
			    "\t\t\t\t//rms track,Hold Time , Attack Rate , Release rate,sum\r\n",                
			    "\t\t\t\t//rms,Hold Time , Attack Rate , Release rate,gain_db\r\n",                
			    "\t\t\t\t//SMA counter,Hold Time , Attack Rate , Release rate,smaCounter\r\n",
                "\t\t\t}\r\n",
                "\t\t}\r\n",
                "\t\t}\r\n",
                "\t\t},\r\n",
                "\t\t.parameterDataStthe20[0]",
			    "\t},\r\n",
                "\t.parameterDataStatothe2020the0,\r\n",
                "\t/*Put Constant Structure Here*/\r\n",
                "\t.parameterDataStThe2020the0[",
			    "]={\r\n",
                "\t//power,ithValue,tmDecLog,tanOutput\r\n",
                "\t{0.9550777450543211, 60",
                "  , -5.493061443340549, 3",
                "}, //sma reset\r\n",
                "\t{60",
                ".",
                "}, //sma reset\r\n",
                "\t{60",
                ", -5.493061443340549, 3",
                "}, //peak track\r\n",
                "\t{60",
                ", 60",
                "}, //peak track\r\n",
                "\t{1",
                ".",
                "}, //peak track\r\n",
                "\t{",
			    "}, //rms track\r\n",                
			    "}, //rms track\r\n", 
			    "\t{0.",
			    "}, //rms \r\n",                
			    "}, //rms value\r\n",				    
			    "}, //sma counter\r\n",
                "\t},\r\n",
                "\t.parameterDataStThe2020the010[0]={\r\n",
                "\t//power,inputValue,tmDec,tanOutput\r\n",
                "#ERROR\r\n",
                ",1, 1, 1000000}, //sma reset\r\n",
                "#ERROR\r\n",
			    ",1, 1, 1000000}, //sma reset\r\n",
                "#ERROR\r\n",
			    "}, //peak track\r\n",
                "#ERROR\r\n",
			    ",1, 0.20000000298023224, 2000000}, //rms track\r\n",
			    "},\r\n",				    
			    "},\r\n",
                "#ERROR\r\n",
			    ",1, 0.20000000298023224, 2000000}, //rms\r\n",
			    ",1, 0.9996546506881714, 1000000}, //rms state\r\n",				    
                "\t},\r\n",
                "\t.parameterDataStThe000002020the0das[",
			    "]={0,\r\n",
                "1,\r\n",
                "\t2,\r\n",
                "\t3,\r\n",
                "\t4,\r\n",
                "\t}\r\n",
                "};\r\n",
			    "/* MMR Register address*/\r\n",
			    "#pragma retain_name\r\n",
			    "int NumberofSlots;\r\n",
			    "/*Function to update MMR Address */\r\n",
			    "#pragma retain_name\r\n",
			    "void Loudness_get_mmr_addr(unsigned int mmrBaseAddr,unsigned int *plugin_mmr_base_addr){\r\n",
			    "Slot *pt_slot;\r\n",
			    "unsigned int i;\r\n",
			    "unsigned int j;\r\n",
			    "unsigned int Iterations;\r\n",
			    "volatile unsigned int PTR_PlugIn;\r\n",
			    "unsigned int *ptr1;\r\n",
			    "\r\n",
			    "/* Point to slot and get number of physical plugins in this slot */\r\n",
			    "pt_slot = (Slot *)mmrBaseAddr;\r\n",
			    "PTR_PlugIn = ((unsigned int)(pt_slot+1));\r\n",
			    "i=0;\r\n",
			    "j=0;\r\n",
			    "\r\n",
			    "do{\r\n",
			    "\tif((pt_slot->plugin_type)==SLOT_TERMINATE){\r\n",
			    "\t\tbreak; /* Done pointing to physical plugins - get out of while */\r\n",
			    "\t}\r\n",
			    "\r\n",
			    "/*Checck the Channel Associated*/\r\n",
			    "if(pt_slot->plugin_type!=SLOT_AD_LOUDNESS_WITH_FILTER){\r\n",
			    "\t\ti++; /* physical plugin index */\r\n",
			    "\r\n",
			    "\t\tptr1=(unsigned int*)&PTR_PlugIn;\r\n",
			    "\r\n",
			    "\t\t\tpt_slot=(Slot *)(*ptr1);\r\n",
			    "\t\t\t*ptr1+=sizeof(Slot);\r\n",
			    "\t}\r\n",
			    "\r\n",
			    "\r\n",
			    "\r\n",
			    "\t/* See if the slot is of LOUDNESS type */\r\n",
			    "\tif(pt_slot->plugin_type == SLOT_AD_LOUDNESS_WITH_FILTER){\r\n",
			    "\t\t*plugin_mmr_base_addr = (unsigned int)pt_slot;\r\n",
			    "\t\tbreak;\r\n",
			    "\t}\r\n",
			    "}while(1);\r\n",
			    "\r\n",
			    "/*Get the frame size */\r\n",
			    "NumberofSlots = i;\r\n",
			    "\r\n",
			    "}\r\n",
			    "\r\n",
			    "/*Initialisation Code*/\r\n",
			    "/*User Needs to put All PM Initializations Here*/\r\n",
			    "\r\n",
			    "/* Put All Required scaling factor here */\r\n",
			    "#pragma retain_name\r\n",
			    "void Loudness_Initialize(unsigned int ChannelCount){\r\n",
			    "\tint ch;\r\n",
			    "}",                
			    "\r\n"
            }); }
        }
        /// <summary>
        /// Reports block processing, which matches the Block namespace this class sits in.
        /// </summary>
        public override EProcessingType ProcessingType {
            get { return EProcessingType.Block; }
        }
        /// <summary>
        /// Returns the fixed display name, which is independent of the interface the instance is
        /// reached through.
        /// </summary>
        public override string Name {
            get { return "Loudness"; }
        }
        public override Version VersionNumber {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// This is the ISharcXIAlgorithm counterpart of the ISharc46xAlgorithm.Code getter. Both
        /// are explicit because each interface declares its own Code, and both return an empty
        /// string.
        /// </summary>
        string ISharcXIAlgorithm.Code {
            get { return string.Empty; }
        }
        #endregion

        /// <summary>
        /// Does nothing beyond base construction, since all state the getters use, such as
        /// RepCount, is inherited.
        /// </summary>
        public SharcXILoudnessWithFilter() {
        }
    }
}
