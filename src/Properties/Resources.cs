/*
 * Gives typed access to the assembly's embedded resources: ResourceManager creates one manager
 * over this assembly on first use and caches it in resourceMan, and led_driver fetches its entry
 * through that manager.
 */
namespace WindowsFormsApplication_AirSet.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("WindowsFormsApplication_AirSet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap led_driver
        {
            get
            {
                // A missing entry gives null, and an entry that is not a bitmap makes the cast
                // throw.
                return (System.Drawing.Bitmap)ResourceManager.GetObject("led_driver");
            }
        }
    }
}
