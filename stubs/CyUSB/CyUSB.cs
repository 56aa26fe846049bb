// Stand-in for the Cypress CyUSB library (CyUSB.dll) that the USBi plug-in (034, UsbiAdapter) calls.
// Written from the plug-in's calls only: it presents one attached USBi adapter whose control endpoint
// keeps the bytes written through it (vendor request 0xB2: two big-endian address bytes, then data)
// and answers reads from them (0xB3 sets the read address, 0xB4 reads); status requests report
// success. USBDeviceList.Attached = false reports no adapter (and tells open lists it was removed).
using System;
using System.Collections.Generic;

namespace CyUSB
{
    public delegate void App_PnP_Callback(IntPtr pnpEvent, IntPtr hRemovedDevice);

    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 1;
        public const byte TGT_DEVICE = 0;
        public const byte REQ_VENDOR = 2;
        public static readonly IntPtr DBT_DEVICEARRIVAL = new IntPtr(0x8000);
        public static readonly IntPtr DBT_DEVICEREMOVECOMPLETE = new IntPtr(0x8004);
    }

    public class USBDevice
    {
    }

    public class CyUSBDevice : USBDevice
    {
        public CyControlEndPoint ControlEndPt { get; } = new CyControlEndPoint();

        public bool Reset() => USBDeviceList.Attached;
    }

    public class CyControlEndPoint
    {
        // written bytes, keyed by (Value, Index, byte address); shared by every endpoint object
        private static readonly Dictionary<(ushort, ushort, int), byte> Memory = new Dictionary<(ushort, ushort, int), byte>();
        private int readAddress;

        public byte Target { get; set; }
        public byte ReqType { get; set; }
        public byte ReqCode { get; set; }
        public ushort Value { get; set; }
        public ushort Index { get; set; }
        public int TimeOut { get; set; }

        public bool Write(ref byte[] buf, ref int len)
        {
            if (!USBDeviceList.Attached)
                return false;
            if (ReqCode == 0xB2 && len >= 2)
            {
                int address = (buf[0] << 8) | buf[1];
                for (int i = 2; i < len; i++)
                    Memory[(Value, Index, address + i - 2)] = buf[i];
            }
            else if (ReqCode == 0xB3 && len >= 2)
            {
                readAddress = (buf[0] << 8) | buf[1];
            }
            return true;
        }

        public bool Read(ref byte[] buf, ref int len)
        {
            if (!USBDeviceList.Attached)
                return false;
            if (ReqCode == 0xB5 || ReqCode == 0xB6)
            {
                buf[0] = 1; // status Success
                return true;
            }
            for (int i = 0; i < len; i++)
                buf[i] = Memory.TryGetValue((Value, Index, readAddress + i), out byte b) ? b : (byte)0;
            return true;
        }

        public bool Abort() => true;

        public bool Reset() => true;
    }

    public class USBDeviceList : IDisposable
    {
        private static readonly List<USBDeviceList> OpenLists = new List<USBDeviceList>();
        private static bool attached = true;
        private readonly List<CyUSBDevice> devices = new List<CyUSBDevice>();
        private readonly App_PnP_Callback callback;

        /// <summary>Test option: false reports no adapter; a change is sent to open lists as a PnP event.</summary>
        public static bool Attached
        {
            get => attached;
            set
            {
                attached = value;
                foreach (var list in OpenLists.ToArray())
                    list.callback?.Invoke(value ? CyConst.DBT_DEVICEARRIVAL : CyConst.DBT_DEVICEREMOVECOMPLETE, new IntPtr(1));
            }
        }

        public USBDeviceList(byte deviceMask, App_PnP_Callback fnCallBack)
        {
            callback = fnCallBack;
            Add();
            OpenLists.Add(this);
        }

        public int Count => devices.Count;

        public USBDevice this[int vid, int pid] => vid == 0x456 && pid == 0x7031 && devices.Count > 0 ? devices[0] : null;

        public void Add()
        {
            if (attached && devices.Count == 0)
                devices.Add(new CyUSBDevice());
        }

        public void Remove(IntPtr hDevice)
        {
            devices.Clear();
        }

        public void Dispose()
        {
            OpenLists.Remove(this);
            devices.Clear();
        }
    }
}
