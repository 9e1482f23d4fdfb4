//
// Build Information
//
struct BuildInfo
{
    /// <summary>
    /// Constants are compiled into the code that uses them, so a change takes effect only after
    /// that code is rebuilt.
    /// </summary>
    public const string VersionNumber = "0.1.45";
    public const string BuiltTime = "2021-12-09 18:02:06";
    public const string BuildServer = "BUILD-HOST-01";
    public const string SourceCodeBranch = "master";
    public const string SourceCodeHash = "14802fc4c6f734dfea5492eae7853ea556b5860d";
}
