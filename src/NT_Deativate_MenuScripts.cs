using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_Deativate_MenuScripts : MonoBehaviour
{
	public virtual void Start()
	{
		GameObject gameObject = GameObject.FindWithTag("G_MenuResume");
		((Behaviour)gameObject.GetComponentInChildren<NT_MenuResume>()).enabled = false;
		GameObject gameObject2 = GameObject.FindWithTag("G_MenuRestart");
		((Behaviour)gameObject2.GetComponentInChildren<NT_MenuRestart>()).enabled = false;
		GameObject gameObject3 = GameObject.FindWithTag("G_MenuMain");
		((Behaviour)gameObject3.GetComponentInChildren<NT_MenuReturnto>()).enabled = false;
		GameObject gameObject4 = GameObject.FindWithTag("G_MenuContinue");
		((Behaviour)gameObject4.GetComponentInChildren<NT_MenuContinue>()).enabled = false;
	}

	public virtual void Main()
	{
	}
}
