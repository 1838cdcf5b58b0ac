/*
 * Contract for producing WEP keys, looking up characters and converting to hex.
 */
namespace WepKeyGenerator
{
	public interface IWepKey
	{
		string GetWepKey
		{
			get;
			set;
		}

		string GenerateStrongKey(int type);

		int LocateAsciiIndex(char Character);

		string StringToHex();
	}
}
