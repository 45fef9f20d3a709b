/*
 * Edits one AutorizacaoRecGlosaParcial in place. The constructor stores the record and the
 * TISSCodGlosa list, Load copies the record's fields into the editors and binds the lookup to that
 * list, and OK runs Validar before writing every editor back into the same object and closing with
 * DialogResult.OK. Cancel closes without changing the record, so the caller reads any edits
 * through the reference it passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.Financeiro.Entities;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    public partial class DetalheParcialForm : Core.Forms.FormBase
    {
        /// <summary>
        /// Lookup data source; OK maps the selected IdTISSCodGlosa back to an element of this list.
        /// </summary>
        private readonly List<TISSCodGlosa> _codGlosas;
        private readonly AutorizacaoRecGlosaParcial _glosaParcial;

        public DetalheParcialForm(List<TISSCodGlosa> codGlosas, AutorizacaoRecGlosaParcial glosaParcial)
        {
            InitializeComponent();
            _codGlosas = codGlosas;
            _glosaParcial = glosaParcial;
        }

        private void DetalheParcialForm_Load(object sender, EventArgs e)
        {
            lueCodGlosa.Properties.DataSource = _codGlosas;
            dtDataRealizacao.DateTime = _glosaParcial.DataRealizacao;
            txtTabela.Text = _glosaParcial.Tabela;
            txtCodigo.Text = _glosaParcial.Codigo;
            txtDescricao.Text = _glosaParcial.Descricao;
            // A record with no TISSCodGlosa leaves the lookup null, which Validar then flags.
            lueCodGlosa.EditValue = _glosaParcial.TISSCodGlosa?.IdTISSCodGlosa;
            txtJustificativa.Text = _glosaParcial.Justificativa;
            txtValor.EditValue = _glosaParcial.Valor;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                return;
            }

            // Only reached when every check in Validar passed, so no field is half-written on
            // invalid input.
            _glosaParcial.DataRealizacao = dtDataRealizacao.DateTime;
            _glosaParcial.Tabela = txtTabela.Text;
            _glosaParcial.Codigo = txtCodigo.Text;
            _glosaParcial.Descricao = txtDescricao.Text;
            // The lookup is bound to _codGlosas, so the selected id comes from this list, and
            // Validar has already rejected a null selection.
            _glosaParcial.TISSCodGlosa = _codGlosas.First(x => x.IdTISSCodGlosa == lueCodGlosa.EditValue.ToInt());
            _glosaParcial.Justificativa = txtJustificativa.Text;
            _glosaParcial.Valor = txtValor.EditValue.ToDecimal();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so all faulty editors are marked at
        /// once. ClearErrors first removes marks left by an earlier OK click, and the result is
        /// true only when no mark was set.
        /// </summary>
        private bool Validar()
        {
            errProv.ClearErrors();

            // The two Valor checks are exclusive: -5 gets the negative message, 0 gets the
            // greater-than-zero one.
            if (txtValor.EditValue.ToDecimal() < decimal.Zero)
            {
                errProv.SetError(txtValor, "Valor não pode ser negativo.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            if (txtValor.EditValue.ToDecimal() == decimal.Zero)
            {
                errProv.SetError(txtValor, "Valor deve ser maior que zero.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            // DateTime.MinValue is treated as no date entered.
            if (dtDataRealizacao.DateTime == DateTime.MinValue)
            {
                errProv.SetError(dtDataRealizacao, "A data de Realização deve ser informada.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            if (string.IsNullOrWhiteSpace(txtTabela.Text))
            {
                errProv.SetError(txtTabela, "A tabela deve ser informada.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            if (string.IsNullOrWhiteSpace(txtCodigo.Text))
            {
                errProv.SetError(txtCodigo, "O código deve ser informado.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                errProv.SetError(txtDescricao, "A descrição deve ser informada.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            if (lueCodGlosa.EditValue == null)
            {
                errProv.SetError(lueCodGlosa, "O código de glosa deve ser informado.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            if (string.IsNullOrWhiteSpace(txtJustificativa.Text))
            {
                errProv.SetError(txtJustificativa, "A justificativa deve ser informada.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return !errProv.HasErrors;
        }
    }
}
