/*
 * Holds eight language text assets, two web request handles, an update flag and two other values
 * for a partial Unity component.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class Lang : MonoBehaviour {

	/// <summary>
	/// Public TextAsset fields are serialized by Unity, so each can be assigned in the Inspector.
	/// </summary>
	public TextAsset english;
	public TextAsset spanish;
	public TextAsset italian;
	public TextAsset latin;
	public TextAsset chinese;

	public TextAsset german;
	public TextAsset french;
	public TextAsset russian;

	public WWW DINAMIC_UPDATE_CONTENT_FROM_WWW;
	public bool I_HAVE_UPDATED_LANG=false;

	public string errr="No WAR";

	public WWW testCONNECT;

	public int TEST__;

}
