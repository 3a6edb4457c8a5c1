using UnityEngine;

public class StatsController : MonoBehaviour {
	//Each level needs energy to play
	public int Energy;

	private void Awake(){
		Master.Stats = this;
	}
}
