// Stand-in for the netDxf library (not served by any registry here): the drawing version and the
// header variables that the program sets.
namespace netDxf.Header
{
    /// <summary>The AutoCAD release a DXF file is written for ($ACADVER).</summary>
    public enum DxfVersion
    {
        Unknown,
        AutoCad2000,
        AutoCad2004,
        AutoCad2007,
        AutoCad2010,
        AutoCad2013
    }

    public class HeaderVariables
    {
        public DxfVersion AcadVer { get; set; } = DxfVersion.AutoCad2000;

        static readonly string[] codes = { "", "AC1015", "AC1018", "AC1021", "AC1024", "AC1027" };

        internal static string Code(DxfVersion version)
        {
            return codes[(int)version == 0 ? 1 : (int)version];
        }

        internal static DxfVersion Parse(string code)
        {
            int i = System.Array.IndexOf(codes, code.Trim().ToUpperInvariant());
            return i > 0 ? (DxfVersion)i : DxfVersion.Unknown;
        }
    }
}
