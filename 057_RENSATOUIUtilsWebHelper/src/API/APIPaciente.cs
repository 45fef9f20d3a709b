/*
 * Holds an action name used with the Paciente controller, passed as the action argument of
 * APIHelper.
 */
namespace RENSATO.UI.Utils.WebHelper.API
{
	using RENSATO.UI.Utils.WebHelper.Base;

	public class APIPaciente : APIBase
	{
		public string RecuperarDevedores { get { return "RecuperaDevedores"; } }
	}
}
