using UnityEngine;

[System.Serializable]
public class rotate : MonoBehaviour {


	// Use this for initialization
	public void Start (){



	}

	// Update is called once per frame
	public void Update (){
		transform.Rotate( new Vector3(0, 0.100f, 0));
	}

	public void Main (){

	}


}
