/*
 * The level-5 escape menu: the same tags and buttons as NT_Menu_Escape3, with Restart loading
 * level 6.
 */
using System;

[Serializable]
public class NT_Menu_Escape5 : NT_Menu_Escape3
{
	public override int RestartLevel()
	{
		return 6;
	}
}
