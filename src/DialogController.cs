using UnityEngine;

public class DialogController : MonoBehaviour {
	public enum ShowDialogType { FromTop }

	//What the dialog was opened with, e.g. "GoToLevel" and the level for the energy dialog
	public string[] data;

	public void Show(string[] data){
		this.data = data;
		gameObject.SetActive(true);
	}
}
