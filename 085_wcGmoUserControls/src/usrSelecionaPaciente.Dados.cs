using System;
using System.Data;

/// <summary>
/// The selected patient's fields as properties, for the invoice screen (wcGmcNotaFiscal.frmNovaNota), read from
/// the same row GetAtributo reads; empty (or null) while no patient is selected or the row lacks the column.
/// </summary>
public partial class usrSelecionaPaciente
{
    private string cPacienteNomeEdicao;

    /// <summary>
    /// The name as edited on the invoice (an invoice reopened for editing keeps the name it was saved with).
    /// </summary>
    public string PacienteNomeEdicao
    {
        get { return cPacienteNomeEdicao; }
        set
        {
            cPacienteNomeEdicao = value;
            this.txtbtnPaciente.Text = value;
        }
    }

    public string PacienteNome => lCampoTexto("Nome");
    public string PacienteEndereco => lCampoTexto("Endereco");
    public string PacienteEnderecoNumero => lCampoTexto("EnderecoNumero");
    public string PacienteComplemento => lCampoTexto("Complemento");
    public string PacienteBairro => lCampoTexto("Bairro");
    public string PacienteCidade => lCampoTexto("Cidade");
    public object PacienteIdCidade => lCampo("IdCidade");
    public string PacienteUF => lCampoTexto("UF");
    public string PacienteCep => lCampoTexto("Cep");
    public string PacienteCPF => lCampoTexto("CPF");

    public DateTime? PacienteDataDeNascimento
    {
        get
        {
            object lValor = lCampo("Nascimento");
            return lValor == null ? (DateTime?)null : Convert.ToDateTime(lValor);
        }
    }

    private object lCampo(string pColuna)
    {
        if (cDTDados == null || cDTDados.Rows.Count == 0 || !cDTDados.Columns.Contains(pColuna))
            return null;
        object lValor = cDTDados.Rows[0][pColuna];
        return lIsNullOrDbNull(lValor) ? null : lValor;
    }

    private string lCampoTexto(string pColuna)
    {
        return Convert.ToString(lCampo(pColuna)) ?? string.Empty;
    }
}
