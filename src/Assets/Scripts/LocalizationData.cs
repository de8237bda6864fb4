/*
 * Looks up text by language, then by key, in a fixed table; an unknown language or key throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;
public class LocalizationData :SingletonBase<LocalizationData>{
	private Dictionary<string, Dictionary<string, string>> texts = new(){
		{"en", new(){{"SEC", " sec"}, {"35", "Time is up!"}}}
	};

	public string GetText(string key, string language){
		return texts[language][key];
	}
}
