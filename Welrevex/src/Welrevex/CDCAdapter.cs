/*
 * Serial-port adapter that finds COM ports whose registry device entries match two fixed vendor
 * and product ID pairs. It opens a chosen port at 9600 baud, 8 data bits, no parity and one stop
 * bit, with RTS and DTR raised, and passes each batch of received bytes to DataReceived as one
 * array. A port is listed only if its registry name is also among the ports SerialPort reports at
 * that moment. One SerialPort object is reused across every Open and Close, so settings are
 * applied only while it is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Welrevex
{
    public class CDCAdapter : IUSBAdapter
    {
        /// <summary>
        /// Created in the constructor and never replaced, so IsOpen and Close can use it before any
        /// Open.
        /// </summary>
        SerialPort _comPort;

        public event USBAdapterDataReceivedEventHandler DataReceived;

        public bool IsOpen
        {
            get
            {
                return _comPort.IsOpen;
            }
        }

        public void Close()
        {
            if (!_comPort.IsOpen)
                return;
            _comPort.Close();
        }

        public string[] GetAvailableDevices()
        {
            var ports = SerialPort.GetPortNames();

            var reg1 = GetPortByVPid("1F00", "2012");
            reg1.AddRange(GetPortByVPid("0B6A", "003C"));

            var validPorts = new List<string>();
            // Keeps registry order, and a port the registry lists twice is returned twice; a null
            // name from a key without PortName never matches.
            foreach (var portFromReg in reg1)
            {
                foreach (var port in ports)
                {
                    if (portFromReg == port)
                    {
                        validPorts.Add(portFromReg);
                        break;
                    }
                }
            }
            return validPorts.ToArray();
        }

        public void Open(string device)
        {
            // An open port is left as it is, and a name not starting with "COM" or "com", such as
            // "Com3", is ignored without error.
            if (!_comPort.IsOpen)
            {
                if (device.StartsWith("COM") || device.StartsWith("com"))
                {
                    _comPort.PortName = device;
                    _comPort.BaudRate = 9600;
                    _comPort.DataBits = 8;
                    _comPort.StopBits = StopBits.One;
                    _comPort.Handshake = Handshake.None;
                    _comPort.Parity = Parity.None;
                    _comPort.RtsEnable = true;
                    _comPort.DtrEnable = true;
                    // Removing first keeps repeated Open calls from attaching the handler twice;
                    // removing a handler that is not attached does nothing.
                    _comPort.DataReceived -= new SerialDataReceivedEventHandler(PortDataReceived);
                    _comPort.DataReceived += new SerialDataReceivedEventHandler(PortDataReceived);
                    _comPort.ReadTimeout = 6000;

                    _comPort.Open();
                }
            }
        }

        public void Write(string text)
        {
            _comPort.Write(text);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _comPort.Write(buffer, offset, count);
        }

        public CDCAdapter()
        {
            _comPort = new SerialPort();
        }

        /// <summary>
        /// Drains only the bytes waiting at this moment, so one device message may arrive over
        /// several calls and listeners must join them; if nothing is waiting, an empty array is
        /// passed on.
        /// </summary>
        private void PortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var buffer = new List<byte>();

            while (_comPort.BytesToRead > 0)
            {
                buffer.Add((byte)_comPort.ReadByte());
            }

            DataReceived?.Invoke(buffer.ToArray());
        }

        private List<string> GetPortByVPid(string vendorId, string productId)
        {
            // The dot matches any character, so "^VID_1F00.PID_2012" matches a key named
            // "VID_1F00&PID_2012", and because only the start is anchored, longer names with
            // interface suffixes match too.
            string pattern = $"^VID_{vendorId}.PID_{productId}";
            Regex _rx = new Regex(pattern, RegexOptions.IgnoreCase);

            var validPorts = new List<string>();

            RegistryKey localMachine = Registry.LocalMachine;
            RegistryKey enumKey = localMachine.OpenSubKey($"SYSTEM\\CurrentControlSet\\Enum");

            var subnames = enumKey.GetSubKeyNames();
            // Walks Enum\bus\device ID\instance\Device Parameters and collects the PortName value
            // of each instance that has one.
            foreach (var subname in subnames)
            {
                RegistryKey subKey = enumKey.OpenSubKey(subname);
                var subsubnames = subKey.GetSubKeyNames();
                foreach (var subsubname in subsubnames)
                {
                    if (_rx.Match(subsubname).Success)
                    {
                        RegistryKey subsubKey = subKey.OpenSubKey(subsubname);
                        var endsubnames = subsubKey.GetSubKeyNames();
                        foreach (var endsubname in endsubnames)
                        {
                            RegistryKey endsubKey = subsubKey.OpenSubKey(endsubname);
                            RegistryKey tailsubKey = endsubKey.OpenSubKey("Device Parameters");
                            endsubKey.Close();
                            if (tailsubKey == null)
                            {
                                continue;
                            }
                            validPorts.Add((string)tailsubKey.GetValue("PortName"));
                            tailsubKey.Close();
                        }
                        subsubKey.Close();
                    }
                }
                subKey.Close();
            }
            enumKey.Close();
            return validPorts;
        }
    }
}
