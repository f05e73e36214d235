/*
 * Shows a picture for the part selected in the menu. The part's name is turned into a file name
 * under images_skeletal in persistent data. A saved jpg there is loaded through a file URL;
 * otherwise the picture is downloaded from url_extra_img. Either way the texture goes to
 * SkinTest.SET_EXTRA_IMAGE, and a download without error is saved so the next call reads the file.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class DECODER_SKELETAL : MonoBehaviour
{

	public virtual System.Collections.IEnumerator EXTRA_IMAGE(object url_extra_img)
	{
		string parser_local = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		string PROTOCOL_FILE = string.Empty;
		// Spaces, commas, brackets and dashes become underscores or vanish, e.g. "Femur (left)"
		// becomes "Femur__left_".
		parser_local = parser_local.Replace(" ", "_");
		parser_local = parser_local.Replace(",", "_");
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", string.Empty);
		parser_local = parser_local.Replace("[", string.Empty);
		parser_local = parser_local.Replace("]", string.Empty);
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		parser_local = parser_local.Replace("-", "_");
		string fileName = "file:///" + Application.persistentDataPath + "/images_skeletal" + "/" + parser_local + ".jpg";
		// The URL escapes spaces in the data path; the existence check and the write use the plain
		// path.
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		string fileNameCHECK = Application.persistentDataPath + "/images_skeletal" + "/" + parser_local + ".jpg";
		if (System.IO.File.Exists(fileNameCHECK))
		{
			extra_image = new WWW(PROTOCOL_FILE);
			while (!extra_image.isDone)
				yield return null;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
		}
		else
		{
			extra_image = new WWW((string)RuntimeServices.Coerce(url_extra_img, typeof(string)));
			yield return extra_image;
			while (!extra_image.isDone)
				yield return null;
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
			// Only an error-free download is saved.
			if (string.IsNullOrEmpty(extra_image.error))
				System.IO.File.WriteAllBytes(fileNameCHECK, extra_image.bytes);
		}
	}

	public virtual void Main()
	{
	}
}
