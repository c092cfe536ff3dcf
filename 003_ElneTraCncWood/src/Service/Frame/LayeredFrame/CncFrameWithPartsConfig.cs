/*
 * Bundles one frame, fixed by the constructor, with analyzer configurations keyed by string and
 * the Revit elements that have none; both collections start empty.
 */
using ElneTra.CncWood.ExporterConfiguration;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ElneTra.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// A public field rather than a property, so callers can also swap the whole list.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
