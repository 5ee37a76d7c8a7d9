/*
 * Four values numbered 1 to 4; the default value 0 matches none of them.
 */
namespace DorraTec
{
    public enum __MIDL___MIDL_itf_DorraTec_0132_0001
    {
        JALVAVANCOM_LED_VOLTAGE_1_7V = 1,
        JALVAVANCOM_LED_VOLTAGE_2_75V = 2,
        JALVAVANCOM_LED_VOLTAGE_3_9V = 3,
        JALVAVANCOM_LED_VOLTAGE_5_0V = 4
    }
}
