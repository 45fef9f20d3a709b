/*
 * Converts DataTable rows, read by column name, into the guide objects used for reporting: a
 * single-header SP/SADT guide with requested and performed procedure lists, and an "outras
 * despesas" guide with supply items. The largest ConverteGuiaSpSadt overload first splits
 * acréscimo rows out of the performed-procedures table. It then hands off to the five-argument
 * overload, which builds the header from row 0, adds the requested and performed lists, fills a
 * fixed ten-slot date list and computes the totals. ConverteGuiaOutrasDespesas reuses the same
 * header mapping, then adds the supply items and sums them by category code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using wcGmcRelTISS.Info;

namespace wcGmcRelTISS.Dados
{
  public static class Mapeador
  {
    /// <summary>
    /// Builds one requested procedure per row, in table order. Text columns go through "+
    /// String.Empty", so DBNull becomes "". Autorizado and Utilizado go through Convert.ToInt32,
    /// which throws on DBNull, so those columns must hold numbers. Quantidade is always 1.
    /// </summary>
    public static List<ProcedimentoSolicitado> ConverteProcSolicitado( DataTable pFonteDT )
    {
      List<ProcedimentoSolicitado> lProcSoliciados =
        new List<ProcedimentoSolicitado>( pFonteDT.Rows.Count );

      ProcedimentoSolicitado lProcSolicitado;
      foreach ( DataRow lRow in pFonteDT.Rows )
      {
        lProcSolicitado = new ProcedimentoSolicitado {
          Codigo = lRow[ "ExameCodTISS" ] + String.Empty,
          Tabela = lRow[ "TabelaCodTISS" ] + String.Empty,
          Quantidade = 1,
          Descricao = lRow[ "Descricao" ] + String.Empty,
          Autorizado = Convert.ToInt32( lRow[ "Autorizado" ] ),
          Utilizado = Convert.ToInt32( lRow[ "Utilizado" ] ) };

        lProcSoliciados.Add( lProcSolicitado );
      }

      return lProcSoliciados;
    }

    /// <summary>
    /// Pairs each requested item with the DataRow at the same index, so the two lists must stay in
    /// table order. Any row added to the table beforehand, such as an acréscimo, becomes a
    /// performed procedure of its own.
    /// </summary>
    public static List<ProcedimentoRealizado> ConverteProcExecutado( DataTable pFonteDT )
    {
      List<ProcedimentoSolicitado> lProcSolicitados =
        ConverteProcSolicitado( pFonteDT );

      int lNroProcSol = lProcSolicitados.Count;
      List<ProcedimentoRealizado> lProcRealizados =
        new List<ProcedimentoRealizado>( lNroProcSol );

      for ( int lIdx = 0; lIdx < lNroProcSol; lIdx++ )
      {
        ProcedimentoRealizado lProcRealizado =
          new ProcedimentoRealizado( lProcSolicitados[ lIdx ] );

        // A DBNull date becomes default(DateTime), the year-1 value, wrapped in a nullable. It is
        // not null, so later code sees a date rather than a missing value.
        lProcRealizado.Data = pFonteDT.Rows[lIdx]["Data"] == DBNull.Value ? 
          new DateTime?( new DateTime() ) : Convert.ToDateTime(pFonteDT.Rows[lIdx]["Data"]);
        lProcRealizado.HoraInicial = pFonteDT.Rows[ lIdx ][ "HoraIni" ] + String.Empty;
        lProcRealizado.HoraFinal = pFonteDT.Rows[ lIdx ][ "HoraFim" ] + String.Empty;
        // A DBNull Valor is read as 0. Otherwise the boxed value is converted, e.g. 80.5m gives
        // 80.5.
        lProcRealizado.VlUnitario = Convert.ToDouble( Convert.IsDBNull( pFonteDT.Rows[ lIdx ][ "Valor" ] ) ? 0 : pFonteDT.Rows[ lIdx ][ "Valor" ] );
        lProcRealizado.Via = pFonteDT.Rows[ lIdx ][ "Via" ] + String.Empty;
        lProcRealizado.TecnicaAplicacao = pFonteDT.Rows[ lIdx ][ "TecnicaAplicacao" ] + String.Empty;
        // The percentage is stored here but is not applied to VlTotal.
        lProcRealizado.PercentualAcrescimoDesconto = Convert.ToDouble( Convert.IsDBNull( pFonteDT.Rows[ lIdx ][ "PercAcreDesc" ] ) ? 0 : pFonteDT.Rows[ lIdx ][ "PercAcreDesc" ] );
        // VlTotal is Quantidade times VlUnitario, e.g. 1 × 80.5 = 80.5. The acréscimo split relies
        // on this to keep the sum of performed values unchanged.
        lProcRealizado.VlTotal = lProcRealizado.Quantidade * lProcRealizado.VlUnitario;

        lProcRealizados.Add( lProcRealizado );
      }

      return lProcRealizados;
    }

    /// <summary>
    /// Reads only Rows[0], so the table needs at least one row. An empty table makes the indexer
    /// throw. DBNull dates become default(DateTime), and text columns become "" when null.
    /// CaraterSolicitacao is fixed to "E". Every total starts at 0 and is overwritten by the
    /// callers.
    /// </summary>
    public static GuiaSpSadt ConverteGuiaSpSadt( DataTable pFonteDT )
    {
      GuiaSpSadt lGuia = new GuiaSpSadt {
        NumeroSpSadtTISS = pFonteDT.Rows[ 0 ][ "NumeroSpSadtTISS" ] + String.Empty,
        TipoSaida = pFonteDT.Rows[ 0 ][ "TipoSaida" ] + String.Empty,
        Observacao = pFonteDT.Rows[ 0 ][ "Observacao" ] + String.Empty,
        RegistroANS = pFonteDT.Rows[ 0 ][ "RegistroANSConvenio" ] + String.Empty,
        DataGuia = Convert.IsDBNull( pFonteDT.Rows[ 0 ][ "DataGuia" ] ) ? new DateTime() : Convert.ToDateTime(pFonteDT.Rows[ 0 ][ "DataGuia" ]),
        NomeConvenio = pFonteDT.Rows[ 0 ][ "NomeConvenio" ] + String.Empty,
        NomeBeneficiario = pFonteDT.Rows[ 0 ][ "NomePaciente" ] + String.Empty,
        DataValidadeSenha = Convert.IsDBNull( pFonteDT.Rows[ 0 ][ "DataVencimento" ] ) ? new DateTime() : Convert.ToDateTime( pFonteDT.Rows[ 0 ][ "DataVencimento" ] ),
        SenhaGuia = pFonteDT.Rows[ 0 ][ "Senha" ] + String.Empty,
        IndicacaoClinica = pFonteDT.Rows[ 0 ][ "IndicacaoClinica" ] + String.Empty,
        NrCarteira = pFonteDT.Rows[ 0 ][ "Matricula" ] + String.Empty,
        Plano = pFonteDT.Rows[ 0 ][ "Plano" ] + String.Empty,
        ValidadeCarteira = Convert.IsDBNull( pFonteDT.Rows[ 0 ][ "ValidadeCarteira" ] ) ? new DateTime() : Convert.ToDateTime( pFonteDT.Rows[ 0 ][ "ValidadeCarteira" ] ),
        NomeContratado = pFonteDT.Rows[ 0 ][ "Razao_Clinica" ] + String.Empty,
        CNPJContratado = pFonteDT.Rows[ 0 ][ "CGC" ] + String.Empty,
        CNES = pFonteDT.Rows[ 0 ][ "CNES" ] + String.Empty,
        EnderecoCompleto = pFonteDT.Rows[ 0 ][ "Endereco" ] + String.Empty,
        Cidade = pFonteDT.Rows[ 0 ][ "Cidade" ] + String.Empty,
        UF = pFonteDT.Rows[ 0 ][ "UF" ] + String.Empty,
        Cep = pFonteDT.Rows[ 0 ][ "Cep" ] + String.Empty,
        NomeProfissional_Solicitante = pFonteDT.Rows[ 0 ][ "NomeProfissional_Solicitante" ] + String.Empty,
        Conselho_Solicitante = pFonteDT.Rows[ 0 ][ "RegistroConselho_Solicitante" ] + String.Empty,
        NumeroConselho_Solicitante = pFonteDT.Rows[ 0 ][ "Registro_Solicitante" ] + String.Empty,
        UFConselho_Solicitante = pFonteDT.Rows[ 0 ][ "UF_Prof_Solicitante" ] + String.Empty,
        CBOS_Solicitante = pFonteDT.Rows[ 0 ][ "CBOS_Solicitante" ] + String.Empty,
        CPFProfissional_Solicitante = pFonteDT.Rows[ 0 ][ "CPFProfissional_Solicitante" ] + String.Empty,
        NomeProfissional_Executante = pFonteDT.Rows[ 0 ][ "NomeProfissional_Executante" ] + String.Empty,
        Conselho_Executante = pFonteDT.Rows[ 0 ][ "RegistroConselho_Executante" ] + String.Empty,
        NumeroConselho_Executante = pFonteDT.Rows[ 0 ][ "Registro_Executante" ] + String.Empty,
        UFConselho_Executante = pFonteDT.Rows[ 0 ][ "UF_Prof_Executante" ] + String.Empty,
        CBOS_Executante = pFonteDT.Rows[ 0 ][ "CBOS_Executante" ] + String.Empty,
        CPFProfissional_Executante = pFonteDT.Rows[ 0 ][ "CPFProfissional_Executante" ] + String.Empty,
        CaraterSolicitacao = "E",
        TipoAtendimento = pFonteDT.Rows[ 0 ][ "TipoAtendimento" ] + String.Empty,
        CID = pFonteDT.Rows[ 0 ][ "CID10" ] + String.Empty,
        TLog = pFonteDT.Rows[ 0 ][ "TLog" ] + String.Empty,
        IBGE = pFonteDT.Rows[ 0 ][ "IBGE" ] + String.Empty,
        TipoDoenca = pFonteDT.Rows[ 0 ][ "TipoDoenca" ] + String.Empty,
        TempoDoenca = pFonteDT.Rows[ 0 ][ "TempoDoenca" ] + String.Empty,
        IndicacaoAcidente = pFonteDT.Rows[ 0 ][ "IndicAcidente" ] + String.Empty,
        GrauParticipacao = pFonteDT.Rows[ 0 ][ "GrauParticipacao" ] + String.Empty,
        NrCartaoNacionalSaude = pFonteDT.Rows[ 0 ][ "NumeroCardSaude" ] + String.Empty,
        TotalProcedimentos = 0d,
        TotalTaxas = 0d,
        TotalMateriais = 0d,
        TotalMedicamentos = 0d,
        TotalDiarias = 0d,
        TotalGases = 0d
      };

      // TipoMedico is optional. The column may be absent or null, and in either case the property
      // keeps its default.
      if ( pFonteDT.Columns.Contains( "TipoMedico" ) && !Convert.IsDBNull( pFonteDT.Rows[ 0 ][ "TipoMedico" ] ) )
      {
        lGuia.TipoMedico = Convert.ToChar( pFonteDT.Rows[ 0 ][ "TipoMedico" ] );
      }

      return lGuia;
    }

    #region Guia SP/SADT

    /// <summary>
    /// Changes the caller's pProcRealizados table before mapping. Each matching acréscimo becomes a
    /// new row, and its value is taken off the source row. Example: a source Valor of 100 with
    /// acréscimos of 30 and 20 leaves 50, plus new rows of 30 and 20. The total stays 100.
    /// </summary>
    public static GuiaSpSadt ConverteGuiaSpSadt( DataTable pFonteGuia, DataTable pProcSolicitados, DataTable pProcRealizados, DataTable pAcrescimos, double? pTotalMaterial, double? pTotalMedicamento )
    {
      if ( pAcrescimos != null && pAcrescimos.Rows.Count > 0 && pProcRealizados != null && pProcRealizados.Rows.Count > 0 )
      {
        // The row count is captured before any rows are added, so appended acréscimo rows are
        // never scanned again for acréscimos of their own.
        int lNumeroRegistros = pProcRealizados.Rows.Count;
        DataRow lNovaLinha, lLinha;
        for ( int lIdx = 0; lIdx < lNumeroRegistros; lIdx++ )
        {
          
          lLinha = pProcRealizados.Rows[ lIdx ];
          // Links performed row lIdx to requested row lIdx through IdAgenda. pProcSolicitados
          // therefore needs at least as many rows as pProcRealizados had, in matching order. The
          // IdAgenda value is formatted straight into a DataTable.Select filter expression.
          foreach ( DataRow lRowAcrescimo in pAcrescimos.Select ( String.Format ( "IdAgenda = {0}", pProcSolicitados.Rows[ lIdx ][ "IdAgenda" ] ) ) )
          {
            // incluir acrescimos na tabela de procedimento a ser realizado
            lNovaLinha = pProcRealizados.NewRow ();
            lNovaLinha[ "ExameCodTISS" ] = lRowAcrescimo[ "Codigo" ];
            // Everything except code, description and value comes from the source row, so the
            // acréscimo shares its table, dates, times, way and technique.
            lNovaLinha[ "TabelaCodTISS" ] = lLinha[ "TabelaCodTISS" ];
            lNovaLinha[ "Descricao" ] = lRowAcrescimo[ "Complemento" ];
            lNovaLinha[ "Autorizado" ] = lLinha[ "Autorizado" ];
            lNovaLinha[ "Utilizado" ] = lLinha[ "Utilizado" ];
            lNovaLinha[ "Data" ] = lLinha[ "Data" ];
            lNovaLinha[ "HoraIni" ] = lLinha[ "HoraIni" ];
            lNovaLinha[ "HoraFim" ] = lLinha[ "HoraFim" ];
            lNovaLinha[ "Valor" ] = lRowAcrescimo[ "Valor" ];
            lNovaLinha[ "Via" ] = lLinha[ "Via" ];
            lNovaLinha[ "TecnicaAplicacao" ] = lLinha[ "TecnicaAplicacao" ];

            lNovaLinha[ "PercAcreDesc" ] = lLinha[ "PercAcreDesc" ];

            // remover o valor na proc. que originou o acrescimo
            lLinha[ "Valor" ] = Convert.ToDouble( lLinha[ "Valor" ] ) - Convert.ToDouble( lRowAcrescimo[ "Valor" ] );

            // Rows are appended at the end, after all original rows, so the index pairing used
            // later in ConverteProcExecutado still holds for the original rows.
            pProcRealizados.Rows.Add ( lNovaLinha );
          }
        }
      }
      return ConverteGuiaSpSadt( pFonteGuia, pProcSolicitados, pProcRealizados, pTotalMaterial, pTotalMedicamento );
    }

    /// <summary>
    /// Builds the header from row 0, then attaches the requested procedures. The performed list and
    /// the totals are not set here.
    /// </summary>
    public static GuiaSpSadt ConverteGuiaSpSadt( DataTable pFonteGuia, DataTable pProcedimentosSolicitados )
    {
      GuiaSpSadt lGuia = ConverteGuiaSpSadt( pFonteGuia );

      lGuia.ProcSolicitados = ConverteProcSolicitado( pProcedimentosSolicitados );

      return lGuia;
    }

    /// <summary>
    /// The order matters. ProcRealizados must be filled before the date list and the procedure
    /// total are computed from it. lSetTotalProcedimentos resets TotalGeral, which is only
    /// recomputed at the end.
    /// </summary>
    public static GuiaSpSadt ConverteGuiaSpSadt( DataTable pFonteGuia, DataTable pProcedimentosSolicitados, DataTable pProcedimentosExecutados, double? pTotalMaterial, double? pTotalMedicamento )
    {
      GuiaSpSadt lGuia = ConverteGuiaSpSadt( pFonteGuia, pProcedimentosSolicitados );

      lGuia.ProcRealizados = ConverteProcExecutado( pProcedimentosExecutados );

      lDefineDatasProcedimentos( ref lGuia );

      lSetTotalProcedimentos( ref lGuia );

      // These are nullable. A null material or medication total makes the lifted sum below null as
      // well.
      lGuia.TotalMateriais = pTotalMaterial;
      lGuia.TotalMedicamentos = pTotalMedicamento;

      // TotalTaxas, TotalDiarias and TotalGases are still the zeros set by the header mapping. The
      // sum is therefore procedures plus materials plus medications, e.g. 150 + 20 + 30 = 200.
      lGuia.TotalGeral = lGuia.TotalProcedimentos + lGuia.TotalTaxas + lGuia.TotalMateriais + lGuia.TotalMedicamentos + lGuia.TotalDiarias 
                       + lGuia.TotalGases;

      return lGuia;
    }

    #endregion Guia SP/SADT

    #region Guia Outras Despesas

    /// <summary>
    /// Header fields come from the SP/SADT header mapping, the item list from pInsumos, and the
    /// totals from the items alone.
    /// </summary>
    public static GuiaOutrasDespesas ConverteGuiaOutrasDespesas( DataTable pFonteGuia, DataTable pInsumos )
    {
      GuiaOutrasDespesas lGuiaOD = new GuiaOutrasDespesas( ConverteGuiaSpSadt( pFonteGuia ) ) {
        OutrasDespesas = ConverteInsumos( pInsumos ) };

      lSetTotalInsumosOutrasDespesas( ref lGuiaOD );

      return lGuiaOD;
    }

    public static List<InsumoGuia> ConverteInsumos( DataTable pInsumos )
    {
      List<InsumoGuia> lListaInsumos = new List<InsumoGuia>();

      if ( pInsumos != null && pInsumos.Rows.Count > 0 )
      {
        foreach ( DataRow r in pInsumos.Rows )
        {
          InsumoGuia lItem = new InsumoGuia {
            CD = lGetCodigoPorOrigemInsumo( r[ "Origem" ] + String.Empty ),
            Data = Convert.IsDBNull( r[ "Data" ] ) ? new DateTime() : Convert.ToDateTime( r[ "Data" ] ),
            HoraInicial = r[ "HoraIni" ] + "",
            HoraFinal = r[ "HoraFim" ] + "",
            Descricao = r[ "Descricao" ] + String.Empty,
            QtdeInsumo = Convert.ToDouble( r[ "Quantidade" ] ),
            Codigo = r[ "Codigo" ] + String.Empty,
            Tabela = r[ "CodTISS" ] + String.Empty,
            VlUnitario = Convert.ToDouble( r[ "ValorUnitario" ] )
          };
          // For example, a unit value of 2.5 with a quantity of 4 gives a VlTotal of 10.
          lItem.VlTotal = lItem.VlUnitario * lItem.QtdeInsumo;

          lListaInsumos.Add( lItem );
        }
      }

      return lListaInsumos;
    }

    /// <summary>
    /// Maps an origin letter to a category code, ignoring case. Two letters map to each code. Any
    /// other value, including "" from a null Origem, gives -1, which no total counts.
    /// </summary>
    private static int lGetCodigoPorOrigemInsumo( string pOrigem )
    {
      if ( pOrigem.Equals( "M", StringComparison.InvariantCultureIgnoreCase ) || pOrigem.Equals( "S", StringComparison.InvariantCultureIgnoreCase ) )
      {
        return 2; // 2 - Medicamentos
      }
      else if ( pOrigem.Equals( "E", StringComparison.InvariantCultureIgnoreCase ) || pOrigem.Equals( "C", StringComparison.InvariantCultureIgnoreCase ) )
      {
        return 3; // 3 - Materiais
      }
      else if ( pOrigem.Equals( "T", StringComparison.InvariantCultureIgnoreCase ) || pOrigem.Equals( "H", StringComparison.InvariantCultureIgnoreCase ) )
      {
        return 4; // 4 - Taxas / Alugueis
      }

      return -1;
    }

    #endregion Guia Outras Despesas

    #region Metodos internos

    /// <summary>
    /// Always produces exactly ten entries. With three procedures, slots 0–2 hold their dates and
    /// slots 3–9 hold DateTime.MinValue. Procedures beyond the tenth get no slot. A null
    /// ProcRealizados yields ten MinValue entries.
    /// </summary>
    private static void lDefineDatasProcedimentos( ref GuiaSpSadt pGuia )
    {
      // -1 means no procedure can fill a slot, so the loop below uses the placeholder for every
      // position.
      int lUltimoIdxProc = pGuia.ProcRealizados != null ? pGuia.ProcRealizados.Count - 1 : -1;

      List<DateTime?> lLstDatasProcedimentos = new List<DateTime?>();

      for ( int lCounter = 0; lCounter < 10; lCounter++ )
      {
        lLstDatasProcedimentos.Add( ( lCounter <= lUltimoIdxProc ) ?
          pGuia.ProcRealizados[ lCounter ].Data : new DateTime?( DateTime.MinValue ) );
      }

      pGuia.DatasProcedimentos = lLstDatasProcedimentos;
    }

    /// <summary>
    /// Only TotalProcedimentos is recomputed. A null VlTotal counts as 0. TotalGeral is zeroed so
    /// the caller can rebuild it afterwards.
    /// </summary>
    private static void lSetTotalProcedimentos( ref GuiaSpSadt pGuia )
    {
      pGuia.TotalProcedimentos = 0d;
      pGuia.TotalGeral = 0d;

      if ( pGuia.ProcRealizados != null && pGuia.ProcRealizados.Count > 0 )
      {
        foreach ( ProcedimentoRealizado lProcRealizado in pGuia.ProcRealizados )
        {
          pGuia.TotalProcedimentos += ( lProcRealizado.VlTotal == null ? 0 : lProcRealizado.VlTotal.Value );
        }
      }
    }

    /// <summary>
    /// Every total is zeroed first, so the result depends only on OutrasDespesas. TotalAlugueis
    /// stays 0, because code 4 items are added to TotalTaxas.
    /// </summary>
    private static void lSetTotalInsumosOutrasDespesas( ref GuiaOutrasDespesas pGuia )
    {
      pGuia.TotalDiarias = 0;
      pGuia.TotalGases = 0;
      pGuia.TotalGeral = 0;
      pGuia.TotalMateriais = 0;
      pGuia.TotalMedicamentos = 0;
      pGuia.TotalProcedimentos = 0;
      pGuia.TotalTaxas = 0;
      pGuia.TotalAlugueis = 0;

      if ( pGuia != null && pGuia.OutrasDespesas != null )
      {
        foreach ( InsumoGuia lItemInsumo in pGuia.OutrasDespesas )
        {
          // Items with code -1, from an unknown origin, match no case and are left out of every
          // total.
          switch ( lItemInsumo.CD )
          {
            case 2: // MEDICAMENTOS
              pGuia.TotalMedicamentos += ( lItemInsumo.VlTotal == null ? 0 : lItemInsumo.VlTotal.Value );

              break;

            case 3: // MATERIAIS
              pGuia.TotalMateriais += ( lItemInsumo.VlTotal == null ? 0 : lItemInsumo.VlTotal.Value );

              break;

            case 4: // TAXAS / ALUGUEIS
              pGuia.TotalTaxas += ( lItemInsumo.VlTotal == null ? 0 : lItemInsumo.VlTotal.Value );

              break;
          }

          // Recomputed after each item, so it ends as medications plus materials plus taxes.
          // Example: items of 10 (code 2), 5 (code 3) and 7 (code -1) give a TotalGeral of 15.
          pGuia.TotalGeral = pGuia.TotalMedicamentos + pGuia.TotalMateriais + pGuia.TotalTaxas;
        }
      }
    }

    #endregion Metodos internos
  }
}
