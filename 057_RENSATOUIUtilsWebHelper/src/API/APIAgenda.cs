/*
 * Holds an Agenda-specific action name string for the action argument of APIHelper calls.
 */
namespace RENSATO.UI.Utils.WebHelper.API
{
	using RENSATO.UI.Utils.WebHelper.Base;

	public class APIAgenda : APIBase
	{
		public string RelatorioQuimioConfirmada { get { return "RelatorioQuimioConfirmada"; } }
	}
}
