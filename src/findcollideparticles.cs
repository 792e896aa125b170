/*
 * Removes from the legacy ParticleEmitter, each frame after the normal updates, every particle
 * whose remaining energy is approximately burstEnergy. When explosionObject is set, it spawns one
 * at each removed particle's position. The remaining particles are copied into a new array and
 * written back to the emitter, which is what deletes the matched ones.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class findcollideparticles : MonoBehaviour
{
    public float burstEnergy;
    public Transform explosionObject;

    public findcollideparticles()
    {
        burstEnergy = 10f;
    }

    public virtual void LateUpdate()
    {
        // Example: with five live particles of which two have energy 10, leftoverIndices gets the
        // other three indices, and the emitter is left with three particles.
        Particle[] activeParticles = particleEmitter.particles;
        int[] leftoverIndices = new int[activeParticles.Length];
        int leftoverCount = 0;
        checked
        {
            int i;
            for (i = 0; i < particleEmitter.particleCount; i++)
            {
                if (!Mathf.Approximately(activeParticles[i].energy, burstEnergy))
                {
                    leftoverIndices[leftoverCount++] = i;
                }
                else
                {
                    activeParticles[i].color = Color.yellow;
                    if (explosionObject)
                        UnityEngine.Object.Instantiate(explosionObject, activeParticles[i].position, Quaternion.identity);
                }
            }

            Particle[] leftoverParticles = new Particle[leftoverCount];
            for (i = 0; i < leftoverCount; i++)
            {
                leftoverParticles[i] = activeParticles[leftoverIndices[i]];
            }

            particleEmitter.particles = leftoverParticles;
        }
    }
}
