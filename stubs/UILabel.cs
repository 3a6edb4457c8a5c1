// Stand-in for NGUI's label: keeps its text, draws nothing.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}
