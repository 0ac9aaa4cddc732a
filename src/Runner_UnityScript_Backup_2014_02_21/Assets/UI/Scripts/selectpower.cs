[System.Serializable]
public class escapeback : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape) && !gameonn.gamerun)
		{
			UnityEngine.Application.LoadLevel(this.lev);
		}
	}
}
[System.Serializable]
public class newlevel : UnityEngine.MonoBehaviour
{
	public string lev;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		float a = 0.5f;
		UnityEngine.Color color = renderer.material.color;
		color.a = a;
		renderer.material.color = color;
		UnityEngine.Application.LoadLevel(this.lev);
	}
	
	public virtual void OnMouseUp()
	{
		float a = 1f;
		UnityEngine.Color color = renderer.material.color;
		color.a = a;
		renderer.material.color = color;
	}
}
