using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_Deativate_MenuScripts : MonoBehaviour
{
	public virtual void Start()
	{
		GameObject gameObject = GameObject.FindWithTag("G_MenuResume");
		gameObject.GetComponentInChildren<NT_MenuResume>().enabled = false;
		GameObject gameObject2 = GameObject.FindWithTag("G_MenuRestart");
		gameObject2.GetComponentInChildren<NT_MenuRestart>().enabled = false;
		GameObject gameObject3 = GameObject.FindWithTag("G_MenuMain");
		gameObject3.GetComponentInChildren<NT_MenuReturnto>().enabled = false;
		GameObject gameObject4 = GameObject.FindWithTag("G_MenuContinue");
		gameObject4.GetComponentInChildren<NT_MenuContinue>().enabled = false;
	}

	public virtual void Main()
	{
	}
}
