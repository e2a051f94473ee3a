namespace RC12.Properties
{
    using System;
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the images in Resources.resx, looked up by their names.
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
                    resourceMan = new ResourceManager("RC12.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Close1
        {
            get { return (Bitmap)ResourceManager.GetObject("Close1"); }
        }

        internal static Bitmap CureT1
        {
            get { return (Bitmap)ResourceManager.GetObject("CureT1"); }
        }

        internal static Bitmap CureT2
        {
            get { return (Bitmap)ResourceManager.GetObject("CureT2"); }
        }

        internal static Bitmap CureT3
        {
            get { return (Bitmap)ResourceManager.GetObject("CureT3"); }
        }

        internal static Bitmap CureT4
        {
            get { return (Bitmap)ResourceManager.GetObject("CureT4"); }
        }

        internal static Bitmap CureT5
        {
            get { return (Bitmap)ResourceManager.GetObject("CureT5"); }
        }

        internal static Bitmap Data
        {
            get { return (Bitmap)ResourceManager.GetObject("Data"); }
        }

        internal static Bitmap Excel
        {
            get { return (Bitmap)ResourceManager.GetObject("Excel"); }
        }

        internal static Bitmap Insert
        {
            get { return (Bitmap)ResourceManager.GetObject("Insert"); }
        }

        internal static Bitmap LOGO02
        {
            get { return (Bitmap)ResourceManager.GetObject("LOGO02"); }
        }

        internal static Bitmap Last
        {
            get { return (Bitmap)ResourceManager.GetObject("Last"); }
        }

        internal static Bitmap Min1
        {
            get { return (Bitmap)ResourceManager.GetObject("Min1"); }
        }

        internal static Bitmap Pdf
        {
            get { return (Bitmap)ResourceManager.GetObject("Pdf"); }
        }

        internal static Bitmap Sug
        {
            get { return (Bitmap)ResourceManager.GetObject("Sug"); }
        }

        internal static Bitmap Up
        {
            get { return (Bitmap)ResourceManager.GetObject("Up"); }
        }
    }
}
