[System.Serializable]
public class nextlevel : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		int num = UnityEngine.Application.loadedLevel + 1;
		UnityEngine.Application.LoadLevel(num);
	}
}
