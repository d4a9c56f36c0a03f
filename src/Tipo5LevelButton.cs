/*
 * Clicking this object's collider loads the scene "Planta Tipo 5", replacing the current scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Tipo5LevelButton : MonoBehaviour {

	public Tipo5LevelButton () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel("Planta Tipo 5");
	}
	
	public void Main () {}
}
