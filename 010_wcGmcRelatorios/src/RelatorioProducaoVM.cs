/*
 * Turns a parameter collection into report filters, fetches the matching rows from a web service
 * and can count agendas per group. The constructor sets defaults, overrides them from the
 * parameters it is given, and throws when ProducaoPor, DataIni or DataFim is absent. ObterDados
 * must run after construction: it passes the filters to RelProducaoProfissional and keeps the
 * first returned table. When DetalharCoparticipacao is set, it groups the rows by the column that
 * ColunaDetalhar derives from ProducaoPor and counts distinct IdAgenda values. The _Sistema
 * instance is shared by the clinic properties, the web service and the session.
 */
using ValreNia.Sistema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using wcGmcRelatorios.Autorizacao;
using Seguranca = RENSATO.Entities.Seguranca;

public class RelatorioProducaoVM
{
    private Sistema _Sistema;
    /// <summary>
    /// Backing field for ProducaoPor; its setter also clears the cached column name below.
    /// </summary>
    private RelatorioProducaoPorEnum _ProducaoPor;
    /// <summary>
    /// Cache filled lazily by ColunaDetalhar; an empty value means it is not yet computed.
    /// </summary>
    private string _ColunaDetalhar;

    public string RelatorioTitulo { get; private set; }
    public string RelatorioFiltro { get; private set; }
    public string IdProfissional { get; set; }
    public string IdConvenio { get; set; }
    public int IdClinica { get; set; }
    public DateTime DataInicial { get; set; }
    public DateTime DataFinal { get; set; }
    public string ConvenioOuPlano { get; set; }
    public string IdExames { get; set; }

    public bool IsTodasAsClinicas
    {
        get
        {
            // The value -1 is treated as a request for every clinic.
            return (IdClinica == -1);
        }
    }

    public string Clinica { get; set; }

    public bool ApresentarNomeClinica
    {
        get
        {
            // Reads the system's IdClinica parameter on every access, so the result follows that
            // setting rather than a stored copy.
            int idClinicaPadrao = Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdClinica").Valor);
            return (IdClinica == idClinicaPadrao);
        }
    }

    public string FiltroRelatorio
    {
        get
        {
            // Example: with a non-default clinic and equal start and end dates, the result is
            // "Filtro: <Clinica> - Dia dd/MM/yy"; the clinic part is left out when IdClinica
            // equals the system default.
            var filtrosRelatorio = "Filtro: ";

            int idClinicaPadrao = Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdClinica").Valor);
            if (IdClinica != idClinicaPadrao)
            {
                filtrosRelatorio += (this.IsTodasAsClinicas ? "Todas as clínicas" : this.Clinica) + " - ";
            }

            // Only the date parts are compared, so different times on the same day still give the
            // single-day wording.
            if (DataInicial.Date.Equals(DataFinal.Date))
            {
                filtrosRelatorio += "Dia " + DataInicial.ToString("dd/MM/yy");
            }
            else
            {
                filtrosRelatorio += string.Format("Período de {0} a {1}", DataInicial.ToString("dd/MM/yy"), DataFinal.ToString("dd/MM/yy"));
            }
            return filtrosRelatorio;
        }
    }

    public RelatorioProducaoPorEnum ProducaoPor
    {
        get
        {
            return _ProducaoPor;
        }
        set
        {
            // Clearing the cache makes ColunaDetalhar choose the column again for the new
            // grouping.
            _ColunaDetalhar = string.Empty;
            _ProducaoPor = value;
        }
    }

    public bool DetalharCoparticipacao { get; private set; }

    public DataTable DataTableAgendas { get; private set; }
    public double ValorExameComissionado { get; set; }
    public double ValorTotalComissao { get; set; }
    public string ColunaDetalhar
    {
        get
        {
            // Without coparticipation detail there is no grouping column, and the cache is left
            // untouched.
            if (!DetalharCoparticipacao)
            {
                return string.Empty;
            }
            else if (string.IsNullOrEmpty(_ColunaDetalhar))
            {
                // Maps the grouping kind to the result column used for grouping; any other enum
                // value throws.
                switch (this.ProducaoPor)
                {
                    case RelatorioProducaoPorEnum.Convenio:
                        _ColunaDetalhar = "IdConvenio";
                        break;
                    case RelatorioProducaoPorEnum.ConvenioPlano:
                        _ColunaDetalhar = "IdPlano";
                        break;
                    case RelatorioProducaoPorEnum.Profissional:
                        _ColunaDetalhar = "IdProfissional";
                        break;
                    case RelatorioProducaoPorEnum.Exame:
                        _ColunaDetalhar = "IdExame";
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            return _ColunaDetalhar;
        }
    }

    public int TotalAgendas { get; private set; }
    public Dictionary<int, int> AgendasAgrupadas { get; private set; }

    /// <summary>
    /// Fields get defaults first, so optional parameters that are absent keep them;
    /// DetalharCoparticipacao stays false unless supplied.
    /// </summary>
    public RelatorioProducaoVM(Sistema sistema, Parametros parametros)
    {
        this._Sistema = sistema;
        this.IdProfissional = null;
        this.IdConvenio = null;
        this.RelatorioTitulo = string.Empty;
        this.RelatorioFiltro = string.Empty;
        this.ProducaoPor = RelatorioProducaoPorEnum.Convenio;
        this.ConvenioOuPlano = "C";
        this.DataInicial = DateTime.Now;
        this.DataFinal = DateTime.Now;
        this.IdClinica = 0;
        this.IdExames = string.Empty;

        if (parametros.pContainsItemDados("IdClinica"))
        {
            IdClinica = Convert.ToInt32(parametros.pGetItemDados("IdClinica").Valor.ToString());
        }

        if (parametros.pContainsItemDados("Clinica"))
        {
            Clinica = parametros.pGetItemDados("Clinica").Valor.ToString();
        }

        if (parametros.pContainsItemDados("IdProfissional"))
        {
            this.IdProfissional = parametros.pGetItemDados("IdProfissional").Valor.ToString();
            this.RelatorioFiltro = this.RelatorioFiltro + "Filtros: Profissionais (" + parametros.pGetItemDados("NomeProfissional").Valor.ToString() + ")";
        }
        else
        {
            this.RelatorioFiltro += "Filtros: Todos os Profissionais";
        }

        if (parametros.pContainsItemDados("IdConvenio"))
        {
            this.IdConvenio = parametros.pGetItemDados("IdConvenio").Valor.ToString();
        }

        if (parametros.pContainsItemDados("ConvenioOuPlano"))
        {
            this.ConvenioOuPlano = parametros.pGetItemDados("ConvenioOuPlano").Valor.ToString();
        }

        if (parametros.pContainsItemDados("ProducaoPor"))
        {
            var paramProducaoPor = parametros.pGetItemDados("ProducaoPor").Valor.ToString();
            // The incoming text "Exames" (plural) maps to the Exame member, and any unknown text
            // throws.
            switch (paramProducaoPor)
            {
                case "Convenio":
                    this.ProducaoPor = RelatorioProducaoPorEnum.Convenio;
                    break;
                case "ConvenioPlano":
                    this.ProducaoPor = RelatorioProducaoPorEnum.ConvenioPlano;
                    break;
                case "Profissional":
                    this.ProducaoPor = RelatorioProducaoPorEnum.Profissional;
                    break;
                case "Exames":
                    this.ProducaoPor = RelatorioProducaoPorEnum.Exame;
                    break;
                default:
                    throw new NotImplementedException(String.Format("Classe '{0}' não implementa tratamente para o tipo de ProduçãoPor '{1}'.", typeof(RelatorioProducaoVM).Name, paramProducaoPor));
            }
        }
        else
        {
            throw new System.Exception("Nao foi enviado o parâmetro 'ProducaoPor'.");
        }

        if (parametros.pContainsItemDados("DataIni"))
        {
            // Valor must already hold a boxed DateTime; the cast does not parse strings.
            this.DataInicial = (DateTime)parametros.pGetItemDados("DataIni").Valor;
            this.RelatorioFiltro = this.RelatorioFiltro + ", Período de " + ((DateTime)parametros.pGetItemDados("DataIni").Valor).ToString("dd/MM/yyyy");
        }
        else
        {
            throw new System.Exception("Data Inicial do período deve ser informada.");
        }

        if (parametros.pContainsItemDados("DataFim"))
        {
            this.DataFinal = (DateTime)parametros.pGetItemDados("DataFim").Valor;
            this.RelatorioFiltro = this.RelatorioFiltro + " a " + ((DateTime)parametros.pGetItemDados("DataFim").Valor).ToString("dd/MM/yyyy");
        }
        else
        {
            throw new System.Exception("Data Final do período deve ser informada.");
        }

        if (parametros.pContainsItemDados("Exames"))
        {
            this.IdExames = parametros.pGetItemDados("Exames").Valor.ToString();
        }

        if (parametros.pContainsItemDados("DetalharCoparticipacao"))
        {
            this.DetalharCoparticipacao = Convert.ToBoolean(parametros.pGetItemDados("DetalharCoparticipacao").Valor);
        }
    }

    public void ObterDados()
    {
        // The service proxy and the session info both come from the shared _Sistema instance.
        Autorizacao ws = (Autorizacao)this._Sistema.CriarWebService(typeof(Autorizacao));

        var sessao = this._Sistema.SessaoInfoGerar();

        // Convert.ToChar needs ConvenioOuPlano to be exactly one character, as with the default
        // "C". Only the first table of the returned DataSet is kept.
        DataTableAgendas = ws.RelProducaoProfissional(sessao, this.IdProfissional, this.IdConvenio, this.DataInicial, this.DataFinal, Convert.ToChar(this.ConvenioOuPlano), IdClinica, IdExames, DetalharCoparticipacao).Tables[0];

        if (DetalharCoparticipacao)
        {
            AgendasAgrupadas = new Dictionary<int, int>();
            // Each group's key is converted to int, and its value is the number of distinct
            // IdAgenda values in that group. Example: rows (5, agenda 10), (5, 10), (5, 11) and
            // (7, 12) give {5: 2, 7: 1}.
            foreach (var item in DataTableAgendas.AsEnumerable().GroupBy(row => row[ColunaDetalhar]))
            {
                AgendasAgrupadas.Add(Convert.ToInt32(item.Key), item.GroupBy(x => x["IdAgenda"]).Count());
            }
            // Distinct agendas over all rows, so an agenda found in several groups counts once;
            // with the rows above this is 3. When detail is off, neither AgendasAgrupadas nor
            // TotalAgendas is assigned here.
            TotalAgendas = DataTableAgendas.AsEnumerable().GroupBy(row => row["IdAgenda"]).Count();
        }
    }
}
