// Stand-in for NGUI.
using UnityEngine;

/// <summary>
/// Empty here, unlike NGUI's UIButton, a component that reacts to clicks.
/// </summary>
public class UIButton { }
public class EventDelegate { }
public class UITexture : MonoBehaviour { public Material material; public Shader shader; }
