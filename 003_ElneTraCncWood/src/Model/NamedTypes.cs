// Types that the CNC data classes only name; nothing calls a member of them.
namespace ElneTra.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}

namespace ElneTra.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}

namespace ElneTra.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}

namespace ElneTra.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace ElneTra.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
