using Welrevex;

namespace OW05
{
    /// <summary>
    /// The evaluation kit's connector names as bridge pins.
    /// </summary>
    public static class LTDevKit
    {
        // Amplifier output Vout, sense + and sense -.
        public const Bridge.Pin EXT_ADC0 = Bridge.Pin.AIN_0;
        public const Bridge.Pin EXT_ADC1 = Bridge.Pin.AIN_1;
        public const Bridge.Pin EXT_ADC2 = Bridge.Pin.AIN_2;

        public const Bridge.Pin EXT_GPIO0 = Bridge.Pin.P5_0;
        public const Bridge.Pin EXT_GPIO1 = Bridge.Pin.P5_1;
        public const Bridge.Pin EXT_GPIO2 = Bridge.Pin.P5_2;
        public const Bridge.Pin EXT_GPIO3 = Bridge.Pin.P5_3;

        // Supply selects of the chip's I/O.
        public const Bridge.Pin IOVDD = Bridge.Pin.P6_0;
        public const Bridge.Pin DIN_IOVDD = Bridge.Pin.P6_1;
    }
}
