namespace nexus.Properties
{
    // Strongly typed access to Properties/Resources.resx: only what the forms use.
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("nexus.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap lock4
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("lock4")));
            }
        }
    }
}
