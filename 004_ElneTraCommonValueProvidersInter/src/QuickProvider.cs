namespace ElneTra.Common.ValueProviders.Implementations;

using ElneTra.Common.ValueProviders.Interfaces;

/// <summary>
/// Gives back the value it was made with.
/// </summary>
public class QuickProvider<T> : IProvider<T>
{
    private readonly T _value;

    public QuickProvider(T value)
    {
        _value = value;
    }

    public T Provide()
    {
        return _value;
    }
}
