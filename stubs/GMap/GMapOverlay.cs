// Stand-in for GMap.NET's GMapOverlay: a named layer of markers, routes and polygons that a
// GMapControl draws (when IsVisibile) and redraws as its lists change.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        private bool isVisibile = true;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollection<GMapMarker>();
            Routes = new ObservableCollection<GMapRoute>();
            Polygons = new ObservableCollection<GMapPolygon>();
            Markers.CollectionChanged += Changed;
            Routes.CollectionChanged += Changed;
            Polygons.CollectionChanged += Changed;
        }

        public string Id { get; private set; }

        /// <summary>The map that shows this overlay (set when it is added to its Overlays).</summary>
        public GMapControl Control { get; internal set; }

        public ObservableCollection<GMapMarker> Markers { get; private set; }

        public ObservableCollection<GMapRoute> Routes { get; private set; }

        public ObservableCollection<GMapPolygon> Polygons { get; private set; }

        public bool IsVisibile
        {
            get { return isVisibile; }
            set
            {
                isVisibile = value;
                Changed(this, null);
            }
        }

        /// <summary>Removes every marker, route and polygon.</summary>
        public void Clear()
        {
            Markers.Clear();
            Routes.Clear();
            Polygons.Clear();
        }

        private void Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Control != null)
            {
                Control.Redraw();
            }
        }
    }
}
