/*
 * Wraps synchronous calls to the server's controllers for an entity type T. Each method picks a
 * controller, usually typeof(T).Name, an action name, often a constant inherited from APIBase, and
 * an HTTP verb. It hands them, with a query string or a JSON body, to
 * HttpClientTask.CreateRequest, then either deserializes the reply with ResultAs or throws when
 * the request reports HasError. The methods share no state; every call builds and checks its own
 * request, and the overloads differ in which of controller, action, parameters and result type the
 * caller supplies.
 */
namespace RENSATO.UI.Utils.WebHelper.Base
{
	using System.Collections.Generic;

	using RENSATO.Core.Http;
	using RENSATO.Entities.Core;
	using RENSATO.Entities.Gemed.Base.Entities;
	using RENSATO.Entities.Gemed.Base.Enums;

	using ValreNia.Sistema;


	/// <summary>
	/// Generic over the entity so that controller names come from T's type name, for example
	/// APIHelper&lt;Paciente&gt; always targets controller Paciente unless an overload takes the
	/// controller or type explicitly.
	/// </summary>
	public class APIHelper<T> : APIBase where T : new()
	{
		/// <summary>
		/// Sends the id as the parameter text to the Recuperar action; for
		/// APIHelper&lt;Paciente&gt;.Get(s, 42) the request goes to controller Paciente, action
		/// Recuperar, parameter "42".
		/// </summary>
		public static T Get(Sistema sistema, int id)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Recuperar,
									HttpMethod.GET,
									id.ToString());

			// DispararExcecao always throws, so on error the ResultAs line below is never reached;
			// the same check-then-throw step is used by every method in this class that checks
			// HasError.
			if (request.HasError)
			{
				DispararExcecao(Recuperar, request.ErrorMessage);
			}
			return request.ResultAs<T>();
		}

		/// <summary>
		/// Works like the id lookup above, with a caller-chosen action in place of Recuperar.
		/// </summary>
		public static T Get(Sistema sistema, string action, int id)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									id.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<T>();
		}

		/// <summary>
		/// Sends no parameter at all and reads the whole reply of RecuperarLista as a
		/// List&lt;T&gt;.
		/// </summary>
		public static List<T> Get(Sistema sistema)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									RecuperarLista,
									HttpMethod.GET);

			if (request.HasError)
			{
				DispararExcecao(RecuperarLista, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// Turns the filter into a Status parameter; any value other than Ativos or Inativos sends no
		/// parameter, so the server filter is left empty.
		/// </summary>
		public static List<T> Get(Sistema sistema, CRUDBaseFiltroStatus StatusFiltro)
		{
			HttpParameter parametros = new HttpParameter();
			switch (StatusFiltro)
			{
				case CRUDBaseFiltroStatus.Ativos:
					parametros.Add("Status", EnumUtils<Status>.GetValue(Status.Ativo));
					break;
				case CRUDBaseFiltroStatus.Inativos:
					parametros.Add("Status", EnumUtils<Status>.GetValue(Status.Inativo));
					break;
			}

			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									RecuperarLista,
									HttpMethod.GET,
									parametros.ToString());

			if (request.HasError)
			{
				DispararExcecao(RecuperarLista, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		public static List<T> Get(Sistema sistema, string action)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET);

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// Copies each dictionary pair into an HttpParameter in enumeration order; an empty
		/// dictionary yields an empty parameter string, and a null one makes the foreach throw
		/// NullReferenceException before any request is sent.
		/// </summary>
		public static List<T> Get(Sistema sistema, string action, Dictionary<string, string> httpParameters)
		{
			HttpParameter parametros = new HttpParameter();

			foreach (var item in httpParameters)
			{
				parametros.Add(item.Key, item.Value);
			}

			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									parametros.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// Takes a ready HttpParameter and sends its ToString form unchanged.
		/// </summary>
		public static List<T> Get(Sistema sistema, string action, HttpParameter parametros)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									parametros.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// TResult lets the reply be read as a type other than T while the controller stays
		/// typeof(T).Name; APIHelper&lt;Paciente&gt;.Get&lt;int&gt;(s, 1) asks Paciente's Recuperar
		/// for id 1 and deserializes the answer as an int.
		/// </summary>
		public static TResult Get<TResult>(Sistema sistema, int id)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Recuperar,
									HttpMethod.GET,
									id.ToString());

			if (request.HasError)
			{
				DispararExcecao(Recuperar, request.ErrorMessage);
			}
			return request.ResultAs<TResult>();
		}

		public static TResult Get<TResult>(Sistema sistema, string action, int id)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									id.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<TResult>();
		}

		public static TResult Get<TResult>(Sistema sistema, string action, HttpParameter parameters)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									parameters.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<TResult>();
		}

		/// <summary>
		/// Reads the reply as a list of TResult rather than as a single value.
		/// </summary>
		public static List<TResult> Get<TResult>(Sistema sistema, string action)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET);

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<TResult>>();
		}

		public static List<TResult> Get<TResult>(Sistema sistema, string action, Dictionary<string, string> httpParameters)
		{
			HttpParameter parametros = new HttpParameter();

			foreach (var item in httpParameters)
			{
				parametros.Add(item.Key, item.Value);
			}

			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									parametros.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<TResult>>();
		}

		/// <summary>
		/// Takes the controller from the caller instead of from T; DispararExcecao still builds its
		/// message from typeof(T).Name, so the error text names T and not this controller argument.
		/// </summary>
		public static List<TResult> Get<TResult>(Sistema sistema, string controller, string action, Dictionary<string, string> httpParameters)
		{
			HttpParameter parametros = new HttpParameter();

			foreach (var item in httpParameters)
			{
				parametros.Add(item.Key, item.Value);
			}

			var request = HttpClientTask.CreateRequest(sistema,
									controller,
									action,
									HttpMethod.GET,
									parametros.ToString());

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<TResult>>();
		}

		/// <summary>
		/// Serializes the parameter object to JSON and passes that text as the parameter of a GET,
		/// whereas the HttpParameter overloads send the ToString of the collected pairs.
		/// </summary>
		public static List<TResult> Get<TResult>(Sistema sistema, string action, object parameters)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.GET,
									RENSATO.Core.JSON.JSONUtil.Serialize(parameters));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<TResult>>();
		}

		/// <summary>
		/// POSTs the body as JSON and reads the reply as a list of TResult.
		/// </summary>
		public static List<TResult> Post<TResult>(Sistema sistema, string action, object body)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(body));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<TResult>>();
		}

		/// <summary>
		/// When the body is statically typed T, overload resolution prefers Post(sistema, action, T
		/// body), which returns a single T; this overload is chosen for other body types and
		/// returns a List&lt;T&gt;.
		/// </summary>
		public static List<T> Post(Sistema sistema, string action, object body)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(body));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// The controller comes from the given type's Name, while the reply is still read as
		/// List&lt;T&gt; and errors are reported under T's name.
		/// </summary>
		public static List<T> Post(Sistema sistema, System.Type type, string action, object body)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									type.Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(body));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<List<T>>();
		}

		/// <summary>
		/// Returns the single T that the server sends back for the posted entity.
		/// </summary>
		public static T Post(Sistema sistema, string action, T body)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(body));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
			return request.ResultAs<T>();
		}

		/// <summary>
		/// Inserts through the Inserir action and reads nothing back; success means only that
		/// HasError was not set.
		/// </summary>
		public static void Post(Sistema sistema, T entidade)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Inserir,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(entidade));

			if (request.HasError)
			{
				DispararExcecao(Inserir, request.ErrorMessage);
			}
		}

		/// <summary>
		/// Works like the Inserir overload, with a caller-chosen action.
		/// </summary>
		public static void Post(Sistema sistema, T entidade, string action)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(entidade));

			if (request.HasError)
			{
				DispararExcecao(action, request.ErrorMessage);
			}
		}

		/// <summary>
		/// The body may be of any type, yet the controller is still typeof(T).Name.
		/// </summary>
		public static void Post<TEntidade>(Sistema sistema, TEntidade entidade, string action)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									action,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(entidade));

			if (request.HasError)
			{
				// Throws with its own wording instead of calling DispararExcecao, so messages from
				// this overload read differently from the rest.
				throw new System.Exception("Ocorreu um erro a " + action + " " + typeof(T).Name + ". Erro: "
					+ request.ErrorMessage);
			}
		}

		/// <summary>
		/// Sends the serialized entity with PUT to Editar; nothing is read back.
		/// </summary>
		public static void Put(Sistema sistema, T entidade)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Editar,
									HttpMethod.PUT,
									RENSATO.Core.JSON.JSONUtil.Serialize(entidade));

			if (request.HasError)
			{
				DispararExcecao(Editar, request.ErrorMessage);
			}
		}

		/// <summary>
		/// Passes the id string unchanged as the parameter of a DELETE to Excluir, without parsing
		/// or checking it here.
		/// </summary>
		public static void Delete(Sistema sistema, string id)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Excluir,
									HttpMethod.DELETE,
									id);

			if (request.HasError)
			{
				DispararExcecao(Excluir, request.ErrorMessage);
			}
		}

		/// <summary>
		/// Removal by entity POSTs the serialized object to Excluir, unlike the id overload, which
		/// uses DELETE.
		/// </summary>
		public static void Delete(Sistema sistema, T entidade)
		{
			var request = HttpClientTask.CreateRequest(sistema,
									typeof(T).Name,
									Excluir,
									HttpMethod.POST,
									RENSATO.Core.JSON.JSONUtil.Serialize(entidade));

			if (request.HasError)
			{
				DispararExcecao(Excluir, request.ErrorMessage);
			}
		}

		/// <summary>
		/// Always throws System.Exception and never returns; for action Recuperar, T Paciente and
		/// message "timeout" the text is "Ocorreu um erro na chamada Recuperar da controller
		/// Paciente. Erro: timeout".
		/// </summary>
		private static void DispararExcecao(string action, string mensagem)
		{
			throw new System.Exception("Ocorreu um erro na chamada " + action + " da controller " + typeof(T).Name
					+ ". Erro: " + mensagem);
		}
	}
}
