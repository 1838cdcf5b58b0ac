/*
 * Key types with explicit, non-sequential values of 5, 13, 16 and 29.
 */
namespace WepKeyGenerator
{
	public enum WepKeyType
	{
		Byte64 = 5,
		Byte128 = 13,
		Byte152 = 16,
		Byte256 = 29
	}
}
