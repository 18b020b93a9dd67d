namespace WSK2016.Properties
{
    /// <summary>
    /// Strongly typed access to the art in Properties/Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WSK2016.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon WSK2
        {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("WSK2"))); }
        }

        internal static System.Drawing.Bitmap weber_background
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("weber_background"))); }
        }
    }
}
