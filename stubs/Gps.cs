// Stand-in for the device's GPS: every read answers with the position it was given.
using System.Reflection;
using Microsoft.Maui.Devices.Sensors;
public class Gps : DispatchProxy {
    private static Location _position;
    public static GeolocationRequest Request;
    public static void Fix(Location position) {
        _position = position;
        typeof(Geolocation).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, [Create<IGeolocation, Gps>()]);
    }
    protected override object Invoke(MethodInfo method, object[] args) {
        Request = (GeolocationRequest)args[0];
        return Task.FromResult(_position);
    }
}
