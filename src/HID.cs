using System;
using System.Collections.Generic;
using CyUSB;

namespace AV_USB_RS
{
    /// <summary>
    /// USB HID通信
    /// The HID link FormMain sends its command frames through, built on CyUSB. A report is the
    /// report ID in byte 0 followed by the 64-byte frame.
    /// </summary>
    public class HID
    {
        /// <summary>
        /// Paths of the devices the last FindTheHid found, empty when none.
        /// </summary>
        public string[] AllDevicePathName = new string[0];

        private List<CyHidDevice> m_findDevices = new List<CyHidDevice>();  // 検索結果
        private CyHidDevice m_openDevice = null;                            // 接続中デバイス

        /// <summary>
        /// Vendor ID/Product IDでデバイスを検索
        /// </summary>
        /// <returns>1台以上見つかればtrue</returns>
        public bool FindTheHid(ushort vendorId, ushort productId)
        {
            m_findDevices = findDevices(vendorId, productId, null);

            AllDevicePathName = new string[m_findDevices.Count];
            for (int i = 0; i < m_findDevices.Count; i++)
            {
                AllDevicePathName[i] = m_findDevices[i].Path;
            }
            return m_findDevices.Count > 0;
        }

        /// <summary>
        /// 製品名取得
        /// </summary>
        public void GetStrProduct(int index, out string product)
        {
            product = m_findDevices[index].Product;
        }

        /// <summary>
        /// シリアルナンバー取得
        /// </summary>
        public void GetStrSerialNumber(int index, out string serialNumber)
        {
            serialNumber = m_findDevices[index].SerialNumber;
        }

        /// <summary>
        /// デバイス接続
        /// </summary>
        public bool Open(string path)
        {
            List<CyHidDevice> devices = findDevices(0, 0, path);
            m_openDevice = (devices.Count > 0) ? devices[0] : null;
            return m_openDevice != null;
        }

        public bool IsOpen()
        {
            return m_openDevice != null;
        }

        /// <summary>
        /// デバイス切断
        /// </summary>
        public void Close()
        {
            m_openDevice = null;
        }

        /// <summary>
        /// 1レポート送信
        /// </summary>
        public bool Write(byte[] data, int length)
        {
            if (m_openDevice == null)
            {
                return false;
            }
            byte[] report = m_openDevice.Outputs.DataBuf;
            Array.Clear(report, 0, report.Length);
            report[0] = m_openDevice.Outputs.ID;
            Array.Copy(data, 0, report, 1, length);
            return m_openDevice.WriteOutput();
        }

        /// <summary>
        /// 1レポート受信 (レポートIDを除く)
        /// </summary>
        public bool Read(byte[] buffer)
        {
            if (m_openDevice == null || !m_openDevice.ReadInput())
            {
                return false;
            }
            byte[] report = m_openDevice.Inputs.DataBuf;
            Array.Copy(report, 1, buffer, 0, Math.Min(buffer.Length, report.Length - 1));
            return true;
        }

        /// <summary>
        /// IDまたはパスが一致するHIDデバイスを列挙
        /// </summary>
        private List<CyHidDevice> findDevices(ushort vendorId, ushort productId, string path)
        {
            List<CyHidDevice> devices = new List<CyHidDevice>();
            foreach (USBDevice device in new USBDeviceList(CyConst.DEVICES_HID))
            {
                CyHidDevice hid = device as CyHidDevice;
                if (hid == null)
                {
                    continue;
                }
                if ((path != null) ? (hid.Path == path) : (hid.VendorID == vendorId && hid.ProductID == productId))
                {
                    devices.Add(hid);
                }
            }
            return devices;
        }
    }
}
