/*
 * Numbers IR encodings from 1, so a zeroed CodeInfo.encoding matches no named value.
 */
namespace DorraTec
{
	public enum JalvavanIR_Encoding
	{
		JALVAVANCOM_IR_ENCODING_UNKNOWN = 1,
		JALVAVANCOM_IR_ENCODING_SPACE = 2,
		JALVAVANCOM_IR_ENCODING_PULSE = 3,
		JALVAVANCOM_IR_ENCODING_BIPHASE = 4,
		JALVAVANCOM_IR_ENCODING_RC5 = 5,
		JALVAVANCOM_IR_ENCODING_RC6 = 6,
	}
}
