/*
 * Holds the running tutorial step and advances it by one only when the caller names the current
 * tutorial and step, so repeats do nothing.
 */
using UnityEngine;

public class TutorialController : MonoBehaviour {
	public enum TutorialsIndex { BuildUnitInGameplay }

	public TutorialsIndex currentTutorial;
	//Steps count from 1; 0 when no tutorial runs
	public int currentStep;

	private void Awake(){
		Master.Tutorial = this;
	}

	public void CheckAndContinueNextStepTutorial(TutorialsIndex tutorial, int step){
		if(currentTutorial == tutorial && currentStep == step)
			currentStep++;
	}
}
