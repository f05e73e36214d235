/*
 * Cache-or-download coroutine for the nervous system. It reads the selected element from the
 * SkinTest on the object named "menuObject" and caches under persistentDataPath/images_nervous. A
 * cached file is loaded after disposing the previous request and is followed by a one-second wait.
 * Otherwise a new request is stored in extra_image, its texture is applied, and its bytes are
 * cached if the download succeeded.
 */
using System;
using Boo.Lang.Runtime;

public partial class DECODER_NERVOUS : UnityEngine.MonoBehaviour
{
	public virtual System.Collections.IEnumerator EXTRA_IMAGE(object url_extra_img)
	{
		// GameObject.Find runs on every call and only returns active objects. If "menuObject" is
		// missing or inactive, this line throws before any request starts.
		string parser_local = ((SkinTest)UnityEngine.GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).CURRENT_SELECTED_ELEMENT;
		string PROTOCOL_FILE = System.String.Empty;
		parser_local = parser_local.Replace(" ", "_");
		parser_local = parser_local.Replace(",", "_");
		parser_local = parser_local.Replace("_(UnityEngine.Transform)", System.String.Empty);
		parser_local = parser_local.Replace("[", System.String.Empty);
		parser_local = parser_local.Replace("]", System.String.Empty);
		parser_local = parser_local.Replace("(", "_");
		parser_local = parser_local.Replace(")", "_");
		parser_local = parser_local.Replace("-", "_");
		var fileName = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("file:///", UnityEngine.Application.persistentDataPath), "/images_nervous"), "/"), parser_local), ".jpg");
		PROTOCOL_FILE = fileName.Replace(" ", "%20");
		var fileNameCHECK = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.Application.persistentDataPath, "/images_nervous"), "/"), parser_local), ".jpg");
		if (System.IO.File.Exists(fileNameCHECK))
		{
			if (extra_image != null)
				extra_image.Dispose();
			extra_image = new UnityEngine.WWW(PROTOCOL_FILE);
			while (!extra_image.isDone)
				yield return null;
			yield return extra_image;
			yield return new UnityEngine.WaitForSeconds(1f);
			((SkinTest)UnityEngine.GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, extra_image.texture);
		}
		else
		{
			// The local request keeps pointing at this download for the rest of the coroutine, so
			// its texture and bytes are read from it even if extra_image is reassigned while it
			// waits.
			UnityEngine.WWW request = new UnityEngine.WWW((System.String)Boo.Lang.Runtime.RuntimeServices.Coerce(url_extra_img, typeof(System.String)));
			extra_image = request;
			yield return request;
			while (!request.isDone)
				yield return null;
			((SkinTest)UnityEngine.GameObject.Find("menuObject").GetComponent(typeof(SkinTest))).SET_EXTRA_IMAGE(ref extra_image_HANDLER, request.texture);
			if (string.IsNullOrEmpty(request.error) && request.bytes != null && request.bytes.Length > 0)
				System.IO.File.WriteAllBytes(fileNameCHECK, request.bytes);
		}
	}
}
