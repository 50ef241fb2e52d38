//------------------------------------------------------------------------------
// Strongly typed access to the images in Resources.resx.
//------------------------------------------------------------------------------

using System.Drawing;
using System.Resources;

namespace PDFMerger.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PDFMerger.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Banner_Horizontal
        {
            get { return (Bitmap)ResourceManager.GetObject("Banner_Horizontal"); }
        }

        internal static Bitmap ArrowRight
        {
            get { return (Bitmap)ResourceManager.GetObject("ArrowRight"); }
        }

        internal static Bitmap PDFSingle
        {
            get { return (Bitmap)ResourceManager.GetObject("PDFSingle"); }
        }

        internal static Bitmap PDFFolder
        {
            get { return (Bitmap)ResourceManager.GetObject("PDFFolder"); }
        }

        internal static Bitmap PDFBook
        {
            get { return (Bitmap)ResourceManager.GetObject("PDFBook"); }
        }

        internal static Bitmap About
        {
            get { return (Bitmap)ResourceManager.GetObject("About"); }
        }

        internal static Bitmap Settings
        {
            get { return (Bitmap)ResourceManager.GetObject("Settings"); }
        }

        internal static Bitmap Rmove_All
        {
            get { return (Bitmap)ResourceManager.GetObject("Rmove_All"); }
        }

        internal static Bitmap Remove_Selected
        {
            get { return (Bitmap)ResourceManager.GetObject("Remove_Selected"); }
        }

        internal static Bitmap Move_Last
        {
            get { return (Bitmap)ResourceManager.GetObject("Move_Last"); }
        }

        internal static Bitmap Move_Down
        {
            get { return (Bitmap)ResourceManager.GetObject("Move_Down"); }
        }

        internal static Bitmap Move_Up
        {
            get { return (Bitmap)ResourceManager.GetObject("Move_Up"); }
        }

        internal static Bitmap Move_First
        {
            get { return (Bitmap)ResourceManager.GetObject("Move_First"); }
        }

        internal static Bitmap Stop
        {
            get { return (Bitmap)ResourceManager.GetObject("Stop"); }
        }

        internal static Bitmap Merge_PDFs
        {
            get { return (Bitmap)ResourceManager.GetObject("Merge_PDFs"); }
        }

        internal static Bitmap Select_PDFs
        {
            get { return (Bitmap)ResourceManager.GetObject("Select_PDFs"); }
        }

        internal static Bitmap OpenPDF
        {
            get { return (Bitmap)ResourceManager.GetObject("OpenPDF"); }
        }
    }
}
