/// <summary>
/// Formats an amount as is below 1000, else in thousands or millions with at most one decimal: 2500
/// gives "2.5K", 1000 gives "1K".
/// </summary>
public class CurrencyManager{
	public static string GetSuffix(int value){
		if(value < 1000) return value.ToString();
		if(value < 1000000) return (value / 1000f).ToString("0.#") + "K";
		return (value / 1000000f).ToString("0.#") + "M";
	}
}
