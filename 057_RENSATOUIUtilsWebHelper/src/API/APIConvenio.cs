/*
 * Holds action names for the Convenio controller as fixed strings, used as the action argument of
 * APIHelper calls next to the shared APIBase actions.
 */
namespace RENSATO.UI.Utils.WebHelper.API
{
	using RENSATO.UI.Utils.WebHelper.Base;

	public class APIConvenio : APIBase
	{
		public string RecuperarTaxaPadrao { get { return "RecuperarTaxaPadrao"; } }
		public string RecuperarTaxaHonorario { get { return "RecuperarTaxaHonorario"; } }
		public string RecuperarConvenios { get { return "RecuperarConvenios"; } }
	}
}
