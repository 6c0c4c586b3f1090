/*
 * Contracts for a location service: its state, the last location and when it was read, change
 * events, listeners, and a single read bounded by a timeout.
 */
using Microsoft.Maui.Devices.Sensors;
namespace SolmeTix;
public interface ILocationService {
    LocationServiceState State { get; }
    Location Location { get; }
    DateTime LastLocationUpdateTime { get; }
    event Action LocationChanged;
    event Action StateChanged;
    ILocationListener CreateListener();
    Task<Location> TryGetLocation(int timeout);
}
public interface ILocationListener {
}
public enum LocationServiceState {
    Off
}
