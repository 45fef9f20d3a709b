/*
 * Asynchronous counterpart to the generic helper. GetAsync sends the HttpParameter text and
 * PostAsync a JSON body through HttpClientTask.MakeRequestAsync, and both pass the pending request
 * to TratarRequisicao. That step turns a request flagged HasError into Result.Fail and any other
 * request into Result.OK, so errors the request reports come back as values instead of exceptions.
 */
namespace RENSATO.UI.Utils.WebHelper.Base
{
	using System.Threading.Tasks;
	using RENSATO.Core.Http;
	using RENSATO.Core.JSON;
	using RENSATO.Entities.Core.Wrappers;

	public class APIHelper
	{
		public static Task<Result<TResult>> GetAsync<TResult>(
		   ValreNia.Sistema.Sistema sistema, string controller, string action, HttpParameter parameters)
		{
			return TratarRequisicao<TResult>(HttpClientTask.MakeRequestAsync(sistema,
									controller,
									action,
									HttpMethod.GET,
									parameters.ToString()));
		}

		public static Task<Result<TResult>> PostAsync<TResult>(
			ValreNia.Sistema.Sistema sistema, string controller, string action, object conteudo)
		{
			return TratarRequisicao<TResult>(HttpClientTask.MakeRequestAsync(sistema,
									controller,
									action,
									HttpMethod.POST,
									JSONUtil.Serialize(conteudo)));
		}

		private static Task<Result<TResult>> TratarRequisicao<TResult>(Task<HttpClientRequest> requestTask)
		{
			return requestTask.ContinueWith(completedTask =>
			{
				// Reading Result on a faulted or canceled task throws AggregateException, which
				// faults the returned task instead of producing Result.Fail.
				var request = completedTask.Result;
				if (request.HasError)
				{
					return Result.Fail<TResult>(request.ErrorMessage);
				};

				return Result.OK(request.ResultAs<TResult>());
			});
		}
	}
}
