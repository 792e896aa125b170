/*
 * On this camera, objects on layer 8 are culled beyond 75 units. Every other layer keeps a cull
 * distance of zero, which means the far clip plane is used.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_Cull_LODS : MonoBehaviour
{
	public virtual void Start()
	{
		float[] distances = new float[32];
		distances[8] = 75;
		camera.layerCullDistances = distances;
	}

	public virtual void Main()
	{
	}
}
