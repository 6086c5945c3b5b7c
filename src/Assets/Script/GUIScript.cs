/*
 * Each GUI pass draws a centred box labelled "Loader Menu" with a button that loads the scene at
 * build index 1 when clicked.
 */
using System;

[Serializable]
public class GUIScript : UnityEngine.MonoBehaviour
{
	public GUIScript() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
	}
	public virtual void OnGUI() {
		// Integer division runs before the cast, so on an 800x600 screen the box starts at (350,
		// 270).
		UnityEngine.GUI.Box(new UnityEngine.Rect((float) (UnityEngine.Screen.width / 2 - 50), (float) (UnityEngine.Screen.height / 2 - 30), 100F, 60F), "Loader Menu");
		if ((UnityEngine.GUI.Button(new UnityEngine.Rect((float) (UnityEngine.Screen.width / 2 - 40), (float) (UnityEngine.Screen.height / 2), 80F, 20F), "Level 1"))) 
			UnityEngine.Application.LoadLevel(1);
	}
	public virtual void Main() {
	}
}
