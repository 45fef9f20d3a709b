using System;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Endereco
{
    public class TextBoxPesquisaCidadeControl : RENSATO.UI.Windows.Core.Controls.TextBoxPesquisaControlBase<RENSATO.Entities.Gemed.Base.Entities.Cidade, int>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TextBoxPesquisaCidadeControl()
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
                _parametros.pAddItem("Parametros", "FiltroCidade", this.TextoInformado);

            // Abrindo pesquisa
            var frm = new frmCidadeConsulta(this._Sistema, _parametros);
            frm.ShowDialog();
            _parametrosRetorno = frm.pParametrosRetorno;
            this.BeginUpdate();
            DialogResult ret = System.Windows.Forms.DialogResult.Cancel;
            if (_parametrosRetorno.ContainsKey("DADOS"))
            {
                this.ObjetoSelecionado = new RENSATO.Entities.Gemed.Base.Entities.Cidade();
                if (_parametrosRetorno.pContainsItemDados("IdCidade"))
                {
                    this.ObjetoSelecionado.IdCidade = Convert.ToInt32(_parametrosRetorno.pGetItemDados("IdCidade").Valor.ToString());
                }
                if (_parametrosRetorno.pContainsItemDados("UF"))
                {
                    this.ObjetoSelecionado.UF = new RENSATO.Entities.Gemed.Base.Entities.UF() { Uf = _parametrosRetorno.pGetItemDados("UF").Valor.ToString() };
                }
                if (_parametrosRetorno.pContainsItemDados("Descricao"))
                {
                    this.ObjetoSelecionado.Descricao = _parametrosRetorno.pGetItemDados("Descricao").Valor.ToString();
                }
                if (_parametrosRetorno.pContainsItemDados("CodigoIBGE"))
                {
                    this.ObjetoSelecionado.CodigoIBGE = _parametrosRetorno.pGetItemDados("CodigoIBGE").Valor.ToString();
                }
                ret = System.Windows.Forms.DialogResult.OK;
            }
            this.EndUpdate();
            return ret;
        }

        public override bool Carregar(int id)
        {
            var obj = RENSATO.UI.Utils.WebHelper.Base.APIHelper<RENSATO.Entities.Gemed.Base.Entities.Cidade>.Get(_Sistema, id);
            this.BeginUpdate();
            this.ObjetoSelecionado = obj;
            this.EndUpdate();
            return true;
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

        #region IPesquisaControl Members

        public override void SetarTexto(string texto)
        {
            var obj = RENSATO.UI.Utils.WebHelper.Base.APIHelper<RENSATO.Entities.Gemed.Base.Entities.Cidade>.Get<RENSATO.Entities.Gemed.Base.Entities.Cidade>(_Sistema, "LocalizarPorNome", new RENSATO.Core.Http.HttpParameter() { { "nome", texto.ToUpper() } });
            if (obj == null) return;
            this.BeginUpdate();
            this.ObjetoSelecionado = obj;
            this.EndUpdate();
        }

        #endregion
    }

}
