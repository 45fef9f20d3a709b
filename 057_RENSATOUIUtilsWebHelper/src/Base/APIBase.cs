/*
 * Holds the generic action names shared by every API class as static read-only strings;
 * APIHelper<T> derives from it so its method bodies can use them unqualified.
 */
namespace RENSATO.UI.Utils.WebHelper.Base
{
	public abstract class APIBase
	{
		public static string Recuperar
		{
			get { return "Recuperar"; }
		}

		public static string RecuperarLista
		{
			get { return "RecuperarLista"; }
		}

		public static string Inserir
		{
			get { return "Inserir"; }
		}

		public static string Editar
		{
			get { return "Editar"; }
		}

		public static string Excluir
		{
			get { return "Excluir"; }
		}
	}
}
