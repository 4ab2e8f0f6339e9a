/*
 * Pairs one CNC frame with its parts, split into assemblies that have an analyzer configuration
 * and Revit elements without one; both collections start empty.
 */
using ValmeLia.CncWood.ExporterConfiguration;

using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace ValmeLia.CncWood.Service.Frame.LayeredFrame;

public class CncFrameWithPartsConfig
{
    /// <summary>
    /// Set only by the constructor, which stores the argument as given without a null check.
    /// </summary>
    public ICncFrame Frame { get; private set; }
    /// <summary>
    /// Сборки с их проработкой.
    /// Ключ - UniqueId сборки.
    /// </summary>
    public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = [];
    public List<Element> PartsWithoutConfig = [];

    public CncFrameWithPartsConfig(ICncFrame frame)
    {
        Frame = frame;
    }
}
