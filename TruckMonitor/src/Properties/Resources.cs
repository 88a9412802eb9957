namespace TruckMonitor.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("TruckMonitor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap upd1
        {
            get { return (Bitmap)ResourceManager.GetObject("upd1"); }
        }

        internal static Bitmap upd2
        {
            get { return (Bitmap)ResourceManager.GetObject("upd2"); }
        }

        internal static Bitmap syn1
        {
            get { return (Bitmap)ResourceManager.GetObject("syn1"); }
        }

        internal static Bitmap syn2
        {
            get { return (Bitmap)ResourceManager.GetObject("syn2"); }
        }

        internal static Bitmap exit1
        {
            get { return (Bitmap)ResourceManager.GetObject("exit1"); }
        }

        internal static Bitmap exit2
        {
            get { return (Bitmap)ResourceManager.GetObject("exit2"); }
        }

        internal static Bitmap ol1
        {
            get { return (Bitmap)ResourceManager.GetObject("ol1"); }
        }

        internal static Bitmap ol2
        {
            get { return (Bitmap)ResourceManager.GetObject("ol2"); }
        }

        internal static Bitmap nc1
        {
            get { return (Bitmap)ResourceManager.GetObject("nc1"); }
        }

        internal static Bitmap nc2
        {
            get { return (Bitmap)ResourceManager.GetObject("nc2"); }
        }

        internal static Bitmap bgck
        {
            get { return (Bitmap)ResourceManager.GetObject("bgck"); }
        }

        internal static Bitmap link
        {
            get { return (Bitmap)ResourceManager.GetObject("link"); }
        }

        internal static Bitmap unlink
        {
            get { return (Bitmap)ResourceManager.GetObject("unlink"); }
        }
    }
}
