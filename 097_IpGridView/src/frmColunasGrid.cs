/*
 * A dialog that lists the visible columns of a grid by header text, all checked at first, and lets
 * the user untick columns and choose landscape. Inicializa fills the list and shows the dialog
 * modally. After it returns true, the caller reads Checked and Landscape, which read the controls
 * directly.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IpGridView;

/// <summary>
/// Escolha das colunas e da orientação da página antes da impressão da grade (Grid.lSubImprimeGrid).
/// </summary>
public class frmColunasGrid : Form
{
    private CheckedListBox clbColunas;
    private CheckBox chkPaisagem;
    private Button btnOk;
    private Button btnCancelar;

    public frmColunasGrid()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        clbColunas = new CheckedListBox();
        chkPaisagem = new CheckBox();
        btnOk = new Button();
        btnCancelar = new Button();
        SuspendLayout();
        clbColunas.CheckOnClick = true;
        clbColunas.Location = new Point(12, 12);
        clbColunas.Name = "clbColunas";
        clbColunas.Size = new Size(260, 184);
        clbColunas.TabIndex = 0;
        chkPaisagem.AutoSize = true;
        chkPaisagem.Location = new Point(12, 206);
        chkPaisagem.Name = "chkPaisagem";
        chkPaisagem.TabIndex = 1;
        chkPaisagem.Text = "Paisagem";
        btnOk.DialogResult = DialogResult.OK;
        btnOk.Location = new Point(116, 232);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(75, 23);
        btnOk.TabIndex = 2;
        btnOk.Text = "OK";
        btnCancelar.DialogResult = DialogResult.Cancel;
        btnCancelar.Location = new Point(197, 232);
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Size = new Size(75, 23);
        btnCancelar.TabIndex = 3;
        btnCancelar.Text = "Cancelar";
        AcceptButton = btnOk;
        CancelButton = btnCancelar;
        ClientSize = new Size(284, 267);
        Controls.Add(clbColunas);
        Controls.Add(chkPaisagem);
        Controls.Add(btnOk);
        Controls.Add(btnCancelar);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmColunasGrid";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Colunas para impressão";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Lista as colunas visíveis da grade, todas marcadas, e abre a escolha.
    /// </summary>
    /// <returns>True quando confirmada com OK.</returns>
    public bool Inicializa(DataGridView pGrid)
    {
        clbColunas.Items.Clear();
        // Hidden columns are skipped. Items are header texts, so two columns with the same header
        // appear as two identical items.
        foreach (DataGridViewColumn lColuna in pGrid.Columns)
        {
            if (lColuna.Visible)
            {
                clbColunas.Items.Add(lColuna.HeaderText, true);
            }
        }

        return ShowDialog() == DialogResult.OK;
    }

    /// <summary>
    /// Cabeçalhos das colunas marcadas, cada um seguido de ";".
    /// </summary>
    public string Checked
    {
        get
        {
            StringBuilder lColunas = new StringBuilder();
            foreach (object lItem in clbColunas.CheckedItems)
            {
                // Every header is followed by a separator, so checked columns A and B give "A;B;",
                // and none checked gives an empty string.
                lColunas.Append(lItem).Append(";");
            }
            return lColunas.ToString();
        }
    }

    /// <summary>
    /// Imprimir a página deitada.
    /// </summary>
    public bool Landscape
    {
        get { return chkPaisagem.Checked; }
    }
}
