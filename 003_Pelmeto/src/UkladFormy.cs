/*
 * Stacks editor controls top to bottom on a parent control, each with an optional label at x 12 on
 * its left, by moving a running y position down after each row; Odstep adds an extra gap between
 * rows, and Y gives the next free position.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto
{
    /// <summary>
    /// Places "label: editor" rows one under another on the dialogs that are built in code
    /// (FrmLogowanie, FrmAddPersonel, ...).
    /// </summary>
    class UkladFormy
    {
        private readonly Control rodzic;
        private readonly int xEdytora, szerokosc;
        /// <summary>
        /// Next free top position; it only grows, so rows appear in the order of the calls.
        /// </summary>
        private int y;

        public UkladFormy(Control rodzic, int xEdytora, int szerokosc, int y)
        {
            this.rodzic = rodzic;
            this.xEdytora = xEdytora;
            this.szerokosc = szerokosc;
            this.y = y;
        }

        public int Y { get { return y; } }

        public T Wiersz<T>(string etykieta, T edytor) where T : Control
        {
            return Wiersz(etykieta, edytor, 20);
        }

        public T Wiersz<T>(string etykieta, T edytor, int wysokosc) where T : Control
        {
            if (etykieta != null)
            {
                LabelControl l = new LabelControl();
                l.Text = etykieta;
                // The label sits 3 pixels lower so its text lines up with the editor's text.
                l.Location = new Point(12, y + 3);
                rodzic.Controls.Add(l);
            }
            edytor.Location = new Point(xEdytora, y);
            edytor.Size = new Size(szerokosc, wysokosc);
            rodzic.Controls.Add(edytor);
            // Example: y 10 with the default height 20 puts the next row at 36.
            y += wysokosc + 6;
            return edytor;
        }

        public void Odstep(int ile) { y += ile; }
    }
}
