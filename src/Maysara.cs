using UnityEngine;

public class Maysara : MonoBehaviour {
	public int lvl;
	public LevelDataController lvld;
	public GameObject Ctrl;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Re-found every frame, so a replaced DataController object is picked up.
		Ctrl = GameObject.Find("DataController");
		lvld = Ctrl.GetComponent<LevelDataController> ();
		lvl = lvld.lastLevel;
	}
}
