using System;
using System.Collections.Generic;

namespace wcGmcRelTISS.Info
{
    /// <summary>
    /// Dados da guia SP/SADT TISS como o Mapeador os monta e os relatórios da guia os imprimem.
    /// Os totais são nulos na guia só de cabeçalho, que os deixa em branco.
    /// </summary>
    public class GuiaSpSadt
    {
        public String RegistroANS { get; set; }
        public String NumeroSpSadtTISS { get; set; }
        public DateTime DataGuia { get; set; }
        public String SenhaGuia { get; set; }
        public DateTime DataValidadeSenha { get; set; }
        public String NomeConvenio { get; set; }
        public String NrCarteira { get; set; }
        public String Plano { get; set; }
        public DateTime ValidadeCarteira { get; set; }
        public String NomeBeneficiario { get; set; }
        public String NrCartaoNacionalSaude { get; set; }
        public String CaraterSolicitacao { get; set; }
        public String CID { get; set; }
        public String CNPJContratado { get; set; }
        public String NomeContratado { get; set; }
        public String TLog { get; set; }
        public String EnderecoCompleto { get; set; }
        public String Cidade { get; set; }
        public String UF { get; set; }
        public String IBGE { get; set; }
        public String Cep { get; set; }
        public String CNES { get; set; }
        public String NomeProfissional_Solicitante { get; set; }
        public String Conselho_Solicitante { get; set; }
        public String NumeroConselho_Solicitante { get; set; }
        public String UFConselho_Solicitante { get; set; }
        public String CBOS_Solicitante { get; set; }
        public String CPFProfissional_Solicitante { get; set; }
        public String NomeProfissional_Executante { get; set; }
        public String Conselho_Executante { get; set; }
        public String NumeroConselho_Executante { get; set; }
        public String UFConselho_Executante { get; set; }
        public String CBOS_Executante { get; set; }
        public String CPFProfissional_Executante { get; set; }
        public Char? TipoMedico { get; set; }
        public String GrauParticipacao { get; set; }
        public String TipoAtendimento { get; set; }
        public String IndicacaoAcidente { get; set; }
        public String TipoSaida { get; set; }
        public String IndicacaoClinica { get; set; }
        public String TipoDoenca { get; set; }
        public String TempoDoenca { get; set; }
        public String Observacao { get; set; }
        public Double? TotalProcedimentos { get; set; }
        public Double? TotalTaxas { get; set; }
        public Double? TotalMateriais { get; set; }
        public Double? TotalMedicamentos { get; set; }
        public Double? TotalDiarias { get; set; }
        public Double? TotalGases { get; set; }
        public Double? TotalGeral { get; set; }
        public List<ProcedimentoSolicitado> ProcSolicitados { get; set; }
        public List<ProcedimentoRealizado> ProcRealizados { get; set; }
        /// <summary>
        /// As dez datas de realização que a guia imprime.
        /// </summary>
        public List<DateTime?> DatasProcedimentos { get; set; }
    }

    /// <summary>
    /// Procedimento solicitado: código, tabela, descrição e quantidades.
    /// </summary>
    public class ProcedimentoSolicitado
    {
        public String Tabela { get; set; }
        public String Codigo { get; set; }
        public String Descricao { get; set; }
        public Int32 Quantidade { get; set; }
        public Int32 Autorizado { get; set; }
        public Int32 Utilizado { get; set; }
    }

    /// <summary>
    /// Procedimento realizado: o solicitado com data, horários, via, técnica e valores.
    /// </summary>
    public class ProcedimentoRealizado : ProcedimentoSolicitado
    {
        public ProcedimentoRealizado() { }

        /// <summary>
        /// Copia código, tabela, descrição e quantidades do procedimento solicitado.
        /// </summary>
        public ProcedimentoRealizado(ProcedimentoSolicitado pBaseProcedimento)
        {
            Codigo = pBaseProcedimento.Codigo;
            Tabela = pBaseProcedimento.Tabela;
            Descricao = pBaseProcedimento.Descricao;
            Quantidade = pBaseProcedimento.Quantidade;
            Autorizado = pBaseProcedimento.Autorizado;
            Utilizado = pBaseProcedimento.Utilizado;
        }

        public DateTime? Data { get; set; }
        public String HoraInicial { get; set; }
        public String HoraFinal { get; set; }
        public String Via { get; set; }
        public String TecnicaAplicacao { get; set; }
        public Double PercentualAcrescimoDesconto { get; set; }
        public Double VlUnitario { get; set; }
        public Double? VlTotal { get; set; }
    }

    /// <summary>
    /// Item da guia de outras despesas; CD é a categoria (2 medicamentos, 3 materiais, 4 taxas e aluguéis).
    /// </summary>
    public class InsumoGuia : ProcedimentoRealizado
    {
        public Int32 CD { get; set; }
        public Double QtdeInsumo { get; set; }
    }

    /// <summary>
    /// Guia de outras despesas: o cabeçalho da guia SP/SADT e os itens de outras despesas.
    /// </summary>
    public class GuiaOutrasDespesas : GuiaSpSadt
    {
        /// <summary>
        /// Copia os dados da guia SP/SADT de que a guia de outras despesas é anexo.
        /// </summary>
        public GuiaOutrasDespesas(GuiaSpSadt pGuia)
        {
            foreach (var lPropriedade in typeof(GuiaSpSadt).GetProperties())
                lPropriedade.SetValue(this, lPropriedade.GetValue(pGuia));
        }

        public List<InsumoGuia> OutrasDespesas { get; set; }
        /// <summary>
        /// Total de aluguéis (CD 6); os itens de origem T e H somam em TotalTaxas (CD 4).
        /// </summary>
        public Double? TotalAlugueis { get; set; }
    }
}
