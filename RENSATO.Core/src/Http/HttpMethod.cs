namespace RENSATO.Core.Http
{
    /// <summary>
    /// Verbo HTTP da requisição. Os nomes alternativos (Get, Post, Put, HTTP_GET) têm o mesmo
    /// valor do verbo que representam.
    /// </summary>
    public enum HttpMethod
    {
        GET,
        POST,
        PUT,
        DELETE,
        Get = GET,
        HTTP_GET = GET,
        Post = POST,
        Put = PUT
    }
}
