using UnityEngine;

public class Config : MonoBehaviour {
	//Just for add singleton for this script
	public static Config instance;

	//This button use to set speed
	//You just use drag this (UIbutton) in inspsector
	public GameObject speedButton;
	public GameObject easyButton;
	public GameObject hardButton;

	public GameObject levelSelect;
	public GameObject levelSelect0;

	[HideInInspector]
	//when run speed is double is "true" else is 'false'
	public bool isDobleSpeed;

	[HideInInspector]
	public int levelIndex;

	UILabel speedText;

	private void Awake(){
		instance = this;
	}

	void Start () {
		if(speedButton != null)
			speedText = speedButton.GetComponentInChildren<UILabel>();

		isDobleSpeed = false;
	}
	
	public void ChangeSpeed (){
		// Only an exact timeScale of 1 counts as normal speed; any other value switches back to 1.
		if(Time.timeScale == 1){
			IncreaseSpeed();
		}else{
			DecreaseSpeed();
		}
	}

	/// <summary>
	/// Reapplies the stored flag, so timeScale and the label match isDobleSpeed.
	/// </summary>
	public void CheckSpeed(){
		if(isDobleSpeed){
			IncreaseSpeed ();
		}else{
			DecreaseSpeed();
		}
	}

	public void IncreaseSpeed(){
		// Fast speed is 2x. The label shows the speed the button will switch to.
		Time.timeScale = 2f;
		speedText.text = "1X";
		isDobleSpeed = true;
	}

	public void DecreaseSpeed(){
		Time.timeScale = 1f;
		speedText.text = "2X";
		isDobleSpeed = false;
	}

	public void AutoWin(){
		Master.isLevelComplete = true;
		Master.isGameStart = false;

		Master.WaitAndDo (0f, delegate {
			Master.UI.ShowDialog ("LevelCompleteDialog", 0.6f, null, null, null, DialogController.ShowDialogType.FromTop, true);
		}, this);
	}

	public void OpenSelectedPanel(int LevelIndex)
	{
		Master.PlaySoundButtonClick ();
		// Kept so Play loads this level once a difficulty is picked.
		this.levelIndex = LevelIndex;
		
		Master.UI.ShowDialog ("LevelSelected", 0.5f, null, null, null, DialogController.ShowDialogType.FromTop, true);
	}

	//method for easy mode
	public void OpenEasy()
	{
		Debug.Log ("check");
		Master.isHardMode = false;
		Play ();
	}

	public void OpenHard()
	{
		Master.isHardMode = true;
		Play ();
	}

	private void Play()
	{
		Debug.Log ("play");
		if (Master.Stats.Energy > 0)
		{
			Master.Tutorial.CheckAndContinueNextStepTutorial (TutorialController.TutorialsIndex.BuildUnitInGameplay, 1);
			
			Master.Ad.CheckAndShowAd(delegate {
				Master.UI.Transition (()=>{
					
					Master.LevelData.currentLevel = levelIndex;
					Application.LoadLevel("Play");
					
				}, null, 0.6f);
			});
		} else {
			// Passes "GoToLevel" and the level index to the energy dialog.
			Master.UIMenu.ShowDialog (UIController.Dialog.ListDialogs.FillEnergyDialog, 0.3f, new string[]{ "GoToLevel", levelIndex.ToString () },null,null, DialogController.ShowDialogType.FromTop, true);
		}
		
	}
}
