/*
 * Edits how one exam is set up inside one price table: its code, CH quantity and an optional
 * table-specific description. The constructor reads the table and exam ids from the parameters and
 * loads the bound row from the TabelaPreco web service. When the form is opened from exam
 * registration or for external editing, it also shows a lookup of tables. Saving validates the
 * fields, asks the service whether the exam is already in the chosen table, then updates the row
 * and closes with OK.
 */
using System;
using System.Windows.Forms;
using ValreNia.Sistema;
using wcFenmetroTabelaPreco.TabelaPreco;
using DevExpress.XtraEditors.Repository;

namespace wcFenmetroTabelaPreco
{
    public partial class frmTabelaParticularidade : Inherited_Form
    {
        /// <summary>
        /// Table id sent to the service on save; the lookup handler overwrites it whenever the
        /// selected table changes.
        /// </summary>
        private short cIdTabela;
        private short cIdExame;
        /// <summary>
        /// Makes the Activated handler's first-time setup run only once, since Activated fires each
        /// time the form regains focus.
        /// </summary>
        private Boolean cLoaded = false;
        /// <summary>
        /// Each of these two flags is set only when its parameter is present with the value "S";
        /// otherwise it stays false.
        /// </summary>
        private bool _InsercaoViaCadastroExame = false;
        private bool _EdicaoExternaExame = false;

        #region Construtores

        public frmTabelaParticularidade()
        {
            InitializeComponent();
        }

        public frmTabelaParticularidade(ValreNia.Sistema.Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();
            cSis = pSis;

            if ((pParametros).pContainsItemDados("InsercaoViaCadastroExame") && string.Equals((pParametros).pGetItemDados("InsercaoViaCadastroExame").Valor.ToString(), "S"))
            {
                _InsercaoViaCadastroExame = true;
            }

            if ((pParametros).pContainsItemDados("EdicaoExternaExame ") && string.Equals((pParametros).pGetItemDados("EdicaoExternaExame ").Valor.ToString(), "S"))
            {
                _EdicaoExternaExame = true;
            }

            // Any failure in this block, including a parse error, a service error or a lookup load
            // error, is rethrown with the missing-ids message, and the original exception is
            // discarded.
            try
            {
                // short.Parse throws on non-numeric text or values above 32767, which ends in the
                // catch below.
                cIdTabela = short.Parse(pParametros[pParametros.pGrupoDados]["IdTabela"].Valor.ToString());
                cIdExame = short.Parse(pParametros[pParametros.pGrupoDados]["IdExame"].Valor.ToString());


                TabelaPreco.TabelaPreco _wsTabelaPreco = (TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(TabelaPreco.TabelaPreco));
                // A table id above zero loads the existing table-exam row; zero or less loads only
                // the exam's own data.
                tabelaExameBindingSource.DataSource = cIdTabela > 0 ? _wsTabelaPreco.TabelaExame(cSis.SessaoInfoGerar(), cIdTabela, cIdExame) : _wsTabelaPreco.RecuperarApenasDadosExame(cSis.SessaoInfoGerar(), cIdExame);

                // In external edit mode the table arrives fixed, so the lookup is shown but cannot
                // be changed.
                lookUpTabelas.ReadOnly = _EdicaoExternaExame;

                if (_InsercaoViaCadastroExame || _EdicaoExternaExame)
                {
                    lblTabelas.Visible = true;
                    lookUpTabelas.Visible = true;

                    PreencherLookUpTabelas(cSis);

                    if (_EdicaoExternaExame)
                    {
                        lblTabelas.Text = "Tabela selecionada:";
                        lblTabelas.Visible = true;
                        lookUpTabelas.EditValue = cIdTabela;
                    }
                }
            }
            catch
            {
                throw new Exception("Não foi enviado IdTabela e IdExame necessários para esta tela.");
            }
        }

        private void PreencherLookUpTabelas(ValreNia.Sistema.Sistema sistema)
        {
            TabelaPreco.TabelaPreco _wsTabelaPreco = (TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(TabelaPreco.TabelaPreco));
            lookUpTabelas.Properties.DataSource = _wsTabelaPreco.Tabela(sistema.SessaoInfoGerar());
        }
        #endregion

        #region EventHandling
        private void cmdGravar_Click(object sender, EventArgs e)
        {
            TabelaPreco.TabelaPreco _wsTabelaPreco = (TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(TabelaPreco.TabelaPreco));

            // Field validation runs first, so the service is only queried for duplicates once the
            // fields pass; either failure keeps the form open.
            if (!lValidaCampos() || PossuiRegistroTabelaExame(_wsTabelaPreco))
            {
                return;
            }

            // A result of zero is treated as no row updated. The description is sent as null when
            // it is not a real override.
            if (_wsTabelaPreco.UpdateTabelaExame(cSis.SessaoInfoGerar(), cIdTabela, cIdExame, (decimal)txtQtdeCH.EditValue, txtCodigo.Text, AjustarLabelDescriaoExame()) == 0)
            {
                throw new Exception("Não foi possível alterar os dados do exame.");
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns the typed description only when it is non-blank and differs from the exam's base
        /// description. For example, base "Hemograma" left unchanged gives null.
        /// </summary>
        private string AjustarLabelDescriaoExame()
        {
            if (txtDescricao.Text != lbltxtDescricao.Text && !string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                return txtDescricao.Text;
            }

            return null;
        }
        private bool PossuiRegistroTabelaExame(TabelaPreco.TabelaPreco wsTabelaPreco)
        {
            var _numeroTabelaOndeExameJaExiste = wsTabelaPreco.VerificarExistenciaTabelaExame(cSis.SessaoInfoGerar(), cIdExame, cIdTabela);

            // In external edit mode the exam is allowed to already exist in the table, so the
            // record is not blocked.
            if (_numeroTabelaOndeExameJaExiste > 0 && !_EdicaoExternaExame)
            {
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("O exame já foi adicionado nesta tabela. Favor selecionar outra tabela", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every check runs, so each invalid field gets its own message. For example, code
        /// "1234567" has 7 characters and fails the 8-character rule.
        /// </summary>
        private Boolean lValidaCampos()
        {
            Boolean _bValido = true;
            if (txtCodigo.Text.Length == 0)
            {
                pMensagem("O Código é um campo obrigatório.", txtCodigo, "Warning");
                _bValido = false;
            }
            else if (txtCodigo.Text.Length != 8)
            {
                pMensagem("O Código deve conter 8 dígitos.", txtCodigo, "Warning");
                _bValido = false;
            }
            if (txtQtdeCH.Text.Length == 0)
            {
                pMensagem("Uma quantidade mínima é obrigatória.", txtQtdeCH, "Warning");
                _bValido = false;
            }
            return _bValido;
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        private void txtDescricao_EditValueChanged(object sender, EventArgs e)
        {
            cmdGravar.Enabled = true;
        }

        private void txtCodigo_EditValueChanged(object sender, EventArgs e)
        {
            cmdGravar.Enabled = true;
        }

        private void txtQtdeCH_EditValueChanged(object sender, EventArgs e)
        {
            cmdGravar.Enabled = true;
        }

        /// <summary>
        /// Copying the base description into an empty box fires EditValueChanged, which enables
        /// saving. Disabling Gravar afterwards keeps it off until the user actually edits a field.
        /// </summary>
        private void frmTabelaParticularidade_Activated(object sender, EventArgs e)
        {
            if (cLoaded == false)
            {
                if (txtDescricao.Text =="")
                {
                    txtDescricao.Text = lbltxtDescricao.Text;
                }
                cmdGravar.Enabled = false;
                cLoaded = true;
            }
        }

        private void lookUpTabelas_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup (null EditValue) leaves no table chosen (0).
            cIdTabela = Convert.ToInt16(lookUpTabelas.EditValue);
        }

    }
}
