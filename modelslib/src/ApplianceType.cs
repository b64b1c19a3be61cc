/*
 * Maps appliance families to fixed, non-contiguous integer codes.
 */
namespace modelslib
{
    public enum ApplianceType
    {
        Dw_DEA_600_DEA_601 = 296,
        Dw_DEA_602 = 297,
        Wm_Pelvatra = 552,
        Wm_Pelvatra_2 = 553,
        Wm_Pelvatra_3 = 557,
        Cook_Hot_2005 = 768,
        Cook_Hot_2005_2 = 808,
        Cool_Cl_2005_CL_2008 = 32,
        Cool_Hotpoint_Ariston = 42,
        Cool_Artica = 45,
        Dryer_Pelvatra_Full = 1064,
        /// <summary>
        /// Sits one above the dryer code; no member here has value zero.
        /// </summary>
        Unknown_Appliance_Type = 1065,
    }
}
