/*
 * Writes the individual fee ("honorário individual") guides of a TISS batch into an XmlWriter, one
 * guiaHonorarioIndividual element per guide from the loaded data. Each value is formatted for the
 * TISS version held in cVersaoTISS and stripped of accents before it is written. The date, time
 * and number formatters switch on that same version string, so they all agree on one layout.
 * DadosBanco creates its Convenio, Lote and Guias parts only when they are first read, and it
 * merges their errors. Its static helpers query the clinic database for one parameter value.
 */
using Microsoft.VisualBasic;

namespace ValreNia.TISS
{
  public partial class TISS : TISS._TISS
  {
    /// <summary>
    /// Elements are written in exactly the order of these calls and each WriteEndElement closes the
    /// most recently opened element, so moving a call changes the nesting and element order of the
    /// generated XML.
    /// </summary>
    private void lTISSLoteGuiaFaturamentoHonorarioIndividual(System.Xml.XmlWriter pXML)
    {
      // CompareTo compares the version strings as text, so "newer" means later in string order of
      // the stVersaoTISS values. Exceeding the limit only records an error in DadosGuias.Erros;
      // the loop below still writes every guide.
      if ((cVersaoTISS).CompareTo(stVersaoTISS.v2_01_03) >= 0 && cDadosBanco.DadosGuias.ListaGuias.Count > 100)
      {
        cDadosBanco.DadosGuias.Erros.AdicionaErro("Estrapolou o limite de 100 guias por lote. Versão TISS: " + cVersaoTISS);
      }

      // Running sum of ValorTotal for the current guide only; it is reset to zero at the start of
      // each guide and written as totalGeralHonorario.
      double vValorRealizado;
      foreach (var iItem in cDadosBanco.DadosGuias.ListaGuias)
      {
        vValorRealizado = 0;
        pXML.WriteStartElement(cDominioANS, "guiaHonorarioIndividual", null);

        pXML.WriteStartElement(cDominioANS, "identificacaoGuiaHonorarioIndividual", null);
        // From this version on, registroANS is nested inside identificacaoFontePagadora; earlier
        // versions write it directly under identificacaoGuiaHonorarioIndividual.
        if ((cVersaoTISS).CompareTo(stVersaoTISS.v2_02_01) >= 0)
        {
          pXML.WriteStartElement(cDominioANS, "identificacaoFontePagadora", null);
          lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora);
          pXML.WriteEndElement(); // identificacaoFontePagadora
        }
        else
        {
          lTISS_XMLWriteElementString(pXML, "registroANS", cDadosBanco.DadosConvenio.RegistroANSOperadora);
        }
        lTISS_XMLWriteElementString(pXML, "dataEmissaoGuia", lTISSFormataData(iItem.Data));
        lTISS_XMLWriteElementString(pXML, "numeroGuiaPrestador", iItem.Numero);
        pXML.WriteEndElement(); //identificacaoGuiaHonorarioIndividual

        // When the guide has no principal guide number, its own number is repeated, so
        // numeroGuiaPrincipal is always written. A null NumeroGuiaPrincipal throws here because
        // Length is read directly.
        if (iItem.NumeroGuiaPrincipal.Length > 0)
        {
          lTISS_XMLWriteElementString(pXML, "numeroGuiaPrincipal", iItem.NumeroGuiaPrincipal);
        }
        else
        {
          lTISS_XMLWriteElementString(pXML, "numeroGuiaPrincipal", iItem.Numero);
        }

        pXML.WriteStartElement(cDominioANS, "dadosBeneficiario", null);
        lTISS_XMLWriteElementString(pXML, "numeroCarteira", iItem.MatriculaPaciente);
        lTISS_XMLWriteElementString(pXML, "nomeBeneficiario", iItem.NomePaciente);
        lTISS_XMLWriteElementString(pXML, "nomePlano", iItem.PlanoPaciente);
        lTISS_XMLWriteElementString(pXML, "validadeCarteira", lTISSFormataData(iItem.ValidadeCarteiraPaciente));
        pXML.WriteEndElement(); // dadosBeneficiario

        // The contratado block takes its data from the guide's own DadosContratado, whereas
        // contratadoExecutante below takes it from the insurer settings in DadosConvenio.
        pXML.WriteStartElement(cDominioANS, "contratado", null);
        pXML.WriteStartElement(cDominioANS, "identificacao", null);
        lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", iItem.DadosContratado.RegistroOperadora);
        // Closes identificacao; nomeContratado and numeroCNES are siblings of it inside
        // contratado.
        pXML.WriteEndElement();
        lTISS_XMLWriteElementString(pXML, "nomeContratado", iItem.DadosContratado.Nome);
        // numeroCNES is optional and is left out entirely when the registry code is empty.
        if (iItem.DadosContratado.RegistroCNES.Length > 0)
        {
          lTISS_XMLWriteElementString(pXML, "numeroCNES", iItem.DadosContratado.RegistroCNES);
        }
        pXML.WriteEndElement(); // contratado

        pXML.WriteStartElement(cDominioANS, "contratadoExecutante", null);
        pXML.WriteStartElement(cDominioANS, "identificacao", null);
        // "P" writes the provider code known to the operator and "C" writes the CNPJ. Any other
        // value, including null, leaves the identificacao element empty.
        if ((cDadosBanco.DadosConvenio.TISSTipoCodPrestador ?? "") == "P")
        {
          lTISS_XMLWriteElementString(pXML, "codigoPrestadorNaOperadora", cDadosBanco.DadosConvenio.RegistroPrestador);
        }
        else if ((cDadosBanco.DadosConvenio.TISSTipoCodPrestador ?? "") == "C")
        {
          lTISS_XMLWriteElementString(pXML, "CNPJ", cDadosBanco.DadosConvenio.CNPJPrestador);
        }
        // Only identificacao closes here; contratadoExecutante stays open so that
        // identificacaoProfissional and posicaoProfissional end up inside it.
        pXML.WriteEndElement(); //identificacao
        lTISS_XMLWriteElementString(pXML, "nomeContratado", cDadosBanco.DadosConvenio.RazaoClinica);
        if (cDadosBanco.DadosConvenio.CNES.Length > 0)
        {
          lTISS_XMLWriteElementString(pXML, "numeroCNES", cDadosBanco.DadosConvenio.CNES);
        }

        pXML.WriteStartElement(cDominioANS, "identificacaoProfissional", null);
        lTISS_XMLWriteElementString(pXML, "nomeExecutante", iItem.NomeProfissional);
        pXML.WriteStartElement(cDominioANS, "conselhoProfissional", null);

        lTISS_XMLWriteElementString(pXML, "siglaConselho", iItem.RegistroConselhoProfissional);
        lTISS_XMLWriteElementString(pXML, "numeroConselho", iItem.RegistroProfissional);
        lTISS_XMLWriteElementString(pXML, "ufConselho", iItem.RegistroUFProfissional);

        pXML.WriteEndElement(); // conselhoProfissional
        if (iItem.CBOS.Length > 0)
        {
          lTISS_XMLWriteElementString(pXML, "codigoCBOS", iItem.CBOS);
        }
        pXML.WriteEndElement(); // identificacaoProfissional											

        // Every guide gets the same fixed position value, stPosicaoProfissao.Clinico_12, whatever
        // the professional.
        lTISS_XMLWriteElementString(pXML, "posicaoProfissional", stPosicaoProfissao.Clinico_12);

        pXML.WriteEndElement(); //contratadoExecutante

        pXML.WriteStartElement(cDominioANS, "procedimentosExamesRealizados", null);
        foreach (var procedimentoItem in iItem.Procedimentos)
        {
          pXML.WriteStartElement(cDominioANS, "procedimentoRealizado", null);
          lTISS_XMLWriteElementString(pXML, "data", lTISSFormataData(procedimentoItem.Data));
          // HoraIni and HoraFim are strings parsed by Convert.ToDateTime with the current culture;
          // an empty string skips the element, while text that does not parse throws
          // FormatException and stops the whole batch.
          if (procedimentoItem.HoraIni.Length > 0)
          {
            lTISS_XMLWriteElementString(pXML, "horaInicio", lTISSFormataHora(System.Convert.ToDateTime(procedimentoItem.HoraIni)));
          }
          if (procedimentoItem.HoraFim.Length > 0)
          {
            lTISS_XMLWriteElementString(pXML, "horaFim", lTISSFormataHora(System.Convert.ToDateTime(procedimentoItem.HoraFim)));
          }

          pXML.WriteStartElement(cDominioANS, "procedimento", null);
          lTISS_XMLWriteElementString(pXML, "codigo", procedimentoItem.Codigo);
          lTISS_XMLWriteElementString(pXML, "tipoTabela", procedimentoItem.TipoTabela);
          lTISS_XMLWriteElementString(pXML, "descricao", procedimentoItem.Descricao);
          pXML.WriteEndElement(); // procedimento

          // Quantity goes through the procedure-quantity formatter, which throws when the integer
          // part has too many digits for the version.
          lTISS_XMLWriteElementString(pXML, "quantidadeRealizada", lTISSFormata_st_quantidadeProcedimento(procedimentoItem.Quantidade));
          lTISS_XMLWriteElementString(pXML, "viaAcesso", procedimentoItem.ViaAcesso);
          lTISS_XMLWriteElementString(pXML, "tecnicaUtilizada", procedimentoItem.Tecnica);
          // Procedures with Valor of zero or less get no valor or valorTotal elements and add
          // nothing to the guide total. Example: ValorTotal 100 and 50 on two priced procedures
          // plus one unpriced procedure gives totalGeralHonorario "150.00".
          if (procedimentoItem.Valor > 0)
          {
            lTISS_XMLWriteElementString(pXML, "valor", lTISSFormata_st_valorMonetario(procedimentoItem.Valor));
            lTISS_XMLWriteElementString(pXML, "valorTotal", lTISSFormata_st_valorMonetario(procedimentoItem.ValorTotal));
            vValorRealizado = vValorRealizado + procedimentoItem.ValorTotal;
          }
          pXML.WriteEndElement(); // procedimentoRealizado
        }
        // The total is written inside procedimentosExamesRealizados, after the last
        // procedimentoRealizado and before that element closes.
        lTISS_XMLWriteElementString(pXML, "totalGeralHonorario", lTISSFormata_st_valorMonetario(vValorRealizado));
        pXML.WriteEndElement(); // procedimentosExamesRealizados
        pXML.WriteEndElement(); // guiaHonorarioIndividual
      }
    }

    /// <summary>
    /// Writes the closing epilogo block. The hash value co_HashMD5 is written as it stands, through
    /// WriteElementString directly, so it skips the accent stripping applied elsewhere.
    /// </summary>
    private void lTISSEpilogo(System.Xml.XmlWriter pXML)
    {
      pXML.WriteStartElement(cDominioANS, "epilogo", null);
      pXML.WriteElementString(cDominioANS, "hash", null, co_HashMD5);
      pXML.WriteEndElement();
    }

    /// <summary>
    /// Versions 2.01.02 and 2.02.01 to 2.02.03 get ISO yyyy-MM-dd and 2.01.03 gets dd/MM/yyyy. Any
    /// other version, including null, throws. In .NET custom formats "/" is replaced by the current
    /// culture's date separator.
    /// </summary>
    private string lTISSFormataData(System.DateTime pData)
    {
      string functionReturnValue = null;

      string lVersao = cVersaoTISS;

      if ((lVersao ?? "") == (stVersaoTISS.v2_01_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        functionReturnValue = pData.ToString("yyyy-MM-dd");
      }
      else if ((lVersao ?? "") == (stVersaoTISS.v2_01_03 ?? ""))
      {
        functionReturnValue = pData.ToString("dd/MM/yyyy");
      }
      else
      {
        throw new System.Exception("Versão não reconhecida");
      }
      return functionReturnValue;
    }

    /// <summary>
    /// The ISO branch always writes seconds as "00" and appends a literal "Z" without converting
    /// the value to UTC. The 2.01.03 branch joins date and time with "H", as in dd/MM/yyyyHHH:mm.
    /// </summary>
    private string lTISSFormataDataHora(System.DateTime pData)
    {
      string functionReturnValue = null;

      string lVersao = cVersaoTISS;

      if ((lVersao ?? "") == (stVersaoTISS.v2_01_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        //ISO8601
        //YYYY-MM-DD’T’HH:mm:ss’Z’
        functionReturnValue = pData.ToString("yyyy-MM-dd") + "T" + pData.ToString("HH:mm") + ":00Z";
      }
      else if ((lVersao ?? "") == (stVersaoTISS.v2_01_03 ?? ""))
      {
        functionReturnValue = pData.ToString("dd/MM/yyyy") + "H" + pData.ToString("HH:mm");
      }
      else
      {
        throw new System.Exception("Versão não reconhecida");
      }
      return functionReturnValue;
    }

    /// <summary>
    /// Seconds are never taken from the value: 14:30:45 becomes "14:30:00" in the ISO versions and
    /// "14:30" in 2.01.03. Unknown versions throw.
    /// </summary>
    private string lTISSFormataHora(System.DateTime pHora)
    {
      string functionReturnValue = null;

      string lVersao = cVersaoTISS;

      if ((lVersao ?? "") == (stVersaoTISS.v2_01_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        //HH:mm:ss
        functionReturnValue = pHora.ToString("HH:mm") + ":00";
      }
      else if ((lVersao ?? "") == (stVersaoTISS.v2_01_03 ?? ""))
      {
        //HH:mm
        functionReturnValue = pHora.ToString("HH:mm");
      }
      else
      {
        throw new System.Exception("Versão não reconhecida");
      }
      return functionReturnValue;
    }

    /// <summary>
    /// All text elements go through here, so each one is in the cDominioANS namespace and is
    /// accent-stripped. A null value throws in lTiraAcentuacao because that method reads Length
    /// before anything else.
    /// </summary>
    private void lTISS_XMLWriteElementString(System.Xml.XmlWriter pXML, string pNome, string pValor)
    {
      pXML.WriteElementString(cDominioANS, pNome, null, lTiraAcentuacao(pValor));
    }

    /// <summary>
    /// Replaces the listed accented Portuguese vowels and cedillas with their base letters, one
    /// Strings.Replace per character. For example "Ação" becomes "Acao". Letters not in the list,
    /// such as ñ, pass through unchanged.
    /// </summary>
    public string lTiraAcentuacao(string pNome)
    {
      string functionReturnValue = null;
      string vRetorno = pNome;
      // An empty string is returned as it is, without running the replacements.
      if (vRetorno.Length == 0)
      {
        functionReturnValue = vRetorno;
      }
      else
      {
        vRetorno = Strings.Replace(vRetorno, "Á", "A");
        vRetorno = Strings.Replace(vRetorno, "À", "A");
        vRetorno = Strings.Replace(vRetorno, "Ã", "A");
        vRetorno = Strings.Replace(vRetorno, "Â", "A");
        vRetorno = Strings.Replace(vRetorno, "Ä", "A");
        vRetorno = Strings.Replace(vRetorno, "á", "a");
        vRetorno = Strings.Replace(vRetorno, "à", "a");
        vRetorno = Strings.Replace(vRetorno, "ã", "a");
        vRetorno = Strings.Replace(vRetorno, "â", "a");
        vRetorno = Strings.Replace(vRetorno, "ä", "a");
        vRetorno = Strings.Replace(vRetorno, "É", "E");
        vRetorno = Strings.Replace(vRetorno, "È", "E");
        vRetorno = Strings.Replace(vRetorno, "Ê", "E");
        vRetorno = Strings.Replace(vRetorno, "Ë", "E");
        vRetorno = Strings.Replace(vRetorno, "é", "e");
        vRetorno = Strings.Replace(vRetorno, "è", "e");
        vRetorno = Strings.Replace(vRetorno, "ê", "e");
        vRetorno = Strings.Replace(vRetorno, "ë", "e");
        vRetorno = Strings.Replace(vRetorno, "Í", "I");
        vRetorno = Strings.Replace(vRetorno, "Ì", "I");
        vRetorno = Strings.Replace(vRetorno, "Î", "I");
        vRetorno = Strings.Replace(vRetorno, "Ï", "I");
        vRetorno = Strings.Replace(vRetorno, "í", "i");
        vRetorno = Strings.Replace(vRetorno, "ì", "i");
        vRetorno = Strings.Replace(vRetorno, "î", "i");
        vRetorno = Strings.Replace(vRetorno, "ï", "i");
        vRetorno = Strings.Replace(vRetorno, "Ó", "O");
        vRetorno = Strings.Replace(vRetorno, "Ò", "O");
        vRetorno = Strings.Replace(vRetorno, "Õ", "O");
        vRetorno = Strings.Replace(vRetorno, "Ô", "O");
        vRetorno = Strings.Replace(vRetorno, "Ö", "O");
        vRetorno = Strings.Replace(vRetorno, "ó", "o");
        vRetorno = Strings.Replace(vRetorno, "ò", "o");
        vRetorno = Strings.Replace(vRetorno, "õ", "o");
        vRetorno = Strings.Replace(vRetorno, "ô", "o");
        vRetorno = Strings.Replace(vRetorno, "ö", "o");
        vRetorno = Strings.Replace(vRetorno, "Ú", "U");
        vRetorno = Strings.Replace(vRetorno, "Ù", "U");
        vRetorno = Strings.Replace(vRetorno, "Û", "U");
        vRetorno = Strings.Replace(vRetorno, "Ü", "U");
        vRetorno = Strings.Replace(vRetorno, "ú", "u");
        vRetorno = Strings.Replace(vRetorno, "ù", "u");
        vRetorno = Strings.Replace(vRetorno, "û", "u");
        vRetorno = Strings.Replace(vRetorno, "ü", "u");
        vRetorno = Strings.Replace(vRetorno, "Ç", "C");
        vRetorno = Strings.Replace(vRetorno, "ç", "c");

        functionReturnValue = vRetorno;
      }

      return functionReturnValue;
    }

    /// <summary>
    /// FormatNumber is called with two decimals, a leading zero and no digit grouping, and then any
    /// comma is turned into a dot, so a culture with a decimal comma still yields "1234.50" for
    /// 1234.5.
    /// </summary>
    private string lTISSFormataDouble(double pNumero)
    {
      return Strings.FormatNumber(pNumero, 2, TriState.True, TriState.UseDefault, TriState.False).Replace(",", ".");
    }

    /// <summary>
    /// First checks the digit count of the integer part: at most 5 for 2.01.02 and at most 8 for
    /// 2.01.03 and 2.02.01 to 2.02.03. Unknown versions skip the check but are still formatted.
    /// </summary>
    private string lTISSFormata_st_valorMonetario(double pNumero, bool pTrunca = false)
    {
      string functionReturnValue = null;

      if ((cVersaoTISS ?? "") == (stVersaoTISS.v2_01_02 ?? ""))
      {
        // Conversion.Int rounds down, and for negatives its minus sign counts as a digit. Example:
        // 123456.78 gives 123456, which has 6 characters, so 2.01.02 throws.
        if (Conversion.Int(pNumero).ToString().Length > 5)
        {
          throw new System.Exception("Tipo 'st_valorMonetario': excedeu tamanho máximo parte inteira (5 dígitos). Versão TISS: " + cVersaoTISS);
        }
      }
      else if ((cVersaoTISS ?? "") == (stVersaoTISS.v2_01_03 ?? "") || ((cVersaoTISS ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((cVersaoTISS ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((cVersaoTISS ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        if (Conversion.Int(pNumero).ToString().Length > 8)
        {
          throw new System.Exception("Tipo 'st_valorMonetario': excedeu tamanho máximo parte inteira (8 dígitos). Versão TISS: " + cVersaoTISS);
        }
      }

      // With pTrunca the value is first rounded to four decimals and the last two characters are
      // cut off, so 1.23456 becomes 1.2346 and then "1.23". The value is truncated after that
      // four-place rounding rather than rounded at two.
      if (pTrunca)
      {
        functionReturnValue = System.Math.Round(pNumero, 4, System.MidpointRounding.AwayFromZero).ToString("0.0000");
        functionReturnValue = functionReturnValue.Substring(0, functionReturnValue.Length - 2);
      }
      else
      {
        // The default path rounds half away from zero to two places. ToString("0.00") uses the
        // current culture, which is why the comma replacement below is needed.
        functionReturnValue = System.Math.Round(pNumero, 2, System.MidpointRounding.AwayFromZero).ToString("0.00");
      }

      return functionReturnValue.Replace(",", ".");
    }

    /// <summary>
    /// Version 2.01.02 allows 3 integer digits with 2 decimals; the later versions listed allow 8
    /// integer digits with 4 decimals, so 12.5 becomes "12.5000". An unknown version skips both
    /// branches and returns an empty string.
    /// </summary>
    private string lTISSFormata_st_quantidade(double pNumero)
    {
      string functionReturnValue = "";
      if ((cVersaoTISS ?? "") == (stVersaoTISS.v2_01_02 ?? ""))
      {
        if (Conversion.Int(pNumero).ToString().Length > 3)
        {
          throw new System.Exception("Tipo 'st_quantidade': excedeu tamanho máximo parte inteira (3 dígitos). Versão TISS: " + cVersaoTISS);
        }
        functionReturnValue = Microsoft.VisualBasic.Strings.FormatNumber(pNumero, 2, TriState.True, TriState.False, TriState.False);
      }
      else if ((cVersaoTISS ?? "") == (stVersaoTISS.v2_01_03 ?? "") || (cVersaoTISS ?? "") == (stVersaoTISS.v2_02_01 ?? "") || (cVersaoTISS ?? "") == (stVersaoTISS.v2_02_02 ?? "") || (cVersaoTISS ?? "") == (stVersaoTISS.v2_02_03 ?? ""))
      {
        if (Conversion.Int(pNumero).ToString().Length > 8)
        {
          throw new System.Exception("Tipo 'st_quantidade': excedeu tamanho máximo parte inteira (8 dígitos). Versão TISS: " + cVersaoTISS);
        }
        functionReturnValue = Microsoft.VisualBasic.Strings.FormatNumber(pNumero, 4, TriState.True, TriState.False, TriState.False);
      }
      return functionReturnValue.Replace(",", ".");
    }

    /// <summary>
    /// The integer part may have 2 digits in 2.01.02 and 3 in the later versions listed, so 150
    /// throws under 2.01.02. The output has no decimals and no grouping.
    /// </summary>
    private string lTISSFormata_st_quantidadeProcedimento(double pNumero)
    {
      string lVersao = cVersaoTISS;

      if ((lVersao ?? "") == (stVersaoTISS.v2_01_02 ?? ""))
      {
        if (Conversion.Int(pNumero).ToString().Length > 2)
        {
          throw new System.Exception("Tipo 'st_quantidadeProcedimento': excedeu tamanho máximo parte inteira (2 dígitos). Versão TISS: " + cVersaoTISS);
        }
      }
      else if ((lVersao ?? "") == (stVersaoTISS.v2_01_03 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        if (Conversion.Int(pNumero).ToString().Length > 3)
        {
          throw new System.Exception("Tipo 'st_quantidadeProcedimento': excedeu tamanho máximo parte inteira (3 dígitos). Versão TISS: " + cVersaoTISS);
        }
      }

      return Strings.FormatNumber(pNumero, 0, TriState.True, TriState.False, TriState.False).Replace(",", ".");
    }

    /// <summary>
    /// The length check runs only for the versions listed; the number is returned as plain ToString
    /// text in every case.
    /// </summary>
    private string lTISSFormata_st_inteiro12(int pNumero)
    {
      string lVersao = cVersaoTISS;

      if ((lVersao ?? "") == (stVersaoTISS.v2_01_03 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_01 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_02 ?? "") || ((lVersao ?? "") == (stVersaoTISS.v2_02_03 ?? "")))))
      {
        if (pNumero.ToString().Length > 12)
        {
          throw new System.Exception("Tipo 'st_inteiro12': excedeu tamanho máximo parte inteira (12 dígitos). Versão TISS: " + cVersaoTISS);
        }
      }

      return pNumero.ToString();
    }

    private partial class DadosBanco
    {
      /// <summary>
      /// Constructor inputs kept so that each part can be built on its first use.
      /// </summary>
      private ValreNia.Sistema.Sistema cSis;
      private int cIdLote;

      private Convenio cConvenio;
      private Lote cLote;
      private Guias cGuias;

      /// <summary>
      /// Overwritten by the constructor; the initializer only matters before construction finishes.
      /// </summary>
      private bool cGerarErrosLocal = true;


      /// <summary>
      /// Only stores its arguments; no database work happens until one of the properties below is
      /// read.
      /// </summary>
      public DadosBanco(ValreNia.Sistema.Sistema pSis, bool pGerarErros, int pIdLote)
      {
        cGerarErrosLocal = pGerarErros;
        cSis = pSis;
        cIdLote = pIdLote;
      }


      /// <summary>
      /// Built once on the first read and then reused; Lote and Guias both depend on it.
      /// </summary>
      public Convenio DadosConvenio
      {
        get
        {
          if (cConvenio == null)
          {
            cConvenio = new Convenio(cSis, cGerarErrosLocal, cIdLote);
          }
          return cConvenio;
        }
      }

      public Lote DadosLote
      {
        get
        {
          if (cLote == null)
          {
            // Reading DadosConvenio here forces the Convenio to be created before the Lote,
            // because the Lote needs its GuiaConsultaSADT flag.
            cLote = new Lote(cSis, cGerarErrosLocal, cIdLote, DadosConvenio.GuiaConsultaSADT);
          }
          return cLote;
        }
      }

      public Guias DadosGuias
      {
        get
        {
          if (cGuias == null)
          {
            // Passes the cLote field as it stands at this moment, so Guias receives a Lote only if
            // DadosLote was read before the first read of DadosGuias; otherwise it receives null.
            cGuias = new Guias(cSis, cGerarErrosLocal, cIdLote, DadosConvenio, cLote);
          }
          return cGuias;
        }
      }

      /// <summary>
      /// Builds a new Erros object on each read from the parts created so far; parts never read
      /// contribute nothing. Each part's errors are added as one entry made from its ToString text.
      /// The 100-guide limit error lands in Guias and so shows up here.
      /// </summary>
      public TISS.Erros Erros
      {
        get
        {
          TISS.Erros vRetorno = new TISS.Erros();
          if (cConvenio != null)
          {
            if (cConvenio.Erros.TemErro())
            {
                vRetorno.AdicionaErro(cConvenio.Erros.ToString());
            }
          }

          if (cLote != null)
          {
            if (cLote.Erros.TemErro())
            {
                vRetorno.AdicionaErro(cLote.Erros.ToString());
            }
          }

          if (cGuias != null)
          {
            if (cGuias.Erros.TemErro())
            {
                vRetorno.AdicionaErro(cGuias.Erros.ToString());
            }
          }
          return vRetorno;
        }
      }

      /// <summary>
      /// Procedimento para verificar se o objeto está vazio
      /// </summary>
      public static bool lIsDBNullOrEmpty(object pObject)
      {
        // Returns true for null, for DBNull and for any value whose text is empty. A string of
        // spaces counts as not empty.
        bool lIsDBNullOrEmpty = false;
        if (pObject != null)
        {
          if (Information.IsDBNull(pObject))
          {
            lIsDBNullOrEmpty = true;
          }
          else if (pObject.ToString().Length == 0)
          {
            lIsDBNullOrEmpty = true;
          }
          else
          {
            lIsDBNullOrEmpty = false;
          }
        }
        else
        {
          lIsDBNullOrEmpty = true;
        }
        return lIsDBNullOrEmpty;
      }

      /// <summary>
      /// Procedimento para verificar se o parametro PrescricaoFaturamento está marcado como TRUE no IpParametroChave
      /// </summary>
      public static bool lFunUtilizaPrescricaoFat(ValreNia.Sistema.Sistema pSis)
      {
        bool lRetorno = false;
        // ToUpper makes this name comparison case-insensitive; for that system the method returns
        // false without touching the database.
        if (pSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
        {
          lRetorno = false;
        }
        else
        {
          // By default the configuration file lbTISS.dll.config is read from the application
          // folder. A Sistema/PathBin parameter, when present, replaces this whole path with its
          // own value.
          string strCaminhoConfig = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
          if (pSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
          {
            strCaminhoConfig = pSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
          }
          Microsoft.Practices.EnterpriseLibrary.Data.Database objDB = new Microsoft.Practices.EnterpriseLibrary.Data.DatabaseProviderFactory(new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource(strCaminhoConfig)).Create(pSis.NomeDatabase());

          // The clinic key is looked up first by a separate query and built into the SQL text. If
          // that lookup throws, this query never runs.
          var strSql = "Select Valor From IpParametroChave Where IdParametro = 'PrescricaoFaturamento' And IdChave = " + lBuscaIdChClinica(objDB, pSis).ToString();
          var dbCmd = (System.Data.Common.DbCommand)objDB.GetSqlStringCommand(strSql);
          var vRetornoTemp = objDB.ExecuteScalar(dbCmd);

          // Only the exact text "S" turns the parameter on; null, DBNull, empty text, lowercase
          // "s" or any other value give false.
          if (lIsDBNullOrEmpty(vRetornoTemp))
          {
            lRetorno = false;
          }
          else if (vRetornoTemp.ToString() == "S")
          {
            lRetorno = true;
          }
          else
          {
            lRetorno = false;
          }

        }
        return lRetorno;
      }

      /// <summary>
      /// Procedimento para buscar o IdChClinica da clinica
      /// </summary>
      public static int lBuscaIdChClinica(Microsoft.Practices.EnterpriseLibrary.Data.Database pDB, ValreNia.Sistema.Sistema pSis)
      {
        // ExecuteScalar returns the first column of the first row, so with several clinics for one
        // company only the first one is used.
        var strSql = "Select IdChClinica From Clinica Where IdEmpresa = " + pSis.Empresa.IdEmpresa.ToString();
        var dbCmd = (System.Data.Common.DbCommand)pDB.GetSqlStringCommand(strSql);
        var vRetorno = pDB.ExecuteScalar(dbCmd);
        // No row gives null and ToString throws; a DBNull gives empty text and int.Parse throws
        // FormatException.
        return int.Parse(vRetorno.ToString());
      }

      internal partial class Convenio
      {
        private ValreNia.Sistema.Sistema cSis;

        /// <summary>
        /// These fields have no initializers, so they start as null, 0 or false until code
        /// elsewhere in the partial class sets them.
        /// </summary>
        private string cRegistroPrestador;
        private string cRegistroANSOperadora;
        private string cRazaoClinica;
        private string cCNES;
        private bool cCarregou;
        private int cIdLote;
        private string cTabela;
        private string cTabelaMedicamento;
        private string cTabelaSolucao;
        private string cTabelaMaterial;
        private string cTabelaTaxa;
        private string cTabelaConsulta;
        private string cTabelaHIndividual;

        private TISS.Erros cErros;

        private bool cGerarErrosLocal;


        private string cQualDescontoUsar;

        private double cDescTaxa;
        private double cDescMaterial;
        private double cDescMedicam;
        private double cDescSolucao;

        private System.Collections.Generic.List<TISS.DadosBanco.ConvenioTISSGrupo> cTISSGrupo;
        private int cIdConvenio;
        private string cTipoCodPrestador;

        private string cCGCConvenio;

        private string cTipoNumeroGuia;
        private bool cIgnoraValorHonorario;
        private bool cAgrupaPorAutorizacao;
        private bool cGuiaConsultaSADT;
        private bool cAgrupaMedicamento;
        private long cConsultaFatIdChProfissional;
        private string cConsultaFatNomeProfissional;
        private string cConsultaFatConselhoProfissional;
        private string cConsultaFatSiglaConselho;
        private string cConsultaFatNrConselho;
        private string cConsultaFatUfConselho;
        private string cConsultaFatCbos;
        private int cQtdCaracterNrGuia;
      }
    }
  }
}
