/*
 * Clicking this object's collider loads the scene whose name is set in cena.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TrocaCena : MonoBehaviour {

	public string cena;

	public TrocaCena () {}
	
	public void Update () {}
	
	public void OnMouseDown () {
		Application.LoadLevel(cena);
	}
	
	public void Main () {}
}
