/*
 * Implements ICutsPrecollector without looking at geometry: CollectPossibleCuts ignores both
 * arguments and returns the settable Cuts list, which starts empty.
 */
using System.Collections.Generic;
using ValmeLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ValmeLia.GeometryAnalyzer.Models;

namespace ValmeLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list instance itself, so a caller that modifies the result also
        // changes Cuts.
        return Cuts;
    }
    
    public List<CutInfo> Cuts { get; set; } = [];
}
