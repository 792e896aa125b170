/*
 * Stand-in for the Unity engine's standard asset scripts that src/ looks up by name or type and
 * only switches on and off: behaviours with nothing more.
 */
using UnityEngine;

public class CharacterMotor : MonoBehaviour { }

public class MouseLook : MonoBehaviour { }

public class FPSInputController : MonoBehaviour { }

public class DepthOfField : MonoBehaviour { }

public class FirstPersonControl : MonoBehaviour { }
