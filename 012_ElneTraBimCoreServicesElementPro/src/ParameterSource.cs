/*
 * Where a parameter comes from; None is zero, the default.
 */
namespace ElneTra.BimCore.Enums;

public enum ParameterSource
{
    None,
    Instance
}
