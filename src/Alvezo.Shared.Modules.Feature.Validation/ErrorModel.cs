namespace Alvezo.Shared.Modules.Feature.Validation;

/// <summary>
/// The body of an error response; the response carries the fields of the model's own type.
/// </summary>
public abstract class ErrorModel
{
    public virtual string ErrorType => "error";

    public string ErrorMessage { get; set; }

    public int ErrorCode { get; set; }
}

/// <summary>
/// The error model of an exception that no pipeline behaviour turned into its own model.
/// </summary>
public class UnhandledExceptionErrorModel : ErrorModel
{
    public override string ErrorType => "unhandled-exception";
}
