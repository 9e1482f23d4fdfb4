/*
 * Shared contract for the serial and HID adapters: callers list device identifiers, open one,
 * write text or bytes, and receive byte arrays through DataReceived.
 */
using System.IO.Ports;
using Microsoft.Win32;

namespace Welrevex
{
    public delegate void USBAdapterDataReceivedEventHandler(byte[] data);

    public interface IUSBAdapter
    {
        event USBAdapterDataReceivedEventHandler DataReceived;

        bool IsOpen { get; }

        string[] GetAvailableDevices();

        void Write(string text);

        void Write(byte[] buffer, int offset, int count);

        void Open(string device);

        void Close();
    }
}
