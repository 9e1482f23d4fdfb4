using System;
using Welrevex;

namespace BridgeExample
{
    /// <summary>
    /// Lists the bridge boards, opens the first and asks it for its platform, the gain register of
    /// the amplifier chip at I2C address 0x1C, one ADC sample on AIN_0 and an SPI loopback.
    /// </summary>
    class Program
    {
        static int Main()
        {
            Bridge bridge = new Bridge();
            String[] devices = bridge.GetAvailableDevices();
            Console.WriteLine("Devices: " + String.Join(", ", devices));
            if (devices.Length == 0)
                return 1;

            Bridge.ResponseStatus status = bridge.Open(devices[0]);
            Console.WriteLine("Open: " + status);
            if (status != Bridge.ResponseStatus.SuccessfulResponse)
                return 1;
            Console.WriteLine("Platform: " + bridge.GetPlatformInfo().Info);

            bridge.AddInterface(Bridge.InterfaceType.I2C, 0);
            Bridge.I2CResponse gain = bridge.I2CRead(0, 0x1C, 1, 0x00);
            Console.WriteLine("I2C 0x1C register 0x00: " + gain.Status + (gain.Data == null ? "" : " 0x" + gain.Data[0].ToString("X2")));

            bridge.AddInterface(Bridge.InterfaceType.Adc, 1, Bridge.Pin.AIN_0);
            Bridge.AdcResponse adc = bridge.AdcRead(1);
            Console.WriteLine("ADC AIN_0: " + adc.Status + " " + adc.Data + " counts");

            bridge.AddInterface(Bridge.InterfaceType.Spi, 0);
            Bridge.SpiResponse spi = bridge.SpiWrite(0, new UInt32[] { 0xA5, 0x3C });
            Console.WriteLine("SPI loopback: " + spi.Status + (spi.Data == null ? "" : " " + String.Join(" ", Array.ConvertAll(spi.Data, x => "0x" + x.ToString("X2")))));

            bridge.Close();
            return 0;
        }
    }
}
