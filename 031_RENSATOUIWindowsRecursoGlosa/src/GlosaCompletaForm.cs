/*
 * Dialog that appends one full-appeal entry, a denial code with its value and justification, to
 * the appeal object it receives. The OK handler checks all three fields and shows every error at
 * once through errProvider. Only when none remain does it add the entry to
 * ListaAutorizacaoRecGlosaCompleta and close with OK. Cancel leaves the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENSATO.Core.Util;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.UI.Windows.Core.Forms;

namespace RENSATO.UI.Windows.RecursoGlosa
{
    /// <summary>
    /// Adds one denial code, with its value and justification, to a guide appealed in full.
    /// </summary>
    public class GlosaCompletaForm : FormBase
    {
        private readonly AutorizacaoRecGlosa _autorizacaoRecGlosa;
        private readonly List<TISSCodGlosa> _codGlosas;
        private LookUpEdit lueCodGlosa;
        private TextEdit txtValor;
        private MemoEdit txtJustificativa;
        private SimpleButton btnOK;
        private SimpleButton btnCancelar;

        public GlosaCompletaForm(AutorizacaoRecGlosa autorizacaoRecGlosa, List<TISSCodGlosa> codGlosas)
        {
            _autorizacaoRecGlosa = autorizacaoRecGlosa;
            _codGlosas = codGlosas;
            InitializeComponent();
            // The lookup shows DescricaoCompleta and returns IdTISSCodGlosa, which btnOK_Click
            // maps back to the code object in this same list.
            lueCodGlosa.Properties.DataSource = _codGlosas;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing first stops messages from an earlier click from blocking a retry whose
            // values are now valid.
            errProvider.Clear();
            if (lueCodGlosa.EditValue == null)
                errProvider.SetError(lueCodGlosa, "O código de glosa deve ser informado.");
            if (txtValor.EditValue.ToDecimal() <= decimal.Zero)
                errProvider.SetError(txtValor, "Valor deve ser maior que zero.");
            if (string.IsNullOrWhiteSpace(txtJustificativa.Text))
                errProvider.SetError(txtJustificativa, "A justificativa deve ser informada.");
            // All three checks run before this test, so the user sees every problem in one click
            // instead of one per click.
            if (new Control[] { lueCodGlosa, txtValor, txtJustificativa }.Any(c => errProvider.GetError(c) != ""))
                return;

            // The selected id comes from the lookup bound to _codGlosas, so First finds its code
            // object in that list.
            _autorizacaoRecGlosa.ListaAutorizacaoRecGlosaCompleta.Add(new AutorizacaoRecGlosaCompleta
            {
                TISSCodGlosa = _codGlosas.First(x => x.IdTISSCodGlosa == lueCodGlosa.EditValue.ToInt()),
                Valor = txtValor.EditValue.ToDecimal(),
                Justificativa = txtJustificativa.Text
            });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lueCodGlosa = new LookUpEdit { Left = 110, Top = 12, Width = 330 };
            lueCodGlosa.Properties.DisplayMember = "DescricaoCompleta";
            lueCodGlosa.Properties.ValueMember = "IdTISSCodGlosa";
            txtValor = new TextEdit { Left = 110, Top = 42, Width = 120 };
            txtJustificativa = new MemoEdit { Left = 110, Top = 72, Width = 330, Height = 80 };
            btnOK = new SimpleButton { Text = "OK", Left = 284, Top = 164, Width = 75 };
            btnCancelar = new SimpleButton { Text = "Cancelar", Left = 365, Top = 164, Width = 75, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Código da glosa:", Left = 8, Top = 15, AutoSize = true }, lueCodGlosa,
                new LabelControl { Text = "Valor:", Left = 8, Top = 45, AutoSize = true }, txtValor,
                new LabelControl { Text = "Justificativa:", Left = 8, Top = 75, AutoSize = true }, txtJustificativa,
                btnOK, btnCancelar
            });
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(452, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Glosa Completa";
        }
    }
}
