// Plain stand-in for the bridge board, the one HID device that the HidLibrary stand-in reaches. A
// device is not rebuilt here: this only lets the project's code run. It answers each command of
// Bridge's protocol from its own state: interfaces, the amplifier chip's registers at I2C address
// 0x1C, pins, loop-backs and the analog model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace HidLibrary
{
    public static class BridgeBoard
    {
        public const int VendorId = 0x0B6A;
        public const int ProductId = 0x003C;
        public const string DevicePath = @"\\?\hid#vid_0b6a&pid_003c#bridge0";

        /// <summary>
        /// Name and "major.minor.build" that GetPlatformInfo reports; a test may set another.
        /// </summary>
        public static string PlatformName = "BridgeBoard";
        public static string FirmwareVersion = "1.1.45";

        /// <summary>
        /// When set, the board sends the switch text back ahead of its handshake packet.
        /// </summary>
        public static bool EchoSwitchText;

        public const byte ChipAddress = 0x1C;

        const string SwitchText = "!/_switchtobinary_switchtobinary_\n";
        const int MaxReportPayload = 62;
        const byte Ok = 0x00, Failure = 0x01, Nc = 0xFF;
        const byte I2C = 0, Spi = 1, Gpio = 2, Uart = 3, OneWire = 4, Pwm = 5, Adc = 6, ThreeWireSpi = 8;
        static readonly int[] Gains = { 10, 20, 40, 50, 80, 100, 160, 200 };
        static readonly byte[] UniqueId = { 0x42, 0x52, 0x49, 0x44, 0x47, 0x45, 0x00, 0x01, 0x5A, 0x3C, 0x96, 0x0F, 0x11, 0x22, 0x33, 0x44 };
        static readonly byte[] RomId = { 0x28, 0xFF, 0x4C, 0x1D, 0x62, 0x16, 0x03, 0x9A };

        static readonly object _lock = new object();
        static bool _binaryMode;
        static Dictionary<int, byte[]> _interfaces;
        static byte[] _registers;
        static byte _pointer;
        static int _rawAddress;
        static Dictionary<byte, bool> _pinLevels;
        static Dictionary<byte, Queue<byte>> _uartFifo;
        static Dictionary<byte, float[]> _pwm;
        static Dictionary<byte, int> _spiFrameBytes;
        static Queue<byte> _oneWireData;

        /// <summary>
        /// A test may unplug the board; PowerCycle plugs it back.
        /// </summary>
        public static bool PluggedIn { get; set; }

        static BridgeBoard()
        {
            PowerCycle();
        }

        /// <summary>
        /// Unplugs and plugs the board back: every state returns to power-up, in text mode.
        /// </summary>
        public static void PowerCycle()
        {
            lock (_lock)
            {
                PluggedIn = true;
                _binaryMode = false;
                _interfaces = new Dictionary<int, byte[]>();
                _registers = new byte[256];
                _pointer = 0;
                _rawAddress = -1;
                _pinLevels = new Dictionary<byte, bool>();
                _uartFifo = new Dictionary<byte, Queue<byte>>();
                _pwm = new Dictionary<byte, float[]>();
                _spiFrameBytes = new Dictionary<byte, int>();
                _oneWireData = new Queue<byte>();
            }
        }

        /// <summary>
        /// Takes the payload of one report from a handle and answers on the same handle.
        /// </summary>
        internal static void Receive(HidDevice from, byte[] payload)
        {
            var reply = new List<byte>();
            lock (_lock)
            {
                if (Encoding.ASCII.GetString(payload) == SwitchText)
                {
                    // Text mode takes the line as the switch; in binary mode the same bytes are
                    // command 0x2F, which keeps binary mode. Either way one packet answers.
                    _binaryMode = true;
                    if (EchoSwitchText)
                        reply.AddRange(payload);
                    reply.AddRange(Packet(Ok, payload[1]));
                }
                else if (_binaryMode)
                {
                    int i = 0;
                    while (i < payload.Length && i + payload[i] < payload.Length && payload[i] > 0)
                    {
                        reply.AddRange(Execute(payload[i + 1], payload.Skip(i + 2).Take(payload[i] - 1).ToArray()));
                        i += payload[i] + 1;
                    }
                }
            }
            for (int i = 0; i < reply.Count; i += MaxReportPayload)
                from.Deliver(reply.Skip(i).Take(MaxReportPayload).ToArray());
        }

        static byte[] Packet(byte status, byte command, IEnumerable<byte> payload = null)
        {
            var body = new List<byte> { status, command };
            if (payload != null)
                body.AddRange(payload);
            body.Insert(0, (byte)body.Count);
            return body.ToArray();
        }

        static byte[] Execute(byte command, byte[] args)
        {
            byte[] result = null;
            bool success = true;
            if (command >= 0x10 && command != 0x42 && command < 0x80)
            {
                // Every command from 0x10 on, but ChangeVoltageLevel, names its interface first.
                byte kind = command < 0x20 ? Spi : command < 0x30 ? I2C : command < 0x40 ? Uart : command < 0x50 ? Gpio : command < 0x60 ? Pwm : command < 0x70 ? Adc : OneWire;
                if (args.Length == 0 || !(_interfaces.ContainsKey(Key(kind, args[0])) || (kind == Spi && _interfaces.ContainsKey(Key(ThreeWireSpi, args[0])))))
                    return Packet(Failure, command);
            }
            switch (command)
            {
                case 0x01: // AddInterface
                    var pins = args.Skip(2).ToList();
                    if (pins.Count == 0)
                        pins = DefaultPins(args[0], args[1]);
                    while (pins.Count < 8)
                        pins.Add(Nc);
                    _interfaces[Key(args[0], args[1])] = pins.Take(8).ToArray();
                    break;
                case 0x02: // GetPlatformInfo
                    result = Encoding.ASCII.GetBytes(PlatformName + "\n" + FirmwareVersion);
                    break;
                case 0x03: // SwitchToAsciiMode
                    _binaryMode = false;
                    break;
                case 0x04: // RemoveInterface
                    success = _interfaces.Remove(Key(args[0], args[1]));
                    break;
                case 0x05: // RemoveAllInterfaces
                    _interfaces.Clear();
                    break;
                case 0x06: // ListInterfaces
                    result = _interfaces.OrderBy(x => x.Key).SelectMany(x => new byte[] { 10, (byte)(x.Key >> 8), (byte)x.Key }.Concat(x.Value)).ToArray();
                    break;
                case 0x07: // SaveConfiguration
                case 0x08: // RemoveConfiguration
                case 0x09: // SetTimeout
                case 0x42: // ChangeVoltageLevel
                    break;
                case 0x0A: // GetUniqueID
                    result = UniqueId;
                    break;
                case 0x10: // SpiFormat: interface, bits, mode; a frame takes 1, 2 or 4 bytes
                    _spiFrameBytes[args[0]] = args[1] > 16 ? 4 : args[1] > 8 ? 2 : 1;
                    break;
                case 0x11: // SpiFrequency
                    break;
                case 0x12: // SpiWrite: what goes out on MOSI comes back on MISO
                    result = args.Skip(1).ToArray();
                    break;
                case 0x13: // Spi3WireWriteRead: interface, read length, deassert, data
                    // The read length counts frames (8 bits until SpiFormat sets another width): the
                    // shared line reads back the frames written, then zero frames.
                    int readBytes = args[1] * (_spiFrameBytes.ContainsKey(args[0]) ? _spiFrameBytes[args[0]] : 1);
                    result = args.Skip(3).Concat(new byte[readBytes]).Take(readBytes).ToArray();
                    break;
                case 0x20: // I2CFrequency
                    break;
                case 0x24: // I2CStart
                case 0x25: // I2CStop
                    _rawAddress = -1;
                    break;
                case 0x21: // I2CRead: interface, address, length[, register]
                    if (success = args[1] == ChipAddress)
                        result = ReadRegisters(args.Length > 3 ? args[3] : _pointer, args[2]);
                    break;
                case 0x28: // I2CTESTRead: interface, address, length, register, wait
                    if (success = args[1] == ChipAddress)
                        result = ReadRegisters(args[3], args[2]);
                    break;
                case 0x22: // I2CWrite
                case 0x23: // I2CWriteRepeated
                    if (success = args[1] == ChipAddress)
                        WriteRegisters(args.Skip(2).ToArray());
                    break;
                case 0x26: // I2CWriteByte: after a START, the first byte is the address byte
                    var bytes = args.Skip(1).ToArray();
                    if (_rawAddress < 0 && bytes.Length > 0)
                    {
                        _rawAddress = bytes[0] >> 1;
                        bytes = bytes.Skip(1).ToArray();
                    }
                    if (success = _rawAddress == ChipAddress)
                        WriteRegisters(bytes);
                    break;
                case 0x27: // I2CReadByte
                    if (success = _rawAddress == ChipAddress)
                        result = ReadRegisters(_pointer, args[1]);
                    break;
                case 0x30: // UartFormat
                case 0x32: // UartBaud
                    break;
                case 0x33: // UartWrite: TX is looped back to RX
                    if (!_uartFifo.ContainsKey(args[0]))
                        _uartFifo[args[0]] = new Queue<byte>();
                    foreach (var b in args.Skip(1))
                        _uartFifo[args[0]].Enqueue(b);
                    break;
                case 0x31: // UartRead
                    var fifo = _uartFifo.ContainsKey(args[0]) ? _uartFifo[args[0]] : new Queue<byte>();
                    result = Enumerable.Range(0, Math.Min(args[1], fifo.Count)).Select(_ => fifo.Dequeue()).ToArray();
                    break;
                case 0x40: // GpioRead
                    var readPins = InterfacePins(Gpio, args[0]);
                    byte state = 0;
                    for (int i = 0; i < readPins.Length; i++)
                        if (_pinLevels.ContainsKey(readPins[i]) && _pinLevels[readPins[i]])
                            state |= (byte)(1 << i);
                    result = new[] { state };
                    break;
                case 0x41: // GpioWrite
                    var writePins = InterfacePins(Gpio, args[0]);
                    for (int i = 0; i < writePins.Length; i++)
                        _pinLevels[writePins[i]] = (args[1] & (1 << i)) != 0;
                    break;
                case 0x43: // GpioSetMode
                    break;
                case 0x50: // PwmWrite: duty cycle, kept in slot 0
                case 0x52: // PwmPeriod, slot 1
                case 0x53: // PwmPulseWidth, slot 2
                    if (!_pwm.ContainsKey(args[0]))
                        _pwm[args[0]] = new float[3];
                    if (command == 0x50)
                        _pwm[args[0]][0] = BitConverter.ToSingle(args, 1);
                    else
                        _pwm[args[0]][command - 0x51] = BitConverter.ToInt32(args, 1);
                    break;
                case 0x51: // PwmRead
                    result = BitConverter.GetBytes(_pwm.ContainsKey(args[0]) ? _pwm[args[0]][0] : 0f);
                    break;
                case 0x61: // AdcRead
                    result = BitConverter.GetBytes(AdcCode(InterfacePins(Adc, args[0]).FirstOrDefault()));
                    break;
                case 0x62: // AdcBurstRead
                    var pin = InterfacePins(Adc, args[0]).FirstOrDefault();
                    result = Enumerable.Range(0, args[1]).SelectMany(_ => BitConverter.GetBytes(AdcCode(pin))).ToArray();
                    break;
                case 0x63: // AdcContConversion: each read converts anew, so start and stop just succeed
                    break;
                case 0x70: // OneWireSetup
                case 0x73: // OneWireSkipRom
                case 0x74: // OneWireResume
                case 0x76: // OneWireSetExtPullup
                case 0x77: // OneWireSetOverdrive
                    break;
                case 0x71: // OneWireReadRom
                case 0x75: // OneWireSearchRom: the one slave on the bus
                    result = RomId;
                    break;
                case 0x72: // OneWireMatchRom
                    success = args.Skip(1).SequenceEqual(RomId);
                    break;
                case 0x78: // OneWireWrite: interface, level after, data
                    foreach (var b in args.Skip(2))
                        _oneWireData.Enqueue(b);
                    break;
                case 0x79: // OneWireRead: interface, length, level after; an idle bus reads 0xFF
                    result = Enumerable.Range(0, args[1]).Select(_ => _oneWireData.Count > 0 ? _oneWireData.Dequeue() : (byte)0xFF).ToArray();
                    break;
                default:
                    success = false;
                    break;
            }
            return success ? Packet(Ok, command, result) : Packet(Failure, command);
        }

        static int Key(byte type, byte number)
        {
            return (type << 8) | number;
        }

        // The board's fixed functions, as Bridge.Pin's aliases name them.
        static readonly Dictionary<int, byte[]> FixedPins = new Dictionary<int, byte[]>
        {
            { Key(I2C, 0), new byte[] { 0x17, 0x16 } },
            { Key(I2C, 1), new byte[] { 0x35, 0x34 } },
            { Key(Spi, 0), new byte[] { 0x04, 0x05, 0x06, 0x07 } },
            { Key(Spi, 1), new byte[] { 0x10, 0x11, 0x12, 0x13 } },
            { Key(Spi, 2), new byte[] { 0x24, 0x25, 0x26, 0x27 } },
            { Key(Uart, 0), new byte[] { 0x00, 0x01, 0x02, 0x03 } },
            { Key(Uart, 1), new byte[] { 0x20, 0x21 } },
            { Key(Uart, 2), new byte[] { 0x30, 0x31, 0x32, 0x33 } },
        };

        static List<byte> DefaultPins(byte type, byte number)
        {
            if (type == Adc && number < 10)
                return new List<byte> { (byte)(0xA0 + number) };
            return FixedPins.ContainsKey(Key(type, number)) ? FixedPins[Key(type, number)].ToList() : new List<byte>();
        }

        static byte[] InterfacePins(byte type, byte number)
        {
            return _interfaces[Key(type, number)].Where(p => p != Nc).ToArray();
        }

        static byte[] ReadRegisters(byte from, int length)
        {
            var data = new byte[length];
            for (int i = 0; i < length; i++)
                data[i] = _registers[(byte)(from + i)];
            _pointer = (byte)(from + length);
            return data;
        }

        static void WriteRegisters(byte[] data)
        {
            if (data.Length == 0)
                return;
            _pointer = data[0];
            foreach (var b in data.Skip(1))
                _registers[_pointer++] = b;
        }

        /// <summary>
        /// Sense inputs 0.600 V and 0.599 V on a 1.2 V full scale; Vout = 1.65 V + gain x their
        /// difference, divided by 5 ahead of the converter, so 6.0 V full scale.
        /// </summary>
        static ushort AdcCode(byte pin)
        {
            const double senseP = 0.600, senseN = 0.599;
            double volts = 0, fullScale = 1.2;
            if (pin == 0xA0)
            {
                volts = 1.65 + Gains[_registers[0x00] & 0x07] * (senseP - senseN);
                fullScale = 6.0;
            }
            else if (pin == 0xA1)
                volts = senseP;
            else if (pin == 0xA2)
                volts = senseN;
            return (ushort)Math.Max(0, Math.Min(65535, Math.Round(volts / fullScale * 65535)));
        }
    }
}
