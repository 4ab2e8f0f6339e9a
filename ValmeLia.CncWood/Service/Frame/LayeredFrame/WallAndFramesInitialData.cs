/*
 * Bundles a WallAndFrames value with its host attributes and layer info and a list of
 * compound-structure layers, all set once through the constructor and read-only from outside.
 */
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

using ValmeLia.CompoundStructureExtensions.Classes;
using ValmeLia.Revit.FramingExtensions4D.Classes.Selection;

using System.Collections.Generic;

namespace ValmeLia.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData
{
    public WallAndFrames Frame { get; private set; }
    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
    public List<CompoundStructureLayerInfo> Layers { get; private set; }

    public WallAndFramesInitialData(WallAndFrames frame
        , HostObjectAttrbutesAndLayerInfo frameHostConfig
        , List<CompoundStructureLayerInfo> layers)
    {
        Frame = frame;
        FrameHostConfig = frameHostConfig;
        // The list reference is stored as passed, so later changes the caller makes to that list
        // show here too.
        Layers = layers;
    }
}
