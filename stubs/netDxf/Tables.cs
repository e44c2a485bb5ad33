// Stand-in for the netDxf library (not served by any registry here): layers and line types.
namespace netDxf.Tables
{
    public class LineType
    {
        internal LineType(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public static LineType Continuous { get { return new LineType("Continuous"); } }
    }

    /// <summary>A named layer; its colour and line type are written to the LAYER table.</summary>
    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
        }

        internal string Name { get; }
        public AciColor Color { get; set; } = new AciColor(7);
        public LineType LineType { get; set; } = LineType.Continuous;
    }
}
