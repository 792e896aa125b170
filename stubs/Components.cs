/*
 * Stand-in for the Unity engine: the built-in components and assets that the scripts in src/ reach
 * (Camera, GUIElement, GUITexture, GUIText, AudioSource, Animation, ParticleEmitter, Collider,
 * AudioClip, AnimationClip, Texture, Texture2D). Nothing is drawn or heard: AudioSource and
 * Animation keep what they were asked to play, so that a caller can see it.
 */
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float[] layerCullDistances = new float[32];

        public static Camera main
        {
            get
            {
                return Engine.objects.Where(o => o.live && o.tag == "MainCamera")
                    .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
            }
        }
    }

    public class GUIElement : Behaviour
    {
        public virtual bool HitTest(Vector3 screenPosition)
        {
            return false;
        }
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        public override bool HitTest(Vector3 screenPosition)
        {
            return pixelInset.Contains(screenPosition);
        }
    }

    public class GUIText : GUIElement
    {
        public string text = "";
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void Play()
        {
            isPlaying = true;
            played.Add(clip);
        }

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }
    }

    public class Animation : Behaviour
    {
        public readonly List<string> played = new List<string>();

        public bool Play(string animation)
        {
            played.Add(animation);
            return true;
        }
    }

    public struct Particle
    {
        public Vector3 position;
        public float energy;
        public Color color;
    }

    public class ParticleEmitter : Component
    {
        public Particle[] particles = new Particle[0];

        public int particleCount { get { return particles.Length; } }
    }

    public class Collider : Component
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class AudioClip : Object
    {
    }

    public class AnimationClip : Object
    {
    }
}
