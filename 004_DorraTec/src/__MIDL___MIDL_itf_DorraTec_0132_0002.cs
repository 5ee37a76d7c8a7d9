/*
 * Four values numbered 1 to 4, so default(__MIDL___MIDL_itf_DorraTec_0132_0002) matches no named
 * member.
 */
namespace DorraTec
{
    public enum __MIDL___MIDL_itf_DorraTec_0132_0002
    {
        JALVAVANCOM_LED_CURRENT_LIMIT_20mA = 1,
        JALVAVANCOM_LED_CURRENT_LIMIT_40mA = 2,
        JALVAVANCOM_LED_CURRENT_LIMIT_60mA = 3,
        JALVAVANCOM_LED_CURRENT_LIMIT_80mA = 4
    }
}
