/*
 * Edits one neighbourhood record held in the single-column dsBairro table, which is bound to
 * txtBairro. The constructor reads an optional id, fetches the record through a web-service proxy
 * created by cSis, and either loads it or adds a blank row. Text edits enable Gravar, and the
 * first Activated event disables it again after loading. Saving validates the text, asks the
 * service whether the name already exists, sends the whole DataSet to GravarDataSet and closes.
 * Fechar offers to save only while Gravar is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValreNia.Sistema;

public class frmBairroDetalhe : wcFenmetroCidade.Inherited_Form
{

    private System.Windows.Forms.GroupBox grbDescricao;
    private ZenreNex.TextBox txtBairro;
    private ZenreNex.Label lblDescricao;
    private ZenreNex.Button cmdFechar;
    private ZenreNex.Button cmdGravar;
    private System.Data.DataSet dsBairro;
    private System.Data.DataTable Bairro;
    private System.Data.DataColumn dataColumn1;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Set true at the end of the constructor and consumed by the first Activated event, so the
    /// TextChanged raised while the bound row is filled does not leave Gravar enabled.
    /// </summary>
    private bool cLoaded = false;


    public frmBairroDetalhe(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();
        cSis = pSis;
        cmdGravar.Enabled = false;

        string xIdBairro = "";
        try
        {
            // A missing group or key throws here, and the catch treats that as a new record with
            // an empty id.
            xIdBairro = pParametros[pParametros.pGrupoDados]["Bairro"].Valor.ToString();
        }
        catch
        {
            xIdBairro = "";
        }

        wcFenmetroCidade.Bairro.Bairro xBairro = (wcFenmetroCidade.Bairro.Bairro)cSis.CriarWebService(typeof(wcFenmetroCidade.Bairro.Bairro));

        // The query runs even for an empty id, so a DeuErro result throws in both the edit and the
        // new-record case.
        wcFenmetroCidade.Bairro.DTO pDTO = xBairro.ConsultaBairroDetalhe(cSis.SessaoInfoGerar(), xIdBairro);
        if (pDTO.DeuErro) { throw new Exception(pDTO.Mensagem); }

        if (xIdBairro != "")
        {
            // Assumes the service returned at least one Bairro row, since Rows[0] is read next.
            this.dsBairro.Load(pDTO.DataSet.CreateDataReader(), LoadOption.OverwriteChanges, new DataTable[] { Bairro });
            // Loading with OverwriteChanges leaves the row Unchanged, and SetModified marks it
            // changed so the saved DataSet carries it as an edit.
            this.dsBairro.Tables["Bairro"].Rows[0].SetModified();
        }
        else
        {
            // A new record gets one row with an empty name, in the Added state.
            this.dsBairro.Tables["Bairro"].Rows.Add(new object[] { "" });
        }
        cLoaded = true;
    }

    /// <summary>
    /// Clears earlier messages first, so only the current failure is shown.
    /// </summary>
    private bool lValida()
    {
        pMensagemClearAll();
        if (txtBairro.Text.Length == 0)
        {
            pMensagem("Bairro deve ser informado", txtBairro, "Warning");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns true when the name is taken, meaning the caller must abort; it queries with the
    /// current txtBairro text and checks RowsAfected above zero.
    /// </summary>
    private bool lValida(string nomeBairro)
    {
        wcFenmetroCidade.Bairro.Bairro xBairro = (wcFenmetroCidade.Bairro.Bairro)cSis.CriarWebService(typeof(wcFenmetroCidade.Bairro.Bairro));

        wcFenmetroCidade.Bairro.DTO pDTO = xBairro.ConsultaBairroDetalhe(cSis.SessaoInfoGerar(), txtBairro.Text);

        if (pDTO.RowsAfected > 0)
        {
            pMensagem("Este bairro ja está cadastrado", txtBairro, "Warning");
            return true;
        }

        return false;

    }

    private void cmdGravar_Click(object sender, EventArgs e)
    {
        if (!lValida())
            return;

        this.Cursor = Cursors.WaitCursor;


        wcFenmetroCidade.Bairro.Bairro xBairro = (wcFenmetroCidade.Bairro.Bairro)cSis.CriarWebService(typeof(wcFenmetroCidade.Bairro.Bairro));
        // The cursor is restored before returning on a duplicate, since Close is not reached.
        if (lValida(txtBairro.Text))
        {
            this.Cursor = Cursors.Default;
            return;
        }

        wcFenmetroCidade.Bairro.DTO pDTO = xBairro.GravarDataSet(cSis.SessaoInfoGerar(), dsBairro);

        if (pDTO.DeuErro) { throw new Exception(pDTO.Mensagem); }

        this.Cursor = Cursors.Default;
        Close();


    }

    private void cmdFechar_Click(object sender, EventArgs e)
    {
        DialogResult iRetorno = DialogResult.None;

        // When Gravar is disabled no prompt appears; iRetorno stays None and the else branch
        // closes the form.
        if (cmdGravar.Enabled)
            iRetorno = pMensagem("Deseja salvar as alterações feitas?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

        // Yes runs the save handler, which closes only if validation passes, no duplicate is found
        // and GravarDataSet succeeds. Cancel keeps the form open.
        if (iRetorno == DialogResult.Yes)
            cmdGravar_Click(cmdFechar, new EventArgs());
        else if (iRetorno == DialogResult.Cancel)
            return;
        else
            Close();
    }

    private void frmBairroDetalhe_Activated(object sender, EventArgs e)
    {
        if (cLoaded)
        {
            cmdGravar.Enabled = false;
            this.cLoaded = false;
        }
    }

    private void txtBairro_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void txtBairro_Leave(object sender, EventArgs e)
    {
        // Leaving an empty box disables Gravar again, undoing the enable from TextChanged.
        if (txtBairro.Text.Length == 0)
            cmdGravar.Enabled = false;
    }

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
        this.grbDescricao = new System.Windows.Forms.GroupBox();
        this.txtBairro = new ZenreNex.TextBox(this.components);
        this.dsBairro = new System.Data.DataSet();
        this.Bairro = new System.Data.DataTable();
        this.dataColumn1 = new System.Data.DataColumn();
        this.lblDescricao = new ZenreNex.Label(this.components);
        this.cmdFechar = new ZenreNex.Button(this.components);
        this.cmdGravar = new ZenreNex.Button(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        this.grbDescricao.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dsBairro)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Bairro)).BeginInit();
        this.SuspendLayout();
        // 
        // grbDescricao
        // 
        this.grbDescricao.Controls.Add(this.txtBairro);
        this.grbDescricao.Controls.Add(this.lblDescricao);
        this.grbDescricao.Location = new System.Drawing.Point(12, 12);
        this.grbDescricao.Name = "grbDescricao";
        this.grbDescricao.Size = new System.Drawing.Size(380, 100);
        this.grbDescricao.TabIndex = 0;
        this.grbDescricao.TabStop = false;
        this.grbDescricao.Text = "Bairro";
        // 
        // txtBairro
        // 
        this.txtBairro.BackColor = System.Drawing.SystemColors.Info;
        this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsBairro, "Bairro.Bairro", true));
        this.txtBairro.Location = new System.Drawing.Point(70, 46);
        this.txtBairro.MaxLength = 30;
        this.txtBairro.Name = "txtBairro";
        this.txtBairro.Size = new System.Drawing.Size(292, 20);
        this.txtBairro.TabIndex = 2;
        this.txtBairro.ValidaEmail = false;
        this.txtBairro.Leave += new System.EventHandler(this.txtBairro_Leave);
        this.txtBairro.TextChanged += new System.EventHandler(this.txtBairro_TextChanged);
        // 
        // dsBairro
        // 
        this.dsBairro.DataSetName = "NewDataSet";
        this.dsBairro.Tables.AddRange(new System.Data.DataTable[] {
            this.Bairro});
        // 
        // Bairro
        // 
        this.Bairro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
        this.Bairro.TableName = "Bairro";
        // 
        // dataColumn1
        // 
        this.dataColumn1.AllowDBNull = false;
        this.dataColumn1.ColumnName = "Bairro";
        // 
        // lblDescricao
        // 
        this.lblDescricao.AutoSize = true;
        this.lblDescricao.Location = new System.Drawing.Point(6, 49);
        this.lblDescricao.Name = "lblDescricao";
        this.lblDescricao.Size = new System.Drawing.Size(58, 13);
        this.lblDescricao.TabIndex = 1;
        this.lblDescricao.Text = "Descrição:";
        // 
        // cmdFechar
        // 
        this.cmdFechar.Location = new System.Drawing.Point(315, 118);
        this.cmdFechar.Name = "cmdFechar";
        this.cmdFechar.Size = new System.Drawing.Size(75, 23);
        this.cmdFechar.TabIndex = 1;
        this.cmdFechar.Text = "&Fechar";
        this.cmdFechar.UseVisualStyleBackColor = true;
        this.cmdFechar.Click += new System.EventHandler(this.cmdFechar_Click);
        // 
        // cmdGravar
        // 
        this.cmdGravar.Location = new System.Drawing.Point(234, 118);
        this.cmdGravar.Name = "cmdGravar";
        this.cmdGravar.Size = new System.Drawing.Size(75, 23);
        this.cmdGravar.TabIndex = 2;
        this.cmdGravar.Text = "Gravar";
        this.cmdGravar.UseVisualStyleBackColor = true;
        this.cmdGravar.Click += new System.EventHandler(this.cmdGravar_Click);
        // 
        // frmBairroDetalhe
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(402, 153);
        this.Controls.Add(this.cmdGravar);
        this.Controls.Add(this.cmdFechar);
        this.Controls.Add(this.grbDescricao);
        this.Name = "frmBairroDetalhe";
        this.Text = "Detalhe do Bairro";
        this.Activated += new System.EventHandler(this.frmBairroDetalhe_Activated);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        this.grbDescricao.ResumeLayout(false);
        this.grbDescricao.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dsBairro)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Bairro)).EndInit();
        this.ResumeLayout(false);

    }
}
