/*
 * Reads a frame of 32-bit words from a target through ITargetCommProvider, reassembles it across
 * raw reads and turns its payload into float values. Each request goes out through CustomRead.
 * CheckPacket scans the reply four bytes at a time, files each word into readBuff by the slot
 * number in its low nibble, opens a frame on a tail word and runs CheckPacketCheckSum when the
 * last slot arrives; DecodePacket then extracts the floats. DecodeRead retries in a blocking loop,
 * while Decode handles one reply per call and returns the next reply. The fields carry frame state
 * across reads, so Init runs after each success or give-up.
 */
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Package;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
namespace DortaTor.Plugins.Schematics
{
    public class SHARCReadDecode
    {
        /// <summary>
        /// CustomRead asks for four bytes per unit of this value, 128 × 4 = 512 bytes.
        /// </summary>
        uint processor_ID_num;
        /// <summary>
        /// Length of readBuff in words; slot indexes reach at most 15, since they come from a low
        /// nibble.
        /// </summary>
        uint outBuff_buff_size;
        ITargetCommProvider comCoreLib;
        /// <summary>
        /// Frame being assembled: slot 0 holds the tail word, slots 1 to packNum - 1 the data and
        /// checksum words.
        /// </summary>
        uint[] readBuff;
        /// <summary>
        /// Retry counter shared by DecodeRead and Decode; only Init resets it.
        /// </summary>
        uint count;
        /// <summary>
        /// Low byte of the last slot word accepted, used to rebuild the low byte of a word cut
        /// short at the end of a reply.
        /// </summary>
        uint byte_count;
        uint packNum;
        /// <summary>
        /// True once a tail word has been seen; slot words are stored only after that.
        /// </summary>
        bool flag;
        bool pass;
        /// <summary>
        /// Set when the current word's low byte was rebuilt rather than read.
        /// </summary>
        bool second;

        public SHARCReadDecode(ITargetCommProvider communication)
        {
            processor_ID_num = Convert.ToUInt32(128);
            outBuff_buff_size = Convert.ToUInt32(1024);
            comCoreLib = communication;
            Init();
        }

        /// <summary>
        /// Blocking entry: returns the decoded frame or, once the retries run out, an Error package
        /// with empty values.
        /// </summary>
        public TargetPackage DecodeRead(TargetPackage pack)
        {
            return SupervisedRead(pack);
        }

        /// <summary>
        /// Meant to be called with each reply in turn, passing back what the previous call
        /// returned.
        /// </summary>
        public TargetPackage Decode(TargetPackage pack)
        {
            return InSuperVRead(pack);
        }

        void Init()
        {
            count = 0;
            byte_count = 0;
            packNum = 0;
            flag = false;
            pass = false;
            second = false;

            readBuff = new uint[outBuff_buff_size];
        }
        private bool IsLowMemReadOperation(TargetPackage e)
        {
            Boolean Is = false;
            // A WordSize starting with Byte or Short-Byte, ignoring case, marks a low-memory read;
            // a missing property gives false.
            if (e.Properties.Any(t => t.Key == "WordSize"))
            {
                string wordSize = Convert.ToString(e.Properties.FirstOrDefault(t => t.Key == "WordSize").Value, CultureInfo.CurrentCulture);
                if (wordSize.StartsWith("Byte", StringComparison.InvariantCultureIgnoreCase) || wordSize.StartsWith("Short-Byte", StringComparison.InvariantCultureIgnoreCase))
                {
                    Is = true;
                }
            }
            return Is;
        }
        //busIF.read package
        private TargetPackage CustomRead(TargetPackage e)
        {

            // Low-memory reads ask for 513 bytes rather than 512: CheckPacket skips byte 0 and
            // reads groups of four, so if the reply keeps that size, 513 bytes end on a whole word
            // and 512 leave the last word one byte short.
            TargetPackage pack = new TargetPackage()
            {
                Mode = EPackageMode.ReadRequest,
                Status = EPackageState.ToBeSend,
                Values = IsLowMemReadOperation(e) ? new byte[(processor_ID_num * 4) + 1] : new byte[(processor_ID_num * 4)],
                DoubleValues = new Collection<double>(),
                PacketSender = e.PacketSender,
                RegisterByteLength = 4,
                Name = e.Name,
                DataFormat = e.DataFormat
            };
            List<KeyValuePair<string, object>> lstProp = e.Properties.ToList();
            lstProp.ForEach(t => pack.Properties.Add(t));
            return comCoreLib.RawRead(pack);
        }

        private TargetPackage SupervisedRead(TargetPackage e)
        {
            TargetPackage pack = null;
            // Frame state survives between attempts, so words spread over several replies still
            // form one frame. From count 0 the loop makes 22 reads before giving up, because the
            // test uses the value before the increment.
            do
            {
                pack = CustomRead(e);
                if (pack != null && CheckPacket(pack, readBuff))
                {
                    return DecodePacket(e.Name, e.PacketSender);
                }

                Thread.Sleep(1);
            }
            while (count++ <= 20);

            Init();
            return new TargetPackage()
            {
                Mode = EPackageMode.Exception,
                PacketSender = e.PacketSender,
                RegisterByteLength = 4,
                Status = EPackageState.Error,
                TimeStamp = DateTime.Now,
                Name = e.Name,
                DoubleValues = new Collection<double>(),
                Values = new Collection<byte>()
            };
        }
        private TargetPackage InSuperVRead(TargetPackage e)
        {
            // Only a package in Exception mode is scanned; otherwise, or if the frame is still
            // incomplete, it waits 10 ms and sends a new request, returning that reply.
            if (e.Mode == EPackageMode.Exception && CheckPacket(e, readBuff))
            {
                return DecodePacket(e.Name, e.PacketSender);
            }
            System.Threading.Thread.Sleep(10);
            // From a fresh state this gives up on the 22nd unsuccessful call, when count is
            // already 21.
            if (count++ > 20)
            {
                Init();
                return new TargetPackage()
                {
                    Mode = EPackageMode.Exception,
                    PacketSender = e.PacketSender,
                    RegisterByteLength = 4,
                    Status = EPackageState.Error,
                    TimeStamp = DateTime.Now,
                    Name = e.Name,
                    DoubleValues = new Collection<double>(),
                    Values = new Collection<byte>()
                };
            }
            return CustomRead(e);
        }
        private bool CheckPacket(TargetPackage e, uint[] buffer)
        {
            bool checkSumPass = false;
            pass = false;
            uint value = 1;
            // Each pass reads bytes it to it+3 as one big-endian word; the three it++ in the body
            // plus the loop's own step advance by four.
            for (int it = 1; it < e.Values.Count; it++)
            {
                second = false;
                uint readBack = (Convert.ToUInt32(e.Values.ToList()[it++]) << 24);
                readBack += (Convert.ToUInt32(e.Values.ToList()[it++]) << 16);
                readBack += (Convert.ToUInt32(e.Values.ToList()[it++]) << 8);
                // The reply ended after three bytes of this word. With a frame open, the low byte
                // becomes the next slot number, the last slot + 1, with a fill byte chosen by
                // packNum and the parity of that number unless it is the last slot, packNum - 1.
                // With no frame open, the low byte stays 0 and the word goes to the tail check.
                if (it == e.Values.Count)
                {
                    if (flag)
                    {
                        uint cnt = (byte_count & 0xF) + 1;
                        uint fillbyte = 0;
                        if (cnt != packNum - 1)
                        {
                            switch (packNum)
                            {
                                case 3:
                                    fillbyte = 0x20;
                                    break;
                                case 4:
                                    fillbyte = (cnt % 2 == 1) ? Convert.ToUInt32(0xA0) : Convert.ToUInt32(0x0);
                                    break;
                                case 6:
                                    fillbyte = (cnt == 1) ? Convert.ToUInt32(0x90) : Convert.ToUInt32(0x0);
                                    break;
                                case 16:
                                    fillbyte = (cnt % 2 == 1) ? Convert.ToUInt32(0xA0) : Convert.ToUInt32(0x0);
                                    break;
                            }
                        }

                        readBack += (0xFF & (fillbyte | cnt));
                        second = true;
                    }
                }
                else
                {
                    readBack += Convert.ToUInt32(e.Values.ToList()[it]);
                }
                // The low nibble is the slot number; 0 means the word can only be a tail word.
                value = readBack & 0xF;
                if (value != 0)
                {
                    // A rebuilt word whose upper three bytes are zero leaves byte_count unchanged.
                    if (!second || (readBack & 0xFFFFFF00) != 0)
                    {
                        byte_count = readBack & 0xFF;
                    }
                    uint mask = readBack;
                    // Reaching slot packNum - 1 with a head-pattern word triggers the checksum; on
                    // failure scanning goes on, so a later run of slots can still complete the
                    // frame.
                    if (CheckPacketHead(mask) && flag)
                    {
                        buffer[value] = mask;
                        if (value == packNum - 1)
                        {
                            pass = CheckPacketCheckSum(buffer);
                            if (!pass) continue;
                            checkSumPass = true;
                            break;
                        }
                    }
                    else if (flag)
                    {
                        // Other words in an open frame are stored without a pattern check,
                        // overwriting whatever that slot held.
                        buffer[value] = mask;
                    }
                }
                else
                {
                    // A tail word sets packNum from its length byte, three bytes a slot rounded
                    // up: a length of 12 gives 4 + 2 = 6 slots, and 13 gives 5 + 2 = 7.
                    if (CheckPacketTail(readBack))
                    {
                        buffer[0] = readBack;
                        packNum = ((((readBack >> 8) & 0xFF) + 2) / 3) + 2;
                        flag = true;
                    }
                }
            }
            return checkSumPass;
        }
        private TargetPackage DecodePacket(string name, string sender)
        {
            // Expected type code, compared with bits 4 to 7 of slot 1: 9 for the two parameter RAM
            // names, 10 otherwise; a mismatch returns a package with no values.
            uint dataType = 10;

            if (name == DW5000Regs.ParameterRam) { dataType = 9; }
            else if (name == DW5000Regs.ParameterRamBak) { dataType = 9; }
            TargetPackage response = new TargetPackage()
            {
                Mode = EPackageMode.Exception,
                RegisterByteLength = 4,
                Status = EPackageState.Sent,
                TimeStamp = DateTime.Now,
                PacketSender = sender,
                PayloadType = EPayloadType.Raw,
                DoubleValues = new Collection<double>(),
                Values = new Collection<byte>(),
                Name = name
            };
            uint check_num = (readBuff[1] >> 4) & 0xF;
            uint flen = (readBuff[0] >> 8) & 0XFF;
            if (check_num == dataType)
            {
                // Each value takes two slots and the length counts three bytes per slot, so length
                // / 6 values: a length of 12 gives 2 values from slots 1 to 4.
                uint cnt = flen / 6;
                double[] buffer = new double[cnt];
                byte[] temp = new byte[cnt * 4];
                int i = 0, k = 0;
                for (; i < cnt; i++)
                {
                    // BitConverter uses host byte order; on a little-endian host indexes 2 and 3
                    // are bits 16 to 31, so the upper halves of two consecutive slots form one
                    // single, the first slot giving its low half.
                    byte[] tmp = BitConverter.GetBytes(readBuff[(2 * i) + 1]);
                    temp[4 * i] = tmp[2];
                    temp[4 * i + 1] = tmp[3];

                    tmp = BitConverter.GetBytes(readBuff[(2 * i) + 2]);
                    temp[4 * i + 2] = tmp[2];
                    temp[4 * i + 3] = tmp[3];

                    buffer[k] = BitConverter.ToSingle(temp, 4 * k);
                    response.DoubleValues.Add(buffer[k]);
                    k++;
                }
                // The reversal comes after DoubleValues are filled, so only the raw Values bytes
                // end up in the opposite order.
                Array.Reverse(temp, 0, Convert.ToInt32(cnt * 4));
                response.Values = temp;
            }

            // Frame state and count are cleared whether or not the type matched.
            Init();
            return response;
        }
        private bool CheckPacketHead(uint val)
        {
            bool ret = false;
            // Only the top 16 bits are compared against the head pattern 0xF1D2.
            val = val & 0xFFFF0000;
            if (val == 0xF1D20000)
            {
                ret = true;
            }
            return ret;
        }
        private bool CheckPacketTail(uint val)
        {
            bool ret = false;
            // Only the top 16 bits are compared against the tail pattern 0xF419.
            val = val & 0xFFFF0000;
            if (val == 0xF4190000)
            {
                ret = true;
            }
            return ret;
        }
        private bool CheckPacketCheckSum(uint[] rbuff)
        {
            bool result = false;
            // Data slot count is the length byte divided by three, rounded up: 12 gives 4, 13
            // gives 5. A zero length, or one needing more slots than rbuff holds, fails.
            uint packetLength = (rbuff[0] >> 8) & 0xFF;
            uint tmp = packetLength / 3;
            if (packetLength - (tmp * 3) > 0)
            {
                tmp = tmp + 1;
            }
            if ((tmp + 2) > rbuff.Length || tmp < 1)
            {
                return false;
            }

            uint cal_val = 0;
            uint cal_chksum = 0;
            // Sums slots 1 to tmp with 32-bit wraparound, then adds that sum's four bytes. The
            // checksum is the two's-complement negation of the byte total, placed in bits 8 to 15.
            // A total of 0x1234 gives 0xCC00, compared with slot tmp + 1, which is slot 5 for a
            // length of 12.
            for (int i = 1; i <= tmp; i++)
            {
                cal_val = cal_val + rbuff[i];
            }
            cal_chksum += (cal_val & 0xFF000000) >> 24;
            cal_chksum += (cal_val & 0x00FF0000) >> 16;
            cal_chksum += (cal_val & 0x0000FF00) >> 8;
            cal_chksum += (cal_val & 0x000000FF);
            uint chksum = ((~cal_chksum + 1) & 0xFF) << 8;
            uint chksum_frombd = rbuff[tmp + 1] & 0xFF00;
            if (chksum == chksum_frombd)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
