/// <summary>
/// Holds the language code, "en" by default, through one shared SingletonBase instance.
/// </summary>
public class BuildSetting :SingletonBase<BuildSetting>{
	public string language = "en";
}
