using System;
using UnityEngine;

public class UIController : MonoBehaviour {
	public class Dialog {
		public enum ListDialogs { FillEnergyDialog }
	}

	//Set in inspector, since GameObject.Find skips hidden dialogs
	public DialogController[] dialogs;

	private void Awake(){
		Master.UI = this;
		Master.UIMenu = this;
	}

	public void ShowDialog(Dialog.ListDialogs dialog, float time, string[] data, Action onShown, Action onClosed, DialogController.ShowDialogType type, bool animate){
		ShowDialog(dialog.ToString(), time, data, onShown, onClosed, type, animate);
	}

	//time, type and animate shape the slide-in; no dialog here calls back
	public void ShowDialog(string dialogName, float time, string[] data, Action onShown, Action onClosed, DialogController.ShowDialogType type, bool animate){
		foreach(DialogController dialog in dialogs){
			if(dialog.gameObject.name == dialogName)
				dialog.Show(data);
		}
	}

	public void Transition(Action onMiddle, Action onEnd, float time){
		Master.WaitAndDo(time, delegate {
			onMiddle();
			if(onEnd != null) onEnd();
		}, this);
	}
}
