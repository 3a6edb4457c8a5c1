using UnityEngine;

public class LevelDataController : MonoBehaviour {
	public int lastLevel;
	//The level that "Play" loads
	public int currentLevel;

	private void Awake(){
		Master.LevelData = this;
	}
}
