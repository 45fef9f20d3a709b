/*
 * Holds action names for the Profissional controller as instance properties, added to the shared
 * APIBase actions for APIHelper calls.
 */
namespace RENSATO.UI.Utils.WebHelper.API
{
	using RENSATO.UI.Utils.WebHelper.Base;

	public class APIProfissional : APIBase
	{
		public string RecuperarListaProfissionaisAtivosPorClinica { get { return "RecuperarListaProfissionaisAtivosPorClinica"; } }
		public string RecuperarListaAtivos { get { return "RecuperarListaAtivos"; } }
	}
}
