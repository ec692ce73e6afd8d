// Stand-in for the Crystal Reports runtime (not the real product): the CrystalDecisions.Shared
// types this program uses, and nothing more.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { Text }

    public enum PaperSize { PaperA4, PaperA5, PaperEnvelopeDL }

    public enum PaperOrientation { Portrait, Landscape }

    /// <summary>Only named in a ToolboxBitmap attribute.</summary>
    public class ExportOptions { }

    /// <summary>Only used as a parameter type of ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext { }
}
