/*
 * Builds a rich text editor with a formatting toolbar above it and an attachment list below, the
 * two stacked in a split container whose lower panel keeps its size. The toolbar buttons call
 * ZmienStyl to toggle a font style on the selection, DodajZalaczniki to add files, or
 * Attachments.UsunZaznaczone to remove the selected ones. AttachementEnabled hides the list panel
 * and its two buttons. IsHtmlEnabled disables the style buttons and also makes ZmienStyl do
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace Pelmeto
{
    /// <summary>
    /// Edytor treści wiadomości i szablonów: pasek narzędzi (BarCommon: pogrubienie, kursywa,
    /// podkreślenie, dodawanie i usuwanie załączników), pole tekstu sformatowanego (rtf) i pod nim
    /// lista załączników (Attachments), rozdzielone SplitContainer. IsHtmlEnabled włącza
    /// formatowanie, AttachementEnabled pokazuje załączniki.
    /// </summary>
    public class UsDevEditorRtfBr : XtraUserControl
    {
        public RichEditControl rtf;
        public ListBoxAttach Attachments;
        public SplitContainerControl SplitContainer;
        public Bar BarCommon;

        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarButtonItem bbPogrubienie, bbKursywa, bbPodkreslenie, bbDodajZalacznik, bbUsunZalacznik;
        /// <summary>
        /// Both flags start true to match the constructor, which shows and enables every button
        /// without running the property setters.
        /// </summary>
        private bool attachementEnabled = true;
        private bool isHtmlEnabled = true;

        public UsDevEditorRtfBr()
        {
            SuspendLayout();
            SplitContainer = new SplitContainerControl();
            SplitContainer.Dock = DockStyle.Fill;
            // With Horizontal false the panels are stacked, editor above and list below; the fixed
            // Panel2 keeps the list's height when the control is resized.
            SplitContainer.Horizontal = false;
            SplitContainer.FixedPanel = SplitFixedPanel.Panel2;

            rtf = new RichEditControl();
            rtf.Dock = DockStyle.Fill;
            Attachments = new ListBoxAttach();
            Attachments.Dock = DockStyle.Fill;

            // The manager gets no form here; its Form is set to Panel1 so the bar docks inside the
            // editor panel, not above the whole control.
            barManager = new BarManager(null);
            barManager.BeginInit();
            barDockControlTop = new BarDockControl();
            barDockControlTop.Dock = DockStyle.Top;
            barManager.DockControls.Add(barDockControlTop);
            barManager.Form = SplitContainer.Panel1;
            BarCommon = new Bar();
            BarCommon.BarName = "BarCommon";
            BarCommon.Text = "Formatowanie";
            BarCommon.DockStyle = BarDockStyle.Top;
            barManager.Bars.Add(BarCommon);
            bbPogrubienie = Przycisk("B", "Pogrubienie", delegate { ZmienStyl(FontStyle.Bold); });
            bbKursywa = Przycisk("I", "Kursywa", delegate { ZmienStyl(FontStyle.Italic); });
            bbPodkreslenie = Przycisk("U", "Podkreślenie", delegate { ZmienStyl(FontStyle.Underline); });
            bbDodajZalacznik = Przycisk("Dodaj załącznik", null, delegate { DodajZalaczniki(); });
            bbUsunZalacznik = Przycisk("Usuń załącznik", null, delegate { Attachments.UsunZaznaczone(); });
            BarCommon.ItemLinks.Add(bbPogrubienie);
            BarCommon.ItemLinks.Add(bbKursywa);
            BarCommon.ItemLinks.Add(bbPodkreslenie);
            // BeginGroup draws a separator between the style buttons and the attachment buttons.
            BarCommon.ItemLinks.Add(bbDodajZalacznik).BeginGroup = true;
            BarCommon.ItemLinks.Add(bbUsunZalacznik);

            // Docking goes from the last added control: the bar first (top), the text fills the rest.
            SplitContainer.Panel1.Controls.Add(rtf);
            SplitContainer.Panel1.Controls.Add(barDockControlTop);
            SplitContainer.Panel2.Controls.Add(Attachments);
            Controls.Add(SplitContainer);
            Size = new Size(400, 250);
            SplitContainer.SplitterPosition = 60;
            barManager.EndInit();
            ResumeLayout(false);
        }

        private BarButtonItem Przycisk(string napis, string nazwa, ItemClickEventHandler klik)
        {
            BarButtonItem item = new BarButtonItem(barManager, napis);
            // Buttons given no separate name use their caption, so the attachment buttons are
            // named "Dodaj załącznik" and "Usuń załącznik".
            item.Name = nazwa ?? napis;
            item.ItemClick += klik;
            return item;
        }

        /// <summary>Pokazuje listę załączników i przyciski do nich.</summary>
        public bool AttachementEnabled
        {
            get { return attachementEnabled; }
            set
            {
                attachementEnabled = value;
                // Showing only Panel1 lets the editor take the full height, and the add and remove
                // buttons are hidden with it.
                SplitContainer.PanelVisibility = value ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
                BarItemVisibility v = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                bbDodajZalacznik.Visibility = v;
                bbUsunZalacznik.Visibility = v;
            }
        }

        /// <summary>Włącza przyciski formatowania (treść HTML); bez niego treść jest zwykłym tekstem.</summary>
        public bool IsHtmlEnabled
        {
            get { return isHtmlEnabled; }
            set
            {
                isHtmlEnabled = value;
                // Only the enabled state changes; the three style buttons stay visible.
                bbPogrubienie.Enabled = value;
                bbKursywa.Enabled = value;
                bbPodkreslenie.Enabled = value;
            }
        }

        private void ZmienStyl(FontStyle styl)
        {
            if (rtf.ReadOnly || !isHtmlEnabled) return;
            // Falls back to the control's font when the selection gives none.
            Font f = rtf.SelectionFont ?? rtf.Font;
            // XOR toggles just the chosen flag: Bold|Italic ^ Bold gives Italic, Regular ^ Bold
            // gives Bold. Focus returns the input to the text after the toolbar click.
            rtf.SelectionFont = new Font(f, f.Style ^ styl);
            rtf.Focus();
        }

        private void DodajZalaczniki()
        {
            // A disabled list ignores the button, so no dialog opens.
            if (!Attachments.Enabled) return;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Wybierz załączniki";
                dlg.Multiselect = true;
                // Cancelling leaves the list as it was; otherwise each chosen file is handed to
                // DodajPlik in the dialog's order.
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                foreach (string plik in dlg.FileNames) Attachments.DodajPlik(plik);
            }
        }
    }
}
