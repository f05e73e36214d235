/*
 * A part's Lang key, derived from its name as the parsers derive it (prefix plus the name with
 * their replacements), and the Lang text under a key, read by reflection as parser_nervous's
 * ReadLangEntry does. The decoders that hold no branch per part show a part through Show.
 */
using System.Reflection;
using UnityEngine;

public static class LangKey
{
	// The replacements every parser makes, then the system's own, given in pairs.
	public static string FromName(string name, params string[] replacements)
	{
		string key = name.Replace(" ", "_").Replace(",", "_").Replace("[", "").Replace("]", "").Replace("(", "_").Replace(")", "_");
		for (int i = 0; i + 1 < replacements.Length; i += 2)
			key = key.Replace(replacements[i], replacements[i + 1]);
		return key;
	}

	// The text under the key, or "" when Lang has no such field.
	public static string Read(Lang lang, string key)
	{
		FieldInfo field = typeof(Lang).GetField(key);
		return field == null ? "" : (string)field.GetValue(lang);
	}

	// Puts the part's name and description into the menu and starts its extra-data coroutine, as
	// the decoders with a branch per part do; false when the language has no text for the key.
	public static bool Show(GameObject COM_, GameObject MENU, string key, MonoBehaviour extraData, string coroutine)
	{
		Lang lang = COM_.GetComponent<Lang>();
		string text = Read(lang, key);
		if (string.IsNullOrEmpty(text))
			return false;
		extraData.StartCoroutine(coroutine, key);
		MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT = text;
		MENU.GetComponent<SkinTest>().CURRENT_SELECTED_ELEMENT_ABOUT = Read(lang, key + "_ABOUT");
		return true;
	}
}
