/*
 * Defines three option sets for an installer build: output layout, build mode (one counterpart per
 * layout plus Patch) and compression level.
 */
namespace QuabeRa.Installation.Enums
{
    public enum BuildLayoutTypes
    {
        Uncompressed,
        CompressedSFX,
        CompressedWebEXE
    }
    public enum BuildModes
    {
        UncompressedDirectoryLayout,
        CompressedSFX,
        CompressedWebEXE,
        Patch
    }
    public enum CompressionTypes
    {
        None,
        Minimum,
        Medium,
        Good,
        Best
    }
}
