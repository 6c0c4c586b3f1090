/*
 * Fixes the GPS at the command-line position, composes the location service through Batch, and
 * prints one read with its read time.
 */
using Microsoft.Maui.Devices.Sensors;
using SolmeTix;
Gps.Fix(new Location(double.Parse(args[0]), double.Parse(args[1]), 34));
var batch = new Batch();
new MauiLocationModule().RegisterServices(batch);
var service = batch.Get<ILocationService>();
Console.WriteLine($"{await service.TryGetLocation(5000)}; read at {service.LastLocationUpdateTime}");
public class Batch : ICompositionBatch {
    private readonly Dictionary<Type, Func<object>> _factories = new();
    public void Replace(Type contract, Func<object> factory) => _factories[contract] = factory;
    /// <summary>
    /// Runs the stored factory anew on every call; an unregistered type throws
    /// KeyNotFoundException.
    /// </summary>
    public T Get<T>() => (T)_factories[typeof(T)]();
}
