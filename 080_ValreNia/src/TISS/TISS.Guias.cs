/*
 * Loads the forms of one billing batch from the database and turns each complete one into a
 * GuiaItem in cGuias. Missing or invalid data goes to cErros as a message instead. The method
 * works in two passes per form. A batch-level query, chosen by TipoLote and system name, gives one
 * row per form, and those fields are checked first. For forms that pass, a per-form query supplies
 * patient and professional data, which is checked next before the GuiaItem is built. Before the
 * call, cSis, cLote, cConvenio and cIdLote must already be set, because the method reads them
 * without null checks.
 */
using System;
using System.Data;
using System.Data.Common;
using ValreNia.Sistema;
using ValreNia.TISS;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ValreNia.TISS
{
    public partial class TISS : TISS._TISS
    {
        private partial class DadosBanco
        {
            internal partial class Guias
            {
                /// <summary>
                /// Loads the forms of lote cIdLote once per instance, checking each form for
                /// missing data and adding complete ones to cGuias. Every problem found goes to
                /// cErros as a message, so one run reports all gaps in the batch rather than
                /// stopping at the first.
                /// </summary>
                private void lCarregaDados()
                {
                    // Profissional and SiglaConselho start as null. Only
                    // lSubBuscaProfissionalSubstituto writes them, and only the SADT ("Q"/"E")
                    // GuiaItem calls read them. Consultation and hospital-fee forms take the
                    // professional's name and registration from rowDados instead.
                    string Profissional = null;
                    // SiglaConselho goes to GuiaItem right after Profissional and is separate from
                    // the RegistroConselho column. A SADT form can therefore carry a council
                    // abbreviation from the substitute lookup next to the council read from
                    // rowDados.
                    string SiglaConselho = null;

                    // cCarregou is set only after the whole batch has been read without an
                    // exception, so a failed load is tried again on the next call while a
                    // successful one is never repeated.
                    if (!cCarregou)
                    {
                        // The try covers several steps: the config lookup, both queries, every
                        // Conversions call and every GuiaItem constructor. A date that
                        // Conversions.ToDate cannot parse, a column missing from a result, or an
                        // exception inside GuiaItem ends the load for the whole batch at that
                        // form. Forms added to cGuias before that point are not removed by the
                        // catch.
                        try
                        {
                            // The Enterprise Library configuration file sits next to the
                            // application by default. The "Sistema"/"PathBin" parameter, when
                            // present, replaces the whole path, so its value must name the config
                            // file itself and not just a folder.
                            string PathApp = My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config";
                            // The key counts as present for any index of zero or more. pGetItem is
                            // called only after this test, so the parameter is never read when it
                            // is absent. The value replaces the default path entirely instead of
                            // being combined with it.
                            if (cSis.Parametros.pIndexOfKeyItem("Sistema", "PathBin") > -1)
                                PathApp = cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();

                            // The connection is looked up by the name that cSis.NomeDatabase()
                            // returns, so that name must exist in the config file chosen above.
                            Database dbDatabase = new DatabaseProviderFactory(new FileConfigurationSource(PathApp)).Create(cSis.NomeDatabase());

                            // Cmd is assigned on every path out of the branch below that does not
                            // throw, which satisfies C# definite assignment. Every TipoLote that
                            // gets past it ("C", "Q", "H", "E") is matched again by the per-form
                            // branch. So the per-form query always replaces the batch command, and
                            // IdAutorizacao is never added to the command that already holds
                            // IdLote.
                            DbCommand Cmd;
                            // In C#, & binds tighter than |, so this reads as TipoLote == "C" |
                            // (TipoLote == "Q" & GuiaConsultaSADT). A "Q" batch without
                            // GuiaConsultaSADT skips this branch and is handled by the general
                            // query below. Both operators evaluate both sides, and that is
                            // harmless here because every operand is a plain comparison.
                            if (cLote.TipoLote == "C" | cLote.TipoLote == "Q" & cLote.GuiaConsultaSADT)
                            {
                                // The GEMEDCARDIO system uses its own query for every
                                // consultation-style batch, and this check comes before the SADT
                                // case, so a GEMEDCARDIO "Q" batch with GuiaConsultaSADT also uses
                                // the Gemed consultation query.
                                if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                    Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultasGemed);
                                else if (cLote.TipoLote == "Q" & cLote.GuiaConsultaSADT)
                                    Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.GPS_TISSPrestadorParaOperadoraGuiasConsultasSADT);
                                else
                                    Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultas);
                            }
                            else if (cLote.TipoLote == "Q" | cLote.TipoLote == "H" | cLote.TipoLote == "E")
                            {
                                // "Q" here means a SADT batch without GuiaConsultaSADT.
                                // Hospital-fee ("H") and "E" batches share this query, and any
                                // other TipoLote value falls through to the exception below.
                                if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                    Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasGemed);
                                else
                                    Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuias);
                            }
                            else
                                throw new Exception("TipoLote inválido - " + cLote.TipoLote);

                            // The same Cmd variable is later replaced by the per-form query. Only
                            // this first command carries the IdLote parameter.
                            dbDatabase.AddInParameter(Cmd, "IdLote", DbType.Int32, cIdLote);
                            // Only the first table of the result set is read. If the query
                            // returned no table at all, indexing Tables[0] would throw and the
                            // catch would handle it like any other failure.
                            System.Data.DataSet ds = dbDatabase.ExecuteDataSet(Cmd);

                            // Numero is declared outside the loop and is not cleared when the next
                            // form starts. Every path that leaves it unassigned for a form also
                            // clears DadosCompletos. A value left over from an earlier form can
                            // therefore be padded again, but it never reaches a GuiaItem.
                            string Numero = "";
                            // NumeroCPSADT is written only for hospital-fee batches and read only
                            // by the hospital-fee GuiaItem calls. When the main form number is
                            // missing, that form's flag is cleared, so an earlier form's value is
                            // never sent in its place.
                            string NumeroCPSADT = "";

                            // An empty result is not an exception: it adds a single "no forms
                            // linked to the batch" message, and cCarregou still becomes true.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Each row is one form of the batch. Forms are processed in the
                                // order the query returns them, and cGuias and cErros keep that
                                // order. So messages for a form always appear together, with those
                                // from the batch-level checks before those from the per-form
                                // query.
                                foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                                {
                                    // DadosCompletos starts true for each form and any missing
                                    // item clears it. Once it is false, the second query and the
                                    // GuiaItem creation are skipped for this form, while the
                                    // checks that follow still run so that every missing item is
                                    // reported.
                                    bool DadosCompletos = true;

                                    // The authorisation password is optional. It stays "" when the
                                    // column is null or empty and is passed on that way.
                                    string SenhaSpSadtTISS = "";
                                    // SenhaSpSadtTISS is declared inside the loop, unlike Numero,
                                    // so a password from one form can never leak into the next.
                                    // The same value is passed to the SADT and hospital-fee
                                    // GuiaItem calls, while consultation forms do not receive it.
                                    if (!lIsDBNullOrEmpty(row["SenhaSpSadtTISS"]))
                                        SenhaSpSadtTISS = row["SenhaSpSadtTISS"].ToString();

                                    // Hospital-fee forms need two numbers. "Numero" is the number
                                    // of the main SP/SADT form, kept in NumeroCPSADT, and
                                    // "NumeroSpSadtTISS" becomes this form's own number.
                                    if (cLote.TipoLote == "H")
                                    {
                                        // Both numbers of a hospital-fee form are checked
                                        // independently. A form missing both gets two separate
                                        // messages, one for the main form number and one for its
                                        // own number.
                                        if (lIsDBNullOrEmpty(row["Numero"]))
                                        {
                                            // The message identifies the form by IdAutorizacao
                                            // rather than by number, because the number is the
                                            // value that is missing.
                                            cErros.AdicionaErro("N\xE3o foi poss" +
                                                                "\xEDvel encontrar o" +
                                                                " N\xFAmero da Guia " +
                                                                "Principal de c\xF3" +
                                                                "digo " + row["IdAutorizacao"].ToString() + ".");
                                            DadosCompletos = false;
                                        }
                                        else
                                            NumeroCPSADT = row["Numero"].ToString();

                                        // This column provides the hospital-fee form's own number,
                                        // which is then padded further down. The main form number
                                        // in NumeroCPSADT is never padded.
                                        if (lIsDBNullOrEmpty(row["NumeroSpSadtTISS"]))
                                        {
                                            cErros.AdicionaErro("N\xE3o foi poss" +
                                                                "\xEDvel encontrar o" +
                                                                " N\xFAmero da Guia" +
                                                                " de código " +
                                                                row["IdAutorizacao"].ToString() + ".");
                                            DadosCompletos = false;
                                        }
                                        else
                                            Numero = row["NumeroSpSadtTISS"].ToString();
                                    }
                                    else
                                    {
                                        // Which column supplies the form number depends on the
                                        // health plan's TISSTipoNumeroGuia. "C", or any
                                        // consultation batch, prefers NumeroSpSadtTISS and falls
                                        // back to Numero. "N" uses the invoice number NrNota, and
                                        // "P" uses Numero. Any other value is reported as an error
                                        // and the form is not added.
                                        if (cConvenio.TISSTipoNumeroGuia == "C" | cLote.TipoLote == "C") // ou se for Lote de Consultas
                                        {
                                            // Because the condition uses |, a consultation batch
                                            // takes this branch whatever TISSTipoNumeroGuia is. A
                                            // "C" batch for a plan set to "N" therefore never
                                            // reads NrNota. For example, with NumeroSpSadtTISS
                                            // null and Numero "77", Numero becomes "77", or
                                            // "00000077" after padding to 8.
                                            if (lIsDBNullOrEmpty(row["NumeroSpSadtTISS"]))
                                            {
                                                // An error is raised only when both columns are
                                                // missing. A single message covers the two columns
                                                // without saying which ones were tried.
                                                if (lIsDBNullOrEmpty(row["Numero"]))
                                                {
                                                    // The indexer key here is built from two string
                                                    // literals. C# joins constant strings at compile
                                                    // time, so this reads the same IdAutorizacao column
                                                    // as the other messages.
                                                    cErros.AdicionaErro("N\xE3o " +
                                                                        "foi poss" +
                                                                        "\xEDvel e" +
                                                                        "ncontrar " +
                                                                        "o N\xFAme" +
                                                                        "ro da Gu" +
                                                                        "ia de c\xF3" +
                                                                        "digo " +
                                                                        row["IdAut" +
                                                                        "orizacao"].ToString() + ".");
                                                    DadosCompletos = false;
                                                }
                                                else
                                                    Numero = row["Numero"].ToString();
                                            }
                                            else
                                                Numero = row["NumeroSpSadtTISS"].ToString();
                                        }
                                        else if (cConvenio.TISSTipoNumeroGuia == "N")
                                        {
                                            // Given the branch above, the invoice-number rule can
                                            // only apply to "Q" and "E" forms. Consultation
                                            // batches are caught first, and hospital-fee batches
                                            // take the separate two-number path.
                                            if (lIsDBNullOrEmpty(row["NrNota"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi" +
                                                                    " poss\xEDvel" +
                                                                    " encontrar " +
                                                                    "o N\xFAmero" +
                                                                    " de Nota da" +
                                                                    " Guia de c" +
                                                                    "ódigo " +
                                                                    row["IdAutorizacao"].ToString() + ".");
                                                // After this, Numero holds the invoice number as
                                                // text, and the padding below treats it the same as
                                                // a form number.
                                                DadosCompletos = false;
                                            }
                                            else
                                                Numero = row["NrNota"].ToString();
                                        }
                                        else if (cConvenio.TISSTipoNumeroGuia == "P")
                                        {
                                            // Unlike the "C" rule, "P" has no fallback. A form
                                            // that has NumeroSpSadtTISS but no Numero is rejected
                                            // here.
                                            if (lIsDBNullOrEmpty(row["Numero"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi poss" +
                                                                    "\xEDvel encontrar o" +
                                                                    " N\xFAmero da Guia" +
                                                                    " de código " +
                                                                    row["IdAutorizacao"].ToString() + ".");
                                                DadosCompletos = false;
                                            }
                                            else
                                                Numero = row["Numero"].ToString();
                                        }
                                        else
                                        {
                                            // TISSTipoNumeroGuia is a plan setting, so an invalid
                                            // value gives this message once for every form in the
                                            // batch. The invalid value is shown in brackets so the
                                            // plan setting can be traced.
                                            cErros.AdicionaErro("Tipo de Número da Guia inválido (" + cConvenio.TISSTipoNumeroGuia + ") para a Guia de código " + row["IdAutorizacao"].ToString() + ".");
                                            DadosCompletos = false;
                                        }
                                    }

                                    // The number is padded on the left with zeros to the length
                                    // the plan requires. For example, with QtdCaracterNrGuia = 8,
                                    // "1234" becomes "00001234". Longer numbers are left as they
                                    // are, because PadLeft never truncates.
                                    if (cConvenio.QtdCaracterNrGuia > 0)
                                        Numero = Numero.PadLeft(cConvenio.QtdCaracterNrGuia, '0');

                                    // Only DBNull is rejected here, so an empty value passes this
                                    // check and is left to the later Conversions.ToDate call.
                                    if (Information.IsDBNull(row["Data"]))
                                    {
                                        // The message quotes the Numero column from the batch row,
                                        // not the computed Numero variable. For plans using "N" or
                                        // preferring NumeroSpSadtTISS, the number shown can differ
                                        // from the one that would have been sent.
                                        cErros.AdicionaErro("N\xE3o foi poss" +
                                                            "\xEDvel encontrar " +
                                                            "a Data da Guia '" +
                                                            row["Numero"].ToString() +
                                                            "' (código " +
                                                            row["IdAutorizacao"].ToString() +
                                                            "), paciente " +
                                                            row["Nome"].ToString() +
                                                            ".");
                                        DadosCompletos = false;
                                    }

                                    // The clinical indication is required only for SADT batches
                                    // that are not GuiaConsultaSADT, which is the only GuiaItem
                                    // call that reads IndicacaoClinica.
                                    if (cLote.TipoLote == "Q" && !cLote.GuiaConsultaSADT && lIsDBNullOrEmpty(row["IndicacaoClinica"]))
                                    {
                                        // Because && short-circuits, the IndicacaoClinica column
                                        // is read only when the batch is "Q" without
                                        // GuiaConsultaSADT. For every other batch type the column
                                        // is never accessed here.
                                        cErros.AdicionaErro("Não foi informado a Indicação Clínica para a Guia '" + row["Numero"].ToString() +
                                                            "' (código " +
                                                            row["IdAutorizacao"].ToString() + "), paciente " +
                                                            row["Nome"].ToString() + ".");
                                        DadosCompletos = false;
                                    }

                                    // The exit type is required for every batch type, even though
                                    // the GuiaConsultaSADT forms later pass a fixed "1" in its
                                    // place.
                                    if (lIsDBNullOrEmpty(row["TipoSaida"]))
                                    {
                                        // For consultation and hospital-fee forms, this column
                                        // goes to GuiaItem in the argument position right after
                                        // the patient name. For SADT forms it follows the clinical
                                        // indication.
                                        cErros.AdicionaErro("Não foi informado o Tipo de Saída para a Guia '" + row["Numero"].ToString() + "' (código " +
                                                            row["IdAutorizacao"].ToString() + "), paciente " +
                                                            row["Nome"].ToString() + ".");
                                        DadosCompletos = false;
                                    }

                                    // Codigo1AMB stays "" for GEMEDCARDIO and for batch types
                                    // other than "C" and "E". It is required only for
                                    // consultations, and for "E" it is optional.
                                    string Codigo1AMB = "";
                                    // The whole procedure-code block is skipped for GEMEDCARDIO. A
                                    // GEMEDCARDIO consultation form is never rejected for a
                                    // missing code and passes an empty Codigo1AMB. Hospital-fee
                                    // forms also reach their GuiaItem call with Codigo1AMB still
                                    // "", since only "C" and "E" assign it.
                                    if (cSis.Sistema.Sistema.ToUpper() != "GEMEDCARDIO")
                                    {
                                        // Consultation forms read the Codigo column, not
                                        // Codigo1AMB, and trim it. For example, " 123 " becomes
                                        // "123".
                                        if (cLote.TipoLote == "C")
                                        {
                                            if (!lIsDBNullOrEmpty(row["Codigo"]))
                                                Codigo1AMB = row["Codigo"].ToString().Trim();
                                            else
                                            {
                                                // Only a missing procedure code on a non-GEMEDCARDIO
                                                // consultation form leads to this message. "E" forms
                                                // have no counterpart to it.
                                                cErros.AdicionaErro("Não foi informado o Código do Procedimento de Consulta para a Guia '" + row["Numero"].ToString() +
                                                                    "' (código " +
                                                                    row["IdAutorizacao"].ToString() +
                                                                    "), paciente " +
                                                                    row["Nome"].ToString() +
                                                                    ".");
                                                DadosCompletos = false;
                                            }
                                        }
                                        else if (cLote.TipoLote == "E")
                                        {
                                            // A missing Codigo1AMB on an "E" form is not reported,
                                            // and the variable stays "".
                                            if (!lIsDBNullOrEmpty(row["Codigo1AMB"]))
                                                Codigo1AMB = row["Codigo1AMB"].ToString().Trim();
                                        }
                                    }

                                    // The second query runs only for forms whose first-pass data
                                    // is complete, which keeps one database round trip per
                                    // incomplete form from happening.
                                    if (DadosCompletos == true)
                                    {
                                        // The per-form query follows the same batch-type split as
                                        // the first one. GEMEDCARDIO comes first, then
                                        // GuiaConsultaSADT, then the cUsaPrescricaoFat variant.
                                        if (cLote.TipoLote == "Q" | cLote.TipoLote == "E")
                                        {
                                            // Because of this order, cUsaPrescricaoFat is
                                            // consulted only for non-GEMEDCARDIO SADT batches
                                            // without GuiaConsultaSADT. A GEMEDCARDIO batch always
                                            // gets the Gemed query, whatever the other two flags
                                            // are.
                                            if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasMatriculaGemed);
                                            else if (cLote.GuiaConsultaSADT)
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasMatriculaConsulta);
                                            else if (cUsaPrescricaoFat)
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasMatriculaPrescFat);
                                            else
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasMatricula);
                                        }
                                        else if (cLote.TipoLote == "C")
                                        {
                                            // Consultation batches choose only by system.
                                            // GuiaConsultaSADT and cUsaPrescricaoFat do not affect
                                            // this query.
                                            if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultaMatriculaGemed);
                                            else
                                                Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasConsultaMatricula);
                                        }
                                        else if (cLote.TipoLote == "H")
                                            Cmd = dbDatabase.GetSqlStringCommand(My.Resources.Resources.TISSPrestadorParaOperadoraGuiasHonorarioIndividualMatricula);

                                        // The form id comes straight from the batch row, and each
                                        // form is queried on its own.
                                        dbDatabase.AddInParameter(Cmd, "IdAutorizacao", DbType.Int32, row["IdAutorizacao"]);
                                        // IdAutorizacao is passed as the raw column object and
                                        // typed as Int32 for the provider. One query runs per
                                        // complete form, so a batch of N complete forms costs N+1
                                        // round trips.
                                        System.Data.DataSet dsDados = dbDatabase.ExecuteDataSet(Cmd);
                                        // Only the first row returned is used. An empty result
                                        // means the form has no linked schedule or prescription,
                                        // and the message for that is chosen by system further
                                        // below.
                                        if (dsDados.Tables[0].Rows.Count > 0)
                                        {
                                            // Any extra rows the per-form query returns are
                                            // ignored, because every later read goes through this
                                            // first row.
                                            System.Data.DataRow rowDados = dsDados.Tables[0].Rows[0];

                                            // The checks below cover enrolment, plan, card
                                            // validity and the professional's council data. Each
                                            // one clears DadosCompletos, and all of them run so
                                            // that every gap for the form is listed together.
                                            if (lIsDBNullOrEmpty(rowDados["Matricula"]))
                                            {
                                                // Enrolment, plan and card-validity messages quote
                                                // the raw Numero column and the patient name from
                                                // the batch row. Professional messages instead name
                                                // the professional from rowDados.
                                                cErros.AdicionaErro("N\xE3o " +
                                                                    "foi poss" +
                                                                    "\xEDvel e" +
                                                                    "ncontrar " +
                                                                    "a Matr\xED" +
                                                                    "cula do pa" +
                                                                    "ciente par" +
                                                                    "a a Guia '" +
                                                                    row["Numero"].ToString() +
                                                                    "' (código " +
                                                                    row["IdAutorizacao"].ToString() +
                                                                    "), pacient" +
                                                                    "e " +
                                                                    row["Nome"].ToString() +
                                                                    ".");                                        
                                                DadosCompletos = false;
                                            }

                                            // The Plano value checked here is later passed as text
                                            // to every GuiaItem variant.
                                            if (lIsDBNullOrEmpty(rowDados["Plano"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi" +
                                                                    " poss\xEDvel" +
                                                                    " encontrar" +
                                                                    " o Plano d" +
                                                                    "o paciente" +
                                                                    " para a Gu" +
                                                                    "ia '" + row["Numero"].ToString() +
                                                                    "' (código " +
                                                                    row["IdAutorizacao"].ToString() +
                                                                    "), pacient" +
                                                                    "e " +
                                                                    row["Nome"].ToString() +
                                                                    ".");
                                                DadosCompletos = false;
                                            }

                                            // Card validity is tested only for DBNull, the same
                                            // way as the form date, because it is later converted
                                            // with Conversions.ToDate.
                                            if (Information.IsDBNull(rowDados["ValidadeCarteira"]))
                                            {
                                                // Only DBNull triggers this message. Any non-null
                                                // value is sent to Conversions.ToDate when the
                                                // GuiaItem is built, and a value it cannot convert
                                                // throws there instead.
                                                cErros.AdicionaErro("N\xE3o " +
                                                                    "foi poss" +
                                                                    "\xEDvel e" +
                                                                    "ncontrar " +
                                                                    "a Validade " +
                                                                    "da Carteira" +
                                                                    " do pacie" +
                                                                    "nte para " +
                                                                    "a Guia '" +
                                                                    row["Numero"].ToString() +
                                                                    " (código " +
                                                                    row["IdAutorizacao"].ToString() +
                                                                    "), pacient" +
                                                                    "e " +
                                                                    row["Nome"].ToString() +
                                                                    ".");
                                                DadosCompletos = false;
                                            }

                                            // Professional messages are keyed by
                                            // IdChProfissionalMed, not by form. A professional
                                            // whose record lacks data produces the same message
                                            // again for each of their forms in the batch.
                                            if (lIsDBNullOrEmpty(rowDados["Registro"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi" +
                                                                    " poss\xEDvel" +
                                                                    " encontrar" +
                                                                    " o Registr" +
                                                                    "o no Conse" +
                                                                    "lho do Prof" +
                                                                    "issional " + rowDados["Nome"].ToString() + " (código " +
                                                                    rowDados["IdChProfissionalMed"].ToString() +
                                                                    "). V\xE1 no" +
                                                                    " cadastro " +
                                                                    "dos Profis" +
                                                                    "sionais p" +
                                                                    "ara infor" +
                                                                    "mar o n\xFA" +
                                                                    "mero do Regis" +
                                                                    "tro.");
                                                DadosCompletos = false;
                                            }

                                            // The council is upper-cased wherever it is used. Its
                                            // presence is checked here, and its content is
                                            // validated separately below.
                                            if (lIsDBNullOrEmpty(rowDados["RegistroConselho"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi" +
                                                                    " poss\xEDvel" +
                                                                    " encontrar" +
                                                                    " o Conselh" +
                                                                    "o do Regis" +
                                                                    "tro do Prof" +
                                                                    "issional " + rowDados["Nome"].ToString() + " (código " +
                                                                    rowDados["IdChProfissionalMed"].ToString() +
                                                                    "). V\xE1 no" +
                                                                    " cadastro " +
                                                                    "dos Profis" +
                                                                    "sionais p" +
                                                                    "ara infor" +
                                                                    "mar o Cons" +
                                                                    "elho do Reg" +
                                                                    "istro.");
                                                DadosCompletos = false;
                                            }

                                            // This check also runs when RegistroConselho is empty,
                                            // so a blank council produces both the "not found"
                                            // message above and this "invalid" message.
                                            if (!stSiglaConselho.ConselhoValido(rowDados["RegistroConselho"].ToString().ToUpper()))
                                            {
                                                // The value is upper-cased before the check, so a
                                                // lowercase entry is accepted if its upper-case form
                                                // is valid. The same upper-cased text is what
                                                // GuiaItem receives. ListaConselhos supplies the
                                                // accepted values for the message.
                                                cErros.AdicionaErro("O Conselho" +
                                                                    " do Registr" +
                                                                    "o informado" +
                                                                    " (" +
                                                                    rowDados["RegistroConselho"].ToString() +
                                                                    ") n\xE3o \xE9" +
                                                                    " v\xE1lido, par" +
                                                                    "a o Profiss" +
                                                                    "ional " +
                                                                    rowDados["Nome"].ToString() +
                                                                    " (código " +
                                                                    rowDados["IdChProfissionalMed"].ToString() +
                                                                    "). V\xE1 no" +
                                                                    " cadastro " +
                                                                    "dos Profis" +
                                                                    "sionais e" +
                                                                    " informe um" +
                                                                    " Conselho do" +
                                                                    " Registro v\xE1lid" +
                                                                    "o (" +
                                                                    stSiglaConselho.ListaConselhos() +
                                                                    ").");
                                                DadosCompletos = false;
                                            }

                                            // The state is also upper-cased when passed to
                                            // GuiaItem, so only its presence matters at this
                                            // point.
                                            if (lIsDBNullOrEmpty(rowDados["RegistroUF"]))
                                            {
                                                cErros.AdicionaErro("N\xE3o foi" +
                                                                    " poss\xEDvel" +
                                                                    " encontrar" +
                                                                    " a UF do Re" +
                                                                    "gistro no Co" +
                                                                    "nselho do Prof" +
                                                                    "issional " + rowDados["Nome"].ToString() + " (c\xF3" +
                                                                    "digo " +
                                                                    rowDados["IdChProfissionalMed"].ToString() +
                                                                    "). V\xE1 no" +
                                                                    " cadastro " +
                                                                    "dos Profis" +
                                                                    "sionais p" +
                                                                    "ara infor" +
                                                                    "mar a UF do" +
                                                                    " Registro.");
                                                DadosCompletos = false;
                                            }

                                            // CodCbos is kept as the raw column object rather than
                                            // a string, so that DBNull can still be told apart
                                            // from a value when the GuiaItem overload is chosen
                                            // below.
                                            object CodCbos;
                                            // The CBO-S column depends on the TISS version
                                            // parameter. At or above stVersaoTISS.v2_02_01 the
                                            // newer table TISSCBOS_V20201 is used. This is an
                                            // ordinal string comparison, so it only orders
                                            // versions correctly while their parts keep the same
                                            // digit widths.
                                            if (cSis.Parametros.pGetItemDados("VersaoTISS").Valor.ToString().CompareTo(stVersaoTISS.v2_02_01) >= 0)
                                            {
                                                // A version parameter that compares equal to
                                                // stVersaoTISS.v2_02_01 also selects this newer
                                                // column, because the test is >= 0.
                                                CodCbos = rowDados["TISSCBOS_V20201"];
                                            }
                                            else
                                            {
                                                // Below that version the older TISSCBOS column is
                                                // used. The null test that follows treats both
                                                // columns the same way.
                                                CodCbos = rowDados["TISSCBOS"];
                                            }

                                            // The check is repeated because the checks on rowDados
                                            // above may have cleared the flag.
                                            if (DadosCompletos == true)
                                            {
                                                // SADT and "E" forms share one construction path. It
                                                // differs from the consultation and hospital-fee
                                                // paths in using the substitute-professional lookup
                                                // and in passing HoraFim and CodCid.
                                                if (cLote.TipoLote == "Q" | cLote.TipoLote == "E")
                                                {
                                                    // The per-form group state is reset before each SADT
                                                    // form is built. It has to run before the GuiaItem
                                                    // constructor that follows.
                                                    cConvenio.TISSGruposInicializaProximaGuia();

                                                    // This fills Profissional and SiglaConselho through
                                                    // ref parameters. Both are declared outside the
                                                    // loop, so they carry over between forms unless the
                                                    // call assigns them each time.
                                                    lSubBuscaProfissionalSubstituto(Conversions
                                                        .ToInteger(row["IdChConvenio"]), Conversions
                                                        .ToLong(rowDados["IdChProfissionalMed"]),
                                                        rowDados["Registro"].ToString(), rowDados["Nome"].ToString(), ref SiglaConselho, ref Profissional);

                                                    // GuiaConsultaSADT forms pass no clinical
                                                    // indication, a fixed exit type "1", and the CID
                                                    // taken from the medical record instead of the
                                                    // CodCid column.
                                                    if (cLote.GuiaConsultaSADT)
                                                    {
                                                        // Each GuiaItem call appears in two versions, with
                                                        // and without CodCbos, so that a null CBO-S is never
                                                        // turned into a string. Any change to the argument
                                                        // list must be made in both calls.
                                                        if (!lIsDBNullOrEmpty(CodCbos))
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), "",
                                                                "1", "", "", cConvenio, rowDados["Matricula"].ToString(),
                                                                rowDados["Plano"].ToString(), Conversions.ToDate(rowDados["ValidadeCarteira"]),
                                                                Profissional, SiglaConselho, rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), lBuscaCidProntuario(Convert.ToInt32(row["IdAutorizacao"])),
                                                                Conversions.ToDate(rowDados["Data"]), rowDados["HoraIni"].ToString(),
                                                                rowDados["HoraFim"].ToString(), Conversions.ToInteger(row["IdChConvenio"]),
                                                                SenhaSpSadtTISS, rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString(), CodCbos.ToString()));
                                                        else
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), "",
                                                                "1", "", "", cConvenio, rowDados["Matricula"].ToString(),
                                                                rowDados["Plano"].ToString(), Conversions.ToDate(rowDados["ValidadeCarteira"]),
                                                                Profissional, SiglaConselho, rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), lBuscaCidProntuario(Convert.ToInt32(row["IdAutorizacao"])),
                                                                Conversions.ToDate(rowDados["Data"]), rowDados["HoraIni"].ToString(),
                                                                rowDados["HoraFim"].ToString(), Conversions.ToInteger(row["IdChConvenio"]),
                                                                SenhaSpSadtTISS, rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString()));
                                                    }
                                                    else
                                                    {
                                                        // These forms send the clinical indication and exit
                                                        // type from the batch row and the CID from
                                                        // rowDados["CodCid"]. The form date comes from
                                                        // row["Data"], while the date and times passed later
                                                        // come from rowDados.
                                                        if (!lIsDBNullOrEmpty(CodCbos))
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["IndicacaoClinica"].ToString(),
                                                                row["TipoSaida"].ToString(), "", "", cConvenio, rowDados["Matricula"].ToString(),
                                                                rowDados["Plano"].ToString(), Conversions.ToDate(rowDados["ValidadeCarteira"]),
                                                                Profissional, SiglaConselho, rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), rowDados["CodCid"].ToString(),
                                                                Conversions.ToDate(rowDados["Data"]), rowDados["HoraIni"].ToString(),
                                                                rowDados["HoraFim"].ToString(), Conversions.ToInteger(row["IdChConvenio"]),
                                                                SenhaSpSadtTISS, rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString(), CodCbos.ToString()));
                                                        else
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["IndicacaoClinica"].ToString(),
                                                                row["TipoSaida"].ToString(), "", "", cConvenio, rowDados["Matricula"].ToString(),
                                                                rowDados["Plano"].ToString(), Conversions.ToDate(rowDados["ValidadeCarteira"]),
                                                                Profissional, SiglaConselho, rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), rowDados["CodCid"].ToString(),
                                                                Conversions.ToDate(rowDados["Data"]), rowDados["HoraIni"].ToString(),
                                                                rowDados["HoraFim"].ToString(), Conversions.ToInteger(row["IdChConvenio"]),
                                                                SenhaSpSadtTISS, rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString()));
                                                    }
                                                }
                                                else if (cLote.TipoLote == "C") // ou se for Lote de Consultas
                                                {
                                                    // The consultation type and the plan's consultation
                                                    // table are checked only at this point, after the
                                                    // second query. Because of that, these messages
                                                    // appear only for forms that passed every earlier
                                                    // check.
                                                    if (lIsDBNullOrEmpty(row["TipoConsulta"]))
                                                    {
                                                        // TipoConsulta is checked only here, after the
                                                        // per-form query. A consultation form that already
                                                        // failed an earlier check never gets this message,
                                                        // even if the column is also missing.
                                                        cErros.AdicionaErro("N\xE3o " +
                                                                            "foi inf" +
                                                                            "ormado o " +
                                                                            "Tipo de " +
                                                                            "Consulta " +
                                                                            "para a G" +
                                                                            "uia '" + row["Numero"].ToString() +
                                                                            "' (c\xF3" +
                                                                            "digo " +
                                                                            row["IdAutorizacao"].ToString() +
                                                                            "), pacie" +
                                                                            "nte " +
                                                                            row["Nome"].ToString() + ".");
                                                        DadosCompletos = false;
                                                    }

                                                    // TabelaConsulta is a plan setting, so an empty one
                                                    // blocks every consultation form that reaches this
                                                    // point. The same message is repeated once per such
                                                    // form.
                                                    if (cConvenio.TabelaConsulta.Length == 0)
                                                    {
                                                        cErros.AdicionaErro("N\xE3o " +
                                                                            "foi inf" +
                                                                            "ormada a " +
                                                                            "Tabela TI" +
                                                                            "SS para " +
                                                                            "Consulta." +
                                                                            " Utilize o" +
                                                                            " Cadastro " +
                                                                            "de Conv\xEA" +
                                                                            "nio, na" +
                                                                            " guia 'Fat" +
                                                                            ". Consult" +
                                                                            "as', para" +
                                                                            " informar a Tabela" +
                                                                            " TISS de Consulta.");
                                                        DadosCompletos = false;
                                                    }

                                                    // Consultation forms pass only HoraIni, not HoraFim,
                                                    // and they add TipoConsulta. The professional id
                                                    // goes last as a long, converted with
                                                    // Conversions.ToLong.
                                                    if (DadosCompletos == true)
                                                    {
                                                        // Consultation forms take the professional's name
                                                        // and registration straight from rowDados rather
                                                        // than from the substitute lookup, and they pass the
                                                        // professional's id as the last argument.
                                                        if (!lIsDBNullOrEmpty(CodCbos))
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["TipoSaida"].ToString(),
                                                                Codigo1AMB, cConvenio, rowDados["Matricula"].ToString(), rowDados["Plano"].ToString(),
                                                                Conversions.ToDate(rowDados["ValidadeCarteira"]), rowDados["Nome"].ToString(),
                                                                rowDados["Registro"].ToString(), rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), Conversions.ToDate(rowDados["Data"]),
                                                                rowDados["HoraIni"].ToString(), rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString(), row["TipoConsulta"].ToString(), CodCbos.ToString(),
                                                                Conversions.ToLong(rowDados["IdChProfissionalMed"])));
                                                        else
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["TipoSaida"].ToString(),
                                                                Codigo1AMB, cConvenio, rowDados["Matricula"].ToString(), rowDados["Plano"].ToString(),
                                                                Conversions.ToDate(rowDados["ValidadeCarteira"]), rowDados["Nome"].ToString(),
                                                                rowDados["Registro"].ToString(), rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), Conversions.ToDate(rowDados["Data"]),
                                                                rowDados["HoraIni"].ToString(), rowDados["CPF"].ToString(), cLote,
                                                                row["Negociacao"].ToString(), row["TipoConsulta"].ToString(),
                                                                Conversions.ToLong(rowDados["IdChProfissionalMed"])));
                                                    }
                                                }
                                                else if (cLote.TipoLote == "H")
                                                {
                                                    // The message text below points to the consultation
                                                    // table, but the condition tests TabelaHIndividual.
                                                    if (cConvenio.TabelaHIndividual.Length == 0)
                                                    {
                                                        // This message is raised for each hospital-fee form
                                                        // that reaches here, and it does not name the form.
                                                        cErros.AdicionaErro("N\xE3o " +
                                                                            "foi inf" +
                                                                            "ormada a " +
                                                                            "Tabela TI" +
                                                                            "SS para " +
                                                                            "Honor\xE1rio " +
                                                                            "Individual" +
                                                                            ". Utilize o" +
                                                                            " Cadastro " +
                                                                            "de Conv\xEA" +
                                                                            "nio, na" +
                                                                            " guia 'Fat" +
                                                                            ". Consult" +
                                                                            "as', para" +
                                                                            " informar " +
                                                                            "a Tabela" +
                                                                            " TISS de" +
                                                                            " Consulta.");
                                                        DadosCompletos = false;
                                                    }

                                                    // The hospital-fee call passes Codigo1AMB, which is
                                                    // always "" for this batch type. It passes HoraIni
                                                    // but not HoraFim, and the form's own number Numero
                                                    // comes before the main form number NumeroCPSADT.
                                                    if (DadosCompletos == true)
                                                    {
                                                        // Hospital-fee forms pass the main form number
                                                        // NumeroCPSADT and the password last. Here cLote
                                                        // comes before CPF, which is the reverse of the
                                                        // order used in the consultation call.
                                                        if (!lIsDBNullOrEmpty(CodCbos))
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["TipoSaida"].ToString(),
                                                                Codigo1AMB, cConvenio, rowDados["Matricula"].ToString(), rowDados["Plano"].ToString(),
                                                                Conversions.ToDate(rowDados["ValidadeCarteira"]), rowDados["Nome"].ToString(),
                                                                rowDados["Registro"].ToString(), rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), Conversions.ToDate(rowDados["Data"]),
                                                                rowDados["HoraIni"].ToString(), cLote, rowDados["CPF"].ToString(), row["Negociacao"].ToString(),
                                                                CodCbos.ToString(), NumeroCPSADT, SenhaSpSadtTISS));
                                                        else
                                                            cGuias.Add(new GuiaItem(cSis, cGerarErrosLocal, Conversions
                                                                .ToInteger(row["IdAutorizacao"]), Numero, Conversions
                                                                .ToDate(row["Data"]), row["Nome"].ToString(), row["TipoSaida"].ToString(),
                                                                Codigo1AMB, cConvenio, rowDados["Matricula"].ToString(), rowDados["Plano"].ToString(),
                                                                Conversions.ToDate(rowDados["ValidadeCarteira"]), rowDados["Nome"].ToString(),
                                                                rowDados["Registro"].ToString(), rowDados["RegistroConselho"].ToString().ToUpper(),
                                                                rowDados["RegistroUF"].ToString().ToUpper(), Conversions.ToDate(rowDados["Data"]),
                                                                rowDados["HoraIni"].ToString(), 
                                                                cLote, rowDados["CPF"].ToString(), row["Negociacao"].ToString(),
                                                                NumeroCPSADT, SenhaSpSadtTISS));
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The wording of the message depends on the system.
                                            // GEMEDCARDIO links forms to schedules, while the
                                            // other systems link them to scheduled prescriptions.
                                            if (cSis.Sistema.Sistema.ToUpper() == "GEMEDCARDIO")
                                                cErros.AdicionaErro("ATEN\xC7\xC3" +
                                                                    "O. N\xE3o existem" +
                                                                    " agendas vincu" +
                                                                    "ladas \xE0 gui" +
                                                                    "a de código " +
                                                                    row["IdAutorizacao"].ToString() + ".");
                                            else
                                                cErros.AdicionaErro("ATEN\xC7\xC3" +
                                                                    "O. N\xE3o existem" +
                                                                    " prescri\xE7\xF5" +
                                                                    "es agendadas " +
                                                                    "vinculadas \xE0" +
                                                                    " guia de código" +
                                                                    " " + row["IdAutorizacao"].ToString() + ".");
                                        }
                                    }
                                }                                
                            }
                            else
                                cErros.AdicionaErro("ATEN\xC7\xC3O. N\xE3o " +
                                                    "existem guias vincu" +
                                                    "ladas ao lote de código" +
                                                    " " + Conversions.ToString(cIdLote) + ".");

                            // This is reached even when forms were rejected. Validation errors do
                            // not cause a reload, and only an exception does.
                            cCarregou = true;
                        }
                        catch (Exception ex)
                        {
                            // Every exception type is caught here, including the invalid TipoLote
                            // exception raised above, which is wrapped in the same message. The
                            // exception thrown from here is built from Msg alone, so the original
                            // exception reaches the caller only as text inside the message.
                            Exception e = ex;
                            // The message always names the default config path, even when
                            // "PathBin" pointed to another file. It includes the full exception
                            // text, stack trace included.
                            string Msg = "App.config: " + My.MyProject.Application.Info.DirectoryPath + @"\lbTISS.dll.config" + Constants.vbNewLine + e.ToString();

                            // cGerarErrosLocal decides how a failure surfaces. When it is true the
                            // failure is thrown to the caller, and when it is false it is only
                            // added to cErros. In both cases cCarregou stays false.
                            if (cGerarErrosLocal) throw new Exception(Msg);
                            else cErros.AdicionaErro(Msg);
                        }
                    }

                }
            }
        }
    }
}
