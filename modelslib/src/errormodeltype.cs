/*
 * Lists error record kinds by numeric code.
 */
namespace modelslib
{
    public enum ErrorModelType
    {
        PELVATRA_FULL = 30,
        PELVATRA_SHORT = 15,
        PELVATRA_LAST = 2,
        ErrorModel16 = 16,
        /// <summary>
        /// Shares 15 with PELVATRA_SHORT, so the two compare equal and ToString may print either
        /// name.
        /// </summary>
        ErrorModel15 = 15,
        ErrorModel32 = 32,
    }
}
