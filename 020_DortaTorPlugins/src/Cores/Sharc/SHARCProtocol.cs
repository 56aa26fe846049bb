/*
 * Turns DataResult packages into framed byte payloads, choosing a builder by the package Mode.
 * Memory writes are split into chunks of at most maxPacketSize bytes. Read requests are grouped
 * into packets of at most safeLoadLength registers, each register followed by its address.
 * Safeload packages become lists of big-endian command words. Each packet a builder makes is
 * passed to the static WrapProtocol, which replaces its Data with a frame of 32-bit words: two
 * header words, a length word, the packed payload, a checksum word, an address word and a closing
 * word.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Cores.Sharc
{
    public class SHARCProtocol
    {
        /// <summary>
        /// Largest number of payload bytes in one memory-write chunk; it is read only by
        /// WrapSigmaWrite and must be positive, or a non-empty write never advances.
        /// </summary>
        private readonly int maxPacketSize;
        /// <summary>
        /// Largest number of registers in one read packet; it is read only by the two WrapSigmaRead
        /// overloads and must be positive for the same reason.
        /// </summary>
        private readonly int safeLoadLength;

        public SHARCProtocol(int maxPacketSize, int safeLoadLength)
        {
            this.maxPacketSize = maxPacketSize;
            this.safeLoadLength = safeLoadLength;
        }

        /// <summary>
        /// Dispatches on Mode; any mode other than the three handled ones yields an empty
        /// collection rather than an error.
        /// </summary>
        public ICollection<DataResult> WrapProtocol(DataResult pack)
        {
            if (pack.Mode == EPackageMode.MemWrite)
                return WrapSigmaWrite(pack);
            if (pack.Mode == EPackageMode.ReadRequest)
                return WrapSigmaRead(pack);
            if (pack.Mode == EPackageMode.Safeload)
                return WrapSafeLoad(pack);
            return new Collection<DataResult>();
        }

        /// <summary>
        /// Only the first package's Mode is checked, so every package in the list is wrapped as
        /// that mode; an empty list fails on the packs[0] index.
        /// </summary>
        public ICollection<DataResult> WrapProtocol(IList<DataResult> packs)
        {
            ICollection<DataResult> payLoad=new Collection<DataResult>();
            if (packs[0].Mode == EPackageMode.MemWrite)
                return WrapSigmaWrite(packs);
            if (packs[0].Mode == EPackageMode.ReadRequest)
                return WrapSigmaRead(packs);
            if (packs[0].Mode == EPackageMode.Safeload)
                return WrapSafeLoad(packs);
            return payLoad;
        }

        /// <summary>
        /// Empty Data gives an empty result. Example: 10 bytes with maxPacketSize 4 become chunks
        /// of 4, 4 and 2 bytes.
        /// </summary>
        private ICollection<DataResult> WrapSigmaWrite(DataResult pack)
        {
            ICollection<DataResult> payLoad = new Collection<DataResult>();
            var totalByteCount = 0;
            while (totalByteCount < pack.Data.Count)
            {
                var loopByteCount = 0;
                var toBytes = Math.Min(this.maxPacketSize, pack.Data.Count - totalByteCount);
                var tData = new DataResult(pack, false){PayloadType=EPayloadType.Data};
                while (loopByteCount < toBytes)
                {
                    tData.Data.Add(pack.Data[totalByteCount]);
                    loopByteCount++;
                    totalByteCount++;
                }

                // Only the final chunk is framed with the checksum closing word; earlier chunks
                // get the other closing word, so the receiver can tell the last piece.
                if (totalByteCount != pack.Data.Count)
                    WrapProtocol(tData, false, GetExpectedLengthSigmaStudio(pack));
                else
                    WrapProtocol(tData, true, GetExpectedLengthSigmaStudio(pack));

                // Values are appended after framing, so they travel alongside the frame and never
                // enter Data.
                foreach (var d in pack.Values)
                {
                    tData.Values.Add(d);
                }

                payLoad.Add(tData);
            }

            return payLoad;
        }

        private ICollection<DataResult> WrapSigmaWrite(IList<DataResult> pack)
        {
            var returnPk = new Collection<DataResult>();
            foreach (var d in pack)
            {
                WrapSigmaWrite(d).ToList().ForEach(returnPk.Add);
            }

            return returnPk;
        }

        /// <summary>
        /// Register count is Data.Count divided by RegisterByteLength with integer division, so
        /// trailing bytes that do not fill a register are dropped, and a RegisterByteLength of zero
        /// throws.
        /// </summary>
        private ICollection<DataResult> WrapSigmaRead(DataResult pack)
        {
            ICollection<DataResult> payLoad = new Collection<DataResult>();
            var totalPackByteCount = pack.Data.Count / pack.RegisterByteLength;
            var address = pack.Address;
            var currentPackByteCount = 0;
            var loopPackNumber = 0;

            while (currentPackByteCount < totalPackByteCount)
            {
                var temp = totalPackByteCount - currentPackByteCount;
                var tData = new DataResult(pack, false){PayloadType=EPayloadType.Data};

                // Each register's bytes are followed by a four-byte big-endian address that starts
                // at pack.Address and rises by one per register. Example: 20 bytes,
                // RegisterByteLength 4 and safeLoadLength 2 give packets of 2, 2 and 1 registers,
                // and the last one reads bytes 16 to 19 at pack.Address + 4.
                for (var j = 0; j < Math.Min(this.safeLoadLength, temp); j++)
                {
                    CreateByte(tData.Data,pack.Data, (loopPackNumber * this.safeLoadLength + j) * pack.RegisterByteLength,pack.RegisterByteLength);
                    AddAddress(tData.Data,address++);
                }
                loopPackNumber++;
                currentPackByteCount += Math.Min(this.safeLoadLength, temp);

                WrapProtocol(tData, true, GetExpectedLengthSigmaStudio(pack));
                foreach (var d in pack.Values)
                {
                    tData.Values.Add(d);
                }

                payLoad.Add(tData);
            }

            return payLoad;
        }

        /// <summary>
        /// Merges one register from each package into shared packets. Each package contributes only
        /// its first RegisterByteLength bytes plus its own address, and an empty list returns an
        /// empty collection before FirstOrDefault is ever dereferenced.
        /// </summary>
        private ICollection<DataResult> WrapSigmaRead(IList<DataResult> packs)
        {
            ICollection<DataResult> payLoad = new Collection<DataResult>();

            var totalPackByteCount = packs.Count;
            var j = 0;
            var loopPackNumber = 0;

            while (j < totalPackByteCount)
            {
                var temp = totalPackByteCount - j;
                // Name, sender and Properties come from the first package only, so the chip byte
                // for every packet is taken from packs[0].
                var toSend = new DataResult()
                {
                    Name = packs.FirstOrDefault().Name,
                    Address = 0x0,
                    PayloadType = EPayloadType.Data,
                    RegisterByteLength = 4,
                    PacketSender = packs.FirstOrDefault().PacketSender,
                    Mode = EPackageMode.ReadRequest,
                };
                packs.FirstOrDefault().Properties.ToList().ForEach(toSend.Properties.Add);

                // Starts at uint.MaxValue so the first Math.Min takes the first register's
                // address; the packet's Address ends as the lowest address in its group.
                var address = uint.MaxValue;
                for (var i = 0; i < Math.Min(this.safeLoadLength, temp); i++)
                {
                    address = Math.Min(address, packs[loopPackNumber * this.safeLoadLength + i].Address);
                    CreateByte(toSend.Data, packs[loopPackNumber * this.safeLoadLength + i].Data, 0, packs[loopPackNumber * this.safeLoadLength + i].RegisterByteLength);
                    var addr = packs[loopPackNumber * this.safeLoadLength + i].Address;
                    AddAddress(toSend.Data,addr);
                }
                toSend.Address = address;
                loopPackNumber++;
                j += Math.Min(this.safeLoadLength, temp);
                // In ReadRequest mode, an unrecognised Name puts 0 in the frame's address word, so
                // the per-register addresses inside the payload carry the locations.
                WrapProtocol(toSend, true, GetExpectedLengthSigmaStudio(packs[0]));
                payLoad.Add(toSend);
            }

            return payLoad;
        }

        private ICollection<DataResult> WrapSafeLoad(DataResult pack)
        {
            ICollection<DataResult> payLoad = new Collection<DataResult>();

            var toSend = new DataResult(pack, false){PayloadType=EPayloadType.Data};
            // Every single safeload payload starts with the word 1, followed by words chosen by
            // Name.
            AddAddress(toSend.Data, 0x01);
            
            switch (pack.Name)
            {
                case "T_FLAG":
                    AddAddress(toSend.Data, 0xCE6319);
                    // T_FLAG, C_FLAG and unrecognised names read Values[0], so those packages need
                    // at least one value.
                    AddAddress(toSend.Data, (uint)pack.Values[0]);
                    break;
                case "C_FLAG":
                    AddAddress(toSend.Data, 0xDC6239);
                    AddAddress(toSend.Data, (uint)pack.Values[0]);
                    break;
                case "USER_SPIN":
                    AddAddress(toSend.Data, 0x3EDC12);
                    break;
                case "SPIN_READ":
                    AddAddress(toSend.Data, 0xF7E808);
                    break;
                case "RAM_FILL":
                    AddAddress(toSend.Data, 0);
                    AddAddress(toSend.Data, 0);
                    break;
                default:
                    AddAddress(toSend.Data, 0xBC543A);
                    AddAddress(toSend.Data, (uint)pack.Values[0]);
                    AddAddress(toSend.Data, pack.Address);
                    break;
            }

            WrapProtocol(toSend, true, GetExpectedLengthSigmaStudio(pack));
            foreach (var d in pack.Values)
            {
                toSend.Values.Add(d);
            }
            payLoad.Add(toSend);
            return payLoad;
        }

        private ICollection<DataResult> WrapSafeLoad(IList<DataResult> pack)
        {
            ICollection<DataResult> payLoad = new Collection<DataResult>();
            // The combined package is named PDC, which selects the PDC header pair in
            // WrapProtocol, and its Address is 0.
            var toPack = new DataResult(pack[0], false){Name = "PDC", PayloadType = EPayloadType.Data, Address =0 };
            uint length=0;
            // The first pass counts the command words the second pass will write, so the two
            // switches must stay in step: 1 per flag or spin name, 2 for RAM_FILL and 3 otherwise.
            // Example: T_FLAG plus one other name gives a count of 4.
            for(int i=0;i<pack.Count;i++){
                switch (pack[i].Name)
                {
                    case "T_FLAG":
                        length++;
                        break;
                    case "C_FLAG":
                        length++;
                        break;
                    case "USER_SPIN":
                        length++;
                        break;
                    case "SPIN_READ":
                        length++;
                        break;
                    case "RAM_FILL":
                        length+=2;
                        break;
                    default:
                        length+=3;
                        break;
                }
            }
            AddAddress(toPack.Data, length);
            
            for (int i = 0; i < pack.Count; i++)
            {
                switch (pack[i].Name)
                {
                    // Unlike the single-package form, T_FLAG and C_FLAG add no value word here,
                    // which matches the count of 1 above.
                    case "T_FLAG":
                        AddAddress(toPack.Data, 0xCE6319);
                        break;
                    case "C_FLAG":
                        AddAddress(toPack.Data, 0xDC6239);
                        break;
                    case "USER_SPIN":
                        AddAddress(toPack.Data, 0x3EDC12);
                        break;
                    case "SPIN_READ":
                        AddAddress(toPack.Data, 0xF7E808);
                        break;
                    case "RAM_FILL":
                        AddAddress(toPack.Data, 0);
                        AddAddress(toPack.Data,0x0);
                        break;
                    default:
                        AddAddress(toPack.Data, 0xBC543A);
                        AddAddress(toPack.Data, (uint)pack[i].Values[0]);
                        AddAddress(toPack.Data, pack[i].Address);
                        break;
                }
            }
            WrapProtocol(toPack, true, GetExpectedLengthSigmaStudio(pack[0]));
            payLoad.Add(toPack);
            return payLoad;
        }

        /// <summary>
        /// Returns -1 and leaves e untouched when neither Name nor Mode matches; otherwise it
        /// returns 0 and e.Data holds the finished frame with DataAlignment 4.
        /// </summary>
        private static int WrapProtocol(DataResult e, bool sendCheckSum, byte chipType)
        {
            uint headerSent = 0x00000000;
            var expectedLengthInBytes = (uint)e.Data.Count;
            var expectedLengthInWords = expectedLengthInBytes >> 2;
            var numberOfPartialBytesInWords = expectedLengthInBytes % 4;
            IList<uint> dummyEntry = new List<uint>();
            int ret = 0;
            var address = (uint) 0;
            switch (e.Name)
            {
                case "T_FLAG":
                    dummyEntry.Add(0xF4190BE6);
                    dummyEntry.Add(0xF5440ABB);
                    ret = 0;
                    break;
                case "C_FLAG":
                    // Shift binds tighter than the OR, so the chip byte lands in bits 12 to 19 of
                    // the first header word. Example: a chip byte of 6 ORs in 0x6000. T_FLAG alone
                    // leaves the word without it.
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xFAAD0552);
                    ret = 0;
                    break;
                case "USER_SPIN":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xAAD4552B);
                    ret = 0;
                    break;
                case "SPIN_READ":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0x2525DADA);
                    ret = 0;
                    break;
                case "PDC":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3D20C2D);
                    ret = 0;
                    break;
                case "RAM_FILL":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3F20C0D);
                    ret = 0;
                    break;
                case "PDC_COEFF_DIST":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3E20C1D);
                    ret = 0;
                    break;
                case "PON":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3C20C3D);
                    ret = 0;
                    break;
                case "PARAM_UPDATE":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3A20C5D);
                    ret = 0;
                    break;
                case "MEM_UPDATE":
                    dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                    dummyEntry.Add(0xF3920C6D);
                    ret = 0;
                    break;
                default:
                    switch (e.Mode)
                    {
                        case EPackageMode.MemWrite:
                            dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                            dummyEntry.Add(0xFFA1F05E);
                            address = e.Address;
                            break;
                        case EPackageMode.ReadRequest:
                            dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                            dummyEntry.Add(0xA5015AFE);
                            address = 0;
                            break;
                        // The Safeload branch leaves the address word at 0.
                        case EPackageMode.Safeload:
                            dummyEntry.Add(0xF4190BE6 | (uint) chipType << 12);
                            dummyEntry.Add(0xF3D20C2D);
                            break;
                        default:
                            ret = -1;
                            break;
                    }

                    break;
            }

            if (ret != -1)
            {
                // The length word is the number of payload words plus one. Example: 10 bytes give
                // two full words and one partial word, so the value is 4; 8 bytes give 3.
                if (numberOfPartialBytesInWords > 0)
                    dummyEntry.Add(expectedLengthInWords + 2);
                else
                    dummyEntry.Add(expectedLengthInWords + 1);

                // Each group of four payload bytes is packed most significant byte first.
                // A trailing partial group is packed the same way, with its missing low bytes set
                // to zero.
                for (int i = 0; i + 4 <= expectedLengthInBytes; i += 4)
                {
                    uint toBeSent = e.Data[i + 3] + ((uint)e.Data[i + 2] << 8) + ((uint)e.Data[i + 1] << 16) +
                                    ((uint)e.Data[i] << 24);
                    dummyEntry.Add(toBeSent);
                }
                if (numberOfPartialBytesInWords > 0)
                {
                    var partialStart = (int)(expectedLengthInWords * 4);
                    uint partialWord = 0;
                    for (int k = 0; k < numberOfPartialBytesInWords; k++)
                        partialWord |= (uint)e.Data[partialStart + k] << (24 - 8 * k);
                    dummyEntry.Add(partialWord);
                }

                // This zero is a placeholder for the checksum; the address word and the closing
                // word follow it.
                dummyEntry.Add(headerSent);
                dummyEntry.Add(address);
                if (sendCheckSum)
                    dummyEntry.Add(0xF1D20E2D);
                else
                    dummyEntry.Add(0xE1D21E2D);
                // The sum wraps modulo 2^32 in C#'s default unchecked context; its two's
                // complement replaces the placeholder three words from the end, so all words in
                // the frame then sum to zero.
                uint finalSum = 0x00000000;
                for (int i = 0; i < dummyEntry.Count; i++)
                    finalSum += dummyEntry[i];
                headerSent = ~finalSum + 1;
                dummyEntry[dummyEntry.Count - 3] = headerSent;

                e.Data.Clear();
                e.DataAlignment = 4;
                // Each word is written most significant byte first on a little-endian host;
                // Count*4 bytes consume exactly Count words.
                AddAddressArray(e.Data,dummyEntry,0, dummyEntry.Count*4);

            }
            return ret;
        }
        /// <summary>
        /// Returns (ChipType property &lt;&lt; 2) | DataLength property, with either defaulting to
        /// 0 when absent. Example: ChipType 1 and DataLength 2 give 6. A ChipType of 64 or more
        /// loses its high bits in the byte cast, and Convert.ToByte throws on values outside 0 to
        /// 255.
        /// </summary>
        private static byte GetExpectedLengthSigmaStudio(DataResult e)
        {
            byte chipType = 0x00;
            byte expectedLengthType = 0x00;
            if (e.Properties.Any(t => t.Key == "DataLength"))
            {
                chipType = Convert.ToByte(e.Properties.FirstOrDefault(t => t.Key == "DataLength").Value,
                    CultureInfo.InvariantCulture);
            }
            if (e.Properties.Any(t => t.Key == "ChipType"))
            {
                expectedLengthType = Convert.ToByte(e.Properties.FirstOrDefault(t => t.Key == "ChipType").Value,
                    CultureInfo.InvariantCulture);
            }
            return (byte)((expectedLengthType << 2) | chipType);
        }

        /// <summary>
        /// On a little-endian host, BitConverter yields the least significant byte first, so
        /// walking it backwards appends the value big-endian.
        /// </summary>
        private static void AddAddress(IList<byte> arrayList, uint address)
        {
            var tConversion = BitConverter.GetBytes(address);
            for (int k = 3; k >= 0; k--)
            {
                arrayList.Add(tConversion[k]);
            }
        }
        /// <summary>
        /// Copies length bytes starting at startLocation; the source must hold startLocation +
        /// length bytes.
        /// </summary>
        private static void CreateByte(IList<byte> toBePopulated, IList<byte> original, int startLocation, int length)
        {
            for (int k = 0; k < length; k++)
            {
                toBePopulated.Add(original[startLocation + k]);
            }
        }

        /// <summary>
        /// Consumes one word per four bytes of length, so length should be a multiple of 4, or the
        /// last word is still written whole.
        /// </summary>
        private static void AddAddressArray(IList<byte> arrayList, IList<uint> address, int start, int length)
        {
            int j = 0;
            while (j < length)
            {
                var temArray = BitConverter.GetBytes(address[start++]).Reverse().ToList();
                for (var i = 0; i < 4; i++)
                {
                    arrayList.Add(temArray[i]);
                    j++;
                }
            }
        }
    }
}
