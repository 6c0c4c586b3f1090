/*
 * Composes the location service over a GPS fixed at one position. The tests check that the
 * tracking members throw NotSupportedException. They also check that a read asks for medium
 * accuracy with the given timeout, keeps latitude and longitude but drops the altitude, and stamps
 * local time.
 */
using Microsoft.Maui.Devices.Sensors;
using SolmeTix;
using Xunit;
public class LocationTests {
    private static ILocationService Compose() {
        Gps.Fix(new Location(52.52, 13.405, 34));
        var batch = new Batch();
        new MauiLocationModule().RegisterServices(batch);
        return batch.Get<ILocationService>();
    }
    [Fact]
    public void RefusesTracking() {
        var service = Compose();
        Assert.Throws<NotSupportedException>(() => service.LocationChanged += () => { });
        Assert.Throws<NotSupportedException>(() => service.StateChanged += () => { });
        Assert.Throws<NotSupportedException>(() => service.CreateListener());
    }
    [Fact]
    public async Task ComposesMediumAccuracyReadsKeepingPositionAndLocalTime() {
        var service = Compose();
        var before = DateTime.Now;
        var location = await service.TryGetLocation(5);
        // Gps.Request holds the request from the last read, so a timeout of 5 is expected as 5
        // milliseconds.
        Assert.Equal((GeolocationAccuracy.Medium, 5.0), (Gps.Request.DesiredAccuracy, Gps.Request.Timeout.TotalMilliseconds));
        Assert.Equal((52.52, 13.405, null), (location.Latitude, location.Longitude, location.Altitude));
        Assert.Same(location, service.Location);
        Assert.InRange(service.LastLocationUpdateTime, before, DateTime.Now);
        Assert.Equal(DateTimeKind.Local, service.LastLocationUpdateTime.Kind);
        // With a null position, the read answers null.
        Gps.Fix(null);
        Assert.Null(await service.TryGetLocation(5));
    }
}
