// Stand-in for the class that the Android build generates.
namespace _Microsoft.Android.Resource.Designer {
    public class Resource {
    }
}
