// Stand-in for the vendor's CyUSB library (CyUSB.dll): only the members AV-USB-RS calls.
// The "USB devices" are the units simulated in memory by SimulatedUnits.cs.
// ベンダー製CyUSBライブラリの代用品（USB機器はメモリ上で模擬）
using System;
using System.Collections;
using System.Collections.Generic;

namespace CyUSB
{
    /// <summary>
    /// Device class masks for USBDeviceList.
    /// </summary>
    public static class CyConst
    {
        public const byte DEVICES_HID = 0x04;
    }

    /// <summary>
    /// The devices attached when the list is made. The simulated units are read from the units
    /// file (see SimulatedUnits) once, here; a device of the list stops answering when its unit
    /// is unplugged or re-enumerates under another product ID.
    /// </summary>
    public class USBDeviceList : IEnumerable
    {
        private readonly List<USBDevice> devices = new List<USBDevice>();

#pragma warning disable 0067 // declared for the callers, never raised by the stand-in
        public event EventHandler DeviceAttached;
        public event EventHandler DeviceRemoved;
#pragma warning restore 0067

        public USBDeviceList(byte deviceMask)
        {
            if ((deviceMask & CyConst.DEVICES_HID) == 0)
            {
                return;
            }
            // 接続中のユニットを列挙
            foreach (SimulatedUnit unit in SimulatedUnits.Attached())
            {
                devices.Add(new CyHidDevice(unit.Serial, unit.ProductID));
            }
        }

        /// <summary>
        /// The first listed device with these IDs, or null.
        /// </summary>
        public USBDevice this[int vendorId, int productId]
        {
            get
            {
                foreach (USBDevice device in devices)
                {
                    if (device.VendorID == vendorId && device.ProductID == productId)
                    {
                        return device;
                    }
                }
                return null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return devices.GetEnumerator();
        }
    }

    public class USBDevice
    {
        public ushort VendorID { get; private set; }
        public ushort ProductID { get; private set; }
        public string Product { get; private set; }
        public string SerialNumber { get; private set; }
        /// <summary>
        /// Unique per unit and product ID, e.g. "sim:1301:SN000001".
        /// </summary>
        public string Path { get; private set; }

        internal USBDevice(string serial, ushort productId)
        {
            VendorID = SimulatedUnits.VendorId;
            ProductID = productId;
            Product = SimulatedUnits.ModelName(productId);
            SerialNumber = serial;
            Path = "sim:" + productId.ToString("X4") + ":" + serial;
        }
    }

    public class CyHidDevice : USBDevice
    {
        public CyHidReport Inputs { get; private set; }
        public CyHidReport Outputs { get; private set; }
        public CyHidReport Features { get; private set; }

        internal CyHidDevice(string serial, ushort productId)
            : base(serial, productId)
        {
            Inputs = new CyHidReport();
            Outputs = new CyHidReport();
            Features = new CyHidReport();
        }

        /// <summary>
        /// Takes the unit's next answer into Inputs.DataBuf[1..64]. False when no answer is
        /// queued or the unit is unplugged.
        /// </summary>
        public bool ReadInput()
        {
            byte[] answer = SimulatedUnits.Read(SerialNumber, ProductID);
            if (answer == null)
            {
                return false;
            }
            Inputs.DataBuf[0] = Inputs.ID;
            Array.Copy(answer, 0, Inputs.DataBuf, 1, SimulatedUnits.ReportSize);
            return true;
        }

        /// <summary>
        /// Hands Outputs.DataBuf[1..64] to the unit, which answers at once. False when the unit
        /// is unplugged or no longer listed under this product ID.
        /// </summary>
        public bool WriteOutput()
        {
            byte[] report = new byte[SimulatedUnits.ReportSize];
            Array.Copy(Outputs.DataBuf, 1, report, 0, report.Length);
            return SimulatedUnits.Write(SerialNumber, ProductID, report);
        }
    }

    /// <summary>
    /// One HID report: DataBuf[0] is the report ID, DataBuf[1..64] the 64-byte report.
    /// </summary>
    public class CyHidReport
    {
        public byte ID { get; private set; }
        public byte[] DataBuf { get; private set; }
        public int RptByteLen { get; private set; }

        internal CyHidReport()
        {
            ID = 0;
            RptByteLen = SimulatedUnits.ReportSize + 1;
            DataBuf = new byte[RptByteLen];
        }
    }
}
