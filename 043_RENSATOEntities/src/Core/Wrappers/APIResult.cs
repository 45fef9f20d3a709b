namespace RENSATO.Entities.Core.Wrappers
{
    /// <summary>
    /// The body the application server answers for an operation that can fail by its own rules: the value
    /// in Data on success, else the message in Error (and the particulars in Detail).
    /// </summary>
    public class APIResult<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
        public string Error { get; set; }
        public string Detail { get; set; }
    }
}
