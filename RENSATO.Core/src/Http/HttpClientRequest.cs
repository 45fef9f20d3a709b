using RENSATO.Core.JSON;

namespace RENSATO.Core.Http
{
    /// <summary>
    /// Resultado de uma requisição REST. Um erro HTTP ou de transporte não lança exceção: fica em
    /// HasError, ErrorCode e ErrorMessage.
    /// </summary>
    public class HttpClientRequest
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool HasError { get; set; }
        public string Result { get; set; }

        public T ResultAs<T>()
        {
            return JSONUtil.Deserialize<T>(Result);
        }
    }
}
