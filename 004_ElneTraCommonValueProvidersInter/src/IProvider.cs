/*
 * Declares contracts for producing values with no inputs, synchronously or as a task, or from one
 * to three inputs, along with setters and a combined getter-setter.
 */
namespace ElneTra.Common.ValueProviders.Interfaces;

using System.Threading.Tasks;

public interface IProviderAsync<T>
{
    Task<T> Provide();
}
public interface IProviderWithMessage<T>:IProvider<T>
{
    string Message { get; set; }
}
public interface IProvider<T>
{
    T Provide();
}
public interface IValueProvider<T,Y, X, TValue>
{

    TValue Provide(T tItem,Y yItem,X xItem);
}
public interface IValueProvider<T,Y,TValue>
{

    TValue Provide(T tItem,Y yItem);
}
public interface IValueProvider<T,TValue>
{

    TValue Provide(T item);
}
public interface IValueSetter<T,TValue>
{
    bool SetValue(T item,TValue value);
}

public interface IValueGeterAndSetter<T,TSource,TValue>:IValueProvider<T,TValue>, IValueSetter<T, TValue>
{
    /// <summary>
    /// Settable provider that maps the same item type T to a TSource value.
    /// </summary>
    IValueProvider<T,TSource> ParameterProvider { get; set; }
}
