// Data that the CNC services pass along; nothing here reads their contents yet.
namespace ValmeLia.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }

    public class ComponentOperation
    {
    }
}

namespace ValmeLia.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}

namespace ValmeLia.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace ValmeLia.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace ValmeLia.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
