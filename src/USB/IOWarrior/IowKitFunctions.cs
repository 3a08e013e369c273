using System;
using System.Runtime.InteropServices;
using System.Text;



namespace USB.IOWarrior
{
    /// <summary>
    /// Static class that includes handle to functions to access the IOW24-USB DLL files.
    /// </summary>
    public static class IowKitFunctions
    {

        #region API functions from iowkit.dll

        /// <summary>
        /// Opens an IO-Warrior device and returns a device handle to identify it in subsequent function calls. The function call
        /// evaluates the VID and PID of the devices or evaluates a JID provided in the iow.ini INI-file, dependent on the mode of operation.<br /><br />
        /// In Native Mode and Legacy Mode, if more than one IO-Warrior of the requested type is connected to the USB,
        /// this function picks an arbitrary matching device and returns a handle to it. Use the IowKitGetNumDevs function to check
        /// for multiple devices of the same type. Use IowKitGetSerialNumber to retrieve the serial number from the internal
        /// memory of the returned device and compare it with the known serial numbers of your IO-Warrior devices.
        /// </summary>
        /// <returns>
        /// Returns the IntPtr handle to the device, or NULL if the device cannot be opened or cannot be found.
        /// </returns>
        [DllImport("iowkit.dll", EntryPoint = "IowKitOpenDevice")]
        public static extern IntPtr IowKitOpenDevice();


        /// <summary>
        /// Closes the IO-Warrior device on the handle given by the handle parameter, makes the handle invalid, and removes
        /// it from the list of active devices maintained by the DLL.
        /// </summary>
        /// <param name="IowHandle">The Handle created with IowKitOpenDevice.</param>
        /// <remarks>
        /// return type: void <br />
        /// arg type: Handle to a device, valid if created by IowKitOpenDevice. <br />
        /// return-value: void <br />
        /// description: This function closes an open connection to a device obtained from the IowKitOpenDevice and all pending
        /// I/O on the pipes was cancelled which causes pending IowKitReadDevice to return. 
        /// All references and pointers to the devices handle are removed upon complettion.
        /// </remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitCloseDevice")]
        public static extern void IowKitCloseDevice(IntPtr IowHandle);

        
        /// <remarks>
        /// return type: IOWKIT_PRODUCT_ID <br />
        /// arg type: Handle to a device, valid if created by IowKitOpenDevice. <br />
        /// return-value: Device Product ID <br />
        /// description: Fetches the device iowkit product ID. The device Vendor and Product IDs are the same during the lifetime
        /// of a handle provided by IowKitOpenDevice.
        /// </remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetProductId")]
        public static extern UInt32 IowKitGetProductId(IntPtr IowHandle);


        /// <summary>
        /// Gets the number of IO-Warrior devices
        /// </summary>
        /// <remarks>
        /// return type: DWORD <br />
        /// arg type: <br />
        /// return-value: Number of devices, or 0 if there are no Connected devices. <br />
        /// description: Counts the number of physical connected IO-Warrior devices. 
        /// Returns this value.This function does not create handles to any of the devices, 
        /// but must be called prior to calling IowKitOpenDevice in Native and Legacy Mode.<br />
        /// </remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetNumDevs")]
        public static extern UInt32 IowKitGetNumDevs();


        /// <summary>
        /// Gets the handle of the device with the given number.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetDeviceHandle")]
        public static extern IntPtr IowKitGetDeviceHandle(UInt32 numDevice);


        /// <summary>
        /// Returns the firmware revision of the device behind the handle. The handle comes from
        /// IowKitOpenDevice or IowKitGetDeviceHandle.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetRevision")]
        public static extern UInt32 IowKitGetRevision(IntPtr IowHandle);


        /// <summary>
        /// Fetches the serial number written to the firmware of the device.
        /// </summary>
        /// <param name="IowHandle">A valid IO-Warrio handle of an open device.</param>
        /// <param name="SnTarget">A pre-allocated minimum 64 Bit buffer to get the result.</param>
        /// <remarks>
        /// arg type: IOWKIT_HANDLE <br />
        /// arg-value description:
        ///     Handle to a device, valid if created by IowKitOpenDevice, or gotten from IowKitGetDeviceHandle. <br />
        /// description: <br />
        ///     This function gets the serial number [of the device previously written with IowKitSetSerialNumber]
        ///     from the device and returns it in the array that is pointed to by SnTarget
        ///     (which must be at least IOWKIT_MAX_SERIAL_SZ (64 byte) big).<br />
        /// </remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetSerialNumber", CharSet = CharSet.Unicode)]
        public static extern bool IowKitGetSerialNumber(IntPtr IowHandle, StringBuilder SnTarget);
        
        
        /// <remarks>
        /// return type: DWORD. 
        /// arg type 1: PLH_IOWKIT  arg type 2: DWORD numPipe, arg type 3: PVOID iopacket, arg type 4: DWORD length
        /// return-value: Number of meaningful bytes in the array pointed to by the iopacket, hopefully report[0].
        /// </remarks>        
        [DllImport("iowkit.dll", EntryPoint = "IowKitRead")]
        public static extern uint IowKitRead(IntPtr IowHandle, UInt32 numPipe, byte[] buffer, uint Length);


        /// <summary>
        /// Same arguments as IowKitRead, but returns at once, with 0 when no report is waiting. The
        /// buffer must hold at least Length bytes, because native code writes that many into it.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitReadNonBlocking")]
        public static extern uint IowKitReadNonBlocking(IntPtr IowHandle, UInt32 numPipe, byte[] buffer, uint Length);


        /// <summary>
        /// Reads the current pin status of the device immediately.
        /// </summary>
        /// <remarks>
        /// return type: BOOL. <br />
        /// arg type 1: PLH_IOWKIT  arg type 2: PBYTE. <br />
        /// return-value: TRUE, if the operation succeeded, FALSE if not. <br />
        ///</remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitReadImmediate")]
        public static extern Boolean IowKitReadImmediate(IntPtr IowHandle, byte[] IoPinStatus);
        


        /// <summary>
        /// Sets the time out value for IowKitReadDevice in ms after which it stops waiting an returns even if there is
        /// no valid report packet. A value of 10 is selected initially.
        /// </summary>
        /// <param name="IowHandle">Handle to a device, valid if created by IowKitOpenDevice, or gotten from IowKitGetDeviceHandle.</param>
        /// <param name="Timeout">timeout for IowKitReadDevice calls in ms</param>
        /// <remarks>
        /// return type: BOOL.<br />
        /// arg type: PLH_IOWKIT IowKitHandle, DWORD. <br />
        /// return-value description:
        ///     TRUE if operation succeeded, false otherwise. <br />
        /// </remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitSetTimeout")]
        public static extern bool IowKitSetTimeout(IntPtr IowHandle, UInt32 Timeout);


        /// <remarks>
        /// return type: BOOL.<br />
        /// arg type: PLH_IOWKIT IowKitHandle, DWORD. <br />
        /// return-value: TRUE if operation succeeded, FALSE otherwise. <br />
        /// description: Sets the maximum time after which a write operation waits for the ACK (not relevant for IO-Warrior56).<br />
        ///</remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitSetWriteTimeout")]
        public static extern Boolean IowKitSetWriteTimeout(IntPtr IowHandle, uint Timeout);


        /// <remarks>
        /// return type: BOOL.<br />
        /// arg type: PLH_IOWKIT IowKitHandle, DWORD. <br />
        /// return-value: TRUE if the operation succeeded, FALSE if not. <br />
        /// description: Cancels all pending I/O for the pipe of the device identified by the handle. Pending IowKitReadDevice
        /// calls return and indicate that they are not processed. This function allows the application to clean up when it has
        /// neglected to do so before its exit. Use this function with caution as all pending I/O is cancelled, so be certain that
        /// you restart pending IowKitReadDevice calls after a call to IowKitCancelIo, unless you intend to cancel I/O in preparation for program exit.<br />
        ///</remarks>
        [DllImport("iowkit.dll", EntryPoint = "IowKitCancelIo")]
        public static extern Boolean IowKitCancelIo(IntPtr IowHandle, UInt32 numPipe);


        /// <summary>
        /// The buffer must hold at least length bytes, because only the length is passed to native
        /// code. The result is the number of bytes written, so a count below length means the
        /// report was not sent.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitWrite")]
        public static extern uint IowKitWrite(IntPtr IowHandle, UInt32 numPipe, byte[] buffer, uint length);

        /// <summary>
        /// Returns the handle of the reader thread the DLL keeps for this device.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitGetThreadHandle")]
        public static extern IntPtr IowKitGetThreadHandle(IntPtr IowHandle);

        /// <summary>
        /// Reports the version of the loaded iowkit.dll itself, so it needs no device handle.
        /// The text stays in the DLL's own memory: read it with Marshal.PtrToStringAnsi and never
        /// free it.
        /// </summary>
        [DllImport("iowkit.dll", EntryPoint = "IowKitVersion")]
        public static extern IntPtr IowKitVersion();

        /// <summary>
        /// Enables or disables the Legacy Open Mode.
        /// DLLs from version 1.3.0.2 support "Legacy Open-Mode" which allows to open an IO-Warrior device
        /// via VID + PID and in this case multiple IOW devices of the same PID can be opened.
        /// </summary>
        /// <param name="legacyOpenMode">True/False value.</param>
        [DllImport("iowkit.dll", EntryPoint = "IowKitSetLegacyOpenMode")]
        public static extern Boolean IowKitSetLegacyOpenMode(UInt32 legacyOpenMode);
        
        /// <summary>
        /// Reads the calling thread's last Win32 error code, so call it on the same thread right
        /// after the failing function.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLastError")]
        public static extern UInt32 GetLastError();

        #endregion
    }
}
