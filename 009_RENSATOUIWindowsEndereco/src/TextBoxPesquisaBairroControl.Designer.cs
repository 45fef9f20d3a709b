using System.Windows.Forms;

namespace RENSATO.UI.Windows.Endereco
{
    public class TextBoxPesquisaBairroControl : RENSATO.UI.Windows.Core.Controls.TextBoxPesquisaControlBase<RENSATO.Entities.Gemed.Base.Entities.Bairro, string>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TextBoxPesquisaBairroControl()
        {
            InitializeComponent();
        }

        #region Métodos Públicos
        public override System.Windows.Forms.DialogResult Pesquisar()
        {

            // Resultado da Visão
            ValreNia.Sistema.Parametros _parametrosRetorno = new ValreNia.Sistema.Parametros();

            // Parâmetros enviado
            ValreNia.Sistema.Parametros _parametros = new ValreNia.Sistema.Parametros();
            _parametros.pAdd("Parametros");
            _parametros.pAddItem("Parametros", "Retorna", true);

            // Verificar se está carregando com alguma descrição
            if (!string.IsNullOrEmpty(this.TextoInformado))
                _parametros.pAddItem("Parametros", "FiltroBairro", this.TextoInformado);

            // Abrindo pesquisa
            _Sistema.ShowFormDialogCS(
                "wcGmcCidade.frmBairroConsulta"
                , _parametros
                , ref _parametrosRetorno
                );

            // Verificar o retorno
            DialogResult ret = System.Windows.Forms.DialogResult.Cancel;
            if (_parametrosRetorno.ContainsKey("DADOS"))
            {
                this.ObjetoSelecionado = new RENSATO.Entities.Gemed.Base.Entities.Bairro()
                {
                    Descricao = _parametrosRetorno
                    [
                        _parametrosRetorno.pGrupoDados
                    ]["Bairro"].Valor.ToString()
                };
                ret = System.Windows.Forms.DialogResult.OK;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }

}
