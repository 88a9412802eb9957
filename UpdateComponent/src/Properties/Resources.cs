namespace UpdateComponent.Properties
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
                    resourceMan = new ResourceManager("UpdateComponent.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Icon update
        {
            get { return (Icon)ResourceManager.GetObject("update"); }
        }
    }
}
