/*
 * Gives typed access to the assembly's embedded resources through one lazily created
 * ResourceManager.
 */
namespace JalmeZa.Properties
{
    /// <summary>
    /// Recursos de la aplicación (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and then reused; the name must match the full name of the
                // embedded resource.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("JalmeZa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Imagen de los botones de refresco.
        /// </summary>
        internal static global::System.Drawing.Bitmap refresh
        {
            // A missing "refresh" entry gives null, and an entry of another type makes the Bitmap
            // cast throw.
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("refresh"))); }
        }
    }
}
