// Stand-in for the HidLibrary package: no registry here serves it, and its code calls Windows'
// HID API, which Mono lacks. It holds only the members that Welrevex's HIDRaw and HIDAdapter call.
// The one device it reaches is the board stand-in in BridgeBoard.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace HidLibrary
{
    public enum DeviceMode
    {
        NonOverlapped = 0,
        Overlapped = 1
    }

    [Flags]
    public enum ShareMode
    {
        Exclusive = 0,
        ShareRead = 1,
        ShareWrite = 2
    }

    public class HidDeviceData
    {
        public enum ReadStatus
        {
            Success = 0,
            NotConnected = 5
        }
    }

    public delegate void InsertedEventHandler();

    public delegate void RemovedEventHandler();

    public delegate void ReadReportCallback(HidReport report);

    public class HidReport
    {
        public HidReport(int dataLength)
        {
            Data = new byte[dataLength];
        }

        public byte ReportId { get; set; }

        public byte[] Data { get; set; }

        public HidDeviceData.ReadStatus ReadStatus { get; set; }
    }

    public static class HidDevices
    {
        public static IEnumerable<HidDevice> Enumerate(int vendorId, params int[] productIds)
        {
            if (BridgeBoard.PluggedIn && vendorId == BridgeBoard.VendorId && productIds.Contains(BridgeBoard.ProductId))
                return new[] { new HidDevice(BridgeBoard.DevicePath) };
            return Enumerable.Empty<HidDevice>();
        }

        public static HidDevice GetDevice(string devicePath)
        {
            return BridgeBoard.PluggedIn && devicePath == BridgeBoard.DevicePath ? new HidDevice(devicePath) : null;
        }
    }

    /// <summary>
    /// One handle on the board. The board answers each report on the handle that wrote it.
    /// </summary>
    public class HidDevice
    {
        /// <summary>
        /// Data bytes of every report, the report id aside.
        /// </summary>
        public const int ReportLength = 64;

        private readonly object _lock = new object();
        private readonly Queue<HidReport> _input = new Queue<HidReport>();
        private ReadReportCallback _pendingRead;

        internal HidDevice(string devicePath)
        {
            DevicePath = devicePath;
        }

        public string DevicePath { get; }

        public bool IsOpen { get; private set; }

        public bool IsConnected
        {
            get { return BridgeBoard.PluggedIn; }
        }

        public bool MonitorDeviceEvents { get; set; }

#pragma warning disable 67 // the board is never plugged or unplugged while a handle is open
        public event InsertedEventHandler Inserted;

        public event RemovedEventHandler Removed;
#pragma warning restore 67

        public void OpenDevice(DeviceMode readMode, DeviceMode writeMode, ShareMode shareMode)
        {
            IsOpen = true;
        }

        public void CloseDevice()
        {
            ReadReportCallback pending;
            lock (_lock)
            {
                IsOpen = false;
                _input.Clear();
                pending = _pendingRead;
                _pendingRead = null;
            }
            if (pending != null)
                Dispatch(pending, NotConnectedReport());
        }

        public HidReport CreateReport()
        {
            return new HidReport(ReportLength);
        }

        public bool WriteReport(HidReport report)
        {
            if (!IsOpen)
                return false;
            BridgeBoard.Receive(this, report.Data.Skip(1).Take(report.Data[0]).ToArray());
            return true;
        }

        /// <summary>
        /// Hands the next report from the board to the callback on a pool thread.
        /// </summary>
        public void ReadReport(ReadReportCallback callback)
        {
            HidReport report = null;
            lock (_lock)
            {
                if (!IsOpen)
                    report = NotConnectedReport();
                else if (_input.Count > 0)
                    report = _input.Dequeue();
                else
                    _pendingRead = callback;
            }
            if (report != null)
                Dispatch(callback, report);
        }

        /// <summary>
        /// Called by the board: one report whose Data[0] counts the bytes that follow.
        /// </summary>
        internal void Deliver(byte[] payload)
        {
            var report = CreateReport();
            report.Data[0] = (byte)payload.Length;
            Array.Copy(payload, 0, report.Data, 1, payload.Length);
            ReadReportCallback pending;
            lock (_lock)
            {
                if (!IsOpen)
                    return;
                pending = _pendingRead;
                _pendingRead = null;
                if (pending == null)
                    _input.Enqueue(report);
            }
            if (pending != null)
                Dispatch(pending, report);
        }

        private static HidReport NotConnectedReport()
        {
            return new HidReport(0) { ReadStatus = HidDeviceData.ReadStatus.NotConnected };
        }

        private static void Dispatch(ReadReportCallback callback, HidReport report)
        {
            ThreadPool.QueueUserWorkItem(_ => callback(report));
        }
    }
}
