/*
 * Two empty model classes, for cut and face information, with no members.
 */
namespace ValmeLia.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
