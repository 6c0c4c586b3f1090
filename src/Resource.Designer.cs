namespace SolmeTix {
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
    }
}
