/*
 * Clicking this object's collider loads the scene "Planta Tipo 3", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Tipo3LevelButton : MonoBehaviour {

	public Tipo3LevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Tipo 3");
	}
	
	public void Main () {}
}
