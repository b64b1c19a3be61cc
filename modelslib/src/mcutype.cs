/*
 * Lists microcontroller kinds by code; the default value 0 is Freescale_GB60_GB60A, not
 * Unknown_Mcu_Type.
 */
namespace modelslib
{
    public enum McuType
    {
        Freescale_GB60_GB60A = 0,
        Renesas_HD64F36079 = 81,
        Unknown_Mcu_Type = 82
    }
}
