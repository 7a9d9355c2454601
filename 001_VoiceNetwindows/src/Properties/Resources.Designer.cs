/*
 * Strongly typed access to the images in Resources.resx (the message badge and the conference
 * key of the screens' menu bars).
 */
namespace Voice_Net_windows.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Voice_Net_windows.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap converenz_logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("converenz_logo"); }
        }

        internal static global::System.Drawing.Bitmap mail_symbohl
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mail_symbohl"); }
        }

        internal static global::System.Drawing.Bitmap mail_symbohl_message
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mail_symbohl_message"); }
        }
    }
}
