// Stand-in for the maker's framing library (Ac.Revit.Framing4D), which is outside this project: a host type's
// settings, passed along and never read here.
namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

public class HostObjectAttrbutesAndLayerInfo
{
}
