/*
 * Builds the text of C preprocessor defines and a `uint32_t` table for a block-processed wav
 * player plugin, using its sample data and its property values. The Code getter copies every
 * sample from FileData and pads the copy to a multiple of four by repeating the leading samples.
 * It writes each entry as an eight-digit hex word, then picks one fixed group of defines by sample
 * rate and bit depth. FetchSampleRate and BitsPerSample read the SampleRate and BitsPerSample
 * entries of PluginProperties on every call, but only when FileData holds samples. When FileData
 * is empty, a short fallback group is written instead.
 */
using DortaTor.Plugins.Algorithms.Sources;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// Sealed plugin that overrides the identity and processing metadata of WavPlayer and adds the
    /// Code text generator. Uid, FileData, PluginProperties and _pinDefinitions come from the base
    /// type; this class only reads them and never assigns them.
    /// </summary>
    public sealed class Sigma300WavPlayer : WavPlayer
    {
        /// <summary>
        /// Fixed at block processing; the value does not depend on the loaded file or on any
        /// property.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// A constant display name; the Code text never uses it.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300 Wav Player";
            }
        }

        /// <summary>
        /// Returns a new Version instance on every read, always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Read-only getter that rebuilds the whole text on every access, with no caching, so
        /// property or data changes appear on the next read. Emitted order: the Uid define, the pin
        /// define, the table opening, then either the hex rows with one rate or depth group or the
        /// empty-data group, and last a blank line.
        /// </summary>
        public string Code
        {
            get
            {
                // Everything goes through this one builder in call order, so the order of the
                // AppendLine calls below is exactly the order of lines in the returned text.
                System.Text.StringBuilder code = new System.Text.StringBuilder();
                // A bare define of Uid with no value after it.
                code.AppendLine(@"#define " + Uid );

                // The first pin's name is joined to Uid with no separator. It is reused as the
                // value of the Uid_ON line that closes every rate and depth group. Index 0 is read
                // on both paths, so at least one pin definition must exist even when FileData is
                // empty.
                string whenOnCondition = Uid+_pinDefinitions[0].Name;
                // Defines the same joined name as whenOnCondition, followed by a literal comma and
                // space.
                code.AppendLine(@"#define " + Uid + _pinDefinitions[0].Name + @", ");

                // Working copy of the samples plus padding. FileData itself is only read here and
                // is never changed.
                List<double> items = new List<double>();
                // length keeps the real sample count, which later feeds _Size. wavDataCount
                // becomes the padded count, which feeds by540f. Both stay 0 for empty data, and
                // that selects the fallback branch.
                int length = FileData.Count;
                int wavDataCount = 0;
                // A Count is never negative, so this skips only empty data, leaving items empty
                // and wavDataCount at 0.
                if (length > 0)
                {
                    wavDataCount = length;
                    // Copies every sample in order first, so the real samples always fill the
                    // first length entries and padding can only follow them.
                    for (int i=0;i<FileData.Count;i++)
                    {
                        items.Add(FileData[i]);
                    }
                    // Pads up to the next multiple of four by appending samples taken from the
                    // start of the data. Example: 6 samples give 6 % 4 = 2, so FileData[0] and
                    // FileData[1] are appended and wavDataCount becomes 8. A length that is
                    // already a multiple of four, such as 8, gets no padding.
                    if ((length % 4) != 0)
                    {
                        if ((length % 4) == 1)
                        {
                            // Remainder 1 means three entries are missing, so the count rises by 3
                            // and the first three samples are repeated in order. Example: 9
                            // samples become 12 entries.
                            wavDataCount = length + 3;
                            items.Add(FileData[0]);
                            items.Add(FileData[1]);
                            items.Add(FileData[2]);
                        }
                        else if ((length % 4) == 2)
                        {
                            // Remainder 2 repeats the first two samples. Example: 10 samples
                            // become 12 entries.
                            wavDataCount = length + 2;
                            items.Add(FileData[0]);
                            items.Add(FileData[1]);
                        }
                        else
                        {
                            // Remainder 3 repeats only the first sample. Example: 11 samples
                            // become 12 entries.
                            wavDataCount = length + 1;
                            items.Add(FileData[0]);
                        }
                    }
                }
                
                // The doubled braces in the format string produce one literal brace, so this
                // writes static const uint32_t, the Uid, and then [{. It is written before the
                // data check, so the empty-data path also emits this opening.
                code.AppendLine(string.Format(@"static const uint32_t {0} [{{", Uid));
                // Both counts are non-zero exactly when FileData had samples, because padding only
                // appends to a non-empty list. Empty data goes to the else branch, which writes no
                // hex rows and reads no properties.
                if (wavDataCount != 0 && items.Count != 0)
                {
                    // Opens the block of rows that the loop below fills, one entry per line.
                    code.AppendLine(@"{");
                    // One line is written per entry in items, so padding entries appear in the
                    // table as well. The text is built from the sample value items[i] in hex.
                    for (int i=0;i<items.Count;i++)
                    {
                        // The double is cast to int, which drops any fraction toward zero, then
                        // printed as eight uppercase hex digits. Negative values show their
                        // two's-complement bits. Example: 255.9 becomes 255 and prints 0x000000FF;
                        // -1 prints 0xFFFFFFFF. string.Format receives the finished text as its
                        // format with no arguments, and hex digits contain no braces, so the text
                        // passes through unchanged.
                        code.AppendLine(string.Format(@"0x" + ((int)items[i]).ToString("X8", CultureInfo.InvariantCulture) + @", "));
                    }
                    code.AppendLine(@"");
                    // _Size is the unpadded length times 32 divided by the bit depth, using
                    // integer division: 8 bits gives 4, 16 gives 2, and both 24 and 32 give 1.
                    // Example: 6 samples at 16 bits give 12, and the two padding entries are not
                    // counted. This BitsPerSample call runs before the rate check, so the property
                    // is read even on the 96000 path.
                    code.AppendLine(@"static const int32_t _Size = " + (length * (32 / BitsPerSample())).ToString() + @", ");
                    // From here through by540f the lines are the same for every rate and depth.
                    // The only inserted values are the Uid in by540d and the padded count in
                    // by540f; the rest is literal text.
                    code.AppendLine(@"#define ADAU145X_WAV_by5400 \");
                    code.AppendLine(@"(0xff00 * REG_DATA5400_BYTE3) | \");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE2) | \");
                    code.AppendLine(@"(0xff00 * REG_DATA5400_BYTE1) | \");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE0)");
                    code.AppendLine(@"");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE2) | \");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE1) | \");
                    code.AppendLine(@"(0x0000 * REG_DATA5400_BYTE0)");
                    code.AppendLine(@"");
                    code.AppendLine(@"#define ADAU145X_WAV_by540a 40");
                    code.AppendLine(@"#define ADAU145X_WAV_by540b 0");
                    code.AppendLine(@"#define ADAU145X_WAV_by540c 0");
                    // The Uid is placed after a literal 0 on this define line.
                    code.AppendLine(@"#define ADAU145X_WAV_by540d 0 " + Uid + @" //WLW_WAV_PLAYER");
                    code.AppendLine(@"#define ADAU145X_WAV_by540e ADAU145X_READ_ALGORITHMS_BY540E(0x03)");
                    code.AppendLine(@"#define ADAU145X_WAV_by5401 0");
                    // Carries the padded count rather than length. With 6 samples this writes 8,
                    // while _Size above was based on 6.
                    code.AppendLine(@"#define ADAU145X_WAV_by540f " + wavDataCount + @", ");
                    // The rate is read as text and compared as an exact ordinal string, so only
                    // the spelling 96000 selects the first group. Any other text, such as 48000,
                    // falls through to the bit-depth checks.
                    var sampleRated = FetchSampleRate();
                    // This test comes first, so at 96000 the group below is written whatever the
                    // bit depth. Only at other rates does BitsPerSample choose among the four
                    // groups that follow. Each of those tests calls BitsPerSample again,
                    // re-reading the property each time.
                    if (sampleRated != null && sampleRated == @"96000")
                    {
                        // The 96000 group is constant text except for the lines that insert Uid
                        // near its end and the closing Uid_ON line.
                        code.AppendLine(@"#define ADAU145X_WAV_by5410 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5411 55");
                        code.AppendLine(@"#define ADAU145X_WAV_by5412 REG_DATA5410_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5413 REG_DATA5410_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f WLW_WAV_PLAYER_ON");
                        code.AppendLine(@"#define ADAU145X_WAV_by5414 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by5415 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5416 REG_DATA5414_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5417 REG_DATA5414_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5418 0x8001");
                        code.AppendLine(@"#define ADAU145X_WAV_by541e ldo_2_5_en;");
                        code.AppendLine(@"#define ADAU145X_WAV_by541a 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by541b 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by541c CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by541d 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // The Uid is inserted before a literal _Size suffix, so this line changes
                        // with the plugin's Uid while the surrounding defines stay fixed.
                        code.AppendLine(@"#define ADAU145X_WAV_by5423 " + Uid + @"_Size //WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5424 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by5425 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // A line holding only the Uid-prefixed size name and a semicolon. It is
                        // written between defines, and the same line recurs in each of the four
                        // bit-depth groups.
                        code.AppendLine(Uid + @"_Size;");
                        code.AppendLine(@"#define ADAU145X_WAV_by5426 REG_DATA5414_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5427 REG_DATA5411_BYTE2");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542a 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by542b 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542d 24");
                        code.AppendLine(@"#define ADAU145X_WAV_by542e 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // Closes the group with Uid_ON followed by whenOnCondition, so Uid appears
                        // twice around the pin name. Example: for Uid U1 and pin P the line reads
                        // U1_ON U1P.
                        code.AppendLine(Uid + @"_ON " + whenOnCondition + @"	//WLW_EXAMPLE_DELAY");
                    }
                    else if (BitsPerSample() == 8)
                    {
                        // Reached only when the rate text is not 96000 and the stored
                        // BitsPerSample index is 0. Like the other groups, this is fixed text
                        // apart from the Uid-based lines near its end.
                        code.AppendLine(@"#define ADAU145X_WAV_by5410 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5440 1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5441 REG_DATA5440_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5442 REG_DATA5440_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5443 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by5444 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5412 REG_DATA5410_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5413 REG_DATA5410_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5414 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f WLW_WAV_PLAYER_ON");
                        code.AppendLine(@"#define ADAU145X_WAV_by5445 REG_DATA5444_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5446 REG_DATA5444_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5447 0x8001");
                        code.AppendLine(@"#define ADAU145X_WAV_by5448 CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by5449 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by544a ldo_2_5_en;");
                        code.AppendLine(@"#define ADAU145X_WAV_by544b 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by544c 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by544d 95");
                        code.AppendLine(@"#define ADAU145X_WAV_by544e 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by544f 3		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5450 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5451 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5452 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5453 REG_DATA5444_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5454 REG_DATA5444_BYTE2");
                        code.AppendLine(@"#define ADAU145X_WAV_by5455 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by5456 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5457 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by544d 95");
                        code.AppendLine(@"#define ADAU145X_WAV_by5458 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5459 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545a 24");
                        code.AppendLine(@"#define ADAU145X_WAV_by545b 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5456 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545c 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5459 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545d 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5456 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545e 8	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by545f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5460 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5461 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5462 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5463 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5464 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5465 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5466 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by541a 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by541b 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by541c CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by541d 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // Same Uid-prefixed size define as in the 96000 group, so every non-empty
                        // output contains it whichever group runs.
                        code.AppendLine(@"#define ADAU145X_WAV_by5423 " + Uid + @"_Size //WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5424 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by5425 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_Size;");
                        code.AppendLine(@"#define ADAU145X_WAV_by5426 REG_DATA5414_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5467 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542a 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by542b 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5468 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542e 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // Every group ends with this same Uid_ON line, so the pin-based name is
                        // always the last define before the trailing blank line.
                        code.AppendLine(Uid + @"_ON " + whenOnCondition + @"	//WLW_EXAMPLE_DELAY");
                    }
                    else if (BitsPerSample() == 16)
                    {
                        // The interpolated hex literal 0x0013 is formatted as the decimal int 19,
                        // the same text the other groups write literally. This group is reached
                        // for index 1.
                        code.AppendLine($@"#define ADAU145X_WAV_by5410 { 0x0013 }");
                        code.AppendLine(@"#define ADAU145X_WAV_by5440 1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5441 REG_DATA5440_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5470 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5443 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by5444 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5449 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5412 REG_DATA5410_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5413 REG_DATA5410_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5414 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f WLW_WAV_PLAYER_ON");
                        code.AppendLine(@"#define ADAU145X_WAV_by5445 REG_DATA5444_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5446 REG_DATA5444_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by544b 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5471 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5472 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545a 24");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5451 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5473 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5474 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5475 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5476 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5477 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5478 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5479 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547a 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547b 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547c 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547d 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547e 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by547f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5480 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5481 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5482 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5483 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5484 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5485 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5486 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by541a 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by541b 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by541c CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by541d 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        // From by541a to the end, this 16-bit tail is line for line the same as
                        // the 24-bit tail. It differs from the 8-bit and 32-bit tails only in the
                        // one define written after by5430.
                        code.AppendLine(@"#define ADAU145X_WAV_by5423 " + Uid + @"_Size //WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5424 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by5425 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_Size;");
                        code.AppendLine(@"#define ADAU145X_WAV_by5426 REG_DATA5414_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5467 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542a 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by542b 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5487 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542e 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_ON " + whenOnCondition + @"	//WLW_EXAMPLE_DELAY");
                    }
                    else if (BitsPerSample() == 24)
                    {
                        // Reached for index 2, at a rate other than 96000. The long run of
                        // zero-valued defines that follows is literal text, not derived from the
                        // samples.
                        code.AppendLine(@"#define ADAU145X_WAV_by5410 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5440 1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5441 REG_DATA5440_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5490 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5491 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5445 REG_DATA5444_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5442 REG_DATA5440_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5443 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by5444 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5449 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5412 REG_DATA5410_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5413 REG_DATA5410_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5414 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f WLW_WAV_PLAYER_ON");
                        code.AppendLine(@"#define ADAU145X_WAV_by5446 REG_DATA5444_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5447 0x8001");
                        code.AppendLine(@"#define ADAU145X_WAV_by5448 CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by5492 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5493 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5494 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5495 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by544c 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by544d 95");
                        code.AppendLine(@"#define ADAU145X_WAV_by544e 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5496 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5497 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5498 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5499 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5451 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5452 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5453 REG_DATA5444_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by549a 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by549b 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by549c 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by549d 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by549e 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by549f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5456 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a0 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a1 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5457 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by544d 95");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a2 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a3 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a4 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a5 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545b 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a6 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a7 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by545d 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a8 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5456 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54a9 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54aa 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ab 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ac 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ad 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ae 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54af 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b0 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b1 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b2 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b3 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ab 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ac 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b4 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ae 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b5 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b6 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54b7 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5480 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5481 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5482 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5483 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5484 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5485 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5486 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by541a 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by541b 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by541c CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by541d 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5423 " + Uid + @"_Size //WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5424 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by5425 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_Size;");
                        code.AppendLine(@"#define ADAU145X_WAV_by5426 REG_DATA5414_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by5467 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542a 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by542b 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5487 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542e 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_ON " + whenOnCondition + @"	//WLW_EXAMPLE_DELAY");
                    }
                    else if (BitsPerSample() == 32)
                    {
                        // Reached for index 3 at a rate other than 96000. It opens with several of
                        // the same defines as the 96000 group, but in a slightly different order
                        // and with a different middle.
                        code.AppendLine(@"#define ADAU145X_WAV_by5410 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5411 55");
                        code.AppendLine(@"#define ADAU145X_WAV_by5412 REG_DATA5410_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by5413 REG_DATA5410_BYTE0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5414 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f WLW_WAV_PLAYER_ON");
                        code.AppendLine(@"#define ADAU145X_WAV_by5415 19");
                        code.AppendLine(@"#define ADAU145X_WAV_by5416 REG_DATA5414_BYTE1");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c0 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c1 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5476 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c2 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c3 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c4 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c5 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c6 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c7 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c8 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c9 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ca 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54cb 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54cc 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c5 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54c6 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54cd 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54ce 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54cf 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d0 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5483 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d1 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d2 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d3 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d4 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by541a 0xFFD3");
                        code.AppendLine(@"#define ADAU145X_WAV_by541b 0xAAF5");
                        code.AppendLine(@"#define ADAU145X_WAV_by541c CELLPTR_DELAY_10	//WLW_EXAMPLE_DELAY");
                        code.AppendLine(@"#define ADAU145X_WAV_by541d 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5423 " + Uid + @"_Size //WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5424 22");
                        code.AppendLine(@"#define ADAU145X_WAV_by5425 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_Size;");
                        code.AppendLine(@"#define ADAU145X_WAV_by5426 REG_DATA5414_BYTE3");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d5 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by5428 0x8002");
                        code.AppendLine(@"#define ADAU145X_WAV_by541f 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542a 6");
                        code.AppendLine(@"#define ADAU145X_WAV_by542b 13		//WLW_WAV_PLAYER");
                        code.AppendLine(@"#define ADAU145X_WAV_by5430 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by54d6 0");
                        code.AppendLine(@"#define ADAU145X_WAV_by542e 0x0000	//WLW_EXAMPLE_WAV_PLAYER");
                        code.AppendLine(Uid + @"_ON " + whenOnCondition + @"	//WLW_EXAMPLE_DELAY");
                    }
                }
                else
                {
                    // Fallback for empty FileData. No hex rows, no _Size and no property lookups
                    // are written, so SampleRate and BitsPerSample need not be readable on this
                    // path. The table opening above still appears with no rows after it.
                    code.AppendLine(@"#define ADAU145X_WAV_by5400 \");
                    code.AppendLine(@"(0xff00 * REG_DATA5400_BYTE3) | \");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE2) | \");
                    code.AppendLine(@"(0x0000 * REG_DATA5400_BYTE1) | \");
                    code.AppendLine(@"(0xff00 * REG_DATA5400_BYTE0)");
                    code.AppendLine(@"");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE2) | \");
                    code.AppendLine(@"(0x00ff * REG_DATA5400_BYTE3) | \");
                    code.AppendLine(@"(0x0000 * REG_DATA5400_BYTE2)");
                    code.AppendLine(@"");
                    // Writes 0 here, matching the zero wavDataCount that led to this branch.
                    code.AppendLine(@"#define ADAU145X_WAV_by540f 0");
                }

                // A trailing blank line is appended on both paths just before the text is
                // returned.
                code.AppendLine(@"");
                return code.ToString();
            }
        }

        /// <summary>
        /// Always returns true; nothing in this class reads it.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Finds the property named SampleRate, ignoring case under the current culture, and
        /// converts its value to text with the current culture. ToList copies the property sequence
        /// on each call. Single throws InvalidOperationException when no property matches or when
        /// more than one matches.
        /// </summary>
        string FetchSampleRate() => Convert.ToString(this.PluginProperties.ToList().Single(x => x.Name.Equals("SampleRate", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        /// <summary>
        /// The stored property is an index into the table below, not the bit depth itself: 0 gives
        /// 8, 1 gives 16, 2 gives 24 and 3 gives 32. Any other index throws
        /// IndexOutOfRangeException. As with the sample rate, Single throws unless exactly one
        /// property named BitsPerSample exists.
        /// </summary>
        int BitsPerSample()
        {
            // Maps the index to bits. Because only these four values can be returned, the 8, 16,
            // 24 and 32 chain in Code always matches exactly one branch when the rate is not
            // 96000.
            var _ = new int[] { 8, 16, 24, 32 };
            // Convert.ToInt32 accepts numeric or string values; a string is parsed using the
            // current culture before it is used as the index.
            var index = Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("BitsPerSample", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            return _[index];
        }

    }
}
