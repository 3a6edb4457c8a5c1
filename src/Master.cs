using System;
using System.Collections;
using UnityEngine;

public static class Master {
	public static bool isLevelComplete;
	public static bool isGameStart;
	public static bool isHardMode;

	//Each controller sets itself here in its Awake
	public static UIController UI;
	public static UIController UIMenu;
	public static StatsController Stats;
	public static TutorialController Tutorial;
	public static AdsSettings Ad;
	public static LevelDataController LevelData;

	public static void WaitAndDo(float time, Action action, MonoBehaviour mono){
		mono.StartCoroutine(Wait(time, action));
	}

	static IEnumerator Wait(float time, Action action){
		yield return new WaitForSeconds(time);
		action();
	}

	//The click sound sits on the UI's object
	public static void PlaySoundButtonClick(){
		UI.GetComponent<AudioSource>().Play();
	}
}
