/*
 * Gives one shared instance of each API class, created once in the static constructor, so callers
 * write APIMapper.Paciente.RecuperarDevedores to get an action name string.
 */
namespace RENSATO.UI.Utils.WebHelper
{
    using RENSATO.UI.Utils.WebHelper.API;

	public static class APIMapper
	{
		static APIMapper()
		{
			Paciente = new APIPaciente();
			Convenio = new APIConvenio();
			Agenda = new APIAgenda();
			Profissional = new APIProfissional();
		}

		public static APIPaciente Paciente { get; set; }
		public static APIConvenio Convenio { get; set; }
		public static APIAgenda Agenda { get; set; }
		public static APIProfissional Profissional { get; set; }
	}
}
