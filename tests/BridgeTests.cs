/*
 * Runs Bridge against BridgeBoard and checks the returned statuses and data for opening, interface
 * setup, transfers and failures. BridgeBoard holds static settings (FirmwareVersion,
 * EchoSwitchText) and offers PowerCycle. Each test's constructor power-cycles the board, and
 * Dispose sets both settings back and closes the bridge if it is still open, so a test that
 * changes a setting does not affect the next one. The assembly-wide attribute turns off parallel
 * runs, so no two tests touch that shared static state at the same time. Most tests call Open
 * first, then AddInterface, before using an interface number.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using HidLibrary;
using Welrevex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The library as a caller uses it, through HIDAdapter and HIDRaw to the board stand-in.
    /// </summary>
    public class BridgeTests : IDisposable
    {
        /// <summary>
        /// The success status, given a short name because almost every assertion compares against
        /// it.
        /// </summary>
        private const Bridge.ResponseStatus Ok = Bridge.ResponseStatus.SuccessfulResponse;
        private readonly Bridge bridge = new Bridge();

        /// <summary>
        /// xUnit builds a new instance for every test, so the board is power-cycled before each
        /// test and starts from the same state.
        /// </summary>
        public BridgeTests()
        {
            BridgeBoard.PowerCycle();
        }

        /// <summary>
        /// xUnit calls this after every test. It puts back the firmware version and the no-echo
        /// setting that the other tests expect. Tests that close the bridge themselves, or never
        /// get it open, leave it Closed, and then Close is not called a second time.
        /// </summary>
        public void Dispose()
        {
            BridgeBoard.FirmwareVersion = "1.1.45";
            BridgeBoard.EchoSwitchText = false;
            if (bridge.GetCommunicationStatus() != Bridge.CommunicationStatus.Closed)
                bridge.Close();
        }

        /// <summary>
        /// Single throws unless exactly one device is listed, so a test fails here instead of
        /// opening some other path.
        /// </summary>
        private void Open()
        {
            Assert.Equal(Ok, bridge.Open(bridge.GetAvailableDevices().Single()));
        }

        [Fact]
        public void Devices()
        {
            // The board lists exactly one path, its own.
            Assert.Equal(new[] { BridgeBoard.DevicePath }, bridge.GetAvailableDevices());
#pragma warning disable 618
            // Warning 618 (use of an obsolete member) is silenced only around SerialSettings,
            // which opens the device by path, as the next asserts show.
            Assert.Equal(Ok, bridge.SerialSettings(BridgeBoard.DevicePath));
#pragma warning restore 618
            Assert.True(bridge.isOpen());
            Assert.Equal(Bridge.CommunicationStatus.Idle, bridge.GetCommunicationStatus());
            Assert.Equal("0.1.45", bridge.GetBuildVersion());

            bridge.Close();
            Assert.Equal(Bridge.CommunicationStatus.Closed, bridge.GetCommunicationStatus());
            // Once closed, a query answers with a status instead of throwing.
            Assert.Equal(Bridge.ResponseStatus.ComPortUnavailable, bridge.GetPlatformInfo().Status);

            // A path that is not present leaves HIDRaw without a device (Open answers
            // ComPortUnavailable). Its finalizer must not throw then, which ends a program.
            Assert.Equal(Bridge.ResponseStatus.ComPortUnavailable, new Bridge().Open(BridgeBoard.DevicePath + "x"));
            // GetUninitializedObject creates a HIDRaw without running any constructor, so its
            // fields hold default values. The protected Finalize is then invoked through
            // reflection, and any exception it throws reaches the test wrapped in
            // TargetInvocationException.
            var raw = FormatterServices.GetUninitializedObject(typeof(Bridge).Assembly.GetType("Welrevex.HIDRaw"));
            raw.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(raw, null);
        }

        [Fact]
        public void CallsFromTwoThreadsEachGetTheirOwnReply()
        {
            // I2C register 0x30 is set to 0x5A and GPIO 1 to 0x02, so every reply can be checked
            // against a known value. Each of the 200 checks per thread holds only if the reply
            // returns to the caller that sent the request.
            Open();
            bridge.AddInterface(Bridge.InterfaceType.I2C, 0);
            bridge.AddInterface(Bridge.InterfaceType.Gpio, 1, Bridge.Pin.P5_0, Bridge.Pin.P5_1);
            bridge.I2CWrite(0, 0x1C, new byte[] { 0x30, 0x5A });
            bridge.GpioWrite(1, 0x02);
            bool gpioRight = false;
            // This lambda writes gpioRight. The main thread reads it only after Join, once the
            // thread has finished.
            var gpio = new Thread(() => gpioRight = Enumerable.Range(0, 200).All(i => bridge.GpioRead(1).Data == 0x02));
            gpio.Start();
            // The null-conditional makes a failed read (null Data) count as a miss instead of
            // throwing.
            Assert.True(Enumerable.Range(0, 200).All(i => bridge.I2CRead(0, 0x1C, 1, 0x30).Data?[0] == 0x5A));
            gpio.Join();
            Assert.True(gpioRight);
        }

        [Fact]
        public void Interfaces()
        {
            Open();
            Assert.Equal(Ok, bridge.AddInterface(Bridge.InterfaceType.I2C, 0));
            Assert.Equal(Ok, bridge.AddInterface(Bridge.InterfaceType.Gpio, 1, Bridge.Pin.P5_0, Bridge.Pin.P5_1));
            // An I2C interface added without pins lists I2C0_SCL and I2C0_SDA. A GPIO interface
            // lists the pins it was given, in order. In both cases the next entry is NC. Only the
            // first three PinMap entries are compared.
            var list = bridge.ListInterfaces();
            Assert.Equal(Ok, list.Status);
            Assert.Equal(2, list.Interfaces.Length);
            Assert.Equal(Bridge.InterfaceType.I2C, list.Interfaces[0].Type);
            Assert.Equal(new[] { Bridge.Pin.I2C0_SCL, Bridge.Pin.I2C0_SDA, Bridge.Pin.NC }, list.Interfaces[0].PinMap.Take(3).ToArray());
            Assert.Equal(1, list.Interfaces[1].No);
            Assert.Equal(new[] { Bridge.Pin.P5_0, Bridge.Pin.P5_1, Bridge.Pin.NC }, list.Interfaces[1].PinMap.Take(3).ToArray());

            // Removing the I2C interface leaves only the GPIO one. The calls that follow are
            // checked only for an Ok status and an empty list at the end.
            Assert.Equal(Ok, bridge.RemoveInterface(Bridge.InterfaceType.I2C, 0));
            Assert.Single(bridge.ListInterfaces().Interfaces);
            Assert.Equal(Ok, bridge.SaveConfiguration());
            Assert.Equal(Ok, bridge.RemoveConfiguration());
            Assert.Equal(Ok, bridge.RemoveAllInterfaces());
            Assert.Empty(bridge.ListInterfaces().Interfaces);
        }

        [Fact]
        public void Board()
        {
            Open();
            var info = bridge.GetPlatformInfo();
            Assert.Equal(Ok, info.Status);
            // The board reports the firmware version that Dispose restores before every test.
            Assert.Equal("BridgeBoard 1.1.45", info.Info.ToString());
            Assert.Equal(16, bridge.GetUniqueID().ID.Length);
            Assert.Equal(Ok, bridge.SetTimeout(500));
            Assert.Equal(Ok, bridge.ChangeVoltageLevel(Bridge.Pin.P6_0, Bridge.VoltageLevel.High));
            Assert.Equal(Ok, bridge.SwitchToAsciiMode());
        }

        [Fact]
        public void I2C()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.I2C, 0);
            Assert.Equal(Ok, bridge.I2CFrequency(0, 400000));
            // The first byte is the register pointer, so 0x11 and 0x22 land at 0x30 and 0x31. The
            // test read at 0x31 therefore gives 0x22 alone.
            Assert.Equal(Ok, bridge.I2CWrite(0, 0x1C, new byte[] { 0x30, 0x11, 0x22 }));
            Assert.Equal(new byte[] { 0x11, 0x22 }, bridge.I2CRead(0, 0x1C, 2, 0x30).Data);
            Assert.Equal(new byte[] { 0x22 }, bridge.I2CTestRead(0, 0x1C, 1, 0x31, 5).Data);
            Assert.Equal(Ok, bridge.I2CWriteRepeated(0, 0x1C, new byte[] { 0x40 }));
            Assert.Equal(new byte[] { 0x00 }, bridge.I2CRead(0, 0x1C, 1).Data);

            // Byte by byte: START, the address byte (0x1C << 1, write), the pointer, then a read.
            Assert.Equal(Ok, bridge.I2CStart(0));
            Assert.Equal(Ok, bridge.I2CWriteByte(0, new byte[] { 0x38, 0x30 }));
            // The two bytes read from pointer 0x30 match the earlier register read.
            Assert.Equal(new byte[] { 0x11, 0x22 }, bridge.I2CReadByte(0, 2).Data);
            Assert.Equal(Ok, bridge.I2CStop(0));
        }

        [Fact]
        public void Spi()
        {
            Open();
            Assert.Equal(Ok, bridge.AddInterface(Bridge.InterfaceType.Spi, 0));
            Assert.Equal(Ok, bridge.SpiFrequency(0, 1000000));
            // The bytes written come back as the reply, one frame for each frame sent.
            Assert.Equal(new UInt32[] { 0xA5, 0x3C }, bridge.SpiWrite(0, new UInt32[] { 0xA5, 0x3C }).Data);
            Assert.Equal(Ok, bridge.AddInterface(Bridge.InterfaceType.ThreeWireSpi, 1, Bridge.Pin.P1_0, Bridge.Pin.P1_1, Bridge.Pin.P1_3));
            // The board reads as many frames of the interface's width as asked for; the line gives
            // back what was written.
            Assert.Equal(new UInt32[] { 0x81 }, bridge.Spi3WireWriteRead(1, 1, 1, new UInt32[] { 0x81, 0x42 }).Data);
            // After interface 1 is widened to 32-bit frames, the same call still gives back one
            // frame, 0x81.
            Assert.Equal(Ok, bridge.SpiFormat(1, 32, 0));
            Assert.Equal(new UInt32[] { 0x81 }, bridge.Spi3WireWriteRead(1, 1, 1, new UInt32[] { 0x81, 0x42 }).Data);
        }

        [Theory]
        [InlineData(8, 0x1A5u, 0xA5u)]
        [InlineData(12, 0x1ABCDu, 0xABCDu)]
        [InlineData(32, 0x12345678u, 0x12345678u)]
        public void SpiFramesFollowTheFormatWidth(byte bits, uint sent, uint received)
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.Spi, 0);
            Assert.Equal(Ok, bridge.SpiFormat(0, bits, 0));
            // Each case sends a value and then 0x01, and expects the listed value and then 0x01.
            // With 8 bits, 0x1A5 comes back as 0xA5 (the low 8 bits). With 32 bits, the value
            // comes back whole.
            Assert.Equal(new[] { received, 0x01u }, bridge.SpiWrite(0, new[] { sent, 0x01u }).Data);
        }

        [Fact]
        public void Uart()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.Uart, 2);
            // 8 data bits, no parity and 1 stop bit.
            Assert.Equal(Ok, bridge.UartFormat(2, 8, Bridge.Parity.None, 1));
            Assert.Equal(Ok, bridge.UartBaud(2, 115200));
            Assert.Equal(Ok, bridge.UartWrite(2, new byte[] { 1, 2, 3 }));
            // The three bytes written are read back in order. A read asking for 5 bytes gives only
            // the single byte left, so a read returns at most what is still held.
            Assert.Equal(new byte[] { 1, 2 }, bridge.UartRead(2, 2).Data);
            Assert.Equal(new byte[] { 3 }, bridge.UartRead(2, 5).Data);
        }

        [Fact]
        public void Gpio()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.Gpio, 0, Bridge.Pin.P5_0, Bridge.Pin.P5_1, Bridge.Pin.P5_2);
            Assert.Equal(Ok, bridge.GpioSetMode(0, Bridge.PinMode.PullNone));
            Assert.Equal(Ok, bridge.GpioWrite(0, 0x05));
            // The value written to the three-pin port reads back unchanged.
            Assert.Equal(0x05, bridge.GpioRead(0).Data);
        }

        [Fact]
        public void Pwm()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.Pwm, 0, Bridge.Pin.P4_0);
            Assert.Equal(Ok, bridge.PwmPeriod(0, 1000));
            Assert.Equal(Ok, bridge.PwmPulseWidth(0, 250));
            Assert.Equal(Ok, bridge.PwmWrite(0, 0.25f));
            // A 250 pulse width in a 1000 period matches the 0.25 duty written, and reading it
            // back gives exactly 0.25f.
            Assert.Equal(0.25f, bridge.PwmRead(0).Data);
        }

        [Fact]
        public void Adc()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.Adc, 1, Bridge.Pin.AIN_0);
            bridge.AddInterface(Bridge.InterfaceType.Adc, 2);
            // Vout = 1.65 V + 10 x 1 mV on a 6 V full scale; AIN_2 (default of interface 2) is 0.599 V of 1.2 V.
            Assert.Equal(Math.Round(1.66 / 6 * 65535), bridge.AdcRead(1).Data, 0);
            // 0.599 / 1.2 × 65535 = 32712.89, rounded to 32713, expected for each of the 3
            // samples.
            Assert.Equal(Enumerable.Repeat((ushort)Math.Round(0.599 / 1.2 * 65535), 3), bridge.AdcBurstRead(2, 3).Data);
            Assert.Equal(Ok, bridge.AdcContConversion(1, 1, 1000f));
            Assert.Equal(Ok, bridge.AdcContConversion(1, 0, 1000f));
        }

        [Fact]
        public void OneWire()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.OneWire, 0, Bridge.Pin.P4_1);
            Assert.Equal(Ok, bridge.OneWireSetup(0, 1, 0));
            // The first three bytes of these replies are skipped, and the 8 bytes that remain are
            // used as the ROM code.
            byte[] rom = bridge.OneWireReadRom(0).Data.Skip(3).ToArray();
            Assert.Equal(8, rom.Length);
            // A search for one device finds the same ROM that was read.
            Assert.Equal(rom, bridge.OneWireSearchRom(0, 1).Data.Skip(3));
            Assert.Equal(Ok, bridge.OneWireMatchRom(0, rom).Status);
            Assert.NotEqual(Ok, bridge.OneWireMatchRom(0, new byte[8]).Status);
            Assert.Equal(Ok, bridge.OneWireSkipRom(0));
            Assert.Equal(Ok, bridge.OneWireResume(0));
            Assert.Equal(Ok, bridge.OneWireSetExtPullUp(0, 1));
            Assert.Equal(Ok, bridge.OneWireSetOverdrive(0, 0));
            Assert.Equal(Ok, bridge.OneWireWrite(0, 0, new byte[] { 0x44, 0xBE }));
            // The two bytes written come back from the read, after the same three-byte skip.
            Assert.Equal(new byte[] { 0x44, 0xBE }, bridge.OneWireRead(0, 2, 0).Data.Skip(3));
        }

        [Fact]
        public void SerialNameAnswersComPortUnavailable()
        {
            // A serial port name is not a device path. Open answers with a status instead of
            // throwing.
            Assert.Equal(Bridge.ResponseStatus.ComPortUnavailable, bridge.Open("COM7"));
        }

        [Fact]
        public void ReplySplitOverReportsIsJoinedBack()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.I2C, 0);
            byte[] pattern = Enumerable.Range(1, 100).Select(x => (byte)x).ToArray();
            // The first write puts bytes 1 to 50 at pointers 0 to 49, and the second puts bytes 51
            // to 100 at pointers 50 to 99. A 100-byte read from pointer 0 should therefore give
            // the whole pattern in order.
            bridge.I2CWrite(0, 0x1C, new byte[] { 0 }.Concat(pattern.Take(50)).ToArray());
            bridge.I2CWrite(0, 0x1C, new byte[] { 50 }.Concat(pattern.Skip(50)).ToArray());
            // 100 bytes of payload make a 103-byte reply, sent in two reports.
            Assert.Equal(pattern, bridge.I2CRead(0, 0x1C, 100, 0).Data);
        }

        [Fact]
        public void TextLineAheadOfHandshakeIsStripped()
        {
            // This must be set before Open for the board to send the text line. Dispose turns it
            // off again.
            BridgeBoard.EchoSwitchText = true;
            Open();
            Assert.Equal(Ok, bridge.GetPlatformInfo().Status);
        }

        [Theory]
        [InlineData("2.1.7", "Major version mismatch, update the dll!")]
        [InlineData("0.1.7", "Major version mismatch, update the device firmware!")]
        [InlineData("1.2.7", "Minor version mismatch, update the dll!")]
        [InlineData("1.0.7", "Minor version mismatch, update the device firmware!")]
        public void OpenRefusesAnotherFirmwareVersion(string version, string message)
        {
            // Compared with the 1.1.45 that opens: a higher major or minor version on the board
            // asks for a newer dll, and a lower one asks for newer device firmware. Open throws
            // instead of returning a status.
            BridgeBoard.FirmwareVersion = version;
            var e = Assert.Throws<Bridge.VersionMismatchException>(() => bridge.Open(BridgeBoard.DevicePath));
            Assert.Equal(message, e.Message);
        }

        [Fact]
        public void FailuresGiveAStatusAndNoData()
        {
            Open();
            bridge.AddInterface(Bridge.InterfaceType.I2C, 0);
            // Nothing answers at address 0x50, and UART 3 was never added. In both cases the
            // result carries a failure status and null Data.
            var noAck = bridge.I2CRead(0, 0x50, 1, 0);
            Assert.NotEqual(Ok, noAck.Status);
            Assert.Null(noAck.Data);
            var notAdded = bridge.UartRead(3, 1);
            Assert.NotEqual(Ok, notAdded.Status);
            Assert.Null(notAdded.Data);

            bridge.Close();
            // After Close, the same rule holds: the status is ComPortUnavailable and ID is null.
            var closed = bridge.GetUniqueID();
            Assert.Equal(Bridge.ResponseStatus.ComPortUnavailable, closed.Status);
            Assert.Null(closed.ID);
        }
    }
}
