/*
 * Clicking this object's collider loads the scene "Planta Tipo 4", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Tipo4LevelButton : MonoBehaviour {

	public Tipo4LevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Tipo 4");
	}
	
	public void Main () {}
}
