using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ZenreNex
{
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        private System.ComponentModel.IContainer components;

        public DataGridView(System.ComponentModel.IContainer Container) : this()
        {
            Container.Add(this);
        }

        /// <summary>
        /// Coluna chave para Retorno das Linhas Deletadas.
        /// </summary>
        private string cColChave;

        /// <summary>
        /// Chaves das linhas excluídas da grade.
        /// </summary>
        public System.Text.StringBuilder ChavesExcluidas;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <remarks>
        /// Instancia valores.
        /// </remarks>
        public DataGridView()
        {
            this.ChavesExcluidas = new System.Text.StringBuilder();
            this.InitializeComponent();
        }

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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Função de Retorno da Coluna Selecionada.
        /// </summary>
        /// <param name="pColuna">Nome da Coluna Desejada.</param>
        /// <returns>Retorna o valor da coluna referente a coluna selecionada, caso não tenha linha selecionada retorna 0.</returns>
        /// <remarks>
        /// Este retorno é útil para mover tdas as colunas que queiram que esteja selecionada para uma matriz temporaria.&gt;
        /// </remarks>
        public object SelectedColumn(string pColuna)
        {
            object functionReturnValue;
            if (!(this.SelectedRows.Count > 0))
            {
                // No selection and a DBNull cell both give the boxed integer 0, so callers cannot
                // tell them from a real zero.
                functionReturnValue = 0;
            }
            else
            {
                // Only the first selected row is read; pColuna must name an existing column or the
                // indexer throws.
                object valor = this[pColuna, this.SelectedRows[0].Index].Value;
                
                if (Information.IsDBNull(valor))
                {	
                    functionReturnValue = 0;
                }
                else
                {
                    functionReturnValue = valor;
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Retorna as chaves excluídas da grade.
        /// </summary>
        /// <returns>Retorna as chaves apagadas da grade.</returns>
        /// <remarks>
        /// Este retorno é muito usado para apagar os itens no banco de dados.
        /// </remarks>
        public string RowsDeleted()
        {
            return this.ChavesExcluidas.ToString();
        }

        /// <summary>
        /// Limpa a variável ChavesExcluidas
        /// </summary>
        public void RowsDeleteClear()
        {
            // Replaces the builder instead of clearing it, so a reference taken from the public
            // field earlier keeps the old keys.
            this.ChavesExcluidas = new StringBuilder();
        }

        /// <summary>
        /// Coluna chave para Retorno das Linhas Deletadas.
        /// </summary>
        public string ColChave
        {
            get
            {
                return this.cColChave;
            }
            set
            {
                this.cColChave = value;
            }
        }

        /// <summary>
        /// Deleta Linha Selecionada e Armazena o Chave tb, tendo a Coluna Chave
        /// configurada anteriormente.
        /// se a propriedade ColChave não estiver configurada, ira dar erro
        /// </summary>
        public bool RowsDelete()
        {
            bool functionReturnValue = false;
            try
            {
                // Only the first selected row adds its key, matching the single row removed below.
                foreach (System.Windows.Forms.DataGridViewRow i in base.SelectedRows)
                {
                    // Each key is followed by a comma, so three deletions of keys 4, 7 and 9 give
                    // "4,7,9," with a trailing comma; a null cell value appends just the comma.
                    this.ChavesExcluidas.Append(i.Cells[this.cColChave].Value).Append(",");
                    break;
                }
                // Throws when nothing is selected, but keys already appended in this call stay
                // recorded.
                base.Rows.Remove(base.SelectedRows[0]);
            }
            catch (Exception ex)
            {
                // Rethrowing as a plain Exception keeps only the message, prefixed with the method
                // name, and drops the original type and stack.
                throw new Exception("ZenreNex.DataGridView.RowsDelete." + ex.Message);
            }
            functionReturnValue = true;
            return functionReturnValue;
        }
    }
}
