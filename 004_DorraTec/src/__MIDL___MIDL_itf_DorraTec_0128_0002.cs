/*
 * Three values numbered 1 to 3; none is 0, the enum's default.
 */
namespace DorraTec
{
    public enum __MIDL___MIDL_itf_DorraTec_0128_0002
    {
        JALVAVANCOM_IR_LENGTH_UNKNOWN = 1,
        JALVAVANCOM_IR_LENGTH_CONSTANT = 2,
        JALVAVANCOM_IR_LENGTH_VARIABLE = 3
    }
}
