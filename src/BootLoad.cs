/*
 * Programs a file into a USB HID device through the native bootloader library. BootLoadProgram
 * looks up the device matched by m_uiVendorID and m_uiProductID, fills comm_data with delegates to
 * OpenConnection, CloseConnection, ReadData and WriteData, and hands the file to CyBtldr_Program,
 * which then calls back into those methods for its transfers. Each read and write looks the device
 * up again through GetHidDevice, so BootloaderHIDDevice and bConnectStatus are refreshed on every
 * exchange as well as by the attach and remove events. ProgressUpdate, also called back by the
 * library, advances a progress value from 80 by a fixed step and reports it to m_Form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CyUSB;
using Microsoft.VisualBasic;

namespace AV_USB_RS
{
    /// <summary>
    /// Connects the bootloader library to the HID device matched by m_uiVendorID and m_uiProductID.
    /// The library drives the whole transfer through the four callbacks installed in
    /// BootLoadProgram.
    /// </summary>
    public class BootLoad
    {
        /// <summary>
        /// Status codes handed back to the native library from the callbacks; zero means success
        /// and each other value names the step that failed.
        /// </summary>
        internal const Int32 ERR_SUCCESS = 0x00;
        internal const Int32 ERR_OPEN = 0x01;
        internal const Int32 ERR_CLOSE = 0x02;
        internal const Int32 ERR_READ = 0x03;
        internal const Int32 ERR_WRITE = 0x04;
        public CyHidDevice BootloaderHIDDevice = null;
        public USBDeviceList usbHIDDevices = null;
        /// <summary>
        /// Kept as a field so the callback delegates it holds stay referenced for as long as the
        /// native library may call them.
        /// </summary>
        private Bootload_Utils.CyBtldr_CommunicationsData comm_data;
        /// <summary>
        /// Set by GetHidDevice and by the attach and remove handlers, so it reflects the last
        /// lookup rather than a live check.
        /// </summary>
        public bool bConnectStatus;

        public ushort m_uiVendorID;
        public ushort m_uiProductID;
        /// <summary>
        /// m_dProgressBar starts at 80 in BootLoadProgram and grows by m_dProgressStep on each
        /// ProgressUpdate call.
        /// </summary>
        public double m_dProgressStep;
        public double m_dProgressBar;
        private enum CyBootloadAction
        {
            PROGRAM = 0x00,
            ERASE = 0x01,
            VERIFY = 0x02
        };
        public FormUpdate m_Form;

        public BootLoad()
        {
            // Both constructors subscribe to attach and remove events and then try an immediate
            // lookup; this one leaves the vendor and product IDs at zero and m_Form null.
            usbHIDDevices = new USBDeviceList(CyConst.DEVICES_HID);
            usbHIDDevices.DeviceAttached += new EventHandler(usbHIDDevices_DeviceAttached);
            usbHIDDevices.DeviceRemoved += new EventHandler(usbHIDDevices_DeviceRemoved);

            //check if wanted device is connect
            GetHidDevice();
        }

        public BootLoad(FormUpdate form, ushort uiVendorID, ushort uiProductID)
        {
            m_Form = form;
            m_uiVendorID = uiVendorID;
            m_uiProductID = uiProductID;

            usbHIDDevices = new USBDeviceList(CyConst.DEVICES_HID);
            usbHIDDevices.DeviceAttached += new EventHandler(usbHIDDevices_DeviceAttached);
            usbHIDDevices.DeviceRemoved += new EventHandler(usbHIDDevices_DeviceRemoved);

            //check if wanted device is connect
            GetHidDevice();
        }

        public Int32 BootLoadProgram(string strFile)
        {
            Int32 result = 0;
            Bootload_Utils.CyBtldr_ProgressUpdate progressUpdateDelegate = new Bootload_Utils.CyBtldr_ProgressUpdate(ProgressUpdate);

            // Spreads the last 20 points over the file's line count minus one: a 101-line file
            // gives 20 / 100 = 0.2 per callback, so 100 callbacks take the bar from 80 to 100.
            m_dProgressStep = 20.0 / (System.IO.File.ReadAllLines(strFile).Length - 1);
            m_dProgressBar = 80;

            // Without a matching device the library is never called and -1 is returned.
            if (GetHidDevice())
            {
                comm_data.OpenConnection = new Bootload_Utils.OpenConnection_USB(OpenConnection);
                comm_data.CloseConnection = new Bootload_Utils.CloseConnection_USB(CloseConnection);
                comm_data.ReadData = new Bootload_Utils.ReadData_USB(ReadData);
                comm_data.WriteData = new Bootload_Utils.WriteData_USB(WriteData);
                // Matches the 64-byte staging array that WriteData copies into.
                comm_data.MaxTransferSize = 64;

                // Zero from the library is mapped to ERR_SUCCESS; any other library code is passed
                // through unchanged.
                result = Bootload_Utils.CyBtldr_Program(strFile, ref comm_data, progressUpdateDelegate);
                if( 0 == result )
                {
                    return ERR_SUCCESS;
                }
                else
                {
                    return result;
                }
            }
            return -1;
        }

        public bool GetHidDevice()
        {
            bool retVal = false;

            try
            {
                // The list indexer looks the device up by vendor and product ID; the cast yields
                // null when nothing matches or the match is not a HID device.
                BootloaderHIDDevice = usbHIDDevices[m_uiVendorID, m_uiProductID] as CyHidDevice;
                if (BootloaderHIDDevice != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
            catch
            {
                // A lookup that throws shows a message and leaves retVal false.
                MessageBox.Show(" Device not connected");
            }
            finally
            {
                // Runs on every path, so bConnectStatus always equals the value returned.
                bConnectStatus = retVal;
            }

            return retVal;
        }

        private void usbHIDDevices_DeviceRemoved(object sender, EventArgs e)
        {
            // The handler does not check which device was removed, so any removal clears the flag
            // until the next lookup or attach event sets it again.
            bConnectStatus = false;
        }

        private void usbHIDDevices_DeviceAttached(object sender, EventArgs e)
        {
            BootloaderHIDDevice = usbHIDDevices[m_uiVendorID, m_uiProductID] as CyHidDevice;

            if (BootloaderHIDDevice != null)
            {
                bConnectStatus = true;
            }
            else
            {
                bConnectStatus = false;
            }
        }

        public Int32 OpenConnection()
        {
            // Opening only checks that the device can be found; reads and writes go through
            // BootloaderHIDDevice directly.
            if (!GetHidDevice())
            {
                return ERR_OPEN;
            }
            return ERR_SUCCESS;
        }

        public UInt32 MaxTransferSize
        {
            get
            {
                // Dereferences BootloaderHIDDevice, so it needs a successful lookup first.
                return (UInt32)(BootloaderHIDDevice.Features.RptByteLen);
            }
        }

        public Int32 CloseConnection()
        {
            // Dropping the reference is all closing does; the next ReadData, WriteData or
            // GetHidDevice call looks the device up again.
            BootloaderHIDDevice = null;
            return ERR_SUCCESS;
        }

        public Int32 ReadData(IntPtr buffer, Int32 size)
        {
            Int32 result;

            if (GetHidDevice())
            {
                // The success flag is checked only after the buffer has been copied, so the
                // caller's buffer is filled even when the read fails.
                bool bRead = BootloaderHIDDevice.ReadInput();

                Byte[] bID = BootloaderHIDDevice.Inputs.DataBuf;
                // Starts at index 1 to skip the report ID byte at the front of DataBuf, so the
                // library receives only the report payload.
                Marshal.Copy(bID, 1, buffer, Math.Min(size, bID.Length));

                if (bRead)
                {
                    result = ERR_SUCCESS;
                }
                else
                {
                    result = ERR_READ;
                }
            }
            else
            {
                result = ERR_READ;
            }
            return result;
        }

        public Int32 WriteData(IntPtr buffer, Int32 size)
        {
            Int32 result = ERR_SUCCESS;
            Byte[] bID = new Byte[64];

            Marshal.Copy(buffer, bID, 0, size);

            if (GetHidDevice() )
            {
                // Byte 0 of the output report carries the report ID, so the payload is shifted by
                // one: source byte k goes to DataBuf[k + 1].
                BootloaderHIDDevice.Outputs.DataBuf[0x00] = BootloaderHIDDevice.Outputs.ID;
                for (int i = 1; i <= size; i++)
                {
                    BootloaderHIDDevice.Outputs.DataBuf[i] = bID[i-1];
                }

                if (BootloaderHIDDevice.WriteOutput())
                {
                    result = ERR_SUCCESS;
                }
                else
                {
                    result = ERR_WRITE;
                }
            }
            else
            {
                result = ERR_WRITE;
            }
            return result;
        }

        public void ProgressUpdate(byte arrayID, ushort rowNum)
        {
            // The arrayID and rowNum arguments are not consulted, so every call adds the same
            // step; DoEvents lets pending window messages run while the native call is still in
            // progress.
            m_dProgressBar += m_dProgressStep;
            m_Form.worker.ReportProgress((int)m_dProgressBar);
            System.Windows.Forms.Application.DoEvents();
            
        }
    }
}
