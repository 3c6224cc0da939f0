/*
 * Declares the entry points of the native BootLoad_Utils.dll and the delegate and struct layouts
 * it uses, all with the cdecl calling convention. A caller fills CyBtldr_CommunicationsData with
 * four transport callbacks and passes it by reference, together with a file path and a progress
 * callback; the library then reaches the device only through those callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace AV_USB_RS
{
    class Bootload_Utils
    {
        // Bootloader functions from Cypress BootLoad_Utils DLL (BootLoad_Utils.dll)
        [DllImport("BootLoad_Utils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32
        CyBtldr_Program(string file, ref CyBtldr_CommunicationsData comm, CyBtldr_ProgressUpdate update);

        /// <summary>
        /// Takes the same arguments as CyBtldr_Program: a file path, the transport callbacks and a
        /// progress callback.
        /// </summary>
        [DllImport("BootLoad_Utils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32
        CyBtldr_Erase(string file, ref CyBtldr_CommunicationsData comm, CyBtldr_ProgressUpdate update);

        [DllImport("BootLoad_Utils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32
        CyBtldr_Verify(string file, ref CyBtldr_CommunicationsData comm, CyBtldr_ProgressUpdate update);

        [DllImport("BootLoad_Utils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32
        CyBtldr_Abort();

        // Definitions from C headers

        public struct CyBtldr_CommunicationsData
        {
            /// <summary>
            /// Delegate fields are marshalled as function pointers, so the field order here has to
            /// match the native struct layout.
            /// </summary>
            public OpenConnection_USB OpenConnection;
            public CloseConnection_USB CloseConnection;
            public ReadData_USB ReadData;
            public WriteData_USB WriteData;
            /// <summary>
            /// BootLoad sets this to 64, the size of its write staging array.
            /// </summary>
            public UInt32 MaxTransferSize;
        };

        //Callback:  Open Connection to Bootloader device
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Int32 OpenConnection_USB();

        //Callback:  Close connection to Bootloader device
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Int32 CloseConnection_USB();

        //Callback:  Read block from Bootloader
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Int32 ReadData_USB(IntPtr buffer, Int32 size);

        //Callback:  Write block to Bootloader
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Int32 WriteData_USB(IntPtr buffer, Int32 size);

        // Callback for updating the progress
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CyBtldr_ProgressUpdate(Byte arrayID, UInt16 rowNum);

    }
}
