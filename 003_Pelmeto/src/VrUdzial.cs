/*
 * A DevExpress validation rule that checks a share entered in a calculator editor against the
 * given partner and entity through Validacja.Udzial. Any non-empty message returned becomes the
 * error text and fails validation.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace Pelmeto
{
    public class VrUdzial : ValidationRule
    {
        private int idWspolnika = 0;
        private int idPodmiotu = 0;

        public VrUdzial(int IdWspolnika, int IdPodmiotu)
        {
            idWspolnika = IdWspolnika;
            idPodmiotu = IdPodmiotu;
        }

        public VrUdzial(ErrorType errorType, int IdWspolnika, int IdPodmiotu)
            : this(IdWspolnika, IdPodmiotu)
        {
            ErrorType = errorType;
        }

        public override bool Validate(Control control, object value)
        {
            // The control must be a CalcEdit for this cast to work. The value argument is ignored
            // in favour of the editor's own Value.
            ErrorText = Validacja.Udzial(((DevExpress.XtraEditors.CalcEdit)control).Value, idWspolnika, idPodmiotu);
            if (ErrorText.Length > 0) return false;

            return true;
        }
    }
}
