using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using HidLibrary;

namespace Welrevex
{
    /// <summary>
    /// HID class for raw data
    /// </summary>
    internal class HIDRaw : IDisposable
    {
        /// <summary>
        /// The second vendor id, 0x1F00, is written inline in Enumerate.
        /// </summary>
        private const int VendorId = 0xB6A;
        private readonly HidDevice _hidDevice;
        private int _isReading;

        /// <summary>
        /// Constructor: Creates an instance of an HID device.
        /// </summary>
        public HIDRaw(string devicePath) : this(HidDevices.GetDevice(devicePath))
        {
        }

        public HIDRaw(HidDevice hidDevice)
        {
            _hidDevice = hidDevice;
            _hidDevice.Inserted += DeviceInserted;
            _hidDevice.Removed += DeviceRemoved;
            // Reads are overlapped and writes are blocking. The shared mode lets other handles
            // stay open on the device.
            if (!_hidDevice.IsOpen) _hidDevice.OpenDevice(DeviceMode.Overlapped, DeviceMode.NonOverlapped, ShareMode.ShareRead | ShareMode.ShareWrite);
            // Required for the Inserted and Removed callbacks to fire.
            _hidDevice.MonitorDeviceEvents = true;
            BeginReadReport();
        }

        /// <summary>
        /// Closes the HID device's USB connection.
        /// </summary>
        /// <returns>void</returns>
        public void Close()
        {
            if (_hidDevice != null && _hidDevice.IsConnected)
            {
                _hidDevice.CloseDevice();
            }
        }

        public string DevicePath
        {
            get { return _hidDevice.DevicePath; }
        }

        /// <summary>
        /// Gets the listening state.
        /// </summary>
        /// <value><c>true</c> if this instance is listening; otherwise, <c>false</c>.</value>
        public bool IsListening { get; private set; }

        /// <summary>
        /// Gets the connected state.
        /// </summary>
        /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
        public bool IsConnected
        {
            get { return _hidDevice.IsConnected; }
        }

        /// <summary>
        /// Each element opens its device and starts reading when enumerated, and every new
        /// enumeration creates new instances.
        /// </summary>
        public static IEnumerable<HIDRaw> Enumerate(int[] productIds)
        {
            //Return all devices of both vendor ids with 1 of the given product ids
            return (HidDevices.Enumerate(VendorId, productIds).Select(x => new HIDRaw(x))).Concat(HidDevices.Enumerate(0x1F00, productIds).Select(x => new HIDRaw(x)));
        }

        /// <summary>
        /// Starts listening for data sent in reports that are read from the HID device.
        /// </summary>
        public void StartListen()
        {
            IsListening = true;
        }

        /// <summary>
        /// Stops listening for reports read from the HID device.
        /// </summary>
        public void StopListen()
        {
            IsListening = false;
        }

        public delegate void InsertedEventHandler();

        public delegate void RemovedEventHandler();

        public delegate void DataReceivedEventHandler(byte[] data);

        public event InsertedEventHandler Inserted;

        public event RemovedEventHandler Removed;

        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// Synchronously writes the value to _hidDevice.
        /// </summary>
        /// <param name="text"></param>
        /// <returns>void</returns>
        public void Write(string text)
        {
            HidReport report = _hidDevice.CreateReport();
            report.ReportId = 0x00;
            // Frame: byte 0 is the payload length and the payload follows. E.g. "AB" gives Data =
            // [2, 0x41, 0x42, 0, ...]. Text must fit in Data.Length - 1 bytes, and non-ASCII
            // characters become '?'.
            report.Data[0] = (byte)(text.Length);
            var data = System.Text.Encoding.ASCII.GetBytes(text);
            Array.Copy(data, 0, report.Data, 1, text.Length);
            _hidDevice.WriteReport(report);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            HidReport report = _hidDevice.CreateReport();
            report.ReportId = 0x00;
            // Same framing as the text overload. Count must fit in Data.Length - 1.
            report.Data[0] = (byte)count;
            Array.Copy(buffer, offset, report.Data, 1, count);
            _hidDevice.WriteReport(report);
        }

        /// <summary>
        /// Starts an asynchronous read operation of the incoming device report.
        /// </summary>
        private void BeginReadReport()
        {
            // The flag keeps a single read chain pending. It is reset only when a read reports
            // NotConnected.
            if (Interlocked.CompareExchange(ref _isReading, 1, 0) == 1) return;

            _hidDevice.ReadReport(ReadReport);
        }

        /// <summary>
        /// Passes the payload of a received report to the listeners and queues the next read.
        /// </summary>
        private void ReadReport(HidReport report)
        {
            //Called when a report is received from the HID device
            if (IsListening == true && report.Data.Length > 0)
            {
                // Reports that arrive while not listening are still read, then discarded.
                if (DataReceived != null)
                {
                    var rawData = new byte[report.Data[0]];
                    // The length byte can be at most Data.Length - 1, as in Write. With 64 data
                    // bytes, 63 is delivered and a larger count is dropped.
                    if (rawData.Length <= (report.Data.Length - 1))
                    {
                        Array.Copy(report.Data, 1, rawData, 0, rawData.Length);
                        DataReceived(rawData);
                    }
                }
            }

            //openExclusive is disabled, so we need to check device state before queue another read
            if (report.ReadStatus != HidDeviceData.ReadStatus.NotConnected)
                _hidDevice.ReadReport(ReadReport);
            else
                _isReading = 0;
        }

        private void DeviceInserted()
        {
            // Restarts the read chain, which stopped on disconnect.
            BeginReadReport();

            //Fire the event
            if (Inserted != null)
            {
                Inserted();
            }
        }

        private void DeviceRemoved()
        {
            if (Removed != null)
            {
                Removed();
            }
        }

        public void Dispose()
        {
            // Also runs from the finalizer, so an undisposed instance closes its device when it is
            // collected. An instance whose constructor found no device has none to close.
            _hidDevice?.CloseDevice();
            GC.SuppressFinalize(this);
        }

        ~HIDRaw()
        {
            Dispose();
        }
    }
}
