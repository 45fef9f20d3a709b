/*
 * Holds an APIRequestFactory outcome: response text, error flag, status or 500 code, and a
 * message, with JSON deserialization of Result.
 */
using RENSATO.Core.JSON;
using System;

namespace RENSATO.UI.Windows.Core.Request {
    [Obsolete("Utilizar o IP.Core.Http")]
    public class HttpClientRequest {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool HasError { get; set; }
        public string Result { get; set; }
        public Exception Erro {
            get {
                // Builds a new Exception from ErrorMessage on each read; nothing here throws it.
                return new Exception(ErrorMessage);
            }
        }

        public T ResultAs<T>() {
            return JSONUtil.Deserialize<T>(Result);
        }
    }
}
