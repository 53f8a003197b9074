// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// The skin drop-down of the main menu: a menu of skin names; picking one sets the default look and feel.
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A drop-down menu of gallery items (here: one button per skin).</summary>
    public class GalleryDropDown : PopupMenu
    {
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.XtraBars.Ribbon;

    public static class SkinHelper
    {
        /// <summary>The skin names this stand-in offers.</summary>
        private static readonly string[] skins =
        {
            "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
            "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2010 Blue", "Seven", "Coffee"
        };

        /// <summary>Fills the gallery with one item per skin; a click makes that skin the default look.</summary>
        public static void InitSkinGalleryDropDown(GalleryDropDown gallery)
        {
            foreach (string name in skins)
            {
                BarButtonItem item = new BarButtonItem();
                item.Caption = name;
                string skin = name;
                item.ItemClick += delegate
                {
                    UserLookAndFeel.Default.SkinName = skin;
                    UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
                };
                gallery.ItemLinks.Add(item);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Only imported by the program; the namespace must exist.</summary>
    internal static class DockingNamespace
    {
    }
}
