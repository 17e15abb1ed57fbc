// Stand-in for DevExpress: the DevExpress.Utils point type that the report layouts use.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
