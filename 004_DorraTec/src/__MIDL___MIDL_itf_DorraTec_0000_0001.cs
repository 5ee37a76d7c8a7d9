/*
 * Lists named result codes as int values, with E_JALVAVANCOM_OK at zero. The E_ codes run
 * contiguously from 0x200 to 0x212, while the EE_ codes fall in two higher groups, 0x8001 to
 * 0x8003 and 0x9002 to 0x9008.
 */
namespace DorraTec
{
    public enum __MIDL___MIDL_itf_DorraTec_0000_0001
    {
        /// <summary>
        /// Members are not listed in numeric order, and no value repeats. BADPASSWORD and
        /// BADVERSION each appear twice, under E_ and EE_, with different values.
        /// </summary>
        E_JALVAVANCOM_BADPASSWORD = 0x209,
        E_JALVAVANCOM_BADVERSION = 0x212,
        EE_JALVAVANCOM_BADPASSWORD = 0x8002,
        EE_JALVAVANCOM_BADPOWER = 0x9008,
        EE_JALVAVANCOM_BADVERSION = 0x8003,
        EE_JALVAVANCOM_NETWORK = 0x8001,
        EE_JALVAVANCOM_OUTOFRANGE = 0x9007,
        EE_JALVAVANCOM_OVERCURRENT = 0x9006,
        EE_JALVAVANCOM_OVERRUN = 0x9002,
        EE_JALVAVANCOM_OVERTEMP = 0x9005,
        EE_JALVAVANCOM_PACKETLOST = 0x9003,
        EE_JALVAVANCOM_WRAP = 0x9004,
        E_JALVAVANCOM_CLOSED = 0x211,
        E_JALVAVANCOM_DUPLICATE = 0x20b,
        E_JALVAVANCOM_EVENT = 0x20e,
        E_JALVAVANCOM_INTERRUPTED = 0x205,
        E_JALVAVANCOM_INVALID = 0x206,
        E_JALVAVANCOM_INVALIDARG = 0x203,
        E_JALVAVANCOM_NETWORK = 0x207,
        E_JALVAVANCOM_NETWORK_NOTCONNECTED = 0x20f,
        E_JALVAVANCOM_NOMEMORY = 0x201,
        E_JALVAVANCOM_NOTATTACHED = 0x204,
        E_JALVAVANCOM_NOTFOUND = 0x200,
        /// <summary>
        /// OK is the only zero member, so a default-initialised value of this enum equals it.
        /// </summary>
        E_JALVAVANCOM_OK = 0,
        E_JALVAVANCOM_OUTOFBOUNDS = 0x20d,
        E_JALVAVANCOM_TIMEOUT = 0x20c,
        E_JALVAVANCOM_UNEXPECTED = 0x202,
        E_JALVAVANCOM_UNKNOWNVAL = 0x208,
        E_JALVAVANCOM_UNSUPPORTED = 0x20a,
        E_JALVAVANCOM_WRONGDEVICE = 0x210
    }
}
