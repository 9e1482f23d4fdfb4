/*
 * Declares the state and protocol vocabulary of the Bridge class, which talks to a USB-attached
 * board through a length-prefixed binary protocol. The fields here are shared between the request
 * methods in the partial class and the data-received callback: a request stores its command id,
 * the callback fills the receive buffer, and a completed reply is copied to _lastMessage and
 * signalled through _messageReceivedFlag. _comStatus decides how incoming bytes are framed and
 * whether a new request may start. The nested structs pair a ResponseStatus with decoded data. The
 * enums give the byte values written into each message.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Threading;
 
using Microsoft.Win32;
using System.Runtime.Serialization;

namespace Welrevex
{
    public partial class Bridge
    {
        /// <summary>
        /// Thrown by Open when the major or minor version reported by the device differs from the
        /// constants below; the message says which side is older.
        /// </summary>
        public class VersionMismatchException : Exception
        {
            public VersionMismatchException(String message) : base(message)
            { }

            /// <summary>
            /// Serialization constructor, needed so the exception can be rebuilt from serialized
            /// state like any other Exception subclass.
            /// </summary>
            protected VersionMismatchException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        }
        /// <summary>
        /// Open requires the device's major and minor numbers to equal these two constants exactly;
        /// a higher or a lower number on either side throws VersionMismatchException.
        /// </summary>
        private const uint VersionNumberMajor = 1;
        private const uint VersionNumberMinor = 1;

        /// <summary>
        /// Returned unchanged by GetBuildVersion; it is not sent to the device or compared with it.
        /// </summary>
        private const String BuildVersion = "0.1.45";

        private const int PortShift = 4;

        /// <summary>
        /// Written by Open as ASCII. Its first character '!' has code 33, and 33 + 1 equals the
        /// 34-byte length, so the text is also a valid length-prefixed package ending in a newline;
        /// the Initialising branch of PortDataReceived uses exactly those two facts to recognise
        /// and strip it from incoming data.
        /// </summary>
        private const String SWITCH2BINARY_MESSAGE = "!/_switchtobinary_switchtobinary_\n";

        /// <summary>
        /// Holds one package while it arrives. The length byte can be at most 255, so a complete
        /// package of length + 1 bytes always fits in 256 bytes.
        /// </summary>
        private byte[] _receiveBuffer;
        /// <summary>
        /// Next free position in _receiveBuffer; reset to 0 when a package completes, when a chunk
        /// would overflow, when a request starts, and when the inter-byte timer fires.
        /// </summary>
        private int _receiveBufferIndex;

        /// <summary>
        /// Set by the receive callback when a complete, matching package has been copied to
        /// _lastMessage; the request loops spin on it and clear it afterwards.
        /// </summary>
        private bool _messageReceivedFlag;

        /// <summary>
        /// Copy of the last accepted package: byte 0 length, byte 1 status, byte 2 echoed command
        /// id, payload from byte 3.
        /// </summary>
        private byte[] _lastMessage;
        /// <summary>
        /// Command id of the request in flight, compared with byte 2 of each reply. 255 is not a
        /// ProtocolCommands value, so nothing matches before the first request.
        /// </summary>
        private byte _lastSentMessageId;

        /// <summary>
        /// Status byte plus command-id byte. A reply whose length byte is larger than this carries
        /// payload, and payload size is length minus 2.
        /// </summary>
        private int _minPackageLength;
        /// <summary>
        /// Bits per SPI frame assumed for an interface that was added but never given a format
        /// through SpiFormat.
        /// </summary>
        private byte _defaultSpiBits;

        /// <summary>
        /// Chosen and replaced by Open; null until Open is first called.
        /// </summary>
        private IUSBAdapter _adapter;

        /// <summary>
        /// Closed until Open succeeds. Initialising while the switch-to-binary reply is expected,
        /// Waiting while a request awaits its reply, Idle between requests.
        /// </summary>
        private CommunicationStatus _comStatus;

        /// <summary>
        /// One-shot inter-byte timer: started when a chunk leaves a package incomplete, stopped
        /// when it completes; on expiry ByteTimeoutEvent discards the partial package.
        /// </summary>
        private System.Timers.Timer _timeoutTimer;
 
        /// <summary>
        /// Maps SPI interface number to bits per frame. SpiWrite and Spi3WireWriteRead look the
        /// number up, so an interface must be added or formatted first or the dictionary indexer
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<byte, byte> _spiDictionary;

        public Bridge()
        {
            this._receiveBuffer = new byte[256];
            this._receiveBufferIndex = 0;
            this._messageReceivedFlag = false;
            this._minPackageLength = 2;
            this._lastMessage = new byte[256];
            this._lastSentMessageId = 255;
            this._defaultSpiBits = 8;
            this._comStatus = CommunicationStatus.Closed;
            this._timeoutTimer = new System.Timers.Timer();
            this._spiDictionary = new Dictionary<byte, byte>();
        }

        #region Auxiliary Structures
        /// <summary>
        /// Device name and three-part version decoded by GetPlatformInfo. On failure the three
        /// numbers hold the negative ResponseStatus code.
        /// </summary>
        public struct PlatformInfo
        {
            public String Name;
            public int VersionNumberMajor;
            public int VersionNumberMinor;
            public int VersionNumberBuild;

            public PlatformInfo(String name, int versionNumberMajor, int versionNumberMinor, int versionNumberBuild)
            {
                this.Name = name;
                this.VersionNumberMajor = versionNumberMajor;
                this.VersionNumberMinor = versionNumberMinor;
                this.VersionNumberBuild = versionNumberBuild;
            }
            
            /// <summary>
            /// Name, a space, then the dotted version, for example "Board 1.2.3".
            /// </summary>
            public override string ToString()
            {
                return this.Name + $" {this.VersionNumberMajor}.{this.VersionNumberMinor}.{this.VersionNumberBuild}";
            }
        }

        /// <summary>
        /// Pairs the exchange status with the decoded platform details; Open checks Status before
        /// comparing versions.
        /// </summary>
        public struct PlatformInfoResponse
        {
            public ResponseStatus Status;
            public PlatformInfo Info;

            public PlatformInfoResponse(ResponseStatus status, PlatformInfo info)
            {
                this.Status = status;
                this.Info = info;
            }
        }

        /// <summary>
        /// ID holds 16 bytes taken from the reply when Status is SuccessfulResponse, otherwise
        /// null.
        /// </summary>
        public struct UniqueIDResponse
        {
            public ResponseStatus Status;
            public Byte[] ID;

            public UniqueIDResponse(ResponseStatus status, Byte[] id)
            {
                this.Status = status;
                this.ID = id;
            }
        }

        /// <summary>
        /// Interfaces is null unless the reply succeeded and held at least the two header bytes
        /// after its length.
        /// </summary>
        public struct ListInterfaceResponse
        {
            public ResponseStatus Status;
            public Interface[] Interfaces;

            public ListInterfaceResponse(ResponseStatus status, Interface[] interfaces)
            {
                this.Status = status;
                this.Interfaces = interfaces;
            }
        }

        /// <summary>
        /// Data holds one decoded word per SPI frame in the reply, or null when there was no
        /// payload or the request failed.
        /// </summary>
        public struct SpiResponse
        {
            public ResponseStatus Status;
            public UInt32[] Data;

            public SpiResponse(ResponseStatus status, UInt32[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Data is the payload only, without the length, status and command-id bytes, or null when
        /// no payload came back.
        /// </summary>
        public struct I2CResponse
        {
            public ResponseStatus Status;
            public byte[] Data;

            public I2CResponse(ResponseStatus status, byte[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Same payload rule as I2CResponse: header bytes stripped, null when nothing was returned.
        /// </summary>
        public struct UartResponse
        {
            public ResponseStatus Status;
            public byte[] Data;

            public UartResponse(ResponseStatus status,byte[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Data is the single payload byte of the reply, or 0 when the request failed or the reply
        /// carried no payload.
        /// </summary>
        public struct GpioResponse
        {
            public ResponseStatus Status;
            public byte Data;

            public GpioResponse(ResponseStatus status, byte data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Data is the float decoded from four payload bytes, or -1.0 when the reply carried none.
        /// </summary>
        public struct PwmResponse
        {
            public ResponseStatus Status;
            public Single Data;

            public PwmResponse(ResponseStatus status, Single data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Data is a 16-bit sample assembled low byte first, or 0 when no payload came back.
        /// </summary>
        public struct AdcResponse
        {
            public ResponseStatus Status;
            public UInt16 Data;

            public AdcResponse(ResponseStatus status, UInt16 data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Data has one entry per requested sample; it is null when the device returned a different
        /// sample count.
        /// </summary>
        public struct AdcDataResponse
        {
            public ResponseStatus Status;
            public UInt16[] Data;

            public AdcDataResponse(ResponseStatus status, UInt16[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// Unlike the other responses, Data is the whole received package, including length, status
        /// and command-id bytes.
        /// </summary>
        public struct OneWireResponse
        {
            public ResponseStatus Status;
            public Byte[] Data;

            public OneWireResponse(ResponseStatus status, byte[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }


        /// <summary>
        /// Result of SendAndReceiveMessage: Data is the complete package copied from _lastMessage,
        /// sized to its length byte plus one.
        /// </summary>
        private struct GenericResponse
        {
            public ResponseStatus Status;
            public byte[] Data;

            public GenericResponse(ResponseStatus status, byte[] data)
            {
                this.Status = status;
                this.Data = data;
            }
        }

        /// <summary>
        /// One entry of the ListInterfaces reply: interface type, number, and eight pin codes.
        /// </summary>
        public struct Interface
        {
            public InterfaceType Type;
            public int No;
            public Pin[] PinMap;

            public Interface(InterfaceType type, int no, Pin[] pinMap)
            {
                this.Type = type;
                this.No = no;
                this.PinMap = pinMap;
            }
        }
        #endregion

        #region ENUM 
        /// <summary>
        /// State machine shared by Open, SendAndReceiveMessage, Close and the receive callback.
        /// Only Waiting and Initialising make PortDataReceived store bytes; in every other state
        /// incoming data is ignored.
        /// </summary>
        public enum CommunicationStatus
        {
            Waiting,
            Idle,
            Busy,
            Initialising,
            Closed
        }

        // Please note that ProtocolCommandsAll.h should always have the same
        // enumeration structure as ProtocolCommandsAll.hpp, otherwise, the application
        // will be executed with errors. Use the configured ProtocolCommandsAll.hpp 
        // (that can be changed in CMSIS/BoardX/Readme) to generate this file.
        private enum ProtocolCommands
        {
            /// <summary>
            /// Each value is written as byte 1 of a request, and SendAndReceiveMessage checks byte
            /// 2 of a reply with Enum.IsDefined against this list.
            /// </summary>
            AddInterface            = 0x01,
            GetPlatformInfo         = 0x02,
            SwitchToAsciiMode       = 0x03,
            RemoveInterface         = 0x04,
            RemoveAllInterfaces     = 0x05,
            ListInterfaces          = 0x06,
            SaveConfiguration       = 0x07,
            RemoveConfiguration     = 0x08,
            SetTimeout              = 0x09,
            GetUniqueID             = 0x0A,
            SwitchToAsciiModeGeneric = 0x2F,
            SpiFormat               = 0x10,
            SpiFrequency            = 0x11,
            SpiWrite                = 0x12,
			Spi3WireWriteRead		= 0x13,
            I2CFrequency            = 0x20,
            I2CRead                 = 0x21,
            I2CWrite                = 0x22,
            I2CWriteRepeated        = 0x23,
            I2CStart                = 0x24,
            I2CStop                 = 0x25,
            I2CWriteByte            = 0x26,
            I2CReadByte             = 0x27,
            I2CTESTRead             = 0x28,
            UartFormat              = 0x30,
            UartRead                = 0x31,
            UartBaud                = 0x32,
            UartWrite               = 0x33,
            GpioRead                = 0x40,
            GpioWrite               = 0x41,
            GpioSetMode             = 0x43,
            ChangeVoltageLevel      = 0x42,
            PwmWrite                = 0x50,
            PwmRead                = 0x51,
            PwmPeriod      = 0x52,
            PwmPulseWidth           = 0x53,
            AdcRead                = 0x61,
            AdcBurstRead                = 0x62,
            AdcContConversion           = 0x63,
            OneWireSetup            = 0x70,
            OneWireReadRom          = 0x71,
            OneWireMatchRom         = 0x72,
            OneWireSkipRom          = 0x73,
            OneWireResume           = 0x74,
            OneWireSearchRom        = 0x75,
            OneWireSetExtPullup     = 0x76,
            OneWireSetOverdrive     = 0x77,
            OneWireWrite            = 0x78,
            OneWireRead            = 0x79
        }
        
 
         /// <summary>
         /// The device sends a status byte, so only 0 can arrive from it; the negative values are
         /// produced on the host side. A nonzero device byte casts to an unnamed positive value
         /// that equals none of these names.
         /// </summary>
         public enum ResponseStatus
        {
            SuccessfulResponse = 0x00,
            NullResponse = -1,
            Timeout = -2,
            FunctionIdUnidentified = -3,
            FunctionIdUnmatched = -4,
            Overflow = -5,
            ComPortUnavailable = -6,
            paramErr = -7
        }
        #endregion

        #region Protocol Definition Enums
        /// <summary>
        /// Written as a raw byte in the UartFormat message.
        /// </summary>
        public enum Parity
        {
            None = 0x00,
            Odd = 0x01,
            Even = 0x02,
            Forced1 = 0x03,
            Forced0 = 0x04
        };

        /// <summary>
        /// Sent as the type byte in AddInterface and RemoveInterface, and decoded from
        /// ListInterfaces replies.
        /// </summary>
        public enum InterfaceType
        {
            I2C = 0x00,
            Spi = 0x01,
            Gpio = 0x02,
            Uart = 0x03,
            OneWire = 0x04,
            Pwm = 0x05,
            Adc = 0x06,
            Aout = 0x07,
			ThreeWireSpi = 0x08
        }
        
        /// <summary>
        /// Sent as a byte by GpioSetMode.
        /// </summary>
        public enum PinMode
        {
            PullUp = 0,
            PullDown = 1,
            OpenDrain = 2,
            PullNone = 3,

            /// <summary>
            /// Alias with the same value, 0, as PullUp.
            /// </summary>
            PullDefault = PullUp
        }

        /// <summary>
        /// High nibble is the port and low nibble the pin, for example P2_4 = 0x24. Analog inputs
        /// use 0xA0 to 0xA9.
        /// </summary>
        public enum Pin
        {
            P0_0    = 0x00,
            P0_1    = 0x01,
            P0_2    = 0x02,
            P0_3    = 0x03,
            P0_4    = 0x04,
            P0_5    = 0x05,
            P0_6    = 0x06,
            P0_7    = 0x07,

            P1_0    = 0x10,
            P1_1    = 0x11,
            P1_2    = 0x12,
            P1_3    = 0x13,
            P1_4    = 0x14,
            P1_5    = 0x15,
            P1_6    = 0x16,
            P1_7    = 0x17,

            P2_0    = 0x20,
            P2_1    = 0x21,
            P2_2    = 0x22,
            P2_3    = 0x23,
            P2_4    = 0x24,
            P2_5    = 0x25,
            P2_6    = 0x26,
            P2_7    = 0x27,

            P3_0    = 0x30,
            P3_1    = 0x31,
            P3_2    = 0x32,
            P3_3    = 0x33,
            P3_4    = 0x34,
            P3_5    = 0x35,
            P3_6    = 0x36,
            P3_7    = 0x37,

            P4_0    = 0x40,
            P4_1    = 0x41,
            P4_2    = 0x42,
            P4_3    = 0x43,
            P4_4    = 0x44,
            P4_5    = 0x45,
            P4_6    = 0x46,
            P4_7    = 0x47,

            P5_0    = 0x50,
            P5_1    = 0x51,
            P5_2    = 0x52,
            P5_3    = 0x53,
            P5_4    = 0x54,
            P5_5    = 0x55,
            P5_6    = 0x56,
            P5_7    = 0x57,

            P6_0    = 0x60,
            P6_1    = 0x61,
            P6_2    = 0x62,
            P6_3    = 0x63,
            P6_4    = 0x64,
            P6_5    = 0x65,
            P6_6    = 0x66,
            P6_7    = 0x67,

            AIN_0   = 0xA0,
            AIN_1   = 0xA1,
            AIN_2   = 0xA2,
            AIN_3   = 0xA3,
            AIN_4   = 0xA4,
            AIN_5   = 0xA5,
            AIN_6   = 0xA6,
            AIN_7   = 0xA7,
            AIN_8   = 0xA8,
            AIN_9   = 0xA9,
 
            // Aliases
            LED1     = P2_4,
            /// <summary>
            /// The aliases share values with port pins, for example LED1, LED_RED and SPI2_SCK are
            /// all 0x24; when several names share a value, Enum.ToString may return any of them.
            /// </summary>
            LED2     = P2_5,
            LED3     = P2_6,
            LED_RED  = P2_4,
            LED_GREEN = P2_5,
            LED_BLUE = P2_6,

            SW1             = P2_7,

            USBTX           = P2_1,
            USBRX           = P2_0,
            STDIO_UART_TX   = P2_1,
            STDIO_UART_RX   = P2_0,

            I2C0_SCL        = P1_7,
            I2C0_SDA        = P1_6,
            I2C1_SCL        = P3_5,
            I2C1_SDA        = P3_4,

            UART0_RX        = P0_0,
            UART0_TX        = P0_1,
            UART0_CTS       = P0_2,
            UART0_RTS       = P0_3,
            UART1_RX        = P2_0,
            UART1_TX        = P2_1,
            UART2_RX        = P3_0,
            UART2_TX        = P3_1,
            UART2_CTS       = P3_2,
            UART2_RTS       = P3_3,

            SPI0_SCK        = P0_4,
            SPI0_MOSI       = P0_5,
            SPI0_MISO       = P0_6,
            SPI0_SS         = P0_7,
            SPI1_SCK        = P1_0,
            SPI1_MOSI       = P1_1,
            SPI1_MISO       = P1_2,
            SPI1_SS         = P1_3,
            SPI2_SCK        = P2_4,
            SPI2_MOSI       = P2_5,
            SPI2_MISO       = P2_6,
            SPI2_SS         = P2_7,

            /// <summary>
            /// 0xFF lies outside every port and analog range used above.
            /// </summary>
            NC              = 0xFF
        };

        /// <summary>
        /// Sent as a byte by ChangeVoltageLevel.
        /// </summary>
        public enum VoltageLevel
        {
            Low = 0x00,
            High = 0x01
        };
        #endregion
        
        /* delegates from low-level communications */
        internal delegate void SerialDataReceivedEventHandlerDelegate(object sender, SerialDataReceivedEventArgs e);
    }
}
