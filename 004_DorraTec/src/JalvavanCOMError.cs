/*
 * Declares the numeric codes used with the Jalvavan COM objects: result and error codes, LED
 * current and voltage settings, and servo models. Every member has an explicit value, so the
 * number, not the declaration order, identifies it.
 */
namespace DorraTec
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Specifies Jalvavan error codes that are returned from methods and properties.
    /// </summary>
    public enum JalvavanCOM_Error
    {
        /// <summary>
        /// Members are not in numeric order. The E_ codes cover each value from 512 through 530
        /// exactly once.
        /// </summary>
        E_JALVAVANCOM_BADPASSWORD     = 521,
        /// <summary>
        /// EE_ codes form a separate hexadecimal series, 0x8001 to 0x8003 and 0x9002 to 0x9008,
        /// well above the E_ range; 0x9008 is 36872 in decimal.
        /// </summary>
        EE_JALVAVANCOM_BADPOWER       = 0x9008,
        E_JALVAVANCOM_BADVERSION      = 530,
        E_JALVAVANCOM_CLOSED          = 529,
        E_JALVAVANCOM_DUPLICATE       = 523,
        E_JALVAVANCOM_EVENT           = 526,
        E_JALVAVANCOM_INTERRUPTED     = 517,
        E_JALVAVANCOM_INVALID         = 518,
        E_JALVAVANCOM_INVALIDARG      = 515,
        E_JALVAVANCOM_NETWORK         = 519,
        /// <summary>
        /// Some names exist in both series: NETWORK is 519 as E_ and 0x8001 (32769) as EE_, so a
        /// check for one does not match the other.
        /// </summary>
        EE_JALVAVANCOM_NETWORK        = 0x8001,
        EE_JALVAVANCOM_BADPASSWORD    = 0x8002,
        EE_JALVAVANCOM_BADVERSION     = 0x8003,
        EE_JALVAVANCOM_OUTOFRANGE     = 0x9007,
        E_JALVAVANCOM_NETWORK_NOTCONNECTED = 527,
        E_JALVAVANCOM_NOMEMORY        = 513,
        E_JALVAVANCOM_NOTATTACHED     = 516,
        E_JALVAVANCOM_NOTFOUND        = 512,
        /// <summary>
        /// Zero is the only success value and also this enum's default, so an unassigned field of
        /// this type reads as OK.
        /// </summary>
        E_JALVAVANCOM_OK              = 0,
        E_JALVAVANCOM_OUTOFBOUNDS     = 525,
        E_JALVAVANCOM_TIMEOUT         = 524,
        E_JALVAVANCOM_UNEXPECTED      = 514,
        E_JALVAVANCOM_UNKNOWNVAL      = 520,
        E_JALVAVANCOM_UNSUPPORTED     = 522,
        E_JALVAVANCOM_WRONGDEVICE     = 528,
        EE_JALVAVANCOM_OVERRUN        = 0x9002,
        EE_JALVAVANCOM_PACKETLOST     = 0x9003,
        EE_JALVAVANCOM_WRAP           = 0x9004,
        EE_JALVAVANCOM_OVERTEMP       = 0x9005,
        EE_JALVAVANCOM_OVERCURRENT    = 0x9006
    }

    /// <summary>
    /// Values 1 to 4 are ordinals, not milliamps: the 60 mA setting is 3, and casting 60 to this
    /// enum gives an undefined value.
    /// </summary>
    public enum JalvavanCOM_LEDCurrentLimit
    {
        JALVAVANCOM_LED_CURRENT_LIMIT_20mA = 1,
        JALVAVANCOM_LED_CURRENT_LIMIT_40mA = 2,
        JALVAVANCOM_LED_CURRENT_LIMIT_60mA = 3,
        JALVAVANCOM_LED_CURRENT_LIMIT_80mA = 4
    }

    public enum JalvavanCOM_LEDVoltage
    {
        JALVAVANCOM_LED_VOLTAGE_1_7V = 1,
        JALVAVANCOM_LED_VOLTAGE_2_75V = 2,
        JALVAVANCOM_LED_VOLTAGE_3_9V = 3,
        JALVAVANCOM_LED_VOLTAGE_5_0V = 4
    }

    /// <summary>
    /// The 18 members use each value from 1 to 18 once, written in mixed decimal and hexadecimal.
    /// </summary>
    public enum JalvavanCOM_ServoType
    {
        JALVAVANCOM_SERVO_DEFAULT                       = 1,
        /// <summary>
        /// 0x11 is 17 and 0x10 is 16, so this model sorts after the next one despite being listed
        /// first; USER_DEFINED at 0x12 (18) is the highest.
        /// </summary>
        JALVAVANCOM_SERVO_FIRGELLI_L12_100_100_06_R     = 0x11,
        JALVAVANCOM_SERVO_FIRGELLI_L12_100_50_06_R      = 0x10,
        JALVAVANCOM_SERVO_FIRGELLI_L12_30_50_06_R       = 13,
        JALVAVANCOM_SERVO_FIRGELLI_L12_50_100_06_R      = 14,
        JALVAVANCOM_SERVO_FIRGELLI_L12_50_210_06_R      = 15,
        JALVAVANCOM_SERVO_HITEC_805BB                   = 5,
        JALVAVANCOM_SERVO_HITEC_815BB                   = 12,
        JALVAVANCOM_SERVO_HITEC_HS322HD                 = 3,
        JALVAVANCOM_SERVO_HITEC_HS422                   = 6,
        JALVAVANCOM_SERVO_HITEC_HS485HB                 = 10,
        JALVAVANCOM_SERVO_HITEC_HS5245MG                = 4,
        JALVAVANCOM_SERVO_HITEC_HS645MG                 = 11,
        JALVAVANCOM_SERVO_HITEC_HS785HB                 = 9,
        JALVAVANCOM_SERVO_HITEC_HSR1425CR               = 8,
        JALVAVANCOM_SERVO_RAW_us_MODE                   = 2,
        JALVAVANCOM_SERVO_TOWERPRO_MG90                 = 7,
        JALVAVANCOM_SERVO_USER_DEFINED                  = 0x12  
    }
}
