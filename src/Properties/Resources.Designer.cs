// The project's strongly typed access to Properties/Resources.resx (blank placeholder images).
namespace SIMFSO.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("SIMFSO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap usb_icon => (global::System.Drawing.Bitmap)ResourceManager.GetObject("usb_icon");

        internal static global::System.Drawing.Bitmap map_import_02 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("map_import_02");

        internal static global::System.Drawing.Bitmap refresh4 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("refresh4");

        internal static global::System.Drawing.Bitmap pdf1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("pdf1");

        internal static global::System.Drawing.Bitmap safety1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("safety1");

        internal static global::System.Drawing.Bitmap sun2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("sun2");

        internal static global::System.Drawing.Bitmap location_21 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("location_21");

        internal static global::System.Drawing.Bitmap parameters3 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("parameters3");

        internal static global::System.Drawing.Bitmap red_marker => (global::System.Drawing.Bitmap)ResourceManager.GetObject("red_marker");

        internal static global::System.Drawing.Bitmap blue_marker => (global::System.Drawing.Bitmap)ResourceManager.GetObject("blue_marker");

        internal static global::System.Drawing.Bitmap FSO_safety => (global::System.Drawing.Bitmap)ResourceManager.GetObject("FSO_safety");

        internal static global::System.Drawing.Bitmap ips_system => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ips_system");

        internal static global::System.Drawing.Bitmap ips_system_3R => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ips_system_3R");

        internal static global::System.Drawing.Bitmap transmitter_roof_edge => (global::System.Drawing.Bitmap)ResourceManager.GetObject("transmitter_roof_edge");

        internal static global::System.Drawing.Bitmap jallaro_color => (global::System.Drawing.Bitmap)ResourceManager.GetObject("jallaro_color");
    }
}
