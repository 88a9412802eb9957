// Stand-in for GMap.NET's map providers (customised build: ixnomexMap, zjxlMap). No tiles are
// fetched: a provider is only a name here, the control draws its overlays on a blank background.
namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        public GMapProvider(string name)
        {
            Name = name;
        }

        public static LanguageType Language { get; set; }

        public string Name { get; private set; }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider ixnomexMap = new GMapProvider("ixnomexMap");

        public static readonly GMapProvider zjxlMap = new GMapProvider("zjxlMap");
    }
}
