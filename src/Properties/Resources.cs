/*
 * Gives typed access to the bitmaps embedded from Resources.resx. Every property read looks its
 * name up in one shared ResourceManager and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace MsAccessToMySQL.Properties
{
    /// <summary>
    /// The images of Resources.resx, by name.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must equal the embedded resource's full name, or every getter throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("MsAccessToMySQL.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// A name that is not in the resources gives null, and an entry that is not an image throws
        /// InvalidCastException.
        /// </summary>
        internal static Bitmap contact_us { get { return (Bitmap)resourceMan.GetObject("contact_us"); } }
        internal static Bitmap arrow_11 { get { return (Bitmap)resourceMan.GetObject("arrow_11"); } }
        internal static Bitmap arrow_12 { get { return (Bitmap)resourceMan.GetObject("arrow_12"); } }
        internal static Bitmap connect2 { get { return (Bitmap)resourceMan.GetObject("connect2"); } }
        internal static Bitmap exit_44 { get { return (Bitmap)resourceMan.GetObject("exit_44"); } }
        internal static Bitmap exit_47 { get { return (Bitmap)resourceMan.GetObject("exit_47"); } }
        internal static Bitmap help6 { get { return (Bitmap)resourceMan.GetObject("help6"); } }
        internal static Bitmap help9 { get { return (Bitmap)resourceMan.GetObject("help9"); } }
        internal static Bitmap back4 { get { return (Bitmap)resourceMan.GetObject("back4"); } }
        internal static Bitmap convert_4 { get { return (Bitmap)resourceMan.GetObject("convert_4"); } }
    }
}
