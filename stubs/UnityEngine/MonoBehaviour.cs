// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

// Awake, Start, Update and OnTriggerEnter are found by name and called by Engine.
public class MonoBehaviour : Behaviour
{
}
