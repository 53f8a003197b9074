/*
 * Holds attachment file paths in a BindingList that is also the list box's DataSource, so edits
 * made through Items show in the control at once. Paths arrive either as one separator-joined
 * string (AddFiles) or as dropped files, and both routes go through DodajPlik, which trims each
 * path and drops empty and repeated ones. FilesToString joins them back. Deleting and dropping act
 * only while the control is enabled.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelmeto
{
    /// <summary>
    /// Lista załączników (pełne ścieżki plików) edytora UsDevEditorRtfBr. Items zgłasza zmiany
    /// (ListChanged); pliki można upuścić na listę, klawisz Delete usuwa zaznaczone.
    /// </summary>
    public class ListBoxAttach : ListBox
    {
        public ListBoxAttach()
        {
            Items = new BindingList<string>();
            DataSource = Items;
            SelectionMode = SelectionMode.MultiExtended;
            IntegralHeight = false;
            AllowDrop = true;
        }

        /// <summary>
        /// Hides ListBox.Items, so callers edit the bound list rather than the control's own
        /// collection.
        /// </summary>
        public new BindingList<string> Items { get; private set; }

        /// <summary>Dodaje pliki z tekstu, w którym ścieżki rozdziela sep; pomija puste i powtórzone.</summary>
        public void AddFiles(string pliki, string sep)
        {
            if (string.IsNullOrEmpty(pliki)) return;
            foreach (string plik in pliki.Split(new string[] { sep }, StringSplitOptions.RemoveEmptyEntries))
                DodajPlik(plik);
        }

        /// <summary>Ścieżki wszystkich plików rozdzielone sep.</summary>
        public string FilesToString(string sep)
        {
            return string.Join(sep, Items);
        }

        internal void DodajPlik(string plik)
        {
            plik = plik.Trim();
            // Contains compares ordinally, so paths differing only in letter case are both kept.
            if (plik.Length > 0 && !Items.Contains(plik)) Items.Add(plik);
        }

        internal void UsunZaznaczone()
        {
            // The selection is copied first, because removing items changes SelectedItems while it
            // is being enumerated.
            foreach (string plik in SelectedItems.Cast<string>().ToList()) Items.Remove(plik);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && Enabled) UsunZaznaczone();
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = Enabled && e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            string[] pliki = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only existing files are added; File.Exists is false for folders, so dropped folders
            // are skipped.
            if (pliki == null || !Enabled) return;
            foreach (string plik in pliki)
                if (File.Exists(plik)) DodajPlik(plik);
        }
    }
}
