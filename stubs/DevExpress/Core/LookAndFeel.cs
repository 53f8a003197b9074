// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;

namespace DevExpress.LookAndFeel
{
    /// <summary>Kept as DX numbers them: the program saves (int)Style to its database.</summary>
    public enum LookAndFeelStyle { Flat = 0, UltraFlat = 1, Style3D = 2, Office2003 = 3, WindowsXP = 4, Skin = 5 }

    /// <summary>The look-and-feel settings. Painting stays plain WinForms; the values are kept and StyleChanged fires.</summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        string skinName = "DevExpress Style";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useWindowsXPTheme;

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get { return skinName; } set { if (skinName != value) { skinName = value; OnStyleChanged(); } } }
        public LookAndFeelStyle Style { get { return style; } set { if (style != value) { style = value; OnStyleChanged(); } } }
        public bool UseWindowsXPTheme { get { return useWindowsXPTheme; } set { if (useWindowsXPTheme != value) { useWindowsXPTheme = value; OnStyleChanged(); } } }

        public event EventHandler StyleChanged;

        public void SetFlatStyle() { SetStyle(LookAndFeelStyle.Flat, false); }
        public void SetUltraFlatStyle() { SetStyle(LookAndFeelStyle.UltraFlat, false); }
        public void SetStyle3D() { SetStyle(LookAndFeelStyle.Style3D, false); }
        public void SetOffice2003Style() { SetStyle(LookAndFeelStyle.Office2003, false); }
        public void SetWindowsXPStyle() { SetStyle(LookAndFeelStyle.WindowsXP, true); }

        void SetStyle(LookAndFeelStyle newStyle, bool xp)
        {
            style = newStyle; useWindowsXPTheme = xp;
            OnStyleChanged();
        }

        internal void OnStyleChanged() { if (StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Tells everybody that the default look and feel changed.</summary>
        public static void ForceDefaultLookAndFeelChanged() { UserLookAndFeel.Default.OnStyleChanged(); }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Whether forms are skinned: kept (and saved by the program); painting stays plain WinForms.</summary>
    public static class SkinManager
    {
        static bool allowFormSkins;
        public static bool AllowFormSkins { get { return allowFormSkins; } }
        public static void EnableFormSkins() { allowFormSkins = true; }
        public static void DisableFormSkins() { allowFormSkins = false; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>Registers the bonus skins; they change painting only, which stays plain WinForms here.</summary>
        public static void Register() { }
    }
}

namespace DevExpress.BonusSkins
{
    // Only imported by the program.
    internal static class NamespaceMarker { }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum = 0, Min = 1, Max = 2, Count = 3, Average = 4, Custom = 5, None = 6 }
}

namespace DevExpress.Data.Filtering
{
    // Only imported by the program.
    internal static class NamespaceMarker { }
}
