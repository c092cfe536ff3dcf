/*
 * An enumeration for CNC commands that declares no named values.
 */
namespace ElneTra.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
    }
}
