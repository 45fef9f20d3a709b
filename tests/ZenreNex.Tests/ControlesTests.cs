/*
 * Exercises the ZenreNex WinForms controls without showing a form: the TextBox email check on
 * leaving the field, the CheckBox mapping between Checked and two configured strings, the
 * DataGridView keeping the keys of rows it deletes, and the MaskedTextBox separating formatted
 * text from raw digits. Each test builds its own control, so the tests share no state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenreNex.Tests
{
    public class ControlesTests
    {
        // Sai do campo como o usuário faria: o controle recebe LostFocus.
        private class TextBoxSaindo : ZenreNex.TextBox
        {
            public void Sair() => OnLostFocus(EventArgs.Empty);
        }

        /// <summary>
        /// Returns how many times EmailInvalido fired after one simulated exit. 0 means the text
        /// was accepted or the check was off, and 1 means it was rejected.
        /// </summary>
        private static int EventosAoSair(bool validaEmail, string texto)
        {
            var campo = new TextBoxSaindo { ValidaEmail = validaEmail, Text = texto };
            int eventos = 0;
            campo.EmailInvalido += () => eventos++;
            campo.Sair();
            return eventos;
        }

        [Fact]
        public void TextBoxAvisaEmailInvalidoSoQuandoValidaEmail()
        {
            Assert.Equal(1, EventosAoSair(true, "fulano@clinica"));
            // The leading space alone is enough to make an otherwise well-formed address fail.
            Assert.Equal(1, EventosAoSair(true, " fulano@clinica.com.br"));
            Assert.Equal(0, EventosAoSair(true, "fulano.tal@clinica.com.br"));
            // Whitespace-only text raises nothing.
            Assert.Equal(0, EventosAoSair(true, "   "));
            Assert.Equal(0, EventosAoSair(false, "fulano@clinica"));
        }

        [Fact]
        public void CheckBoxMapeiaEstadoParaValor()
        {
            var caixa = new ZenreNex.CheckBox { ValorChecked = "S", ValorUnchecked = "N" };
            Assert.Equal("N", caixa.Value);

            caixa.Checked = true;
            Assert.Equal("S", caixa.Value);

            // Value also works in reverse: assigning one of the two configured strings sets
            // Checked.
            caixa.Value = "N";
            Assert.False(caixa.Checked);
            caixa.Value = "S";
            Assert.True(caixa.Checked);
        }

        private static ZenreNex.DataGridView Grade()
        {
            // AllowUserToAddRows is off, so Rows.Count counts only the three data rows and no
            // trailing new-row placeholder. The keys are 4, 7 and 9.
            var grade = new ZenreNex.DataGridView { ColChave = "Id", AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            grade.Columns.Add("Id", "Id");
            grade.Columns.Add("Nome", "Nome");
            grade.Rows.Add(4, "Ana");
            grade.Rows.Add(7, "Beto");
            grade.Rows.Add(9, "Caio");
            // Clears any selection made while rows were added, so each test picks its own.
            grade.ClearSelection();
            return grade;
        }

        [Fact]
        public void RowsDeleteRemoveALinhaEGuardaAChave()
        {
            var grade = Grade();
            grade.Rows[1].Selected = true;
            Assert.Equal(7, grade.SelectedColumn("Id"));

            Assert.True(grade.RowsDelete());
            Assert.Equal(2, grade.Rows.Count);
            Assert.Equal("Caio", grade["Nome", 1].Value);

            grade.Rows[0].Selected = true;
            grade.RowsDelete();
            // Keys accumulate in deletion order, each followed by a comma: 7 first, then 4.
            Assert.Equal("7,4,", grade.RowsDeleted());

            grade.RowsDeleteClear();
            Assert.Equal("", grade.RowsDeleted());
        }

        [Fact]
        public void RowsDeleteComDuasLinhasSelecionadasGuardaSoAChaveDaRemovida()
        {
            var grade = Grade();
            grade.Rows[0].Selected = true;
            grade.Rows[2].Selected = true;

            grade.RowsDelete();
            Assert.Equal(2, grade.Rows.Count);
            // Uma linha sai; só a chave dela fica guardada, não a da outra que segue na grade.
            string chaves = grade.RowsDeleted();
            // The test does not fix which of the two selected rows goes, so either key is
            // accepted, but only one.
            Assert.True(chaves == "4," || chaves == "9,", chaves);
            Assert.DoesNotContain(grade.Rows.Cast<DataGridViewRow>(), r => r.Cells["Id"].Value + "," == chaves);
        }

        [Fact]
        public void RowsDeleteSemLinhaSelecionadaFalhaComONomeDoMetodo()
        {
            var grade = Grade();
            // With nothing selected, SelectedColumn gives 0. RowsDelete throws a plain Exception
            // whose message starts with the full type and method name, and all three rows stay.
            Assert.Equal(0, grade.SelectedColumn("Id"));
            var erro = Assert.Throws<Exception>(() => grade.RowsDelete());
            Assert.StartsWith("ZenreNex.DataGridView.RowsDelete.", erro.Message);
            Assert.Equal(3, grade.Rows.Count);
        }

        [Fact]
        public void MaskedTextBoxClipTextTiraOsLiteraisDaMascara()
        {
            var campo = new ZenreNex.MaskedTextBox { Mask = "000.000.000-00" };
            campo.Text = "12345678901";
            Assert.Equal("123.456.789-01", campo.Text);
            // ClipText drops the dots and dash of the mask and keeps the eleven digits.
            Assert.Equal("12345678901", campo.ClipText);
            Assert.Equal("000.000.000-00", campo.Mask);
        }
    }
}
