/*
 * Fades a GUITexture's alpha over time. Awake stores the instance in use, through which callers
 * start Alpha.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Fade : MonoBehaviour
{
	public static Fade use;

	public virtual void Awake()
	{
		use = this;
	}

	public virtual IEnumerator Alpha(UnityEngine.Object obj, float start, float end, float time)
	{
		GUITexture texture = (GUITexture)obj;
		float begin = Time.time;
		float t = 0f;
		while (t < 1f)
		{
			Color color = texture.color;
			color.a = Mathf.Lerp(start, end, t);
			texture.color = color;
			yield return null;
			t = (Time.time - begin) / time;
		}
		// The loop can exit before end is shown, so end is set exactly here.
		Color last = texture.color;
		last.a = end;
		texture.color = last;
	}
}
