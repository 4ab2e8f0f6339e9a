// Stand-in for the EZF file format's model (EasyFrameEzf), which is outside this project: a point of a
// part's outline.
namespace EasyFrameEzf.EasyFrameEzf.Classes;

public class Point2d
{
    public double X { get; set; }
    public double Y { get; set; }
}
