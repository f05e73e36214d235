/*
 * Same cache-or-download coroutine for the muscular system, using
 * persistentDataPath/images_muscular. Before each new request it disposes the previous
 * extra_image. The cached path waits an extra three seconds and ignores any exception thrown while
 * applying the texture.
 */
using UnityEngine;
using System.Collections;

public partial class DECODER_MUSCULAR : MonoBehaviour
{
	//EXTRA IMAGE
	public virtual IEnumerator EXTRA_IMAGE(object url_extra_img)
	{
		string parser_local = ((SkinTest)MENU.GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		string PROTOCOL_FILE = string.Empty;
		parser_local = parser_local.Replace(" ", "_");
		parser_local = parser_local.Replace(",", "_");
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", string.Empty);
		parser_local = parser_local.Replace("[", string.Empty);
		parser_local = parser_local.Replace("]", string.Empty);
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		parser_local = parser_local.Replace("-", "_");
		string fileName = "file:///" + Application.persistentDataPath + "/images_muscular" + "/" + parser_local + ".jpg";
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		string fileNameCHECK = Application.persistentDataPath + "/images_muscular" + "/" + parser_local + ".jpg";
		if (System.IO.File.Exists(fileNameCHECK))
		{
			// Releases the earlier request before the field is pointed at a new one.
			if (extra_image != null)
			{
				extra_image.Dispose();
			}
			extra_image = new WWW(PROTOCOL_FILE);
			while (!extra_image.isDone)
			{
				yield return null;
			}
			yield return extra_image;
			yield return new WaitForSeconds(3);
			// Any exception from the SkinTest lookup or from SET_EXTRA_IMAGE is swallowed here, so
			// a cached load never ends the coroutine with an error. The download branch has no
			// such guard.
			try
			{
				((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
			}
			catch (System.Exception)
			{
			}
		}
		else
		{
			if (this.extra_image != null)
			{
				this.extra_image.Dispose();
			}
			// This is a direct cast, so a url_extra_img that is not a string throws
			// InvalidCastException before any request starts.
			this.extra_image = new WWW((string)url_extra_img);
			yield return extra_image;
			while (!extra_image.isDone)
			{
				yield return null;
			}
			((SkinTest)MENU.GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
			//SAVE THE IMAGE TO CACHE
			if (string.IsNullOrEmpty(extra_image.error) && extra_image.bytes != null && extra_image.bytes.Length > 0)
			{
				System.IO.File.WriteAllBytes(fileNameCHECK, extra_image.bytes);
			}
		}
	}

	public virtual void Main()
	{
	}
}
