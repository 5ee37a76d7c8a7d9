/*
 * Lists eighteen servo type codes as an enum with explicit values 1 through 18, each one higher
 * than the last with no gaps.
 */
namespace DorraTec
{
    public enum __MIDL___MIDL_itf_DorraTec_0120_0001
    {
        /// <summary>
        /// Numbering starts at 1, so a default or unset value of this enum is 0, which matches no
        /// named member.
        /// </summary>
        JALVAVANCOM_SERVO_DEFAULT = 1,
        JALVAVANCOM_SERVO_RAW_us_MODE = 2,
        JALVAVANCOM_SERVO_HITEC_HS322HD = 3,
        JALVAVANCOM_SERVO_HITEC_HS5245MG = 4,
        JALVAVANCOM_SERVO_HITEC_805BB = 5,
        JALVAVANCOM_SERVO_HITEC_HS422 = 6,
        JALVAVANCOM_SERVO_TOWERPRO_MG90 = 7,
        JALVAVANCOM_SERVO_HITEC_HSR1425CR = 8,
        JALVAVANCOM_SERVO_HITEC_HS785HB = 9,
        JALVAVANCOM_SERVO_HITEC_HS485HB = 10,
        JALVAVANCOM_SERVO_HITEC_HS645MG = 11,
        JALVAVANCOM_SERVO_HITEC_815BB = 12,
        JALVAVANCOM_SERVO_FIRGELLI_L12_30_50_06_R = 13,
        JALVAVANCOM_SERVO_FIRGELLI_L12_50_100_06_R = 14,
        JALVAVANCOM_SERVO_FIRGELLI_L12_50_210_06_R = 15,
        JALVAVANCOM_SERVO_FIRGELLI_L12_100_50_06_R = 16,
        JALVAVANCOM_SERVO_FIRGELLI_L12_100_100_06_R = 17,
        JALVAVANCOM_SERVO_USER_DEFINED = 18
    }
}
