/*
 * Two named integer defaults: -1, and a start value of 0.
 */
namespace WepKeyGenerator
{
	public enum InitialValue
	{
		DefaultIntegerValue = -1,
		DefaultIntegerStartValue = 0
	}
}
