/*
 * HID adapter that lists device paths for the supported product IDs under two vendor IDs, wraps a
 * chosen path in HIDRaw, and relays each payload HIDRaw delivers unchanged through DataReceived.
 * IsOpen follows the wrapped device's connection state.
 */
using System.Linq;
using HidLibrary;

namespace Welrevex
{
    public class HIDAdapter : IUSBAdapter
    {
        /// <summary>
        /// Accepted under both vendor IDs, so four vendor and product combinations are listed.
        /// </summary>
        static readonly int[] SupportedDevices = new int[] { 0x2012, 0x003C };
        HIDRaw _device;

        public event USBAdapterDataReceivedEventHandler DataReceived;

        public bool IsOpen
        {
            get
            {
                if (_device != null)
                    return _device.IsConnected;
                else
                    return false;
            }
        }

        public void Close()
        {
            // An adapter that was never opened has no device to close.
            if (_device == null)
                return;
            _device.StopListen();
            _device.Close();
        }

        public string[] GetAvailableDevices()
        {
            var device1 = HidLibrary.HidDevices.Enumerate(0x1F00, SupportedDevices).Select(x => x.DevicePath).ToArray();
            var device2 = HidLibrary.HidDevices.Enumerate(0x0B6A, SupportedDevices).Select(x => x.DevicePath).ToArray();
            // Paths for vendor 0x1F00 come before those for 0x0B6A.
            return device1.Concat(device2).ToArray();
        }

        public void Open(string device)
        {
            // A new wrapper is made only when none exists or the current one is disconnected.
            if (_device == null || this.IsOpen == false)
            {
                _device = new HIDRaw(device);
                if (_device != null)
                {
                    _device.DataReceived += new HIDRaw.DataReceivedEventHandler(PortDataReceived);
                    // HIDRaw already reads reports from construction; StartListen lets them
                    // through to the handler.
                    _device.StartListen();
                }
            }
        }

        public void Write(string text)
        {
            _device.Write(text);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _device.Write(buffer, offset, count);
        }

        void PortDataReceived(byte[] data)
        {
            DataReceived?.Invoke(data);
        }
    }
}
