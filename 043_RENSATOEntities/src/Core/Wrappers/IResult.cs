namespace RENSATO.Entities.Core.Wrappers
{
    /// <summary>
    /// Outcome of an operation: success, or a failure with its message and an optional status code.
    /// </summary>
    public interface IResult
    {
        bool IsSuccess { get; }
        bool IsFailure { get; }
        string Error { get; }
        string StatusCode { get; }
    }
}
