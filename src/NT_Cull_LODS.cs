using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_Cull_LODS : MonoBehaviour
{
	public virtual void Start()
	{
		float[] array = new float[32];
		array[8] = 75;
		camera.layerCullDistances = array;
	}

	public virtual void Main()
	{
	}
}
