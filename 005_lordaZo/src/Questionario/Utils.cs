/*
 * Maps a pain score from 0 to 10 to a Portuguese intensity label, and declares a delegate and
 * event arguments that carry an edited string value.
 */
using System;

namespace lordaZo.Questionario
{
    public class Util
    {
        public static string GrauDaDorIntensidade(int pGrauDaDor)
        {
            if (pGrauDaDor == 0)
                return "Sem Dor";
            else if (pGrauDaDor >= 1 && pGrauDaDor <= 4)
                return "Leve";
            else if (pGrauDaDor >= 5 && pGrauDaDor <= 7)
                return "Moderada";
            else if (pGrauDaDor >= 8 && pGrauDaDor <= 10)
                return "Intensa";

            // Scores outside 0 to 10, such as -1 or 11, fall through to here and return a message
            // that includes the number instead of throwing.
            return string.Format("Grau da dor inválida ({0})", pGrauDaDor);
        }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class EditValueChangedEventArgs : System.EventArgs
    {
        public string EditValue;

        public EditValueChangedEventArgs(string pEditValue)
        {
            EditValue = pEditValue;
        }
    }
}
