using System;

namespace RENSATO.Entities.Core.Wrappers
{
    /// <summary>
    /// Outcome of an operation without a value. A failure carries its message in Error and, where
    /// the caller must tell failures apart (e.g. "ExpiredToken"), a code in StatusCode.
    /// </summary>
    public class Result : IResult
    {
        protected Result(bool isSuccess, string error, string statusCode)
        {
            IsSuccess = isSuccess;
            Error = error;
            StatusCode = statusCode;
        }

        public bool IsSuccess { get; }
        public bool IsFailure => !IsSuccess;
        public string Error { get; }
        public string StatusCode { get; }
        /// <summary>The particulars of a failure, where the server or the operation gives them.</summary>
        public string Detail { get; protected set; }

        public static Result OK()
        {
            return new Result(true, null, null);
        }

        public static Result<T> OK<T>(T value)
        {
            return new Result<T>(value, true, null, null);
        }

        public static Result Fail(string error)
        {
            return new Result(false, error, null);
        }

        public static Result<T> Fail<T>(string error)
        {
            return new Result<T>(default(T), false, error, null);
        }

        public static Result<T> Fail<T>(string error, string detail)
        {
            return new Result<T>(default(T), false, error, null) { Detail = detail };
        }

        /// <summary>The server's API result as a Result: its Data on success, else its Error and Detail.</summary>
        public static Result<T> FromApiResult<T>(APIResult<T> apiResult)
        {
            if (apiResult.Success)
                return OK(apiResult.Data);
            return new Result<T>(default(T), false, apiResult.Error, null) { Detail = apiResult.Detail };
        }

        public static Result FailWithStatusCode(string error, string statusCode)
        {
            return new Result(false, error, statusCode);
        }

        public static Result<T> FailWithStatusCode<T>(string error, string statusCode)
        {
            return new Result<T>(default(T), false, error, statusCode);
        }
    }

    /// <summary>
    /// Outcome of an operation that gives a value on success.
    /// </summary>
    public class Result<T> : Result
    {
        protected internal Result(T value, bool isSuccess, string error, string statusCode)
            : base(isSuccess, error, statusCode)
        {
            Value = value;
        }

        public T Value { get; }

        /// <summary>Runs the success action with the value, or the failure action with this result.</summary>
        public void Match(Action<T> sucesso, Action<Result<T>> falha)
        {
            if (IsSuccess)
                sucesso(Value);
            else
                falha(this);
        }
    }

    /// <summary>
    /// Chains the success and failure branches: each runs its action only on its own outcome and
    /// hands the same result on.
    /// </summary>
    public static class ResultExtensions
    {
        public static Result OnSuccess(this Result result, Action<Result> acao)
        {
            if (result.IsSuccess)
                acao(result);
            return result;
        }

        public static Result OnFailure(this Result result, Action<Result> acao)
        {
            if (result.IsFailure)
                acao(result);
            return result;
        }

        public static Result<T> OnSuccess<T>(this Result<T> result, Action<Result<T>> acao)
        {
            if (result.IsSuccess)
                acao(result);
            return result;
        }

        public static Result<T> OnFailure<T>(this Result<T> result, Action<Result<T>> acao)
        {
            if (result.IsFailure)
                acao(result);
            return result;
        }
    }
}
