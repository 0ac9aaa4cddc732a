/// <summary>
/// Loads the next scene in build order when pressed.
/// </summary>
[System.Serializable]
public class nextlevel : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel + 1);
	}
}
