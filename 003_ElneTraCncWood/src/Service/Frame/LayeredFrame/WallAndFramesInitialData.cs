/*
 * Holds a frame, its host attributes and layer info, and a list of compound-structure layers, all
 * assigned once by the constructor.
 */
using System.Collections.Generic;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using ElneTra.CompoundStructureExtensions.Classes;
using ElneTra.Revit.FramingExtensions4D.Classes.Selection;

namespace ElneTra.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData
{
    public WallAndFrames Frame { get; private set; }
    public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
    public List<CompoundStructureLayerInfo> Layers { get; private set; }
    
    /// <summary>
    /// Arguments are stored as given without null checks; the layers list keeps the caller's
    /// reference, so later changes to it show here.
    /// </summary>
    public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
    {
        Frame = frame;
        FrameHostConfig = frameHostConfig;
        Layers = layers;
    }
}
