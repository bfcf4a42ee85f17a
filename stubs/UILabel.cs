// Stand-in for NGUI's UILabel: only the members ModeBanner uses.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
	public Color color;
}
