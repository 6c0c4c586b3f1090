/*
 * Answers one-shot location requests through MAUI Geolocation at an accuracy fixed when the
 * service is constructed. Subscribing to either event or creating a listener throws
 * NotSupportedException, and State always reports Off, so callers must poll TryGetLocation
 * instead. A successful fix updates Location and LastLocationUpdateTime together, while a null
 * result leaves both unchanged.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Devices.Sensors;
namespace SolmeTix.MAUI.Services;
public class EssentialsLocationService : ILocationService {
    private GeolocationAccuracy _accuracy;
    public LocationServiceState State => LocationServiceState.Off;
    public Location Location { get; private set; }
    public DateTime LastLocationUpdateTime { get; private set; }
    public event Action LocationChanged {
        add {
            throw new NotSupportedException("Xamarin.Essentials not support LocationChanged event");
        }
        remove {
            throw new NotSupportedException("Xamarin.Essentials not support LocationChanged event");
        }
    }
    public event Action StateChanged {
        add {
            throw new NotSupportedException("Xamarin.Essentials not support StateChanged event");
        }
        remove {
            throw new NotSupportedException("Xamarin.Essentials not support StateChanged event");
        }
    }
    public EssentialsLocationService(GeolocationAccuracy accuracy = GeolocationAccuracy.Medium) {
        _accuracy = accuracy;
    }
    public ILocationListener CreateListener() {
        throw new NotSupportedException("Xamarin.Essentials not support Location listening");
    }

    public async Task<Location> TryGetLocation(int timeout) {
        // The timeout is taken as milliseconds, so passing 5000 makes a request that waits up to
        // five seconds.
        var geoloc = await Geolocation.GetLocationAsync(new GeolocationRequest(_accuracy, TimeSpan.FromMilliseconds(timeout)));
        if (geoloc == null) return null;
        LastLocationUpdateTime = DateTime.Now;
        // Only latitude and longitude are carried into the stored Location.
        return Location = new Location(geoloc.Latitude, geoloc.Longitude);
    }


}
