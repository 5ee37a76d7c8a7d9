/*
 * Starts at 1 like JalvavanIR_Encoding, so 0 names no length kind.
 */
namespace DorraTec
{
	public enum JalvavanIR_Length
	{
		JALVAVANCOM_IR_LENGTH_UNKNOWN = 1,
		JALVAVANCOM_IR_LENGTH_CONSTANT = 2,
		JALVAVANCOM_IR_LENGTH_VARIABLE = 3,
	}
}
