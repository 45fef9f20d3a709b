/*
 * Builds parameter payloads for VB6 prescription and agenda screens and hands them to whoever
 * subscribes to ChamarInterop; the class never calls VB6 itself. Most operations take a resource
 * template, replace its @placeholders with the session, the current time and patient and insurance
 * values, then copy the same values as named entries into VB6InteropConfig.Parametros before
 * raising the event synchronously. Only GerarAgendaOcorrencia reads a result back, from the event
 * args after the handler returns. A static helper pulls IdPrescricao back out of a "key|value;"
 * parameter string.
 */
namespace RENSATO.UI.Windows.Interop.Prescricao
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using global::RENSATO.UI.Interop;
    using global::RENSATO.UI.Windows.PEP.Base;
    using ValreNia.Sistema;

    using InteropPrescricaoResources = global::RENSATO.UI.Windows.Interop.Prescricao.Resources.InteropPrescricao;

    /// <summary>
    /// Holds no state besides the injected Sistema and the public Retornou flag, so one instance
    /// can be reused for many calls.
    /// </summary>
    public class InteropPrescricao
    {
        /// <summary>
        /// Tag constante que contém o nome do interop da prescrição que será chamado
        /// </summary>
        public const string PREFIXO_INTEROP_PRESCRICAO_DETALHE = "IpcPrescricao.Prescricao";

        /// <summary>
        /// Tag constante que contém o nome do interop a ser chamado para realizar a impressão das prescrições de exames
        /// </summary>
        public const string PREFIXO_INTEROP_PRESCRICAO_IMPRESSAO = "ImprimirPrescricao";

        /// <summary>
        /// Tag constante que contém o nome do interop da tela de ocorrência da agenda
        /// </summary>
        public const string PREFIXO_INTEROP_DETALHE_OCORRENCIA_AGENDA = "IpcAgenda.DetalheAgendaOcorrencia";

        /// <summary>
        /// Ends one value in a parameter string; ObterIdPrescricaoDosParametrosDaChamadaDoInterop
        /// cuts the prescription id at the first of these after its tag.
        /// </summary>
        public const string PARAMETROS_DELIMITADOR = ";";

        /// <summary>
        /// Variável que contém as informações da aplicação, usuário, servidor, porta, etc.
        /// </summary>
        private readonly Sistema _sistema;

        /// <summary>
        /// Variável que espera o retorno do VB6.Verifica se o VB6 retornou ou não
        /// </summary>
        public bool Retornou;

        /// <summary>
        /// Each operation raises this once, on the caller's thread, and does nothing (or returns
        /// false) when no handler is attached.
        /// </summary>
        public event EventHandler<InteropEventArgs> ChamarInterop;

        /// <summary>
        /// Not checked for null here; every operation except Imprimir calls SessaoInfoGerar on it
        /// and would throw there instead.
        /// </summary>
        public InteropPrescricao(Sistema sistema)
        {
            this._sistema = sistema;
        }

        /// <summary>
        /// Opens an existing prescription: same interop target as Prescrever, but IdPrescricao goes
        /// into both the template and the config, and is also set on the event args.
        /// </summary>
        public void AlterarPrescricao(int idPrescricao, int idPaciente, string nomePaciente, int idConvenio, string convenioFantasia, double altura, double peso, double sc)
        {
            if (this.ChamarInterop != null)
            {
                var parametros = InteropPrescricaoResources.ParametrosAlterarPrescricao;
                parametros = parametros.Replace("@Sessao", this._sistema.SessaoInfoGerar());
                // In this custom format "/" is replaced by the current culture's date separator,
                // so the text follows the thread culture.
                parametros = parametros.Replace("@DataHora", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                parametros = parametros.Replace("@IdPrescricao", idPrescricao.ToString());
                parametros = parametros.Replace("@IdPaciente", idPaciente.ToString());
                // String.Replace with a null new value removes the placeholder, so a null name
                // leaves an empty field rather than failing.
                parametros = parametros.Replace("@NomePaciente", nomePaciente);
                parametros = parametros.Replace("@IdChConvenio", idConvenio.ToString());
                parametros = parametros.Replace("@ConvenioFantasia", convenioFantasia);
                // Invariant culture keeps a dot as decimal mark, e.g. 1.75 gives "1.75" even where
                // the UI culture would write "1,75".
                parametros = parametros.Replace("@Altura", altura.ToString(CultureInfo.InvariantCulture));
                parametros = parametros.Replace("@Peso", peso.ToString(CultureInfo.InvariantCulture));
                parametros = parametros.Replace("@SC", sc.ToString(CultureInfo.InvariantCulture));
                var eventArgs = new InteropEventArgs
                    {
                        Parametros = parametros,
                        IdPrescricao = idPrescricao,
                        Vb6InteropConfig = new VB6InteropConfig(InteropPrescricao.PREFIXO_INTEROP_PRESCRICAO_DETALHE, this._sistema.SessaoInfoGerar(), false)
                    };

                // The config keys do not all match the template placeholders: the name goes in as
                // "PacienteNome" while the template uses "@NomePaciente".
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPrescricao", idPrescricao.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPaciente", idPaciente.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("PacienteNome", nomePaciente);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdChConvenio", idConvenio.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("ConvenioFantasia", convenioFantasia);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("Altura", altura.ToString(CultureInfo.InvariantCulture));
                eventArgs.Vb6InteropConfig.Parametros.AddDados("Peso", peso.ToString(CultureInfo.InvariantCulture));
                eventArgs.Vb6InteropConfig.Parametros.AddDados("SC", sc.ToString(CultureInfo.InvariantCulture));
                // Nothing is read back after the handler returns.
                this.ChamarInterop(this, eventArgs);
            }
        }

        /// <summary>
        /// Starts a new prescription; without an IdPrescricao entry it differs from
        /// AlterarPrescricao only by that missing id, and InteropEventArgs.IdPrescricao keeps its
        /// default.
        /// </summary>
        public void Prescrever(int idPaciente, string nomePaciente, int idConvenio, string convenioFantasia, double altura, double peso, double sc)
        {
            if (this.ChamarInterop != null)
            {
                var parametros = InteropPrescricaoResources.ParametrosPrescrever;
                parametros = parametros.Replace("@Sessao", this._sistema.SessaoInfoGerar());
                parametros = parametros.Replace("@DataHora", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
                parametros = parametros.Replace("@IdPaciente", idPaciente.ToString());
                parametros = parametros.Replace("@NomePaciente", nomePaciente);
                parametros = parametros.Replace("@IdChConvenio", idConvenio.ToString());
                parametros = parametros.Replace("@ConvenioFantasia", convenioFantasia);
                parametros = parametros.Replace("@Altura", altura.ToString(CultureInfo.InvariantCulture));
                parametros = parametros.Replace("@Peso", peso.ToString(CultureInfo.InvariantCulture));
                parametros = parametros.Replace("@SC", sc.ToString(CultureInfo.InvariantCulture));
                var eventArgs = new InteropEventArgs { Parametros = parametros, Vb6InteropConfig = new VB6InteropConfig(InteropPrescricao.PREFIXO_INTEROP_PRESCRICAO_DETALHE, this._sistema.SessaoInfoGerar(), false) };

                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPaciente", idPaciente.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("PacienteNome", nomePaciente);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdChConvenio", idConvenio.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("ConvenioFantasia", convenioFantasia);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("Altura", altura.ToString(CultureInfo.InvariantCulture));
                eventArgs.Vb6InteropConfig.Parametros.AddDados("Peso", peso.ToString(CultureInfo.InvariantCulture));
                eventArgs.Vb6InteropConfig.Parametros.AddDados("SC", sc.ToString(CultureInfo.InvariantCulture));
                this.ChamarInterop(this, eventArgs);
            }
        }

        /// <summary>
        /// Returns false without a handler; otherwise true only when the handler left at least one
        /// item in ListaParametrosRetorno.
        /// </summary>
        public bool GerarAgendaOcorrencia(int idPrescricao, int idPaciente, int idAgenda, System.DateTime? dataAgenda, string nomePaciente, string ocorrencia)
        {
            if (this.ChamarInterop == null)
            {
                return false;
            }

            // Order matters: "@DataHora" and "@DataAgenda" are replaced before "@Data", because
            // "@Data" is a prefix of both; done the other way, "@DataHora" would become the date
            // followed by the literal "Hora".
            var parametros = InteropPrescricaoResources.ParametrosAgendaOcorrencia
                                                       .Replace("@Sessao", this._sistema.SessaoInfoGerar())
                                                       .Replace("@DataHora", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"))
                                                       .Replace("@IdPaciente", idPaciente.ToString())
                                                       .Replace("@IdAgenda", idAgenda.ToString())
                                                       .Replace("@IdPrescricao", idPrescricao.ToString())
                                                       .Replace("@DataAgenda", dataAgenda.HasValue ? dataAgenda.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty)
                                                       .Replace("@Data", System.DateTime.Now.ToShortDateString())
                                                       .Replace("@Hora", System.DateTime.Now.ToString("HH:mm"))
                                                       .Replace("@Tipo", "C")
                                                       .Replace("@MostraTipo", "-1")
                                                       .Replace("@NomePaciente", nomePaciente)
                                                       .Replace("@Ocorrencia", ocorrencia);
            
            // This is the only call in the class that passes true as the third VB6InteropConfig
            // argument.
            var eventArgs = new InteropEventArgs { Parametros = parametros, Vb6InteropConfig = new VB6InteropConfig(PREFIXO_INTEROP_DETALHE_OCORRENCIA_AGENDA, this._sistema.SessaoInfoGerar(), true) };

            eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPaciente", idPaciente.ToString());
            eventArgs.Vb6InteropConfig.Parametros.AddDados("IdAgenda", idAgenda.ToString());
            eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPrescricao", idPrescricao.ToString());
            eventArgs.Vb6InteropConfig.Parametros.AddDados("DataAgenda", dataAgenda.HasValue ? dataAgenda.Value.ToString("dd/MM/yyyy HH:mm") : string.Empty);
            eventArgs.Vb6InteropConfig.Parametros.AddDados("Data", System.DateTime.Now.ToShortDateString());
            eventArgs.Vb6InteropConfig.Parametros.AddDados("Hora", System.DateTime.Now.ToString("HH:mm"));
            eventArgs.Vb6InteropConfig.Parametros.AddDados("Tipo", "C");
            eventArgs.Vb6InteropConfig.Parametros.AddDados("MostraTipo", "-1");
            eventArgs.Vb6InteropConfig.Parametros.AddDados("NomePaciente", nomePaciente);
            eventArgs.Vb6InteropConfig.Parametros.AddDados("Ocorrencia", ocorrencia);

            this.ChamarInterop(this, eventArgs);
            // With a null list the null-conditional yields a null int, and null > 0 is false, so a
            // handler that sets nothing returns false.
            return eventArgs.ListaParametrosRetorno?.Count() > 0;
        }

        /// <summary>
        /// idPrescricaoLista is appended verbatim after the filled template, so the caller must
        /// supply it already in the form the template expects; no session value is added and
        /// Vb6InteropConfig is not set.
        /// </summary>
        public void Imprimir(string idPrescricaoLista, int idPaciente)
        {
            if (this.ChamarInterop != null)
            {
                var parametros = InteropPrescricaoResources.ParametrosImpressaoPrescricao.Replace("@IdPaciente", idPaciente.ToString());
                parametros += idPrescricaoLista;
                var eventArgs = new InteropEventArgs {Parametros = parametros};
                this.ChamarInterop(this, eventArgs);
            }
        }

        /// <summary>
        /// Targets the same prescription screen as AlterarPrescricao without height, weight or SC,
        /// adding BuscaVersoes "S" to both the template and the config.
        /// </summary>
        public void DaPrescricaoVersao(int idPrescricao, int idPaciente, string nomePaciente, int idConvenio, string fantasiaConvenio)
        {
            if (this.ChamarInterop != null)
            {
                var parametros = InteropPrescricaoResources.ParametrosPrescricaoVersao
                                                           .Replace("@Sessao", this._sistema.SessaoInfoGerar())
                                                           .Replace("@DataHora", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm"))
                                                           .Replace("@IdPrescricao", idPrescricao.ToString())
                                                           .Replace("@IdPaciente", idPaciente.ToString())
                                                           .Replace("@NomePaciente", nomePaciente)
                                                           .Replace("@IdChConvenio", idConvenio.ToString())
                                                           .Replace("@ConvenioFantasia", fantasiaConvenio)
                                                           .Replace("@BuscaVersoes", "S");
                var eventArgs = new InteropEventArgs { Parametros = parametros, Vb6InteropConfig = new VB6InteropConfig(InteropPrescricao.PREFIXO_INTEROP_PRESCRICAO_DETALHE, this._sistema.SessaoInfoGerar(), false) };

                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPrescricao", idPrescricao.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdPaciente", idPaciente.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("PacienteNome", nomePaciente);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("IdChConvenio", idConvenio.ToString());
                eventArgs.Vb6InteropConfig.Parametros.AddDados("ConvenioFantasia", fantasiaConvenio);
                eventArgs.Vb6InteropConfig.Parametros.AddDados("BuscaVersoes", "S");
                this.ChamarInterop(this, eventArgs);
            }
        }

        public void CancelaChamadaPrescricao()
        {
        }

        /// <summary>
        /// Returns the integer after the first "IdPrescricao|", e.g.
        /// "Sessao|x;IdPrescricao|123;IdPaciente|9" gives "123;IdPaciente|9" after the cut, then
        /// "123", then 123. A null input, a missing tag or a non-numeric value all return 0, so 0
        /// cannot be told apart from a real id of 0.
        /// </summary>
        public static int ObterIdPrescricaoDosParametrosDaChamadaDoInterop(string parametros)
        {
            var tag = "IdPrescricao|";

            if (parametros?.Contains(tag) != true)
            {
                return 0;
            }
            
            // Drops everything up to and including the tag; only the first occurrence counts.
            parametros = parametros.Remove(0, parametros.IndexOf(tag, 0) + tag.Length);

            var indexOfDelimitadorParametros = parametros.IndexOf(PARAMETROS_DELIMITADOR, 0);

            // With no delimiter left, the value runs to the end of the string, so a trailing
            // "IdPrescricao|45" still yields 45.
            if (indexOfDelimitadorParametros >= 0)
            {
                parametros = parametros.Remove(indexOfDelimitadorParametros, parametros.Length - indexOfDelimitadorParametros);
            }

            // TryParse uses the current culture and tolerates surrounding whitespace; text such as
            // "12a" fails and yields 0.
            if (!int.TryParse(parametros, out int idPrescricao))
            {
                return 0;
            }

            return idPrescricao;
        }
    }
}
