/*
 * Concrete error model that adds nothing; Type starts at 0, which no ErrorModelType member names.
 */
namespace modelslib
{
    public class ErrorModel : AbstractErrorModel
    {
    }
}
