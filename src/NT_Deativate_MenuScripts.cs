/*
 * At scene start, disables the resume, restart, return and continue menu scripts. Each is found as
 * a child component under the object that has the matching tag.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_Deativate_MenuScripts : MonoBehaviour
{
	public virtual void Start()
	{
		GameObject.FindWithTag("G_MenuResume").GetComponentInChildren<NT_MenuResume>().enabled = false;
		GameObject.FindWithTag("G_MenuRestart").GetComponentInChildren<NT_MenuRestart>().enabled = false;
		GameObject.FindWithTag("G_MenuMain").GetComponentInChildren<NT_MenuReturnto>().enabled = false;
		GameObject.FindWithTag("G_MenuContinue").GetComponentInChildren<NT_MenuContinue>().enabled = false;
	}

	public virtual void Main()
	{
	}
}
