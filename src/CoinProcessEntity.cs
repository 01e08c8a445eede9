/// <summary>
/// Serializable progress record filled from JSON, fields matching keys.
/// </summary>
[System.Serializable]
public class CoinProcessEntity
{
	public int currentNum;

	public int targetNum;

	public string cashStr;

	public string wdText;
}
