// Stand-in for NGUI: only the members that houseadnew uses.
using UnityEngine;

public class UIButton { }
public class EventDelegate { }

public class UITexture : MonoBehaviour {
	public Material material;
	public Shader shader;
}
