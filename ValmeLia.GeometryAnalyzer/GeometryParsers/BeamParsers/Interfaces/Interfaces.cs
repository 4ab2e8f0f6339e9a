/*
 * A marker for parsed elements, and a contract that gathers possible cuts from one of them and a
 * list of faces.
 */
using System.Collections.Generic;
using ValmeLia.GeometryAnalyzer.Models;

namespace ValmeLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
