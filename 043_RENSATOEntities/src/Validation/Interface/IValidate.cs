namespace RENSATO.Entities.Validation.Interface
{
    /// <summary>
    /// An entity that checks its own fields: IsValid() refills Errors and is true when it stays empty.
    /// </summary>
    public interface IValidate
    {
        IErrorsDictionary Errors { get; set; }
        bool IsValid();
    }
}
