// Stand-in for the Aardvark adapter's API class (TotalPhase.AardvarkApi, which calls the adapter's
// native library) that the Aardvark plug-in (006, AardvarkUSB/AardvarkHWDriver/AardvarkPlugin) calls.
// Written from the plug-in's calls only: it presents one attached adapter (port 0, UniqueId) that
// keeps the bytes written through it and answers reads from them. Transfers start with two
// big-endian address bytes (SPI: one command byte first); memory is kept per I2C address / per SPI.
// AardvarkApi.Attached = false reports no adapter.
using System.Collections.Generic;

namespace TotalPhase
{
    public enum AardvarkConfig { AA_CONFIG_SPI_I2C }

    public enum AardvarkSpiPolarity { AA_SPI_POL_FALLING_RISING }

    public enum AardvarkSpiPhase { AA_SPI_PHASE_SETUP_SAMPLE }

    public enum AardvarkSpiBitorder { AA_SPI_BITORDER_MSB }

    public enum AardvarkI2cFlags { AA_I2C_NO_FLAGS }

    public static class AardvarkApi
    {
        public const uint UniqueId = 1234567890;
        private const int SpiTarget = -1;
        private static readonly Dictionary<(int, int), byte> Memory = new Dictionary<(int, int), byte>();
        private static readonly HashSet<int> OpenHandles = new HashSet<int>();

        /// <summary>Test option: false reports no adapter.</summary>
        public static bool Attached { get; set; } = true;

        public static int aa_find_devices_ext(int num_devices, ushort[] devices, int num_ids, uint[] unique_ids)
        {
            if (!Attached)
                return 0;
            if (num_devices > 0)
                devices[0] = 0;
            if (num_ids > 0)
                unique_ids[0] = UniqueId;
            return 1;
        }

        public static int aa_open(int port_number)
        {
            if (!Attached || port_number != 0)
                return -1;
            OpenHandles.Add(1);
            return 1;
        }

        public static int aa_close(int aardvark)
        {
            return OpenHandles.Remove(aardvark) ? 1 : 0;
        }

        public static int aa_configure(int aardvark, AardvarkConfig config) => Status(aardvark, (int)config);

        public static int aa_target_power(int aardvark, byte power_mask) => Status(aardvark, power_mask);

        public static int aa_i2c_pullup(int aardvark, byte pullup_mask) => Status(aardvark, pullup_mask);

        public static int aa_spi_configure(int aardvark, AardvarkSpiPolarity polarity, AardvarkSpiPhase phase, AardvarkSpiBitorder bitorder) => Status(aardvark, 0);

        public static int aa_spi_bitrate(int aardvark, int bitrate_khz) => Status(aardvark, bitrate_khz);

        public static int aa_i2c_bitrate(int aardvark, int bitrate_khz) => Status(aardvark, bitrate_khz);

        public static int aa_i2c_bus_timeout(int aardvark, ushort timeout_ms) => Status(aardvark, timeout_ms);

        public static int aa_i2c_write_ext(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort num_bytes, byte[] data_out, ref ushort num_written)
        {
            num_written = 0;
            if (Status(aardvark, 0) < 0)
                return -1;
            Store(slave_addr, data_out, 0, num_bytes);
            num_written = num_bytes;
            return 0;
        }

        public static int aa_i2c_write_read(int aardvark, ushort slave_addr, AardvarkI2cFlags flags, ushort out_num_bytes, byte[] out_data,
            ref ushort num_written, ushort in_num_bytes, byte[] in_data, ref ushort num_read)
        {
            num_written = 0;
            num_read = 0;
            if (Status(aardvark, 0) < 0 || out_num_bytes < 2)
                return -1;
            Load(slave_addr, out_data, 0, in_data, 0, in_num_bytes);
            num_written = out_num_bytes;
            num_read = in_num_bytes;
            return 0;
        }

        /// <summary>Full duplex: with no bytes to take in it is a write, else a read of the bytes after command and address.</summary>
        public static int aa_spi_write(int aardvark, ushort out_num_bytes, byte[] data_out, ushort in_num_bytes, byte[] data_in)
        {
            if (Status(aardvark, 0) < 0 || out_num_bytes < 3)
                return -1;
            if (in_num_bytes == 0)
                Store(SpiTarget, data_out, 1, out_num_bytes);
            else
                Load(SpiTarget, data_out, 1, data_in, 3, in_num_bytes);
            return out_num_bytes;
        }

        private static int Status(int aardvark, int value) => OpenHandles.Contains(aardvark) ? value : -1;

        private static void Store(int target, byte[] data, int offset, int count)
        {
            int address = (data[offset] << 8) | data[offset + 1];
            for (int i = offset + 2; i < count; i++)
                Memory[(target, address + i - offset - 2)] = data[i];
        }

        private static void Load(int target, byte[] addressBytes, int offset, byte[] into, int from, int count)
        {
            int address = (addressBytes[offset] << 8) | addressBytes[offset + 1];
            for (int i = from; i < count; i++)
                into[i] = Memory.TryGetValue((target, address + i - from), out byte b) ? b : (byte)0;
        }
    }
}
