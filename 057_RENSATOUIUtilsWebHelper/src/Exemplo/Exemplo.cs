namespace RENSATO.UI.Utils.WebHelper.Exemplo
{
	using System.Collections.Generic;

	using RENSATO.Entities.Gemed.Base.Entities;
	using RENSATO.UI.Utils.WebHelper.Base;
	using ValreNia.Sistema;
	using RENSATO.UI.Utils.WebHelper;

	/// <summary>
	/// Shows the call forms of APIHelper; every call runs a real synchronous request when the
	/// object is built.
	/// </summary>
	public class Exemplo
    {
		public Exemplo()
        {
			// Exemplo recuperando lista 
			APIHelper<Paciente>.Get(new Sistema());
			// Exemplo recuperando por Id 
			APIHelper<Paciente>.Get<int>(new Sistema(), 1);
			// Exemplo chamando método da controller 
			APIHelper<Paciente>.Get(new Sistema(), APIMapper.Paciente.RecuperarDevedores);
			// Exemplo parametros 
			var conditions = new Dictionary<string, string>
			{
				{ "Status", "Ativo" },
			};
			// Exemplo chamando método com parametros 
			APIHelper<Paciente>.Get<Paciente>(new Sistema(), APIMapper.Paciente.RecuperarDevedores, conditions);
        }
    }
}
