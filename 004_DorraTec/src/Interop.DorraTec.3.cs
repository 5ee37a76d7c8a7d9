namespace DorraTec
{
    /// <summary>
    /// Values start at 1, not 0, so default(enum) is not a named servo type; a zero-initialised
    /// field would hold no valid member.
    /// </summary>
    public enum __MIDL___MIDL_itf_DorraTec_0120_0001
    {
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
        /// <summary>
        /// USER_DEFINED is the last value; adding a model before it would renumber it and break the
        /// integer passed through COM.
        /// </summary>
        JALVAVANCOM_SERVO_USER_DEFINED = 18
    }
    public enum __MIDL___MIDL_itf_DorraTec_0128_0001
    {
        JALVAVANCOM_IR_ENCODING_UNKNOWN = 1,
        JALVAVANCOM_IR_ENCODING_SPACE = 2,
        JALVAVANCOM_IR_ENCODING_PULSE = 3,
        JALVAVANCOM_IR_ENCODING_BIPHASE = 4,
        JALVAVANCOM_IR_ENCODING_RC5 = 5,
        JALVAVANCOM_IR_ENCODING_RC6 = 6
    }
    public enum __MIDL___MIDL_itf_DorraTec_0128_0002
    {
        JALVAVANCOM_IR_LENGTH_UNKNOWN = 1,
        JALVAVANCOM_IR_LENGTH_CONSTANT = 2,
        JALVAVANCOM_IR_LENGTH_VARIABLE = 3
    }
    public enum __MIDL___MIDL_itf_DorraTec_0132_0001
    {
        /// <summary>
        /// Each voltage member is an ordinal code, not the voltage itself: 3_9V is 3, not 3.9.
        /// </summary>
        JALVAVANCOM_LED_VOLTAGE_1_7V = 1,
        JALVAVANCOM_LED_VOLTAGE_2_75V = 2,
        JALVAVANCOM_LED_VOLTAGE_3_9V = 3,
        JALVAVANCOM_LED_VOLTAGE_5_0V = 4
    }
    public enum __MIDL___MIDL_itf_DorraTec_0132_0002
    {
        /// <summary>
        /// Codes step by one while the limit steps by 20 mA, so 60mA is code 3.
        /// </summary>
        JALVAVANCOM_LED_CURRENT_LIMIT_20mA = 1,
        JALVAVANCOM_LED_CURRENT_LIMIT_40mA = 2,
        JALVAVANCOM_LED_CURRENT_LIMIT_60mA = 3,
        JALVAVANCOM_LED_CURRENT_LIMIT_80mA = 4
    }
}
