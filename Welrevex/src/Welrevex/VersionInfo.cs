/*
 * Holds the major and minor version numbers as string constants.
 */
namespace Welrevex
{
    public static class VersionInfo
    {
        public const string MajorNumber = "0";
        public const string MinorNumber = "1";
    }
}
