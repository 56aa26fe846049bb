using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetInputNames()
        {
            // A new list is built on every call, so a caller may change the returned list without
            // affecting other callers or later calls.
            List<string> inputNames = new List<string>();
            // The order here is kept as listed, with MP3 ahead of MP2. A list position is what a
            // selection index points at, so sorting or reordering these entries changes which port
            // an existing index selects.
            string[] namelst = { "MP0", "MP1", "MP3", "MP2", "MP4" };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP output port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetOutputPortNames()
        {
            // A fresh list is built per call. Positions 0 to 4 map to OP0 through OP4.
            List<string> outputNames = new List<string>();
            string[] namelst = {"OP0", "OP1", "OP2", "OP3", "OP4"};
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP SDATOUT port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetSDATOutputPortNames()
        {
            List<string> outputNames = new List<string>();
            // MP0 sits at position 4, where the output port list has OP4. Index 4 means a
            // different port here than in GetOutputPortNames.
            string[] namelst = { "OP0", "OP1", "OP2", "OP3", "MP0" };
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input position indexes.
        /// </summary>
        /// <returns>The input index</returns>
        private IDictionary<string, int> GetInputIndices()
        {
            // Maps a name to its register value. Looking up a key not present here throws
            // KeyNotFoundException, so callers should use TryGetValue for names that come from
            // elsewhere.
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP output position indexes.
        /// </summary>
        /// <returns>The output index</returns>
        private IDictionary<string, int> GetOutputIndices()
        {
            // Same keys and values as GetInputIndices. A new dictionary is returned on every call.
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of PS I2C master position indexes.
        /// </summary>
        /// <returns>The master index</returns>
        private IDictionary<string, int> GetPSI2CMasterIndices()
        {
            // Here PCMShared maps to 0, not to 1 as it does in the input and output maps. Each map
            // must be used only with its own register.
            return new Dictionary<string, int> { { "PCMShared", 0 }, { "SPI", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary SPDIFIN Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSPDIFINSampleRateNames()
        {
            List<string> inputNames = new List<string>();
            // The display text is resolved through the string lookup each time this method runs.
            // The four positions (0 to 3) are the selectable indices, so their order matters.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSRCSampleRateNames()
        {
            List<string> inputNames = new List<string>();
            // Four entries, positions 0 to 3. The order gives the meaning of a stored index, so
            // append only at the end.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of mixer active channel names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetMixerActiveChannelNames()
        {
            List<string> outputNames = new List<string>();
            // The text of each entry equals its own index, from "0" at position 0 to "5" at
            // position 5. Parsing the text and using the position give the same number only while
            // that holds.
            string[] namelst = { "0", "1", "2", "3", "4", "5" };
            outputNames.AddRange(namelst);

            
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of mute position indexes.
        /// </summary>
        /// <returns>The mute index</returns>
        private IDictionary<string, int> GetSigmaMuteTypeIndices()
        {
            // The values run against the listing order: the first key maps to 1 and the second to
            // 0. Code that reads the register value must use this map, not the key's position.
            // Duplicate keys in a collection initializer throw ArgumentException when the method
            // runs.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSigmaXenInputNames()
        {
            List<string> inputNames = new List<string>();
            // Four entries, resolved at call time. Indices 0 to 3 refer to these positions in
            // order.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292678) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetInputNames2()
        {
            List<string> inputNames = new List<string>();
            // Keeps the MP3-before-MP2 order of GetInputNames, so an index means the same port in
            // both lists.
            string[] namelst = { "MP0", "MP1", "MP3", "MP2", "MP4" };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP output port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetOutputPortNames2()
        {
            List<string> outputNames = new List<string>();
            string[] namelst = {"OP0", "OP1", "OP2", "OP3", "OP4"};
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP SDATOUT port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetSDATOutputPortNames2()
        {
            List<string> outputNames = new List<string>();
            // Same layout as GetSDATOutputPortNames, with MP0 at index 4.
            string[] namelst = { "OP0", "OP1", "OP2", "OP3", "MP0" };
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input position indexes.
        /// </summary>
        /// <returns>The input index</returns>
        private IDictionary<string, int> GetInputIndices2()
        {
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP output position indexes.
        /// </summary>
        /// <returns>The output index</returns>
        private IDictionary<string, int> GetOutputIndices2()
        {
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of PS I2C master position indexes.
        /// </summary>
        /// <returns>The master index</returns>
        private IDictionary<string, int> GetPSI2CMasterIndices2()
        {
            // PCMShared is 0 in this map but 1 in the input and output maps.
            return new Dictionary<string, int> { { "PCMShared", 0 }, { "SPI", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary SPDIFIN Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSPDIFINSampleRateNames2()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSPDIFINSampleRateNames entry for entry, because both are indexed the
            // same way.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSRCSampleRateNames2()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSRCSampleRateNames entry for entry.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of mixer active channel names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetMixerActiveChannelNames2()
        {
            List<string> outputNames = new List<string>();
            // Same six entries as GetMixerActiveChannelNames, where each entry's text equals its
            // index.
            string[] namelst = { "0", "1", "2", "3", "4", "5" };
            outputNames.AddRange(namelst);

            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of mute position indexes.
        /// </summary>
        /// <returns>The mute index</returns>
        private IDictionary<string, int> GetSigmaMuteTypeIndices2()
        {
            // Same reversed mapping as GetSigmaMuteTypeIndices: the first key is 1 and the second
            // is 0. Keep both copies in step.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSigmaXenInputNames2()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSigmaXenInputNames entry for entry.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292678) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetInputNames3()
        {
            List<string> inputNames = new List<string>();
            // Keeps the MP3-before-MP2 order of GetInputNames, so an index means the same port in
            // both lists.
            string[] namelst = { "MP0", "MP1", "MP3", "MP2", "MP4" };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP output port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetOutputPortNames3()
        {
            List<string> outputNames = new List<string>();
            string[] namelst = {"OP0", "OP1", "OP2", "OP3", "OP4"};
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP SDATOUT port names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetSDATOutputPortNames3()
        {
            List<string> outputNames = new List<string>();
            // Same layout as GetSDATOutputPortNames, with MP0 at index 4.
            string[] namelst = { "OP0", "OP1", "OP2", "OP3", "MP0" };
            outputNames.AddRange(namelst);
            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input position indexes.
        /// </summary>
        /// <returns>The input index</returns>
        private IDictionary<string, int> GetInputIndices3()
        {
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP output position indexes.
        /// </summary>
        /// <returns>The output index</returns>
        private IDictionary<string, int> GetOutputIndices3()
        {
            return new Dictionary<string, int> { { "PCM0", 0 }, { "PCMShared", 1 } };
        }

        /// <summary>
        /// Gets the complete list of PS I2C master position indexes.
        /// </summary>
        /// <returns>The master index</returns>
        private IDictionary<string, int> GetPSI2CMasterIndices3()
        {
            // PCMShared is 0 in this map but 1 in the input and output maps.
            return new Dictionary<string, int> { { "PCMShared", 0 }, { "SPI", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary SPDIFIN Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSPDIFINSampleRateNames3()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSPDIFINSampleRateNames entry for entry.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of Sample rate.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSRCSampleRateNames3()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSRCSampleRateNames entry for entry.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of mixer active channel names.
        /// </summary>
        /// <returns>The output name</returns>
        private List<string> GetMixerActiveChannelNames3()
        {
            List<string> outputNames = new List<string>();
            // Same six entries as GetMixerActiveChannelNames, where each entry's text equals its
            // index.
            string[] namelst = { "0", "1", "2", "3", "4", "5" };
            outputNames.AddRange(namelst);

            return outputNames;
        }

        /// <summary>
        /// Gets the complete list of mute position indexes.
        /// </summary>
        /// <returns>The mute index</returns>
        private IDictionary<string, int> GetSigmaMuteTypeIndices3()
        {
            // Same reversed mapping as GetSigmaMuteTypeIndices: the first key is 1 and the second
            // is 0. Keep both copies in step.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSigmaXenInputNames3()
        {
            List<string> inputNames = new List<string>();
            // Must match GetSigmaXenInputNames entry for entry.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292678) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetInputNames4()
        {
            List<string> inputNames = new List<string>();
            // Keeps the MP3-before-MP2 order of GetInputNames, so an index means the same port in
            // both lists.
            string[] namelst = { "MP0", "MP1", "MP3", "MP2", "MP4" };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of clock source position indexes.
        /// </summary>
        /// <returns>The clock index</returns>
        private IDictionary<string, int> GetClockIndices()
        {
            // CLKIN is 0 and XTALIN is 1. The key is the name a selection is stored under and the
            // value is the register value.
            return new Dictionary<string, int> { { "CLKIN", 0 }, { "XTALIN", 1 } };
        }

        /// <summary>
        /// Gets the complete list of Source position indexes.
        /// </summary>
        /// <returns>The source index</returns>
        private IDictionary<string, int> GetSourceIndices()
        {
            // SPDIFIN is 0 and PCM1 is 1. Key lookup is case-sensitive, because the default string
            // comparer is used.
            return new Dictionary<string, int> { { "SPDIFIN", 0 }, { "PCM1", 1 } };
        }

        /// <summary>
        /// Gets the complete list of primary DSP input position indexes.
        /// </summary>
        /// <returns>The input index</returns>
        private IDictionary<string, int> GetInputTypeIndices()
        {
            // The trailing comma is legal in a collection initializer and adds no entry, so the
            // map holds only two pairs.
            return new Dictionary<string, int> { { "Control", 0 }, { "InLine", 1 }, };
        }

        /// <summary>
        /// Gets the complete list of primary DSP Sample Rate names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSampleRateNames()
        {
            List<string> inputNames = new List<string>();
            // This list shares the entries 165050 and 165068 with the SPDIFIN rate list, but at
            // positions 0 and 2 instead of 0 and 1. A shared index therefore names different rates
            // in the two lists, so do not convert an index from one list to the other.
            string[] namelst = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166200),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166218) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP slot names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSlotNames()
        {
            List<string> inputNames = new List<string>();
            // Ten entries, resolved through the string lookup on every call. The position in this
            // array is the slot index the selection refers to, so entries may not be inserted or
            // removed without shifting every later slot.
            string[] namelst = {  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of primary DSP slot names.
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSlotNames2()
        {
            List<string> inputNames = new List<string>();
            // Must stay identical to GetSlotNames, because both lists are indexed the same way.
            string[] namelst = {  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424),
                  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358) };
            inputNames.AddRange(namelst);

            return inputNames;
        }

        /// <summary>
        /// Gets the complete list of SPDIFIN Sample Rates
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSPDIFINRatesNames()
        {
            List<string> lstRate = new List<string>();
            // Index 0 is "DSP/SRC Clock" and index 1 is "SPDIFIN/I2S0". The plain text is shown
            // directly, without the string lookup.
            string[] namelst = {  "DSP/SRC Clock", "SPDIFIN/I2S0" };
            lstRate.AddRange(namelst);

            return lstRate;
        }
        /// <summary>
        /// Gets the complete list of SDATOUT Modes
        /// </summary>
        /// <returns>The input name</returns>
        private List<string> GetSDATOUTModeNames()
        {
            List<string> lstRate = new List<string>();
            // Index 0 is I2S and index 1 is Left Justified. Appending a new mode keeps both
            // existing indices valid.
            string[] namelst = {  "I2S", "Left Justified" };
            lstRate.AddRange(namelst);

            return lstRate;
        }

        /// <summary>
        /// Gets the complete list of primary DSP input pin position indexes.
        /// </summary>
        /// <returns>The input index</returns>
        private IDictionary<string, int> GetInputPinTypeIndices()
        {
            // The trailing comma adds no entry. Connected is 0 and DetailHidden is 1.
            return new Dictionary<string, int> { { "Connected", 0 }, { "DetailHidden", 1 }, };
        }

        /// <summary>
        /// Gets the complete list of PS I2C master clock frequencies
        /// </summary>
        /// <returns>The frequency name</returns>
        private List<string> GetPSI2CMasterClockFreqNames()
        {
            List<string> lstRate = new List<string>();
            // Two entries resolved at call time. Index 0 or 1 selects the clock frequency in this
            // order.
            string[] namelst = {  ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166730), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166784) };
            lstRate.AddRange(namelst);

            return lstRate;
        }

        /// <summary>
        /// Gets the complete list of split mode position indexes.
        /// </summary>
        /// <returns>The split index</returns>
        private IDictionary<string, int> GetSplitTypeIndices()
        {
            // Normal is 0 and Split is 1. Adding a key that already exists would throw when the
            // dictionary is built.
            return new Dictionary<string, int> { { "Normal", 0 }, { "Split", 1 } };
        }
    }
}
